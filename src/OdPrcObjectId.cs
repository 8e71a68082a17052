/*
 * Managed handle to a native object id, such as the ones returned by OdPrcFileStructure.addObject.
 * Identity questions are answered natively: isNull reports an empty id, Equals uses the native
 * isEqual, and assign makes this id refer to another id's target.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcObjectId : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcObjectId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcObjectId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPrcObjectId() {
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
          PRC_GlobalsPINVOKE.delete_OdPrcObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool isNull() {
    bool ret = PRC_GlobalsPINVOKE.OdPrcObjectId_isNull(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool Equals(object obj) {
    OdPrcObjectId other = obj as OdPrcObjectId;
    // A null argument, or one that is not an OdPrcObjectId, gives false without crossing into
    // native code.
    bool ret = other != null && PRC_GlobalsPINVOKE.OdPrcObjectId_isEqual(swigCPtr, getCPtr(other));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetHashCode() {
    // Every id hashes to zero. This stays consistent with whatever the native equality compares,
    // but it puts all ids in one bucket of a hash set or dictionary.
    return 0;
  }

  /// <summary>Makes this id refer to what id refers to.</summary>
  public void assign(OdPrcObjectId id) {
    // A null id is passed as a zero handle through getCPtr.
    PRC_GlobalsPINVOKE.OdPrcObjectId_assign(swigCPtr, getCPtr(id));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
