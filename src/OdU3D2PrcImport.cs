/*
 * Wraps a native OdU3D2PrcImport object: import runs it and converts the native int to an
 * OdResult, and properties returns its OdRxDictionary. The constructor gives the OdRxObject base
 * an upcast pointer and keeps the original pointer for the calls made in this class. import,
 * properties and getRealClassName each check after their native call and rethrow any exception the
 * native side left pending.
 */
namespace Teigha.PRC {
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdU3D2PrcImport : OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object ();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdU3D2PrcImport(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdU3D2PrcImport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdU3D2PrcImport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited rather than declared here, so clearing it before base.Dispose
        // runs also changes the flag the base class reads.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdU3D2PrcImport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual Teigha.Core.OdResult import() {
    int ret = PRC_GlobalsPINVOKE.OdU3D2PrcImport_import(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdRxDictionary properties() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdU3D2PrcImport_properties(swigCPtr);
    Teigha.Core.OdRxDictionary ret = null;
    // With a current memory transaction, two wrappers are made for the same cPtr. The owning one
    // is handed to the transaction, and the one returned to the caller does not own the pointer.
    // Without a transaction, the returned wrapper owns it.
    if(mtr != null)
    {
      mtr.AddObject((Teigha.Core.OdRxDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxDictionary), cPtr, true));
      ret = (Teigha.Core.OdRxDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxDictionary), cPtr, false);
    }
    else
    {
      ret = (Teigha.Core.OdRxDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxDictionary), cPtr, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it can report the native class name before any wrapper
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = PRC_GlobalsPINVOKE.OdU3D2PrcImport_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdRxDictionary vb_properties() {
    return properties();
  }

}

}
