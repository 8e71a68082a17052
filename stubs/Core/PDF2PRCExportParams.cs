// Stand-in for the Core binding's parameters of a PDF export with PRC content.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class PDF2PRCExportParams {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PDF2PRCExportParams(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(PDF2PRCExportParams obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
