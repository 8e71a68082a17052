/*
 * Wraps a native block of a markup tessellation buffer that holds a 3D transformation, exposed
 * through getMatrix and setMatrix as OdGeMatrix3d. The wrapper keeps its own typed pointer while
 * the OdPrcMarkupTessBufBlock base holds the upcast one. createObject and cast register ownership
 * with an open MemoryTransaction or else hand it to the returned wrapper. Every call ends with a
 * pending-exception check.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;

public class OdPrcMarkupTessBufMatrix : OdPrcMarkupTessBufBlock {
  /// <summary>
  /// Typed native pointer used by all the matrix-specific calls; after Dispose it is zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn passes to the base as swigCMemOwn, and Dispose later checks that flag before
  /// deleting.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTessBufMatrix(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTessBufMatrix obj) {
    // Null gives a zero handle instead of an exception, so passing null reaches native code as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Checks for a live pointer first, so disposing an already-released wrapper only runs base
      // cleanup.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMarkupTessBufMatrix(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so every later call on it sees a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    public static new Teigha.PRC.OdPrcMarkupTessBufMatrix cast(Teigha.Core.OdRxObject pObj) {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
      global::Teigha.PRC.OdPrcMarkupTessBufMatrix ret = null;
      // When a transaction exists, the transaction holds the owning wrapper and the caller gets a
      // borrowed one; otherwise the caller's wrapper owns cPtr and deletes it on Dispose.
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufMatrix), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufMatrix);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufMatrix), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufMatrix;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufMatrix), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufMatrix;
    // Thrown only after both wrappers are created, so a pending native error still surfaces before
    // ret is returned.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}
  /// <summary>
  /// Static descriptor lookup that needs no instance; the descriptor wrapper is non-owning.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_desc(), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, queries the native instance through swigCPtr.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_isA(swigCPtr), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Result wrapped as a plain OdRxObject without ownership; callers cast it to the type they need.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
     global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as global::Teigha.Core.OdRxObject;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.PRC.OdPrcMarkupTessBufMatrix createObject() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr =  PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_createObject();
      global::Teigha.PRC.OdPrcMarkupTessBufMatrix ret = null;
      // A fresh native object has exactly one owning wrapper: the transaction's if one is open,
      // otherwise the returned one.
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufMatrix), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufMatrix);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufMatrix), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufMatrix;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufMatrix), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufMatrix;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGeMatrix3d getMatrix() {
    // Matrix wrapper is created non-owning, so disposing it releases nothing native.
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_getMatrix(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMatrix(Teigha.Core.OdGeMatrix3d matr) {
    // Passes the matrix by handle; a null matr becomes a zero handle, and errors arrive only as
    // the pending exception below.
    PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_setMatrix(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(matr));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native class of any raw pointer; it hides the
  /// base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr){
     string ret = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufMatrix_getRealClassName(ptr);
   if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
   return ret;
  }
}

}
