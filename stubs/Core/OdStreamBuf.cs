// Stand-in for the Core binding's a stream buffer.
namespace Teigha.Core {
  using System;

  public class OdStreamBuf : OdRxObject {
    public OdStreamBuf(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
  }
}
