// Stand-in for the Core binding's description of a client view.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdGsClientViewInfo {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGsClientViewInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGsClientViewInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
