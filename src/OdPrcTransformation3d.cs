/*
 * Wraps a native 3D transformation that holds a matrix, with its own ownership flag and dispose
 * pattern rather than an RX base. A matrix goes in through set and comes back as a fresh copy from
 * getTransformation, and both check SWIG's pending exception after the native call.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcTransformation3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcTransformation3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcTransformation3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdPrcTransformation3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both paths do the same work; the lock and the zeroed handle make a second call, from user code
  /// or from the finalizer, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcTransformation3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  // Copies the matrix in; a null matrix raises ArgumentNullException.
  public void set(OdGeMatrix3d matrix) {
    PRC_GlobalsPINVOKE.OdPrcTransformation3d_set(swigCPtr, OdGeMatrix3d.getCPtr(matrix));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  // A copy of the transformation's matrix, owned by the returned wrapper.
  public OdGeMatrix3d getTransformation() {
    OdGeMatrix3d ret = new OdGeMatrix3d(PRC_GlobalsPINVOKE.OdPrcTransformation3d_getTransformation(swigCPtr), true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
