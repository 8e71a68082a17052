/*
 * Wraps the native default PRC export context, an OdPrcContextForPdfExport that a PDF export asks
 * whether a drawable should go out as PRC. Instances come from createObject, or from cast on an
 * existing OdRxObject. Both register an owning wrapper with the current memory transaction when
 * one exists and return a non-owning one. After each native call, a pending native exception is
 * rethrown in managed code.
 */
namespace Teigha.PRC {
  using System;
  using System.Runtime.InteropServices;

  public class OdPrcContextForPdfExport_Default : Teigha.Core.OdPrcContextForPdfExport {
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcContextForPdfExport_Default(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcContextForPdfExport_Default obj) {
      // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
      // managed side throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock and the handle reset make the native part of a second Dispose do nothing, while
    /// base.Dispose still runs on each call.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            PRC_GlobalsPINVOKE.delete_OdPrcContextForPdfExport_Default(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Converts pObj's native pointer to this type, and a null pObj passes a zero handle. Ownership
    /// follows createObject: with a current transaction the owning wrapper goes to the transaction
    /// and the caller gets a non-owning one.
    /// </summary>
    public static new OdPrcContextForPdfExport_Default cast(Teigha.Core.OdRxObject pObj) {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().
  GetCurrentTransaction();
        IntPtr ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
        OdPrcContextForPdfExport_Default objRes = null;
        if(mt != null) {
          mt.AddObject((IDisposable)
                      (OdPrcContextForPdfExport_Default)
                      Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_Default), ret, true));
    
          objRes = (OdPrcContextForPdfExport_Default)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_Default), ret, false);
        }
        else {
          objRes = (OdPrcContextForPdfExport_Default)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_Default), ret, true);
        }
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return objRes;
    }


    /// <summary>
    /// Returns the class descriptor wrapped without ownership. The new modifier hides the base's
    /// static desc.
    /// </summary>
    public static new Teigha.Core.OdRxClass desc() {
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_desc(), false);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Reports the runtime class of the native object. Program prints its name, and the wrapper
    /// does not own the descriptor.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() { 
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_isA(swigCPtr), false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Looks up the protocol extension for protocolClass on the native object and wraps the result
    /// without ownership.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) { 
      Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Creates and returns all necessary OdPrcContextForPdfExport_Default
    /// </summary>
    public static OdPrcContextForPdfExport_Default createObject() { 
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().
  GetCurrentTransaction();
        IntPtr ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_createObject();
        OdPrcContextForPdfExport_Default objRes = null;
        if(mt != null) {
          mt.AddObject((IDisposable)
                       (OdPrcContextForPdfExport_Default)
                       Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_Default), ret, true));
    
          objRes = (OdPrcContextForPdfExport_Default)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_Default), ret, false);
        }
        else {
          objRes = (OdPrcContextForPdfExport_Default)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_Default), ret, true);
        }
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return objRes;
    }


    /// <summary>
    /// Each argument goes through getCPtr, so null arguments reach native code as zero handles.
    /// viewportidx receives whatever the native call writes.
    /// </summary>
    public override bool shouldExportAsPRC(Teigha.Core.OdGiDrawable pDrawable, Teigha.Core.OdGiPathNode pGiPath, Teigha.Core.OdGsClientViewInfo pView, out uint viewportidx) { bool ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_shouldExportAsPRC(swigCPtr, Teigha.Core.OdGiDrawable.getCPtr(pDrawable), Teigha.Core.OdGiPathNode.getCPtr(pGiPath), Teigha.Core.OdGsClientViewInfo.getCPtr(pView), out viewportidx); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// Returns the native class name for a raw pointer. As a protected static member, it hides the
    /// base's version through new.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) { string ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_Default_getRealClassName(ptr); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  }

}
