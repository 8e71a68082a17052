// Stand-in for the Core binding's a module that a host loads.
namespace Teigha.Core {
  using System;

  public class OdRxModule : OdRxObject {
    public OdRxModule(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
  }
}
