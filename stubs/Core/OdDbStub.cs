// Stand-in for the Core binding's database object handle: a native object that a caller creates
// and that is only carried through to native code.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdDbStub : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdDbStub(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OdDbStub() : this(CorePINVOKE.new_OdDbStub(), true) {
    }

    public static HandleRef getCPtr(OdDbStub obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdDbStub() {
      Dispose();
    }

    public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OdDbStub(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }
  }
}
