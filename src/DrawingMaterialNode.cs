/*
 * Wraps a native drawing material node behind a HandleRef and an ownership flag, and exposes its
 * material id. The public constructor creates a native node and owns it. Dispose, called directly
 * or from the finalizer, deletes the node only while this wrapper owns it.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class DrawingMaterialNode : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native node. It is cleared before the delete so that a
  /// second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DrawingMaterialNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DrawingMaterialNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DrawingMaterialNode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_DrawingMaterialNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The id of the material that a line style made for this node carries. The getter points into
  /// the node's own storage (non-owning); the setter copies the id in.
  /// </summary>
  public OdPrcObjectId materialId {
    set {
      PRC_GlobalsPINVOKE.DrawingMaterialNode_materialId_set(swigCPtr, OdPrcObjectId.getCPtr(value));
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = PRC_GlobalsPINVOKE.DrawingMaterialNode_materialId_get(swigCPtr);
      // The id is wrapped with ownership false, so disposing the returned id leaves the node's
      // storage alone. A zero pointer gives null.
      OdPrcObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdPrcObjectId(cPtr, false);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new node. Any native error is rethrown once
  /// construction finishes.
  /// </summary>
  public DrawingMaterialNode() : this(PRC_GlobalsPINVOKE.new_DrawingMaterialNode(), true) {
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
