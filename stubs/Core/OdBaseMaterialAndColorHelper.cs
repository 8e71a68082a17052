// Stand-in for the Core binding's base of material and colour helpers: a native object that the
// wrapper frees on Dispose when it owns it.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdBaseMaterialAndColorHelper : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdBaseMaterialAndColorHelper(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdBaseMaterialAndColorHelper obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdBaseMaterialAndColorHelper() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    // The derived wrapper frees the native helper; the base only forgets its pointer.
    protected virtual void Dispose(bool disposing) {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
}
