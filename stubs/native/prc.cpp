// Stand-in for the native PRC library: the global settings (reading-trace flags, conversion
// parameters, drawing colour nodes, value helpers), object ids, file structures, the filer and
// the entity bases.
#include "prc.h"

// ---- reading-trace flags: each query is true exactly when its flag bit is set ----
struct ControlFlags { uint32_t m_Flags = 0xFFFFFF00u; };  // kDefaultMode
EXPORT H new_ControlFlags__SWIG_0() { return new ControlFlags(); }
EXPORT H new_ControlFlags__SWIG_1(uint32_t flags) { return new ControlFlags{flags}; }
EXPORT void delete_ControlFlags(H p) { delete static_cast<ControlFlags*>(p); }
FIELD(ControlFlags, ControlFlags, m_Flags, uint32_t)
#define FLAG_QUERY(name, bit) \
  EXPORT bool ControlFlags_##name(H p) { return (static_cast<ControlFlags*>(p)->m_Flags & (bit)) != 0; }
FLAG_QUERY(audit, 0x1)
FLAG_QUERY(tell, 0x2)
FLAG_QUERY(dumpTessArrays, 0x4)
FLAG_QUERY(uncompressedUnsignedInteger, 0x100)
FLAG_QUERY(readUncompressedBlock, 0x200)
FLAG_QUERY(bits, 0x400)
FLAG_QUERY(unsignedIntegerWithVariableBitNumber, 0x800)
FLAG_QUERY(numberOfBitsThenUnsignedInteger, 0x1000)
FLAG_QUERY(unsignedInteger, 0x2000)
FLAG_QUERY(integer, 0x4000)
FLAG_QUERY(doubleEnabled, 0x8000)
FLAG_QUERY(string_, 0x10000)
FLAG_QUERY(boolean, 0x20000)
FLAG_QUERY(vector2d, 0x40000)
FLAG_QUERY(vector3d, 0x80000)
FLAG_QUERY(character, 0x100000)
FLAG_QUERY(entityType, 0x200000)
FLAG_QUERY(compressedEntityType, 0x400000)
FLAG_QUERY(point2d, 0x800000)
FLAG_QUERY(doubleWithVariableBitNumber, 0x1000000)
FLAG_QUERY(point3DWithVariableBitNumber, 0x2000000)
FLAG_QUERY(compressedIntegerArray, 0x4000000)
FLAG_QUERY(characterArray, 0x8000000)
FLAG_QUERY(integerWithVariableBitNumber, 0x10000000)
FLAG_QUERY(readShortArray, 0x20000000)
FLAG_QUERY(compressedIndiceArray, 0x40000000)
FLAG_QUERY(point3d, 0x80000000u)

// ---- conversion parameters ----
struct ConversionParams {
  bool isDefault = true;
  int mode = 0;
  double modelScale = 1.0, cameraZ = 0.0;
  bool bExtentsMode = false;
  Extents extents;
};
VALUE_EXPORTS(ConversionParams, ConversionParams)
FIELD(ConversionParams, ConversionParams, isDefault, bool)
FIELD(ConversionParams, ConversionParams, mode, int)
FIELD(ConversionParams, ConversionParams, modelScale, double)
FIELD(ConversionParams, ConversionParams, cameraZ, double)
FIELD(ConversionParams, ConversionParams, bExtentsMode, bool)
VALUE_FIELD(ConversionParams, ConversionParams, extents, Extents)

// ---- drawing colour node ----
VALUE_EXPORTS(DrawingColorNode, DrawingColorNode)
VALUE_FIELD(DrawingColorNode, DrawingColorNode, drawingColor, Color)
VALUE_FIELD(DrawingColorNode, DrawingColorNode, transparency, Transparency)

// ---- value helpers: registration holders with no state of their own ----
struct ValueHelpers {};
VALUE_EXPORTS(OdRxValueHelpers_PRC, ValueHelpers)
VALUE_EXPORTS(OdRxValueTypeDesc_PRC, ValueHelpers)

// ---- object ids and file structures ----
VALUE_EXPORTS(OdPrcObjectId, ObjectId)
EXPORT bool OdPrcObjectId_isNull(H p) { return static_cast<ObjectId*>(p)->obj == nullptr; }
EXPORT bool OdPrcObjectId_isEqual(H p, H q) { return static_cast<ObjectId*>(p)->obj == static_cast<ObjectId*>(q)->obj; }

RX_CLASS(OdPrcFileStructure, OdRxObject, FileStructure)
RX_EXPORTS(OdPrcFileStructure)
EXPORT H OdPrcFileStructure_addObject(H p, H obj) {
  if (!obj) { raise(kErrArgumentNull, "obj"); return nullptr; }
  return new ObjectId(as<FileStructure>(p)->add(static_cast<RxObject*>(obj)));
}

// ---- the filer ----
RX_CLASS(OdPrcCompressedFiler, OdRxObject, Filer)
RX_EXPORTS(OdPrcCompressedFiler)

// ---- the entity bases ----
void BaseWithGraphics::prcOut(Filer& f) {
  ReferencedBase::prcOut(f);
  f.putU(graphics.layerIndex);
  f.putU(graphics.behaviour);
  putId(f, graphics.styleId);
}
void BaseWithGraphics::prcIn(Filer& f) {
  ReferencedBase::prcIn(f);
  graphics.layerIndex = f.getU();
  graphics.behaviour = (uint16_t)f.getU();
  graphics.styleId = getId(f);
}

// The style id is the entity's own (its graphics block's); setting it copies the id in.
EXPORT H OdPrcBaseWithGraphics_styleId__SWIG_0(H p) { return &as<BaseWithGraphics>(p)->graphics.styleId; }
EXPORT void OdPrcBaseWithGraphics_setstyleId(H p, H id) {
  if (!id) { raise(kErrArgumentNull, "value"); return; }
  as<BaseWithGraphics>(p)->graphics.styleId = *static_cast<ObjectId*>(id);
}
