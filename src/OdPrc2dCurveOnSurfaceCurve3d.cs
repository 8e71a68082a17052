/*
 * Wraps a native PRC curve that holds a tolerance, a UV curve and a base surface, each set and
 * read through PRC_GlobalsPINVOKE calls, and that writes and reads itself through a compressed PRC
 * filer. The constructor keeps the raw pointer and passes a pointer converted to OdPrcCurve3d up
 * to the base, so both levels hold a handle to the same object. The cast and createObject methods
 * hand ownership of the native object either to an active memory transaction or to the caller, and
 * Dispose deletes it only when this wrapper owns it. Each forwarded call checks for a pending
 * native exception and rethrows it before returning.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;

public class OdPrc2dCurveOnSurfaceCurve3d : OdPrcCurve3d {
  /// <summary>
  /// Native pointer for this class; zeroed by Dispose, after which calls pass a null handle to
  /// native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrc2dCurveOnSurfaceCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrc2dCurveOnSurfaceCurve3d obj) {
    // A null wrapper becomes a zero handle instead of raising a managed null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
	  lock(this) {
	    if(swigCPtr.Handle != IntPtr.Zero) {
	      // Ownership is cleared before the delete, and the handle is zeroed afterwards, so a
	      // second Dispose under the same lock deletes nothing; base.Dispose runs either way.
	      if (swigCMemOwn) {
	        swigCMemOwn = false;
	        PRC_GlobalsPINVOKE.delete_OdPrc2dCurveOnSurfaceCurve3d(swigCPtr);
	      }
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	    }
	    base.Dispose(disposing);
	  }
  }

  /// <summary>
  /// Returns the native type code as an unsigned number, without interpreting it on the managed
  /// side.
  /// </summary>
  public virtual uint prcType() {
    uint ret = PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcType(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrc2dCurveOnSurfaceCurve3d cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr objRef = PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdPrc2dCurveOnSurfaceCurve3d ret = null;
    // When a transaction is active, it gets the owning wrapper and frees the native object when it
    // ends, and the caller receives a non-owning wrapper over the same pointer; otherwise the
    // caller's wrapper owns the object and frees it on Dispose.
    if(mt != null) {
      mt.AddObject(((OdPrc2dCurveOnSurfaceCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrc2dCurveOnSurfaceCurve3d), objRef, true)));
      ret = ((OdPrc2dCurveOnSurfaceCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrc2dCurveOnSurfaceCurve3d), objRef, false));
    } else
      ret = ((OdPrc2dCurveOnSurfaceCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrc2dCurveOnSurfaceCurve3d), objRef, true));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor wrapper is created without ownership, so disposing it leaves the shared class
    // descriptor alive.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_desc(), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_isA(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // A null protocolClass is sent as a zero handle; the result is wrapped without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrc2dCurveOnSurfaceCurve3d createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr objRef = PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_createObject();
    OdPrc2dCurveOnSurfaceCurve3d ret = null;
    if(mt != null) {
      mt.AddObject(((OdPrc2dCurveOnSurfaceCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrc2dCurveOnSurfaceCurve3d), objRef, true)));
      ret = ((OdPrc2dCurveOnSurfaceCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrc2dCurveOnSurfaceCurve3d), objRef, false));
    } else
      ret = ((OdPrc2dCurveOnSurfaceCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrc2dCurveOnSurfaceCurve3d), objRef, true));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this object to the filer; a null filer is passed as a zero handle, and native failures
  /// surface as the rethrown pending exception.
  /// </summary>
  public override void prcOut(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads this object's state from the filer, the counterpart of prcOut.
  /// </summary>
  public override void prcIn(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTolerance(double tolerance) {
    // The value goes to native code unchanged, with no range check on the managed side.
    PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_setTolerance(swigCPtr, tolerance);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double tolerance() {
    double ret = PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_tolerance(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setCurveUV(OdPrcCurve value) {
    // The native status comes back as an int cast to OdResult, so a rejected curve is reported
    // through the return value and the caller must check it.
    int ret = PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_setCurveUV(swigCPtr, OdPrcCurve.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdPrcCurve curveUV() {
    // The wrapper is created without ownership, so disposing it does not delete the native curve.
    return (OdPrcCurve)Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_curveUV(swigCPtr), false);
  }

  public Teigha.Core.OdResult setBaseSurface(OdPrcSurface value) {
    // As with setCurveUV, the outcome is a status value that the caller must inspect.
    int ret = PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_setBaseSurface(swigCPtr, OdPrcSurface.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdPrcSurface baseSurface() {
    // Returned without ownership, so disposing the result leaves the native surface in place.
    return (OdPrcSurface)Teigha.Core.Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_baseSurface(swigCPtr), false);
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static, so it works from a raw pointer without a wrapper and asks native code for the class
    // name of the object at ptr.
    string ret = PRC_GlobalsPINVOKE.OdPrc2dCurveOnSurfaceCurve3d_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
