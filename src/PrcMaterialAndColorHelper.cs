/*
 * Wraps a native material-and-color helper used in PRC export. Both public constructors create the
 * native object from export parameters and an export context and own it, and Dispose frees it at
 * most once.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

public class PrcMaterialAndColorHelper : global::Teigha.Core.OdBaseMaterialAndColorHelper {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public PrcMaterialAndColorHelper(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.PrcMaterialAndColorHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(PrcMaterialAndColorHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete so a second Dispose does not free the
        // native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_PrcMaterialAndColorHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This variant also passes a default material stub. The wrapper owns the result (true), so
  /// Dispose deletes the native helper, and any native error is rethrown right after construction.
  /// </summary>
  public PrcMaterialAndColorHelper(global::Teigha.Core.PDF2PRCExportParams params_, OdPrcExportContext pContext, global::Teigha.Core.OdDbStub pDefaultMaterial) : this(PRC_GlobalsPINVOKE.new_PrcMaterialAndColorHelper__SWIG_0(global::Teigha.Core.PDF2PRCExportParams.getCPtr(params_), OdPrcExportContext.getCPtr(pContext), global::Teigha.Core.OdDbStub.getCPtr(pDefaultMaterial)), true) {
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the other constructor, but no default material argument is passed to the native side.
  /// </summary>
  public PrcMaterialAndColorHelper(global::Teigha.Core.PDF2PRCExportParams params_, OdPrcExportContext pContext) : this(PRC_GlobalsPINVOKE.new_PrcMaterialAndColorHelper__SWIG_1(global::Teigha.Core.PDF2PRCExportParams.getCPtr(params_), OdPrcExportContext.getCPtr(pContext)), true) {
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
  private HandleRef swigCPtr;
  private object locker = new object();
}

}
