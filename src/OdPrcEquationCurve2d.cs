/*
 * Wraps a native 2D curve object that holds two OdPrcMath1d values, read with functionX and
 * functionY and replaced with setFunctionX and setFunctionY, and that can report its PRC type code
 * and write itself to or read itself from a compressed filer. Every method calls a native entry
 * point with the handle in swigCPtr and then rethrows any exception that call left pending. cast,
 * createObject, functionX and functionY share one ownership rule: when a memory transaction is
 * current, the transaction holds an owning wrapper and the caller receives a non-owning one;
 * otherwise the caller's wrapper owns the native object.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcEquationCurve2d : OdPrcCurve2d {
  /// <summary>
  /// Pointer to the native curve as this type; the base class holds the upcast form, and Dispose
  /// sets this one to zero.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object ();

  /// <summary>
  /// cMemoryOwn is passed to the base and decides whether Dispose deletes the native curve.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcEquationCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcEquationCurve2d obj) {
      // Returns a zero handle for a null wrapper, which native code then sees as a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// The lock keeps two concurrent Dispose calls from both deleting the native curve.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deletion so a second Dispose skips the delete even though it may still
          // reach this block.
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcEquationCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was held, letting the base release the upcast pointer it
      // keeps.
      base.Dispose(disposing);
    }
  }

  public virtual uint prcType() {
    // Returns the type code reported by the native object; no conversion is done here.
    uint ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_prcType(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcEquationCurve2d cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_cast(OdRxObject.getCPtr(pObj));
    OdPrcEquationCurve2d ret = null;

    if(mt != null) {
      // Two wrappers over the same pointer: the owning one is handed to the transaction, the
      // non-owning one is returned, so the caller's Dispose never deletes the native curve.
      mt.AddObject((OdPrcEquationCurve2d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve2d), cPtr, true));
      ret = (OdPrcEquationCurve2d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve2d), cPtr, false);
    } else
      ret = (OdPrcEquationCurve2d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve2d), cPtr, true);

    // Rethrows any error the native cast recorded, after the wrappers are created.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // Descriptor wrapped without ownership; disposing it does not delete the native class object.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_desc(), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // The runtime class is wrapped without ownership.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_isA(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The queried object is wrapped without ownership.
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPrcEquationCurve2d createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_createObject();
    OdPrcEquationCurve2d ret = null;

    if(mt != null) {
      // Same split as cast: the transaction holds the owning wrapper of the new curve.
      mt.AddObject((OdPrcEquationCurve2d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve2d), cPtr, true));
      ret = (OdPrcEquationCurve2d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve2d), cPtr, false);
    } else
      ret = (OdPrcEquationCurve2d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve2d), cPtr, true);

    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prcOut(OdPrcCompressedFiler pStream) {
    // Writes the curve through the filer's native pointer; a null filer reaches native code as a
    // null pointer.
    PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads the curve from the filer into the existing native object.
    PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult setFunctionX(OdPrcMath1d value) {
    // The native return code is cast straight to OdResult, so the caller must check it to learn
    // whether the X function was accepted.
    OdResult ret = (OdResult)PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_setFunctionX(swigCPtr, OdPrcMath1d.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMath1d functionX() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_functionX(swigCPtr);
    OdPrcMath1d ret = null;

    if(mt != null) {
      // The returned X function follows the transaction rule: the caller's wrapper owns it only
      // when no transaction is current.
      mt.AddObject((OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), cPtr, true));
      ret = (OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), cPtr, false);
    } else
      ret = (OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), cPtr, true);

    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setFunctionY(OdPrcMath1d value) {
    // Returns the native status as an OdResult, as setFunctionX does.
    OdResult ret = (OdResult)PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_setFunctionY(swigCPtr, OdPrcMath1d.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMath1d functionY() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_functionY(swigCPtr);
    OdPrcMath1d ret = null;

    if(mt != null) {
      // Same ownership split as functionX, applied to the Y function.
      mt.AddObject((OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), cPtr, true));
      ret = (OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), cPtr, false);
    } else
      ret = (OdPrcMath1d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMath1d), cPtr, true);

    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer, so the class name is available without building a wrapper first.
    string ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve2d_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
