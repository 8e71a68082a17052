/*
 * Wraps a native listener that collects lines of text. createObject builds one with the
 * transaction-aware ownership split, and received returns everything gathered so far as a single
 * string.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcListener : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcListener(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The else branch has no braces but holds only the single owning construction. The
  /// pending-exception check below runs on both paths.
  /// </summary>
  public static OdPrcListener createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcListener_createObject();
    OdPrcListener ret = null;
    if(mt != null) {
      mt.AddObject((OdPrcListener)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcListener), cPtr, true));
      ret = (OdPrcListener)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcListener), cPtr, false);
    } else
      ret = (OdPrcListener)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcListener), cPtr, true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Every line the listener has received, each ended by a newline.
  public string received() {
    // Each call fetches the text from native code again, so a later call also shows lines that
    // arrived after an earlier one.
    string ret = PRC_GlobalsPINVOKE.OdPrcListener_received(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
