/*
 * Wraps a native pointer as an opaque handle, with no members to read, change or free the data
 * behind it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

  public class SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t(global::System.IntPtr cPtr, bool futureUse) {
      // Pairing the pointer with this object keeps the wrapper alive while a native call uses the
      // handle.
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t() {
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
