/*
 * Wraps a native markup tessellation, which derives from the base tessellation data, and supplies
 * createObject for building new instances under the usual transaction-aware ownership split.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcMarkupTess : OdPrcBaseTessData {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTess(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMarkupTess_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through this class's own native entry point when owning. The base Dispose then finds
  /// the ownership flag cleared and only resets its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMarkupTess(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Under an active transaction, the returned wrapper does not own the tessellation. Without one,
  /// the caller must dispose it, or leave it to the finalizer chain of its base classes.
  /// </summary>
  public static OdPrcMarkupTess createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = PRC_GlobalsPINVOKE.OdPrcMarkupTess_createObject();
    OdPrcMarkupTess result = null;
    if (mtr != null) {
      mtr.AddObject((OdPrcMarkupTess)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupTess), ret, true));
      result = (OdPrcMarkupTess)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupTess), ret, false);
    } else {
      result = (OdPrcMarkupTess)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupTess), ret, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
