/*
 * Wraps a native PRC file object. Besides the ownership-aware dispose, it exposes the exported
 * drawables as a count plus an index lookup: callers loop from zero to drawablesCount() minus one
 * and fetch each drawable with drawableAt.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcFile : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFile(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native file only when this wrapper owns it. The base Dispose follows inside the
  /// same lock, with the shared ownership flag already cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// How many drawables have been exported into the file (the stand-in's record of drawableToPRC).
  /// </summary>
  public uint drawablesCount() {
    // The count is a uint, so a loop variable compared against it should be a uint too. The check
    // that follows turns an error recorded on the native side into a managed exception instead of
    // returning a meaningless count.
    uint ret = PRC_GlobalsPINVOKE.OdPrcFile_drawablesCount(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The drawable exported at the index, in export order; a bad index throws
  /// ArgumentOutOfRangeException. Same ownership split as createObject.
  /// </summary>
  public OdGiDrawable drawableAt(uint index) {
    // Two wrappers are made when a transaction is active: the transaction keeps the owning one,
    // and the caller gets one built with ownership false over the same native pointer.
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcFile_drawableAt(swigCPtr, index);
    OdGiDrawable ret = null;
    if (mtr != null) {
      mtr.AddObject((OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiDrawable), cPtr, true));
      ret = (OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiDrawable), cPtr, false);
    } else {
      ret = (OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiDrawable), cPtr, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
