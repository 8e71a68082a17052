// Stand-in for the Core binding's 3D matrix: four rows of four, the identity when made.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdGeMatrix3d : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGeMatrix3d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OdGeMatrix3d() : this(CorePINVOKE.new_OdGeMatrix3d(), true) {
    }

    public static HandleRef getCPtr(OdGeMatrix3d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGeMatrix3d() {
      Dispose();
    }

    public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OdGeMatrix3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public double GetItem(int row, int col) { return CorePINVOKE.OdGeMatrix3d_getItem(swigCPtr, row, col); }
    public void SetItem(int row, int col, double value) { CorePINVOKE.OdGeMatrix3d_setItem(swigCPtr, row, col, value); }
  }
}
