// Stand-in for the Core binding's variant value: an RX object holding one value, which a caller
// can put in a dictionary; here only a string.
namespace Teigha.Core {
  using System;

  public class OdRxVariantValue : OdRxObject {
    public OdRxVariantValue(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public OdRxVariantValue(string value) : this(CorePINVOKE.new_OdRxVariantValue(value), true) {
    }
  }
}
