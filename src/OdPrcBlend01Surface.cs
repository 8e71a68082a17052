/*
 * Wraps a native OdPrcBlend01Surface built from a center curve, an origin curve and a tangent
 * curve, each set and read through PRC_GlobalsPINVOKE with the pointer in swigCPtr. Setters pass
 * the curve's native handle and return the native status as OdResult. Getters wrap the returned
 * curve pointer with the same MemoryTransaction ownership split used by cast and createObject.
 * After each native call, any exception left pending in SWIGPendingException is rethrown. Dispose
 * deletes the native surface only when this wrapper owns it, then hands off to the OdPrcSurface
 * disposal.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcBlend01Surface : OdPrcSurface {
  /// <summary>
  /// Native pointer for this class; the base stores the upcast one, and Dispose resets this to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;
  private new object locker = new object();

  /// <summary>
  /// The base receives the pointer converted by the upcast call; cMemoryOwn decides whether Dispose
  /// deletes the native surface.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBlend01Surface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcBlend01Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBlend01Surface obj) {
    // null yields a zero handle rather than throwing, so callers may pass a missing surface
    // through.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose under the lock skips the
          // native delete.
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcBlend01Surface(swigCPtr);
        }
        // Reset whether or not this wrapper owned the surface, so the wrapper no longer points at
        // it.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // OdPrcSurface disposal follows, still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Declared virtual, not override; the native type code is returned without translation.
  /// </summary>
  public virtual uint prcType() {
    uint ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_prcType(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdPrcBlend01Surface cast(OdRxObject pObj) {
// An active transaction takes an owning wrapper and the caller gets a non-owning one over the same
// pointer; with no transaction, the returned wrapper owns the object itself.
Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
global::System.IntPtr ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_cast(OdRxObject.getCPtr(pObj));
OdPrcBlend01Surface result = null;
if (mtr != null)
{
  mtr.AddObject((OdPrcBlend01Surface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend01Surface), ret, true));
  result = (OdPrcBlend01Surface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend01Surface), ret, false);
}
else
{
  result = (OdPrcBlend01Surface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend01Surface), ret, true);
}
// Checked only after wrapping, so a registered transaction wrapper remains even if this throws.
if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static new OdRxClass desc() {
// Descriptor wrapped without ownership; disposing it does not touch the native class record.
OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcBlend01Surface_desc(), false);    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
// Describes the runtime class of the native object behind swigCPtr.
OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcBlend01Surface_isA(swigCPtr), false);    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
// protocolClass is passed by its native handle; the result is non-owning.
OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), PRC_GlobalsPINVOKE.OdPrcBlend01Surface_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new static public OdPrcBlend01Surface createObject() {
// Same transaction-dependent ownership as cast, applied to a newly created native surface.
Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
global::System.IntPtr ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_createObject();
OdPrcBlend01Surface result = null;
if (mtr != null)
{
  mtr.AddObject((OdPrcBlend01Surface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend01Surface), ret, true));
  result = (OdPrcBlend01Surface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend01Surface), ret, false);
}
else
{
  result = (OdPrcBlend01Surface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend01Surface), ret, true);
}
if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Output goes to the native compressed filer, passed by handle.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrcBlend01Surface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this surface's data from the native compressed filer.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrcBlend01Surface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdResult setCenterCurve(OdPrcCurve value) {
    // The native int status is cast directly to OdResult; a null curve goes across as a zero
    // handle.
    int ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_setCenterCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdPrcCurve centerCurve() {
// With a transaction active, an owning wrapper for the curve is registered there and the caller's
// wrapper does not delete it; otherwise the caller's wrapper owns the curve.
Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
global::System.IntPtr ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_centerCurve(swigCPtr);
OdPrcCurve result = null;
if (mtr != null)
{
  mtr.AddObject((OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, true));
  result = (OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, false);
}
else
{
  result = (OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, true);
}
// Thrown after the wrappers exist, matching cast and createObject.
if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public Teigha.Core.OdResult setOriginCurve(OdPrcCurve value) {
    // Like setCenterCurve, the status comes back as OdResult, and null is sent as a zero handle.
    int ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_setOriginCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdPrcCurve originCurve() {
Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
// Wrapped with the same transaction-dependent ownership as centerCurve.
global::System.IntPtr ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_originCurve(swigCPtr);
OdPrcCurve result = null;
if (mtr != null)
{
  mtr.AddObject((OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, true));
  result = (OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, false);
}
else
{
  result = (OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, true);
}
if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public Teigha.Core.OdResult setTangentCurve(OdPrcCurve value) {
    // Sends the curve's native handle and converts the int status to OdResult.
    int ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_setTangentCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdPrcCurve tangentCurve() {
Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
// The returned pointer is wrapped twice when a transaction is active: one owning wrapper goes to
// the transaction, one non-owning wrapper is returned.
global::System.IntPtr ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_tangentCurve(swigCPtr);
OdPrcCurve result = null;
if (mtr != null)
{
  mtr.AddObject((OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, true));
  result = (OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, false);
}
else
{
  result = (OdPrcCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), ret, true);
}
if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  protected static new string getRealClassName(global::System.IntPtr ptr) {
    // Static and pointer-based, so it needs no wrapper instance.
    string ret = PRC_GlobalsPINVOKE.OdPrcBlend01Surface_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
