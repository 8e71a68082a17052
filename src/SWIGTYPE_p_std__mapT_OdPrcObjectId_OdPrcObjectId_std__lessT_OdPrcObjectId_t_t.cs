/*
 * Holds a native pointer in a HandleRef as an opaque handle; the class exposes no data and does
 * not free the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

  public class SWIGTYPE_p_std__mapT_OdPrcObjectId_OdPrcObjectId_std__lessT_OdPrcObjectId_t_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__mapT_OdPrcObjectId_OdPrcObjectId_std__lessT_OdPrcObjectId_t_t(global::System.IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Leaves the handle at zero, which getCPtr returns unchanged.
    /// </summary>
    protected SWIGTYPE_p_std__mapT_OdPrcObjectId_OdPrcObjectId_std__lessT_OdPrcObjectId_t_t() {
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_OdPrcObjectId_OdPrcObjectId_std__lessT_OdPrcObjectId_t_t obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
