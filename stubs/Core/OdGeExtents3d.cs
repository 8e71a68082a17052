// Stand-in for the Core binding's 3D extents: a minimum and a maximum point.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdGeExtents3d : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGeExtents3d(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public OdGeExtents3d(OdGePoint3d min, OdGePoint3d max) : this(CorePINVOKE.new_OdGeExtents3d(min.x, min.y, min.z, max.x, max.y, max.z), true) {
    }

    public static HandleRef getCPtr(OdGeExtents3d obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdGeExtents3d() {
      Dispose();
    }

    public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_OdGeExtents3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public OdGePoint3d minPoint() { return point(false); }
    public OdGePoint3d maxPoint() { return point(true); }

    OdGePoint3d point(bool max) {
      CorePINVOKE.OdGeExtents3d_point(swigCPtr, max, out double x, out double y, out double z);
      return new OdGePoint3d(x, y, z);
    }
  }

  public struct OdGePoint3d {
    public double x, y, z;

    public OdGePoint3d(double x, double y, double z) {
      this.x = x;
      this.y = y;
      this.z = z;
    }
  }
}
