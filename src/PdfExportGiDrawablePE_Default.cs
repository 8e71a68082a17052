/*
 * Wraps a native PDF-export protocol-extension object so managed code can call it. The static
 * factories cast and createObject turn a native pointer into a managed wrapper, instance methods
 * forward through swigCPtr to native entry points, and Dispose releases the native object when
 * this wrapper owns it. After each native call the pending-exception flag is checked, and any
 * queued native error is rethrown as a managed exception before a result is returned. Who owns the
 * wrapper depends on whether a memory transaction is current when it is made.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

public class PdfExportGiDrawablePE_Default : global::Teigha.Core.PdfExportGiDrawablePE {
  /// <summary>
  /// Converts any OdRxObject to this type through the native cast. With a current memory
  /// transaction, the transaction receives the owning wrapper and the caller gets a non-owning one
  /// over the same pointer, so the native object's lifetime follows the transaction rather than the
  /// returned object.
  /// </summary>
  public new static PdfExportGiDrawablePE_Default cast(global::Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
    PdfExportGiDrawablePE_Default ret = null;

    if (mtr != null) {
      // The owning wrapper (true) is handed to the transaction, which then becomes responsible for
      // releasing the native object.
      mtr.AddObject((PdfExportGiDrawablePE_Default)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(PdfExportGiDrawablePE_Default), cPtr, true));
      ret = (PdfExportGiDrawablePE_Default)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(PdfExportGiDrawablePE_Default), cPtr, false);
    } else {
      // With no transaction, the returned wrapper owns the pointer and frees it on Dispose.
      ret = (PdfExportGiDrawablePE_Default)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(PdfExportGiDrawablePE_Default), cPtr, true);
    }

    // Checked after wrapping, so a native error surfaces as an exception instead of a returned
    // value.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static global::Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing this wrapper does not
    // delete the native descriptor.
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_desc(), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PdfExportGiDrawablePE_Default(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PdfExportGiDrawablePE_Default obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete so a repeated Dispose cannot free the native
        // object twice; a non-owning wrapper only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_PdfExportGiDrawablePE_Default(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs for owning and non-owning wrappers alike, and also when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public override global::Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_isA(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned object is non-owning; a null protocolClass is sent as a zero handle.
  /// </summary>
  public override global::Teigha.Core.OdRxObject queryX(global::Teigha.Core.OdRxClass protocolClass) {
    global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_queryX(swigCPtr, global::Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: with a transaction, the transaction owns the new native
  /// object; without one, the returned wrapper does.
  /// </summary>
  public static PdfExportGiDrawablePE_Default createObject() {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_createObject();
    PdfExportGiDrawablePE_Default ret = null;

    if (mtr != null) {
      mtr.AddObject((PdfExportGiDrawablePE_Default)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(PdfExportGiDrawablePE_Default), cPtr, true));
      ret = (PdfExportGiDrawablePE_Default)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(PdfExportGiDrawablePE_Default), cPtr, false);
    } else {
      ret = (PdfExportGiDrawablePE_Default)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(PdfExportGiDrawablePE_Default), cPtr, true);
    }

    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override global::Teigha.Core.OdResult drawableToPRC(global::Teigha.Core.OdGiDrawable pDrawable, global::Teigha.Core.PDF2PRCExportParams pPdfPrcParams, global::Teigha.Core.OdRxObject context) {
    // The native integer result is cast straight to OdResult and not checked here, so callers must
    // inspect it.
    global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_drawableToPRC(swigCPtr, global::Teigha.Core.OdGiDrawable.getCPtr(pDrawable), global::Teigha.Core.PDF2PRCExportParams.getCPtr(pPdfPrcParams), global::Teigha.Core.OdRxObject.getCPtr(context));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw native pointer rather than a wrapper; the name string comes from the native
    // side.
    string ret = PRC_GlobalsPINVOKE.PdfExportGiDrawablePE_Default_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  private HandleRef swigCPtr;
  private object locker = new object();
}

}
