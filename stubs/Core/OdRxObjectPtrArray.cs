// Stand-in for the Core binding's array of RX objects.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdRxObjectPtrArray {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdRxObjectPtrArray(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxObjectPtrArray obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
