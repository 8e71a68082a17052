/*
 * Wraps a raw native pointer as an opaque handle; nothing here reads, frees or changes what it
 * points to.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

  public class SWIGTYPE_p_OdGsView__RenderMode {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_OdGsView__RenderMode(global::System.IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_OdGsView__RenderMode() {
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_OdGsView__RenderMode obj) {
      // A null argument gives a zero pointer, so callers may pass null.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
