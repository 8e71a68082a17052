// Stand-in for the Core binding's RX base classes: OdRxObject (a native object with a reference
// count, released on Dispose when owned) and OdRxClass (its class descriptor).
namespace Teigha.Core {
  using System;
  using System.Runtime.InteropServices;

  public class OdRxObject : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public OdRxObject(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(OdRxObject obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdRxObject() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            CorePINVOKE.delete_OdRxObject(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public virtual OdRxClass isA() {
      return (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), CorePINVOKE.OdRxObject_isA(swigCPtr), false);
    }

    public virtual OdRxObject queryX(OdRxClass protocolClass) {
      return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), CorePINVOKE.OdRxObject_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    }
  }

  public class OdRxClass : OdRxObject {
    public OdRxClass(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public string name() {
      return CorePINVOKE.OdRxClass_name(getCPtr(this));
    }
  }
}
