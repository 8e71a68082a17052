/*
 * Keeps a native pointer as an opaque handle; getCPtr is the only way to read it back, and only
 * from within the assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

  public class SWIGTYPE_p_float {
    /// <summary>
    /// Assigned only in the constructors.
    /// </summary>
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_float(global::System.IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_float() {
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_float obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
