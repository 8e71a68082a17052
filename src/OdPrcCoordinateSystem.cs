/*
 * Wraps a native PRC coordinate-system object and reaches it through PRC_GlobalsPINVOKE calls that
 * take the stored HandleRef. Factory and cast methods wrap the native pointer they get back. When
 * a memory transaction is active, an owning wrapper is registered with the transaction and a
 * separate non-owning wrapper is returned to the caller. After each native call, a pending native
 * exception is checked and rethrown as a managed exception. Dispose deletes the native object only
 * when this wrapper owns it.
 */
namespace Teigha.PRC {
  using System;
  using System.Runtime.InteropServices;

  public class OdPrcCoordinateSystem : OdPrcRepresentationItem {
    /// <summary>
    /// Holds the pointer in its original form, while the base class receives the upcast form;
    /// Dispose sets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Passes the pointer through SWIGUpcast for the base class but keeps cPtr itself here;
    /// cMemoryOwn decides whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdPrcCoordinateSystem(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdPrcCoordinateSystem obj) {
      // A null wrapper maps to a zero pointer, so native calls receive a null object rather than a
      // managed exception.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // The ownership flag is cleared before the delete call and the handle is zeroed
        // afterwards, so a second Dispose deletes nothing; base.Dispose still runs in every case.
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            PRC_GlobalsPINVOKE.delete_OdPrcCoordinateSystem(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    public override uint prcType() { uint ret = PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_prcType(swigCPtr); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    public static new OdPrcCoordinateSystem cast(Teigha.Core.OdRxObject pObj) {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().
  GetCurrentTransaction();
        // A null pObj becomes a zero pointer through getCPtr.
        IntPtr ret = PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
        OdPrcCoordinateSystem objRes = null;
        // With a transaction, two wrappers share one pointer: the owning one is added to the
        // transaction, and the returned one does not own it, so disposing the result leaves the
        // native object for the transaction to free.
        if(mt != null) {
          mt.AddObject((IDisposable)
                      (OdPrcCoordinateSystem)
                      Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCoordinateSystem), ret, true));
    
          objRes = (OdPrcCoordinateSystem)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCoordinateSystem), ret, false);
        }
        else {
          // With no transaction, the caller gets the owning wrapper and is responsible for
          // disposing it.
          objRes = (OdPrcCoordinateSystem)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCoordinateSystem), ret, true);
        }
        // This check runs after wrapping, so when it throws, a wrapper may already have been
        // registered with the transaction.
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return objRes;
    }


    public static new Teigha.Core.OdRxClass desc() {
        // The class descriptor is wrapped without ownership, so disposing it never deletes the
        // native descriptor.
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_desc(), false);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override Teigha.Core.OdRxClass isA() { 
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_isA(swigCPtr), false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) { 
      // The result is wrapped without ownership, whatever protocolClass is.
      Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)
                Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


    public static OdPrcCoordinateSystem createObject() { 
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().
  GetCurrentTransaction();
        // Follows the same ownership split as cast, based on whether a transaction is current.
        IntPtr ret = PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_createObject();
        OdPrcCoordinateSystem objRes = null;
        if(mt != null) {
          mt.AddObject((IDisposable)
                       (OdPrcCoordinateSystem)
                       Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCoordinateSystem), ret, true));
    
          objRes = (OdPrcCoordinateSystem)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCoordinateSystem), ret, false);
        }
        else {
          objRes = (OdPrcCoordinateSystem)
                    Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcCoordinateSystem), ret, true);
        }
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return objRes;
    }


    /// <summary>
    /// Serialization goes through the native object and uses the filer's own handle.
    /// </summary>
    public override void prcOut(OdPrcCompressedFiler pStream) { PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    public override void prcIn(OdPrcCompressedFiler pStream) { PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream)); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); }
    /// <summary>
    /// The transformation wrapper is created with ownership false, so disposing it does not delete
    /// the native transformation.
    /// </summary>
    public OdPrcTransformation3d axisSet() { OdPrcTransformation3d ret = new OdPrcTransformation3d(PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_axisSet__SWIG_0(swigCPtr), false); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }

    /// <summary>
    /// Works on a raw pointer instead of an instance, so it can query a native object before any
    /// wrapper exists.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) { string ret = PRC_GlobalsPINVOKE.OdPrcCoordinateSystem_getRealClassName(ptr); if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve(); return ret; }
      /// <summary>
      /// Forwards to the inherited name().
      /// </summary>
      public OdPrcName vb_name()
      {
        return name();
      }
      /// <summary>
      /// Forwards to the inherited drawableType(), and derived classes can override it.
      /// </summary>
      public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
      {
        return drawableType();
      }
  }

}
