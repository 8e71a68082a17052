// Stand-in for the Core binding's dictionary: RX objects put and got by name.
namespace Teigha.Core {
  using System;

  public class OdRxDictionary : OdRxObject {
    public OdRxDictionary(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    // Puts the object under the key, replacing what was there.
    public void putAt(string key, OdRxObject obj) {
      CorePINVOKE.OdRxDictionary_putAt(getCPtr(this), key, getCPtr(obj));
    }

    // The object under the key, or null.
    public OdRxObject getAt(string key) {
      return Helpers.odrxCreateObjectInternal(CorePINVOKE.OdRxDictionary_getAt(getCPtr(this), key), false);
    }
  }
}
