// Stand-in for the Core binding's parameters of a PDF export with PRC content: a native object
// that a caller creates and hands to the export; it carries no values.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class PDF2PRCExportParams : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PDF2PRCExportParams(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public PDF2PRCExportParams() : this(CorePINVOKE.new_PDF2PRCExportParams(), true) {
    }

    public static HandleRef getCPtr(PDF2PRCExportParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~PDF2PRCExportParams() {
      Dispose();
    }

    public void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          CorePINVOKE.delete_PDF2PRCExportParams(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }
  }
}
