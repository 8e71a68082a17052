// Stand-in for the Core binding's module that a host loads, with the one way to load one by name.
namespace Teigha.Core {
  using System;

  public class OdRxModule : OdRxObject {
    public OdRxModule(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    // The module loaded under the name, as its own wrapper class; null for an unknown name.
    public static OdRxModule loadModule(string moduleName) {
      return (OdRxModule)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxModule), CorePINVOKE.OdRxModule_loadModule(moduleName), true);
    }
  }
}
