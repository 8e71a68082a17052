/*
 * Holds a pointer to a native OdRxValueHelpers_PRC object. The parameterless constructor has the
 * native side allocate one and takes ownership, while the pointer constructor adopts an existing
 * pointer with whatever ownership the caller passes. Dispose or the finalizer deletes the native
 * object only when this wrapper owns it.
 */
namespace Teigha.PRC {
using System;
using System.Runtime.InteropServices;

public class OdRxValueHelpers_PRC : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object ();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxValueHelpers_PRC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxValueHelpers_PRC obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdRxValueHelpers_PRC() {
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
          // Ownership is cleared before the delete and the handle is zeroed afterwards, so a
          // repeated Dispose skips both steps.
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdRxValueHelpers_PRC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdRxValueHelpers_PRC() : this(PRC_GlobalsPINVOKE.new_OdRxValueHelpers_PRC(), true) {
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
