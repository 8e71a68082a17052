// Stand-in for the native PRC library: surfaces, curves, the coordinate system and the array of
// equation curves.
#include "prc.h"

RX_CLASS(OdPrcSurface, OdRxObject, void)
RX_EXPORTS(OdPrcSurface)
PRC_IO_EXPORTS(OdPrcSurface)
RX_CLASS(OdPrcCurve, OdRxObject, void)
RX_EXPORTS(OdPrcCurve)
PRC_IO_EXPORTS(OdPrcCurve)
RX_CLASS(OdPrcCurve2d, OdPrcCurve, void)
RX_EXPORTS(OdPrcCurve2d)
RX_CLASS(OdPrcCurve3d, OdPrcCurve, void)
RX_EXPORTS(OdPrcCurve3d)

RX_CLASS(OdPrcBlend01Surface, OdPrcSurface, RxObject)
RX_EXPORTS(OdPrcBlend01Surface)
RX_CLASS(OdPrcBlend02Surface, OdPrcSurface, RxObject)
RX_EXPORTS(OdPrcBlend02Surface)
RX_CLASS(OdPrc2dCurveOnSurfaceCurve3d, OdPrcCurve3d, RxObject)
RX_EXPORTS(OdPrc2dCurveOnSurfaceCurve3d)
RX_CLASS(OdPrcEquationCurve2d, OdPrcCurve2d, RxObject)
RX_EXPORTS(OdPrcEquationCurve2d)
RX_CLASS(OdPrcEquationCurve3d, OdPrcCurve3d, RxObject)
RX_EXPORTS(OdPrcEquationCurve3d)
RX_CLASS(OdPrcMath1d, OdRxObject, RxObject)
RX_EXPORTS(OdPrcMath1d)
RX_CLASS(OdPrcCoordinateSystem, OdPrcRepresentationItem, BaseWithGraphics)
RX_EXPORTS(OdPrcCoordinateSystem)
