/*
 * Wraps a native PRC object that carries graphics, a style id, a layer index and a behaviour bit
 * field, passing its calls to PRC_GlobalsPINVOKE with the native pointer held in swigCPtr.
 * Wrappers come from the constructor, cast or createObject. The factory paths check the current
 * MemoryTransaction to decide whether the returned wrapper or a second one kept in the transaction
 * owns the native object. After each native call, any exception the native side left pending in
 * SWIGPendingException is rethrown before a result is returned.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcBaseWithGraphics : OdPrcReferencedBase {
  /// <summary>
  /// Native pointer typed for this class, kept apart from the base class's handle, which receives
  /// the upcast pointer; Dispose zeroes it, so later calls pass a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  private new object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base gets the pointer
  /// converted by the upcast call, while swigCPtr keeps the unconverted one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBaseWithGraphics(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBaseWithGraphics obj) {
    // A null wrapper maps to a zero handle, so passing null to a setter such as setgraphics sends
    // the native side a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the native delete, with the lock held, means a repeated
          // Dispose finds nothing left to delete.
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcBaseWithGraphics(swigCPtr);
        }
        // Zeroed even when this wrapper did not own the object, so it stops referring to native
        // memory it no longer tracks.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs inside the same lock, after this level has dropped its pointer.
      base.Dispose(disposing);
    }
  }

  public static new OdPrcBaseWithGraphics cast(OdRxObject pObj) {
// With a transaction active, the transaction receives an owning wrapper and the caller gets a
// non-owning one over the same pointer, so the transaction controls the native object's lifetime;
// without a transaction, the caller's wrapper owns it.
Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
global::System.IntPtr ret = PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_cast(OdRxObject.getCPtr(pObj));
OdPrcBaseWithGraphics result = null;
if (mtr != null)
{
  mtr.AddObject((OdPrcBaseWithGraphics)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBaseWithGraphics), ret, true));
  result = (OdPrcBaseWithGraphics)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBaseWithGraphics), ret, false);
}
else
{
  result = (OdPrcBaseWithGraphics)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBaseWithGraphics), ret, true);
}
// This check runs after the wrappers are built, so with a transaction active the owning wrapper is
// already registered when the exception is thrown.
if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static new OdRxClass desc() {
// Class descriptors are wrapped without ownership, so disposing the result leaves the native
// descriptor in place.
OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_desc(), false);    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
// Reports the runtime class of the native object behind swigCPtr, which can be more derived than
// this wrapper type.
OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_isA(swigCPtr), false);    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
// The protocol class goes across by its native handle; the returned object is wrapped without
// ownership.
OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast, applied to a newly created native object.
  /// </summary>
  new static public OdPrcBaseWithGraphics createObject() {
Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
global::System.IntPtr ret = PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_createObject();
OdPrcBaseWithGraphics result = null;
if (mtr != null)
{
  mtr.AddObject((OdPrcBaseWithGraphics)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBaseWithGraphics), ret, true));
  result = (OdPrcBaseWithGraphics)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBaseWithGraphics), ret, false);
}
else
{
  result = (OdPrcBaseWithGraphics)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBaseWithGraphics), ret, true);
}
if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Writing goes through the native compressed filer, which is passed by its native handle.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcGraphics graphics() {
    // Built directly as a non-owning wrapper, so disposing the returned graphics never deletes the
    // native graphics object.
    OdPrcGraphics ret = new OdPrcGraphics(PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_graphics__SWIG_0(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectId styleId() {
    // Non-owning like graphics(), unlike getMaterial, whose id wrapper owns its native object.
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_styleId__SWIG_0(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed through unchanged, and layerIndex reads back whatever the native side
  /// stores.
  /// </summary>
  public void setLayerIndex(uint layer_index) {
    PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_setLayerIndex(swigCPtr, layer_index);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint layerIndex() {
    uint ret = PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_layerIndex(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 16-bit field is passed as is; no bits are interpreted on this side.
  /// </summary>
  public void setBehaviourBitField(ushort behaviour_bit_field) {
    PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_setBehaviourBitField(swigCPtr, behaviour_bit_field);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort behaviourBitField() {
    ushort ret = PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_behaviourBitField(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rgb goes across by its native handle; the bool is the native call's result, returned
  /// unchanged.
  /// </summary>
  public bool getTrueColor(Teigha.Core.OdCmEntityColor rgb) {
    bool ret = PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_getTrueColor(swigCPtr, Teigha.Core.OdCmEntityColor.getCPtr(rgb));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectId getMaterial() {
// This id wrapper is created with ownership, so disposing it releases the native id object it
// wraps.
OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_getMaterial(swigCPtr), true);    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it needs no instance.
    string ret = PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setgraphics(OdPrcGraphics value) {
    // A null value is sent as a zero handle through getCPtr.
    PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_setgraphics(swigCPtr, OdPrcGraphics.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setstyleId(OdPrcObjectId value) {
    // The id's native handle is passed; a null id becomes a zero handle.
    PRC_GlobalsPINVOKE.OdPrcBaseWithGraphics_setstyleId(swigCPtr, OdPrcObjectId.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>Visual Basic version of method OdPrcBaseWithGraphics.name()</summary>
  public OdPrcName vb_name() {
  // Returns whatever the inherited name() returns.
  return name();
  }
  /// <summary>Visual Basic version of method OdPrcBaseWithGraphics.drawableType()</summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
  // Virtual, so a subclass's override changes what this returns.
  return drawableType();
  }
}

}
