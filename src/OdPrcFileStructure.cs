/*
 * Wraps a native PRC file structure. createObject makes a new one with the transaction-aware
 * ownership split used by the other factories, and addObject registers any OdRxObject with the
 * structure and returns an OdPrcObjectId for it.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcFileStructure : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFileStructure(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcFileStructure_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFileStructure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcFileStructure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an active transaction, the transaction holds the owning wrapper and the caller's wrapper
  /// does not own the structure. Otherwise the caller's wrapper owns it and frees it on dispose.
  /// </summary>
  public static OdPrcFileStructure createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = PRC_GlobalsPINVOKE.OdPrcFileStructure_createObject();
    OdPrcFileStructure result = null;
    if (mtr != null) {
      mtr.AddObject((OdPrcFileStructure)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcFileStructure), ret, true));
      result = (OdPrcFileStructure)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcFileStructure), ret, false);
    } else {
      result = (OdPrcFileStructure)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcFileStructure), ret, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The object's pointer is taken through OdRxObject.getCPtr, so a null obj reaches native code as
  /// a zero handle. The returned id wrapper is built as owning, so it frees its native id when
  /// disposed or finalized.
  /// </summary>
  public OdPrcObjectId addObject(OdRxObject obj) {
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcFileStructure_addObject(swigCPtr, OdRxObject.getCPtr(obj)), true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
