// Stand-in for the Core binding's array of RX objects: a count and an item, read from the native
// array (which holds a reference to each object; an item's wrapper does not own it).
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdRxObjectPtrArray {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdRxObjectPtrArray(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxObjectPtrArray obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public int count() {
      return CorePINVOKE.OdRxObjectPtrArray_count(swigCPtr);
    }

    public OdRxObject item(int index) {
      if (index < 0 || index >= count()) throw new ArgumentOutOfRangeException("index");
      return Helpers.odrxCreateObjectInternal(CorePINVOKE.OdRxObjectPtrArray_item(swigCPtr, index), false);
    }
  }
}
