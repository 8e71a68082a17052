/*
 * Wraps a native one-dimensional math object and supplies createObject, which creates a new native
 * instance and wraps it with the transaction-aware ownership split.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcMath1d : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMath1d(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMath1d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMath1d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMath1d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both wrappers made under a transaction point at the same native object, and only the one kept
  /// by the transaction is built as owning.
  /// </summary>
  public static OdPrcMath1d createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = PRC_GlobalsPINVOKE.OdPrcMath1d_createObject();
    OdPrcMath1d result = null;
    if (mtr != null) {
      mtr.AddObject((OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), ret, true));
      result = (OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), ret, false);
    } else {
      result = (OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), ret, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
