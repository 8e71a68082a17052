/*
 * Wraps a native OdRxValueTypeDesc_PRC object behind a HandleRef, which keeps the wrapper
 * reachable while the pointer is passed to native calls. Disposal, whether explicit or from the
 * finalizer, deletes the native object only when this wrapper owns it, then zeroes the handle.
 */
namespace Teigha.PRC {
using System;
using System.Runtime.InteropServices;

public class OdRxValueTypeDesc_PRC : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object ();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxValueTypeDesc_PRC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxValueTypeDesc_PRC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdRxValueTypeDesc_PRC() {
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
          PRC_GlobalsPINVOKE.delete_OdRxValueTypeDesc_PRC(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so a second Dispose call finds a
        // zero handle and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdRxValueTypeDesc_PRC() : this(PRC_GlobalsPINVOKE.new_OdRxValueTypeDesc_PRC(), true) {
    // Errors raised by the native constructor are stored as a pending exception and rethrown here,
    // after the wrapper already holds the new pointer.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
