// Stand-in for the Core binding's database object handle: only carried through to native code.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdDbStub {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdDbStub(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdDbStub obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
