/*
 * Managed handle to a native point of three floats. Unlike the OdRxObject wrappers, it is the root
 * of its own disposal chain and has a finalizer as a fallback. Every read or write of x, y or z is
 * a separate native call, not a cached managed field.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcFloatPoint : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native point. Wrappers handed out by
  /// OdPrcFloatPointArray's indexer are built with false.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFloatPoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFloatPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native point when the caller never disposed the wrapper. It passes false
  /// because other managed objects may already be finalized by then.
  /// </summary>
  ~OdPrcFloatPoint() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed after an explicit dispose, so the native point is not visited again
  /// through Dispose(false).
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcFloatPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native point and takes ownership of it. A native error during allocation
  /// surfaces as an exception from the constructor.
  /// </summary>
  public OdPrcFloatPoint() : this(PRC_GlobalsPINVOKE.new_OdPrcFloatPoint(), true) {
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes go straight to native memory, so a point taken from an array indexer changes that array
  /// element in place.
  /// </summary>
  public float x {
    set {
      PRC_GlobalsPINVOKE.OdPrcFloatPoint_x_set(swigCPtr, value);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      float ret = PRC_GlobalsPINVOKE.OdPrcFloatPoint_x_get(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public float y {
    set {
      PRC_GlobalsPINVOKE.OdPrcFloatPoint_y_set(swigCPtr, value);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      float ret = PRC_GlobalsPINVOKE.OdPrcFloatPoint_y_get(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public float z {
    set {
      PRC_GlobalsPINVOKE.OdPrcFloatPoint_z_set(swigCPtr, value);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      float ret = PRC_GlobalsPINVOKE.OdPrcFloatPoint_z_get(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
