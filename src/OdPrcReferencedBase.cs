/*
 * Wraps a native referenced PRC object, which is also a drawable. It exposes virtual hooks for its
 * PRC type code, for writing to and reading from a compressed filer, and for its name, each
 * forwarded to the native object through this class's own pointer.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcReferencedBase : OdGiDrawable {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcReferencedBase(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcReferencedBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcReferencedBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the referenced-base entry point when owning, then passes the call on to the
  /// drawable base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcReferencedBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the raw type code from native code, with no managed mapping applied.
  /// </summary>
  public virtual uint prcType() {
    uint ret = PRC_GlobalsPINVOKE.OdPrcReferencedBase_prcType(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filer's pointer is passed through unchanged, so a null pStream reaches native code as a
  /// zero handle.
  /// </summary>
  public virtual void prcOut(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrcReferencedBase_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same kind of filer argument as prcOut but calls a separate native entry point.
  /// </summary>
  public virtual void prcIn(OdPrcCompressedFiler pStream) {
    PRC_GlobalsPINVOKE.OdPrcReferencedBase_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdPrcName name() {
    // The name wrapper is built without ownership, so disposing it frees nothing. Its memory stays
    // under native control and should not be used after this object is disposed.
    OdPrcName ret = new OdPrcName(PRC_GlobalsPINVOKE.OdPrcReferencedBase_name(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
