/*
 * Wraps a native frame block of a markup tessellation buffer, derived from
 * OdPrcMarkupTessBufBlock, and exposes its position as an OdPrcFloatPoint. Construction, casting
 * and disposal follow the same ownership scheme as the other buffer wrappers: an open
 * MemoryTransaction takes ownership of new objects, and otherwise the returned wrapper owns them.
 * Every native call is followed by a pending-exception check that rethrows native errors in
 * managed code.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;

public class OdPrcMarkupTessBufFrame : OdPrcMarkupTessBufBlock {
  /// <summary>
  /// Pointer as this type, kept apart from the upcast pointer the block base class stores; zeroed
  /// on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// SWIGUpcast converts the pointer for OdPrcMarkupTessBufBlock before the base stores it; the
  /// unconverted cPtr is kept here for frame-specific calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTessBufFrame(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTessBufFrame obj) {
    // Returns a zero handle for null, which reaches native code as a null frame pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released or never attached, so the delete step
      // is skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMarkupTessBufFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Chained inside the same lock, so base cleanup and this class's cleanup are not interleaved
      // with another Dispose on this instance.
      base.Dispose(disposing);
    }
  }

    public static new Teigha.PRC.OdPrcMarkupTessBufFrame cast(Teigha.Core.OdRxObject pObj) {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
      global::Teigha.PRC.OdPrcMarkupTessBufFrame ret = null;
      // Two wrappers share cPtr here: the transaction's copy owns it, and the returned copy does
      // not, so disposing the result leaves the native frame alive until the transaction ends.
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFrame), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFrame);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFrame), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufFrame;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFrame), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFrame;
    // A failed native cast records a pending exception, which is thrown here instead of returning.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}
  public static new Teigha.Core.OdRxClass desc() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_desc(), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_isA(swigCPtr), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass becomes a zero handle; the result is wrapped without ownership, so
  /// disposing it deletes nothing.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
     global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as global::Teigha.Core.OdRxObject;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.PRC.OdPrcMarkupTessBufFrame createObject() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr =  PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_createObject();
      global::Teigha.PRC.OdPrcMarkupTessBufFrame ret = null;
      // Same ownership split as cast: one native object, with at most one owning wrapper at a
      // time.
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFrame), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFrame);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFrame), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufFrame;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFrame), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFrame;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.PRC.OdPrcFloatPoint getPosition() {
    // Position wrapper is non-owning; disposing it does not release native memory.
    Teigha.PRC.OdPrcFloatPoint ret = new Teigha.PRC.OdPrcFloatPoint(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_getPosition(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Teigha.PRC.OdPrcFloatPoint pos) {
    // Returns nothing, so a pending exception thrown here is the only failure signal from
    // setPosition.
    PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_setPosition(swigCPtr, Teigha.PRC.OdPrcFloatPoint.getCPtr(pos));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base version with new; it is static and takes a raw pointer, so it needs no wrapper
  /// instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr){
     string ret = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFrame_getRealClassName(ptr);
   if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
   return ret;
  }
}

}
