/*
 * Managed handle to a native array of object ids, with Add, Count and an indexer. Unlike the float
 * point array, reading an element yields an owned copy, so a returned id is separate from later
 * changes to the array.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcObjectIdArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcObjectIdArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcObjectIdArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPrcObjectIdArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcObjectIdArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>A copy of x is added at the end.</summary>
  public void Add(OdPrcObjectId x) {
    // A null x is passed as a zero handle.
    PRC_GlobalsPINVOKE.OdPrcObjectIdArray_Add(swigCPtr, OdPrcObjectId.getCPtr(x));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = (int)PRC_GlobalsPINVOKE.OdPrcObjectIdArray_size(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>A copy of the id at index, owned by the returned wrapper.</summary>
  public OdPrcObjectId this[int index] {
    get {
      // Each returned wrapper owns its copy, so it should be disposed or left to the finalizer.
      // Calling assign on it changes only the copy, not the element stored in the array.
      OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcObjectIdArray_getitemcopy(swigCPtr, index), true);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
