// Stand-in for the native PRC library: the PRC export context with its colour and material
// caches, line styles, drawable export and the material/colour helper.
#include "prc.h"

RX_CLASS(OdPrcExportContext, OdRxObject, RxObject)
RX_EXPORTS(OdPrcExportContext)
RX_CLASS(OdPrcFile, OdRxObject, RxObject)
RX_EXPORTS(OdPrcFile)
RX_CLASS(PdfExportGiDrawablePE, OdRxObject, void)
RX_CLASS(PdfExportGiDrawablePE_Default, PdfExportGiDrawablePE, RxObject)
RX_EXPORTS(PdfExportGiDrawablePE_Default)
