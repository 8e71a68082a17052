/*
 * Wraps a native 3D curve defined by an equation and adds a factory. createObject asks the native
 * side for a new object, then splits ownership according to whether a memory transaction is
 * active.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcEquationCurve3d : OdPrcCurve3d {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it goes to the base class, so each level of the hierarchy holds
  /// the pointer form that matches its own type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcEquationCurve3d(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcEquationCurve3d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcEquationCurve3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcEquationCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a transaction is current, an owning wrapper is handed to it and the caller gets a
  /// non-owning one, so disposing the returned curve does not free the native object. With no
  /// transaction, the returned wrapper owns it. The pending-exception check runs only after
  /// wrapping.
  /// </summary>
  public static OdPrcEquationCurve3d createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve3d_createObject();
    OdPrcEquationCurve3d result = null;
    if (mtr != null) {
      mtr.AddObject((OdPrcEquationCurve3d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), ret, true));
      result = (OdPrcEquationCurve3d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), ret, false);
    } else {
      result = (OdPrcEquationCurve3d)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), ret, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
}

}
