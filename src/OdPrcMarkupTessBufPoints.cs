/*
 * Wraps a native markup tessellation buffer that stores a list of points. It reads the list as an
 * OdPrcFloatPointArray and replaces it through three setPoints overloads, each calling its own
 * native entry point. Creation and casting share ownership with an open MemoryTransaction as the
 * other buffer wrappers do, and Dispose deletes the native object only when this wrapper owns it.
 * Native errors are rethrown after each call, and setPoints also reports a status as OdResult.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;

public class OdPrcMarkupTessBufPoints : OdPrcMarkupTessBuf {
  /// <summary>
  /// Typed pointer for the points buffer; the OdPrcMarkupTessBuf base stores the upcast form.
  /// Zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the upcast pointer, while cPtr itself is kept for calls that expect the
  /// points type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkupTessBufPoints(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkupTessBufPoints obj) {
    // A null argument becomes a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before delete_OdPrcMarkupTessBufPoints, so even a re-entrant or
        // repeated Dispose skips the delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMarkupTessBufPoints(swigCPtr);
        }
        // Reset regardless of ownership, so a non-owning wrapper also stops referring to the
        // native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    public static new Teigha.PRC.OdPrcMarkupTessBufPoints cast(Teigha.Core.OdRxObject pObj) {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
      global::Teigha.PRC.OdPrcMarkupTessBufPoints ret = null;
      // An owning wrapper goes to the transaction and a non-owning one is returned, so the buffer
      // outlives the caller's Dispose until the transaction releases it.
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufPoints), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufPoints);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufPoints), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufPoints;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufPoints), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufPoints;
    // A failed cast is reported through the pending exception, thrown here after the wrappers are
    // made.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}
  /// <summary>
  /// Static descriptor for this class, returned without ownership.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_desc(), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
     global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_isA(swigCPtr), false) as global::Teigha.Core.OdRxClass;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native instance for protocolClass; a null argument is sent as a zero handle, and the
  /// result is non-owning.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
     global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as global::Teigha.Core.OdRxObject;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.PRC.OdPrcMarkupTessBufPoints createObject() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() ;
      global::System.IntPtr cPtr =  PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_createObject();
      global::Teigha.PRC.OdPrcMarkupTessBufPoints ret = null;
      // Without a transaction, the returned wrapper is the only owner and must be disposed to free
      // the native buffer.
      if(mt != null){
        mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufPoints), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufPoints);
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufPoints), cPtr, false) as global::Teigha.PRC.OdPrcMarkupTessBufPoints;
      }
      else
        ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.PRC.OdPrcMarkupTessBufPoints), cPtr, true) as global::Teigha.PRC.OdPrcMarkupTessBufPoints;
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array wrapper is non-owning, so disposing it leaves the native point list intact.
  /// </summary>
  public Teigha.PRC.OdPrcFloatPointArray getPoints() {
    Teigha.PRC.OdPrcFloatPointArray ret = new Teigha.PRC.OdPrcFloatPointArray(PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_getPoints(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload reaches a separate native entry named by its __SWIG_n suffix; this one passes
  /// the whole array by handle, so no count argument is needed.
  /// </summary>
  public Teigha.Core.OdResult setPoints(Teigha.PRC.OdPrcFloatPointArray points) {
    global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_setPoints__SWIG_0(swigCPtr, Teigha.PRC.OdPrcFloatPointArray.getCPtr(points));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes one OdPrcFloatPoint handle together with numPoints; a null points becomes a zero
  /// handle.
  /// </summary>
  public Teigha.Core.OdResult setPoints(Teigha.PRC.OdPrcFloatPoint points, uint numPoints) {
    global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_setPoints__SWIG_1(swigCPtr, Teigha.PRC.OdPrcFloatPoint.getCPtr(points), numPoints);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the float and numPoints by value to the third native entry point; the status comes back
  /// as OdResult like the other overloads.
  /// </summary>
  public Teigha.Core.OdResult setPoints(float points, uint numPoints) {
    global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_setPoints__SWIG_2(swigCPtr, points, numPoints);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based; new hides the base version so this type's native entry answers.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr){
     string ret = PRC_GlobalsPINVOKE.OdPrcMarkupTessBufPoints_getRealClassName(ptr);
   if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
   return ret;
  }
}

}
