/*
 * Wraps a native PRC entity dumper so managed code can create or cast one, ask for its runtime
 * class, and have it report an object to a listener, list that object's sub-elements or return its
 * name. Each method forwards to a native entry point through the handle in swigCPtr, then rethrows
 * any exception that call left pending. Objects returned by cast and createObject go to the
 * current memory transaction when one exists, so ownership of the native object lies either with
 * that transaction or with the returned wrapper.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcEntity_Dumper : OdRxObject {
  /// <summary>
  /// Native pointer for this object as its own type; the base class is given the upcast pointer
  /// separately, and Dispose resets this to zero.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object ();

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native object when disposed; the base gets
  /// the upcast pointer while swigCPtr keeps the pointer as passed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcEntity_Dumper(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcEntity_Dumper obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // failing on a null reference here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on this object so two threads cannot both pass the handle check and release
  /// the same native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // delete the native object a second time.
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcEntity_Dumper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so the base can release
      // its own state.
      base.Dispose(disposing);
    }
  }

  public static OdPrcEntity_Dumper cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_cast(OdRxObject.getCPtr(pObj));
    OdPrcEntity_Dumper ret = null;

    if(mt != null) {
      // With a transaction open, the transaction gets an owning wrapper and the caller a
      // non-owning one over the same pointer, so disposing the returned object never deletes the
      // native object.
      mt.AddObject((OdPrcEntity_Dumper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEntity_Dumper), cPtr, true));
      ret = (OdPrcEntity_Dumper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEntity_Dumper), cPtr, false);
    } else
      ret = (OdPrcEntity_Dumper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEntity_Dumper), cPtr, true);

    // Rethrows an exception recorded by the native call; the wrapper has already been built by
    // then.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it leaves the native
    // descriptor alone.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_desc(), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_isA(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned object is wrapped without ownership.
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcEntity_Dumper createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_createObject();
    OdPrcEntity_Dumper ret = null;

    if(mt != null) {
      mt.AddObject((OdPrcEntity_Dumper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEntity_Dumper), cPtr, true));
      ret = (OdPrcEntity_Dumper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEntity_Dumper), cPtr, false);
    } else
      ret = (OdPrcEntity_Dumper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEntity_Dumper), cPtr, true);

    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dump(OdRxObject pObj, OdPrcListener pListener) {
    // Both arguments go through getCPtr, so a null object or listener reaches native code as a
    // null pointer.
    PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_dump(swigCPtr, OdRxObject.getCPtr(pObj), OdPrcListener.getCPtr(pListener));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdRxObjectPtrArray subElements(OdRxObject pObj) {
    // The array wrapper does not own its native storage.
    OdRxObjectPtrArray ret = new OdRxObjectPtrArray(PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_subElements(swigCPtr, OdRxObject.getCPtr(pObj)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName(OdRxObject pObj) {
    string ret = PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_getName(swigCPtr, OdRxObject.getCPtr(pObj));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Works from a raw pointer, so a class name can be read before any wrapper exists for that
    // pointer.
    string ret = PRC_GlobalsPINVOKE.OdPrcEntity_Dumper_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
