// Stand-in for the Core binding's protocol extension that exports a drawable to PRC.
namespace Teigha.Core {
  using System;

  public abstract class PdfExportGiDrawablePE : OdRxObject {
    public PdfExportGiDrawablePE(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    public abstract OdResult drawableToPRC(OdGiDrawable pDrawable, PDF2PRCExportParams pPdfPrcParams, OdRxObject context);
  }
}
