/*
 * Wraps a native PRC markup leader the same way: each call passes the stored handle to a
 * PRC_GlobalsPINVOKE entry point and rethrows any pending native exception. createObject and cast
 * set ownership by whether a MemoryTransaction is current, and Dispose deletes the native leader
 * only when owned. A leader exposes a single linked item id and a nextLeader id rather than
 * arrays. Its tessellation setter accepts an OdPrcMarkupTess, while the getter returns the wider
 * OdPrcBaseTessData.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

/*
 Class for PRC Markup leader
 */
public class OdPrcMarkupLeader : OdPrcBaseWithGraphics {
  /// <summary>
  /// Handle to the native leader at this class's own address; the base holds the upcast one, and
  /// this becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupLeader(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMarkupLeader_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the address from OdPrcMarkupLeader_SWIGUpcast while this field keeps the
    // original, and cMemoryOwn decides whether Dispose deletes.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupLeader obj) {
    // Null maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owner flag is cleared before deleting and the handle is zeroed after, so a second call
  /// deletes nothing but still runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMarkupLeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override UInt32 prcType() {
    UInt32 ret = PRC_GlobalsPINVOKE.OdPrcMarkupLeader_prcType(swigCPtr);
  	// Rethrows any exception the native call left pending; ret is then discarded, and the methods
  	// below repeat this check.
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
   odrxAlloc class factory operator
   */
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
  new public static OdPrcMarkupLeader cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkupLeader_cast(OdRxObject.getCPtr(pObj));
    OdPrcMarkupLeader ret = null;

    // With a transaction, an owning wrapper goes to the transaction and a non-owning one over the
    // same pointer is returned; without one, the returned wrapper owns and deletes the object.
    if (mt != null) {
      mt.AddObject((OdPrcMarkupLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupLeader), cPtr, true));
      ret = (OdPrcMarkupLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupLeader), cPtr, false);
    }
    else {
      ret = (OdPrcMarkupLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupLeader), cPtr, true);
    }

  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /*
   odrxGetClass class factory operator
   */
  public static OdRxClass desc() {
    // Static descriptor lookup, wrapped with ownership false.
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupLeader_desc(), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
    RTTI interface
   */
  public override OdRxClass isA() {
    // Runtime class of this instance, wrapped without ownership.
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupLeader_isA(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass is sent as a zero handle.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxObject), PRC_GlobalsPINVOKE.OdPrcMarkupLeader_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, applied to a newly created native leader.
  /// </summary>
  public new static OdPrcMarkupLeader createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkupLeader_createObject();
    OdPrcMarkupLeader ret = null;

    if (mt != null) {
      mt.AddObject((OdPrcMarkupLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupLeader), cPtr, true));
      ret = (OdPrcMarkupLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupLeader), cPtr, false);
    }
    else {
      ret = (OdPrcMarkupLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkupLeader), cPtr, true);
    }

  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
    Functions for write/read class data to/from PRC format
    */
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes the leader into pStream; a null stream becomes a zero handle.
    PRC_GlobalsPINVOKE.OdPrcMarkupLeader_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /*
    Functions for write/read class data to/from PRC format
    */
  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads the leader from pStream, with the same null handling as prcOut.
    PRC_GlobalsPINVOKE.OdPrcMarkupLeader_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcBaseTessData tessellation() {
    // The result is cast after wrapping, so a wrapper of another type throws InvalidCastException.
    OdPrcBaseTessData ret = (OdPrcBaseTessData)Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcMarkupLeader_tessellation__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcUserData userData() {
    // Wrapped with ownership false, so this wrapper does not free the user data.
    OdPrcUserData ret = new OdPrcUserData(PRC_GlobalsPINVOKE.OdPrcMarkupLeader_userData__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectId linkedItem() {
    // One id rather than the array a markup holds; the wrapper does not own it.
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcMarkupLeader_linkedItem__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectId nextLeader() {
    // Returns an id, not a leader object, and the wrapper does not own it.
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcMarkupLeader_nextLeader__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Static and keyed by raw pointer; new hides the base version.
    string ret = PRC_GlobalsPINVOKE.OdPrcMarkupLeader_getRealClassName(ptr);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void settessellation(OdPrcMarkupTess value) {
    // Narrower than the getter's OdPrcBaseTessData; a null value is sent as a zero handle.
    PRC_GlobalsPINVOKE.OdPrcMarkupLeader_settessellation(swigCPtr, OdPrcMarkupTess.getCPtr(value));
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarders to name() and drawableType() under vb_ names.
  /// </summary>
  public OdPrcName vb_name() { return name(); }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
