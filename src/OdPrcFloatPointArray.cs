/*
 * Managed handle to a native growable array of float points, filled with Add and read through
 * Count and the indexer. Elements stay in native storage, and the indexer returns views into that
 * storage rather than managed copies.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcFloatPointArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper allocated the native array through its parameterless constructor, or
  /// was handed it with ownership. Only then does Dispose delete it.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFloatPointArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFloatPointArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPrcFloatPointArray() {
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
          PRC_GlobalsPINVOKE.delete_OdPrcFloatPointArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an empty native array owned by this wrapper. Count is zero until Add is called.
  /// </summary>
  public OdPrcFloatPointArray() : this(PRC_GlobalsPINVOKE.new_OdPrcFloatPointArray(), true) {
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>A copy of x is added at the end.</summary>
  public void Add(OdPrcFloatPoint x) {
    PRC_GlobalsPINVOKE.OdPrcFloatPointArray_Add(swigCPtr, OdPrcFloatPoint.getCPtr(x));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      // The native size is cast to int on every read. Nothing is cached, so the value changes as
      // soon as Add has been called.
      int ret = (int)PRC_GlobalsPINVOKE.OdPrcFloatPointArray_size(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// The point in the array's own storage, wrapped without ownership; the points after it follow it
  /// there. Adding to the array may move them.
  /// </summary>
  public OdPrcFloatPoint this[int index] {
    // The element wrapper does not own its memory, so disposing it leaves the element in place. It
    // must not be used once the array itself has been disposed.
    get {
      OdPrcFloatPoint ret = new OdPrcFloatPoint(PRC_GlobalsPINVOKE.OdPrcFloatPointArray_getitem(swigCPtr, index), false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
