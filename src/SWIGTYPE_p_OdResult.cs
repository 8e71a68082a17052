/*
 * Keeps a native pointer in a HandleRef, and only code inside the assembly or a subclass can
 * create an instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

  public class SWIGTYPE_p_OdResult {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_OdResult(global::System.IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives a zero pointer with no wrapper object.
    /// </summary>
    protected SWIGTYPE_p_OdResult() {
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_OdResult obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
