/*
 * Carries a native pointer as an opaque handle; instances come only from internal code or
 * subclasses, and getCPtr hands the pointer back.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

  public class SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t(global::System.IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t() {
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t obj) {
      // A null argument yields a zero pointer instead of throwing.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
