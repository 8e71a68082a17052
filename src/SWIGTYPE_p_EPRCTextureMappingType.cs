/*
 * Holds an opaque native pointer as a HandleRef that internal code creates and reads back for
 * native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.PRC {

public class SWIGTYPE_p_EPRCTextureMappingType {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_EPRCTextureMappingType(IntPtr cPtr, bool futureUse) {
    // Using this as the wrapper keeps the object alive while native code uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_EPRCTextureMappingType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_EPRCTextureMappingType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
