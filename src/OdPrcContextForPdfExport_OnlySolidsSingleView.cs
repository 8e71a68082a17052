/*
 * Wraps the native single-view, solids-only PRC export context, an OdPrcContextForPdfExport that
 * answers whether a drawable goes out as PRC and in which viewport. createObject and cast both
 * produce wrappers. When a memory transaction is current, the owning one is registered with it and
 * a non-owning one is returned. Each native call is followed by a check that rethrows a pending
 * native exception.
 */
namespace Teigha.PRC {
  using System;
  using System.Runtime.InteropServices;

  public class OdPrcContextForPdfExport_OnlySolidsSingleView : Teigha.Core.OdPrcContextForPdfExport {
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcContextForPdfExport_OnlySolidsSingleView(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcContextForPdfExport_OnlySolidsSingleView obj) {
      // A null wrapper returns a zero handle, so a null argument reaches native code as a null
      // pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Repeated calls delete the native object at most once, because the ownership flag is cleared
    /// first and the handle is then reset. base.Dispose runs on every call.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            PRC_GlobalsPINVOKE.delete_OdPrcContextForPdfExport_OnlySolidsSingleView(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Converts pObj's native pointer to this type; a null pObj becomes a zero handle. The wrapper
    /// split matches createObject, with the owning wrapper going to the current transaction when
    /// there is one.
    /// </summary>
    public static new OdPrcContextForPdfExport_OnlySolidsSingleView cast(Teigha.Core.OdRxObject pObj) {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().
  GetCurrentTransaction();
        IntPtr ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
        OdPrcContextForPdfExport_OnlySolidsSingleView objRes = null;
        if(mt != null) {
          mt.AddObject((IDisposable)
                      (OdPrcContextForPdfExport_OnlySolidsSingleView)
                      Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_OnlySolidsSingleView), ret, true));
    
          objRes = (OdPrcContextForPdfExport_OnlySolidsSingleView)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_OnlySolidsSingleView), ret, false);
        }
        else {
          objRes = (OdPrcContextForPdfExport_OnlySolidsSingleView)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_OnlySolidsSingleView), ret, true);
        }
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return objRes;
    }


    /// <summary>
    /// Returns the static class descriptor without ownership; new hides the base's static desc.
    /// </summary>
    public static new Teigha.Core.OdRxClass desc() {
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_desc(), false);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Program prints this class's name through isA; the returned descriptor wrapper does not own
    /// its object.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() { 
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_isA(swigCPtr), false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Queries the native object for the protocol extension of protocolClass and returns it wrapped
    /// without ownership.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) { 
      Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    /// <summary>
    /// Creates and returns all necessary OdPrcContextForPdfExport_OnlySolidsSingleView
    /// </summary>
    public static OdPrcContextForPdfExport_OnlySolidsSingleView createObject() { 
        // Program calls this inside its transaction, so the context it receives is non-owning and
        // is released when that transaction stops.
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().
  GetCurrentTransaction();
        IntPtr ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_createObject();
        OdPrcContextForPdfExport_OnlySolidsSingleView objRes = null;
        if(mt != null) {
          mt.AddObject((IDisposable)
                       (OdPrcContextForPdfExport_OnlySolidsSingleView)
                       Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_OnlySolidsSingleView), ret, true));
    
          objRes = (OdPrcContextForPdfExport_OnlySolidsSingleView)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_OnlySolidsSingleView), ret, false);
        }
        else {
          objRes = (OdPrcContextForPdfExport_OnlySolidsSingleView)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcContextForPdfExport_OnlySolidsSingleView), ret, true);
        }
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return objRes;
    }


    /// <summary>
    /// Program calls this with isSolid set, a null path node and an OdGsClientViewInfo built from
    /// 2. Null arguments become zero handles, and viewportidx is written by the native call.
    /// </summary>
    public override bool shouldExportAsPRC(Teigha.Core.OdGiDrawable pDrawable, Teigha.Core.OdGiPathNode pGiPath, Teigha.Core.OdGsClientViewInfo pView, out uint viewportidx) { bool ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_shouldExportAsPRC(swigCPtr, Teigha.Core.OdGiDrawable.getCPtr(pDrawable), Teigha.Core.OdGiPathNode.getCPtr(pGiPath), Teigha.Core.OdGsClientViewInfo.getCPtr(pView), out viewportidx); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// Looks up the native class name for a raw pointer; static and protected, it hides the base's
    /// version with new.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) { string ret = PRC_GlobalsPINVOKE.OdPrcContextForPdfExport_OnlySolidsSingleView_getRealClassName(ptr); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  }

}
