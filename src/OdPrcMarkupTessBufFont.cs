/*
 * Wraps a native markup tessellation buffer that carries a font and passes each call through
 * PRC_GlobalsPINVOKE using the pointer held in swigCPtr. Instances come from createObject or cast.
 * Those two methods decide whether the returned wrapper or the current MemoryTransaction owns the
 * native object, and Dispose deletes it only when this wrapper owns it. After each native call the
 * pending-exception slot is checked, so a native error becomes a managed exception before any
 * result is returned. getFont and setFont read and replace the font held by that same native
 * object.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;

public class OdPrcMarkupTessBufFont : OdPrcMarkupTessBuf {
  /// <summary>
  /// Native pointer typed as this class; Dispose resets it to IntPtr.Zero, and that zero is what
  /// stops a second delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor gets the upcast pointer while this class keeps the original, so inherited
  /// calls and the calls here each pass the pointer type their native function expects; cMemoryOwn
  /// decides whether Dispose deletes.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTessBufFont(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTessBufFont obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMarkupTessBufFont(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets to release its
      // own state.
      base.Dispose(disposing);
    }
  }

    public static new Teigha.PRC.OdPrcMarkupTessBufFont cast(Teigha.Core.OdRxObject pObj) {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
      global::Teigha.PRC.OdPrcMarkupTessBufFont ret = null;
      // With a transaction open, an owning wrapper is handed to the transaction and a non-owning
      // one is returned, so the native object is freed with the transaction rather than with the
      // caller's result; with none open, the caller's wrapper owns it.
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFont), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFont);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFont), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufFont;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFont), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFont;
    // The wrappers are built before this check, so on a native failure the exception propagates
    // and ret is discarded.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}
  public static new Teigha.Core.OdRxClass desc() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_desc(), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the instance pointer, so the native object itself is asked, whereas desc is static and
  /// never touches an instance.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_isA(swigCPtr), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
     global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as global::Teigha.Core.OdRxObject;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.PRC.OdPrcMarkupTessBufFont createObject() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr =  PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_createObject();
      global::Teigha.PRC.OdPrcMarkupTessBufFont ret = null;
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFont), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFont);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFont), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufFont;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufFont), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufFont;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.PRC.OdPrcFontKeysSameFont getFont() {
    // Created with ownership false, so disposing the returned font wrapper frees nothing native.
    Teigha.PRC.OdPrcFontKeysSameFont ret = new Teigha.PRC.OdPrcFontKeysSameFont(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_getFont(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setFont(Teigha.PRC.OdPrcFontKeysSameFont font) {
    // The native integer status is cast to OdResult and returned unchecked, so callers must
    // inspect it.
    global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_setFont(swigCPtr, Teigha.PRC.OdPrcFontKeysSameFont.getCPtr(font));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr){
     string ret = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufFont_getRealClassName(ptr);
   if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
   return ret;
  }
}

}
