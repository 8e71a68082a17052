/*
 * Wraps a native PRC model helper so managed code can use it, passing each call through
 * PRC_GlobalsPINVOKE and turning returned native pointers into managed wrappers. The constructor
 * keeps the raw pointer here and hands a pointer converted to the base layout helper up to the
 * base, so each level of the hierarchy holds its own handle. The cast and createObject methods
 * choose who owns the native object by checking for an active memory transaction. Dispose frees
 * the native object only when this wrapper owns it. After every native call, a native exception
 * left pending is rethrown in managed code.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;

public class OdGsPrcModelHelper : OdGsPrcLayoutHelper {
  /// <summary>
  /// Native pointer for this class's view of the object; Dispose resets it to zero, so calls made
  /// on a disposed wrapper pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsPrcModelHelper(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdGsPrcModelHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsPrcModelHelper obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing with a managed null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
	  lock(this) {
	    if(swigCPtr.Handle != IntPtr.Zero) {
	      // The ownership flag is cleared before the delete, so a repeated Dispose, serialized by
	      // the lock, cannot delete twice; base.Dispose still runs when the handle is already
	      // zero.
	      if (swigCMemOwn) {
	        swigCMemOwn = false;
	        PRC_GlobalsPINVOKE.delete_OdGsPrcModelHelper(swigCPtr);
	      }
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	    }
	    base.Dispose(disposing);
	  }
  }

  public static OdGsPrcModelHelper cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr objRef = PRC_GlobalsPINVOKE.OdGsPrcModelHelper_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdGsPrcModelHelper ret = null;
    // With a transaction active, an owning wrapper is registered with the transaction, which frees
    // the native object when it ends, and the caller gets a second, non-owning wrapper over the
    // same pointer; without one, the returned wrapper owns it.
    if(mt != null) {
      mt.AddObject(((OdGsPrcModelHelper)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsPrcModelHelper), objRef, true)));
      ret = ((OdGsPrcModelHelper)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsPrcModelHelper), objRef, false));
    } else
      ret = ((OdGsPrcModelHelper)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsPrcModelHelper), objRef, true));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdGsPrcModelHelper_desc(), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // The class descriptor is wrapped without ownership, so disposing the result does not delete
    // it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdGsPrcModelHelper_isA(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdGsPrcModelHelper_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdGsPrcModelHelper createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr objRef = PRC_GlobalsPINVOKE.OdGsPrcModelHelper_createObject();
    OdGsPrcModelHelper ret = null;
    if(mt != null) {
      mt.AddObject(((OdGsPrcModelHelper)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsPrcModelHelper), objRef, true)));
      ret = ((OdGsPrcModelHelper)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsPrcModelHelper), objRef, false));
    } else
      ret = ((OdGsPrcModelHelper)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsPrcModelHelper), objRef, true));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = PRC_GlobalsPINVOKE.OdGsPrcModelHelper_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited properties(), giving the property dictionary under another name.
  /// </summary>
  public virtual Teigha.Core.OdRxDictionary vb_properties() {
    return properties();
  }
}
}
