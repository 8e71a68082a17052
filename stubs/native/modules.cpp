// Stand-in for the native PRC library: the PDF 3D stream extractor and U3D import modules.
#include "prc.h"

RX_CLASS(OdRxModule, OdRxObject, void)
RX_CLASS(OdPdf3DStreamExtractorModule, OdRxModule, RxObject)
RX_EXPORTS(OdPdf3DStreamExtractorModule)
RX_CLASS(OdPdf3DStreamExtractor, OdRxObject, RxObject)
RX_EXPORTS(OdPdf3DStreamExtractor)
RX_CLASS(OdU3D2PrcImportModule, OdRxModule, RxObject)
RX_EXPORTS(OdU3D2PrcImportModule)
RX_CLASS(OdU3D2PrcImport, OdRxObject, RxObject)
RX_EXPORTS(OdU3D2PrcImport)
