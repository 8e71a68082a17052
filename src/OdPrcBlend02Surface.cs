/*
 * Wraps a native PRC blend surface object for managed code. Each method passes the stored native
 * pointer to a matching PRC_GlobalsPINVOKE entry point and then rethrows any exception the native
 * call left pending. Methods that hand back new objects (cast, createObject, centerCurve) check
 * the current MemoryTransaction. When a transaction exists, an owning wrapper is registered with
 * it and a non-owning wrapper is returned; otherwise the returned wrapper owns the native object.
 * Dispose deletes the native object only while this wrapper owns it, and the bound and supporting
 * surface and curve getters return wrappers that do not own their objects.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;

public class OdPrcBlend02Surface : OdPrcSurface {
  /// <summary>
  /// Native pointer for this wrapper, passed to every native call. HandleRef keeps the wrapper
  /// reachable until each native call returns. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Two native pointers are kept: the base receives the pointer upcast to the OdPrcSurface view,
  /// and this class keeps the original cPtr. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcBlend02Surface(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcBlend02Surface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcBlend02Surface obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing here on a null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The work runs under a lock on this instance, so two threads disposing at once cannot both
    // reach the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A repeated Dispose then only zeroes
          // the handle and never deletes the same native object twice.
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcBlend02Surface(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. Base.Dispose still
        // runs afterwards, even when the handle was already zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual uint prcType() {
    uint ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_prcType(swigCPtr);
    // Native errors are not thrown across the interop boundary. They are stored as a pending
    // exception and rethrown here once the native call has returned.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcBlend02Surface cast(Teigha.Core.OdRxObject pObj) {
    // Example: inside an active transaction, two wrappers are made over the same cPtr. The owning
    // one is handed to the transaction, and the caller receives a non-owning one, so disposing the
    // returned object does not delete the native object. With no transaction, the caller's wrapper
    // owns the object.
    Core.MemoryTransaction _t = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The native cast works on pObj's pointer. A null pObj is passed as a zero handle through its
    // getCPtr.
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdPrcBlend02Surface _ret = null;
    if (_t != null) {
      _t.AddObject(( OdPrcBlend02Surface ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend02Surface), cPtr, true));
      _ret = ( OdPrcBlend02Surface ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend02Surface), cPtr, false);
    }
    else {
      _ret = ( OdPrcBlend02Surface ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend02Surface), cPtr, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Static descriptor of the native class, wrapped without ownership, so disposing it does not
    // delete the descriptor.
    Core.OdRxClass ret = ( Core.OdRxClass ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcBlend02Surface_desc(), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Unlike the static desc, this asks the native instance for its class through its own pointer.
    Core.OdRxClass ret = ( Core.OdRxClass ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcBlend02Surface_isA(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol class is passed by its native pointer. The result is wrapped as a plain
    // OdRxObject without ownership.
    Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcBlend02Surface_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcBlend02Surface createObject() {
    Core.MemoryTransaction _t = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Uses the same transaction-ownership split as cast: a transaction, when present, holds the
    // owning wrapper.
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_createObject();
    OdPrcBlend02Surface _ret = null;
    if (_t != null) {
      _t.AddObject(( OdPrcBlend02Surface ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend02Surface), cPtr, true));
      _ret = ( OdPrcBlend02Surface ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend02Surface), cPtr, false);
    }
    else {
      _ret = ( OdPrcBlend02Surface ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcBlend02Surface), cPtr, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes the native object's data to the compressed filer stream given by pStream's native
    // pointer.
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads the native object's data from the compressed filer stream, replacing what the native
    // object held.
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcSurface cliffSupportingSurface1() {
    // Wrapped through odrxCreateObjectInternal without ownership, so disposing the returned
    // surface does not delete the native object. The same holds for the other bound-surface and
    // curve getters below.
    return ( OdPrcSurface ) Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcBlend02Surface_cliffSupportingSurface1__SWIG_0(swigCPtr), false);
  }

  public OdPrcSurface cliffSupportingSurface0() {
    return ( OdPrcSurface ) Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcBlend02Surface_cliffSupportingSurface0__SWIG_0(swigCPtr), false);
  }

  public OdPrcCurve boundCurve1() {
    // Non-owning wrapper for the second bound curve. It is paired with setboundCurve1 further
    // down.
    return ( OdPrcCurve ) Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcBlend02Surface_boundCurve1__SWIG_0(swigCPtr), false);
  }

  public OdPrcCurve boundCurve0() {
    return ( OdPrcCurve ) Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcBlend02Surface_boundCurve0__SWIG_0(swigCPtr), false);
  }

  public OdPrcSurface boundSurface1() {
    return ( OdPrcSurface ) Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurface1__SWIG_0(swigCPtr), false);
  }

  public OdPrcSurface boundSurface0() {
    // Non-owning wrapper for the first bound surface. It is paired with setboundSurface0 further
    // down.
    return ( OdPrcSurface ) Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurface0__SWIG_0(swigCPtr), false);
  }

  public void setRadius1(double radius1) {
    // The radius is passed to the native object unchanged; no range check is made here.
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setRadius1(swigCPtr, radius1);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius1() {
    double ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_radius1(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRadius0(double radius0) {
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setRadius0(swigCPtr, radius0);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius0() {
    double ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_radius0(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a boolean flag stored on the native object. It is read back by boundSurfaceSens1.
  /// </summary>
  public void setBoundSurfaceSens1(bool bound_surface_sens1) {
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setBoundSurfaceSens1(swigCPtr, bound_surface_sens1);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool boundSurfaceSens1() {
    bool ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurfaceSens1(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBoundSurfaceSens0(bool bound_surface_sens0) {
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setBoundSurfaceSens0(swigCPtr, bound_surface_sens0);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool boundSurfaceSens0() {
    bool ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_boundSurfaceSens0(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the flag read back by centerCurveSens. It is stored separately from the center curve that
  /// setCenterCurve supplies.
  /// </summary>
  public void setCenterCurveSens(bool center_curve_sens) {
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setCenterCurveSens(swigCPtr, center_curve_sens);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool centerCurveSens() {
    bool ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_centerCurveSens(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setCenterCurve(OdPrcCurve value) {
    // The native int status is cast to Core.OdResult, so a refused curve shows up in the return
    // value, not as an exception.
    int ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setCenterCurve(swigCPtr, OdPrcCurve.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Core.OdResult)ret;
  }

  public OdPrcCurve centerCurve() {
    // Unlike the other curve getters, this follows the transaction-ownership split. Outside a
    // transaction, the caller's wrapper owns the returned curve.
    Core.MemoryTransaction _t = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_centerCurve(swigCPtr);
    OdPrcCurve _ret = null;
    if (_t != null) {
      _t.AddObject(( OdPrcCurve ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), cPtr, true));
      _ret = ( OdPrcCurve ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), cPtr, false);
    }
    else {
      _ret = ( OdPrcCurve ) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCurve), cPtr, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _ret;
  }

  public Core.OdResult setParameterizationType(byte value) {
    // The byte goes to the native object as is. Whether it is accepted is reported through the
    // returned OdResult.
    int ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setParameterizationType(swigCPtr, value);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Core.OdResult)ret;
  }

  public byte parameterizationType() {
    // Returns the stored byte as the native side reports it.
    byte ret = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_parameterizationType(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it asks the native side for the class name of whatever object ptr points to, taking a
  /// raw pointer instead of this instance's handle.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
      string result = PRC_GlobalsPINVOKE.OdPrcBlend02Surface_getRealClassName(ptr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return result;
  }

  public void setboundSurface0(OdPrcSurface value) {
    // Passes the surface's native pointer to the native setter. Unlike setCenterCurve, no status
    // is returned.
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setboundSurface0(swigCPtr, OdPrcSurface.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setboundSurface1(OdPrcSurface value) {
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setboundSurface1(swigCPtr, OdPrcSurface.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setboundCurve0(OdPrcCurve value) {
    // Sets the first bound curve by native pointer. It is read back through boundCurve0.
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setboundCurve0(swigCPtr, OdPrcCurve.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setboundCurve1(OdPrcCurve value) {
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setboundCurve1(swigCPtr, OdPrcCurve.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setcliffSupportingSurface0(OdPrcSurface value) {
    // Sets the first cliff supporting surface by native pointer. It is read back through
    // cliffSupportingSurface0.
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setcliffSupportingSurface0(swigCPtr, OdPrcSurface.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setcliffSupportingSurface1(OdPrcSurface value) {
    // Sets the second cliff supporting surface. It is read back through cliffSupportingSurface1.
    PRC_GlobalsPINVOKE.OdPrcBlend02Surface_setcliffSupportingSurface1(swigCPtr, OdPrcSurface.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
