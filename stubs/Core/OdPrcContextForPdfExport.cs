// Stand-in for the Core binding's PDF export context: decides for each drawable whether it is
// exported as PRC, and in which viewport.
namespace Teigha.Core {
  using System;

  public abstract class OdPrcContextForPdfExport : OdRxObject {
    public OdPrcContextForPdfExport(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public abstract bool shouldExportAsPRC(OdGiDrawable pDrawable, OdGiPathNode pGiPath, OdGsClientViewInfo pView, out uint viewportidx);
  }
}
