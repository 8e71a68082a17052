/*
 * Wraps the native module that produces OdU3D2PrcImport objects. create asks the native module for
 * a new importer and wraps the returned pointer, and getRealClassName reports the native class
 * name for a raw pointer. Disposal deletes the native module only when this wrapper owns it, then
 * defers to OdRxModule.
 */
namespace Teigha.PRC {
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdU3D2PrcImportModule : OdRxModule {
  private HandleRef swigCPtr;
  private object locker = new object ();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdU3D2PrcImportModule(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdU3D2PrcImportModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdU3D2PrcImportModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdU3D2PrcImportModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual Teigha.PRC.OdU3D2PrcImport create() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdU3D2PrcImportModule_create(swigCPtr);
    Teigha.PRC.OdU3D2PrcImport ret = null;
    // As in properties on the importer, a current transaction gets the owning wrapper and the
    // returned one does not own cPtr. Otherwise the caller's wrapper owns it.
    if(mtr != null)
    {
      mtr.AddObject((OdU3D2PrcImport)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdU3D2PrcImport), cPtr, true));
      ret = (OdU3D2PrcImport)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdU3D2PrcImport), cPtr, false);
    }
    else
    {
      ret = (OdU3D2PrcImport)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdU3D2PrcImport), cPtr, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = PRC_GlobalsPINVOKE.OdU3D2PrcImportModule_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
