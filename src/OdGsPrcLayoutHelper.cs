/*
 * Wraps a native layout helper as an OdRxObject. The base gets an upcast pointer, while this class
 * keeps the original for its own calls. Dispose releases the native object if it is owned and then
 * hands on to the base. properties returns a dictionary wrapper that does not own its object.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdGsPrcLayoutHelper : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdGsPrcLayoutHelper(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdGsPrcLayoutHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsPrcLayoutHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdGsPrcLayoutHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs after the handle is cleared, so the base clean-up happens even when this wrapper
      // owned nothing.
      base.Dispose(disposing);
    }
  }

  public virtual OdRxDictionary properties() {
    OdRxDictionary ret = (OdRxDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxDictionary), PRC_GlobalsPINVOKE.OdGsPrcLayoutHelper_properties(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
