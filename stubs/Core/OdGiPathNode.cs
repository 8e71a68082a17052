// Stand-in for the Core binding's path of a drawable in a drawing tree: only carried through to native code.
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdGiPathNode {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdGiPathNode(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdGiPathNode obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
