/*
 * Wraps a native compressed filer, the stream that PRC objects write to with prcOut and read from
 * with prcIn, and creates it through createObject.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcCompressedFiler : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcCompressedFiler(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcCompressedFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcCompressedFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcCompressedFiler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// If a memory transaction is current, two wrappers share the new pointer. The owning one goes to
  /// the transaction and a non-owning one is returned, so the native filer lives until the
  /// transaction stops rather than until the caller disposes. With no transaction the caller
  /// receives the owning wrapper, and disposing it releases the filer.
  /// </summary>
  public static OdPrcCompressedFiler createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = PRC_GlobalsPINVOKE.OdPrcCompressedFiler_createObject();
    OdPrcCompressedFiler result = null;
    if (mtr != null) {
      mtr.AddObject((OdPrcCompressedFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCompressedFiler), ret, true));
      result = (OdPrcCompressedFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCompressedFiler), ret, false);
    } else {
      result = (OdPrcCompressedFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCompressedFiler), ret, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
