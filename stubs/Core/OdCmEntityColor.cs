// Stand-in for the Core binding's true colour: red, green and blue.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdCmEntityColor : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdCmEntityColor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OdCmEntityColor(byte red, byte green, byte blue) : this(CorePINVOKE.new_OdCmEntityColor(red, green, blue), true) {
    }

    public static HandleRef getCPtr(OdCmEntityColor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdCmEntityColor() {
      Dispose();
    }

    public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OdCmEntityColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public byte red() { return CorePINVOKE.OdCmEntityColor_component(swigCPtr, 0); }
    public byte green() { return CorePINVOKE.OdCmEntityColor_component(swigCPtr, 1); }
    public byte blue() { return CorePINVOKE.OdCmEntityColor_component(swigCPtr, 2); }
  }
}
