// Stand-in for the Core binding's description of a client view: it carries the index of the
// viewport the view shows.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdGsClientViewInfo : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGsClientViewInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OdGsClientViewInfo(uint viewportIndex) : this(CorePINVOKE.new_OdGsClientViewInfo(viewportIndex), true) {
    }

    public static HandleRef getCPtr(OdGsClientViewInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGsClientViewInfo() {
      Dispose();
    }

    public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OdGsClientViewInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }
  }
}
