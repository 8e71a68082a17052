// Stand-in for the Core binding's transparency: an alpha value.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdCmTransparency : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdCmTransparency(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OdCmTransparency(byte alpha) : this(CorePINVOKE.new_OdCmTransparency(alpha), true) {
    }

    public static HandleRef getCPtr(OdCmTransparency obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdCmTransparency() {
      Dispose();
    }

    public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OdCmTransparency(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public byte alpha() { return CorePINVOKE.OdCmTransparency_alpha(swigCPtr); }
  }
}
