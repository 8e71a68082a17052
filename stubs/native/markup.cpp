// Stand-in for the native PRC library: entity graphics, markups, leaders and the markup
// tessellation buffers, with the value types they use (names, graphics blocks, id and point
// arrays, font keys). Values set are the values read back; setType checks a subtype against its
// markup type's family; prcOut writes ids and the tessellation as references (putId in prc.h,
// Filer::putRef), which read back as the same objects. The float overload
// setPoints(value, n), to which the binding hands one float by value where a list of coordinates
// is meant, does the plainest thing: it stores n points whose three coordinates all equal value.
#include "prc.h"

namespace {  // the structs of this file are its own
struct UserData {};  // an entity's user bits; the binding reads and writes none of them
struct FloatPoint { float x = 0, y = 0, z = 0; };
struct FontKeys { std::string fontName; };
typedef std::vector<ObjectId> IdArray;
typedef std::vector<FloatPoint> PointArray;
}  // namespace

static void putIds(Filer& f, const IdArray& a) {
  f.putU((uint32_t)a.size());
  for (const ObjectId& id : a) putId(f, id);
}
static void getIds(Filer& f, IdArray& a) {
  a.clear();
  for (uint32_t n = f.getU(); n; --n) a.push_back(getId(f));
}
template <class V> static bool inRange(const V& v, int i) {
  if (i >= 0 && (size_t)i < v.size()) return true;
  raise(kErrArgumentOutOfRange, "index");
  return false;
}

// ---- entity graphics and names ----
RX_CLASS(OdPrcReferencedBase, OdGiDrawable, void)
RX_EXPORTS(OdPrcReferencedBase)
PRC_IO_EXPORTS(OdPrcReferencedBase)
EXPORT H OdPrcReferencedBase_name(H p) { return &as<ReferencedBase>(p)->name; }
RX_CLASS(OdPrcBaseWithGraphics, OdPrcReferencedBase, BaseWithGraphics)
RX_EXPORTS(OdPrcBaseWithGraphics)
PRC_IO_EXPORTS(OdPrcBaseWithGraphics)
RX_CLASS(OdPrcRepresentationItem, OdPrcBaseWithGraphics, void)
RX_EXPORTS(OdPrcRepresentationItem)

static Graphics& graphicsOf(H p) { return as<BaseWithGraphics>(p)->graphics; }
EXPORT H OdPrcBaseWithGraphics_graphics__SWIG_0(H p) { return &graphicsOf(p); }
EXPORT void OdPrcBaseWithGraphics_setgraphics(H p, H g) {
  if (!g) { raise(kErrArgumentNull, "value"); return; }
  graphicsOf(p) = *static_cast<Graphics*>(g);
}
EXPORT void OdPrcBaseWithGraphics_setLayerIndex(H p, uint32_t v) { graphicsOf(p).layerIndex = v; }
EXPORT uint32_t OdPrcBaseWithGraphics_layerIndex(H p) { return graphicsOf(p).layerIndex; }
EXPORT void OdPrcBaseWithGraphics_setBehaviourBitField(H p, uint16_t v) { graphicsOf(p).behaviour = v; }
EXPORT uint16_t OdPrcBaseWithGraphics_behaviourBitField(H p) { return graphicsOf(p).behaviour; }

VALUE_EXPORTS(OdPrcGraphics, Graphics)
EXPORT void OdPrcGraphics_setLayerIndex(H p, uint32_t v) { static_cast<Graphics*>(p)->layerIndex = v; }
EXPORT uint32_t OdPrcGraphics_layerIndex(H p) { return static_cast<Graphics*>(p)->layerIndex; }

EXPORT void delete_OdPrcName(H p) { delete static_cast<Name*>(p); }
EXPORT void OdPrcName_setName(H p, const char* s) { static_cast<Name*>(p)->text = s ? s : ""; }
EXPORT char* OdPrcName_name(H p) { return dupStr(static_cast<Name*>(p)->text); }

EXPORT void delete_OdPrcUserData(H p) { delete static_cast<UserData*>(p); }

// ---- ids and id arrays: Add copies an id in, an item is read as a new copy ----
EXPORT void OdPrcObjectId_assign(H p, H id) {
  if (!id) { raise(kErrArgumentNull, "id"); return; }
  *static_cast<ObjectId*>(p) = *static_cast<ObjectId*>(id);
}
EXPORT void delete_OdPrcObjectIdArray(H p) { delete static_cast<IdArray*>(p); }
EXPORT void OdPrcObjectIdArray_Add(H p, H id) {
  if (!id) { raise(kErrArgumentNull, "x"); return; }
  static_cast<IdArray*>(p)->push_back(*static_cast<ObjectId*>(id));
}
EXPORT uint32_t OdPrcObjectIdArray_size(H p) { return (uint32_t)static_cast<IdArray*>(p)->size(); }
EXPORT H OdPrcObjectIdArray_getitemcopy(H p, int i) {
  IdArray& a = *static_cast<IdArray*>(p);
  return inRange(a, i) ? new ObjectId(a[i]) : nullptr;
}

// ---- markups and leaders ----
namespace {
// A markup's type (OdPrcMarkup.MarkupType) with the subtypes of its family, and its leaders and
// linked items as ids. prcOut writes the graphics, type, subtype, leaders, linked items and tessellation.
struct Markup : BaseWithGraphics {
  int type = 0, subType = 0;
  IdArray leaders, linked;
  RxObject* tess = nullptr;
  UserData userData;
  ~Markup() { release(tess); }
  uint32_t prcType() const override { return 502; }
  void prcOut(Filer& f) override {
    BaseWithGraphics::prcOut(f);
    f.putU(type);
    f.putU(subType);
    putIds(f, leaders);
    putIds(f, linked);
    f.putRef(tess);
  }
  void prcIn(Filer& f) override {
    BaseWithGraphics::prcIn(f);
    type = (int)f.getU();
    subType = (int)f.getU();
    getIds(f, leaders);
    getIds(f, linked);
    setRef(tess, f.getRef());
  }
  void subElements(std::vector<RxObject*>& out) const override { if (tess) out.push_back(tess); }
};

// A leader: the item it points at and the next leader, as ids. prcOut writes the graphics, both
// and the tessellation.
struct Leader : BaseWithGraphics {
  ObjectId linked, next;
  RxObject* tess = nullptr;
  UserData userData;
  ~Leader() { release(tess); }
  uint32_t prcType() const override { return 503; }
  void prcOut(Filer& f) override {
    BaseWithGraphics::prcOut(f);
    putId(f, linked);
    putId(f, next);
    f.putRef(tess);
  }
  void prcIn(Filer& f) override {
    BaseWithGraphics::prcIn(f);
    linked = getId(f);
    next = getId(f);
    setRef(tess, f.getRef());
  }
  void subElements(std::vector<RxObject*>& out) const override { if (tess) out.push_back(tess); }
};
}  // namespace

RX_CLASS(OdPrcMarkup, OdPrcBaseWithGraphics, Markup)
RX_EXPORTS(OdPrcMarkup)
PRC_IO_EXPORTS(OdPrcMarkup)
RX_CLASS(OdPrcMarkupLeader, OdPrcBaseWithGraphics, Leader)
RX_EXPORTS(OdPrcMarkupLeader)
PRC_IO_EXPORTS(OdPrcMarkupLeader)

// One past the last subtype of a markup type's family (OdPrcMarkup.MarkupSubType's EnumMax
// values); 1, which lets only subtype 0 through, for a type with no family.
enum { kDimension = 2, kDatum = 7, kGdt = 9, kWelding = 13, kOther = 16 };
static int subTypeMax(int type) {
  switch (type) {
    case kDatum: return 3;
    case kDimension: return 20;
    case kGdt: return 2;
    case kWelding: return 3;
    case kOther: return 5;
    default: return 1;
  }
}
static int setType(H p, int type, int subType, bool validate) {
  if (validate && (subType < 0 || subType >= subTypeMax(type))) return eInvalidInput;
  as<Markup>(p)->type = type;
  as<Markup>(p)->subType = subType;
  return eOk;
}
EXPORT int OdPrcMarkup_setType__SWIG_0(H p, int t, int s, bool validate) { return setType(p, t, s, validate); }
EXPORT int OdPrcMarkup_setType__SWIG_1(H p, int t, int s) { return setType(p, t, s, true); }
EXPORT int OdPrcMarkup_setType__SWIG_2(H p, int t) { return setType(p, t, 0, true); }
EXPORT int OdPrcMarkup_type(H p) { return as<Markup>(p)->type; }
EXPORT int OdPrcMarkup_subType(H p) { return as<Markup>(p)->subType; }
EXPORT H OdPrcMarkup_leader__SWIG_0(H p) { return &as<Markup>(p)->leaders; }
EXPORT H OdPrcMarkup_linkedItem__SWIG_0(H p) { return &as<Markup>(p)->linked; }
EXPORT H OdPrcMarkup_userData__SWIG_0(H p) { return &as<Markup>(p)->userData; }
EXPORT H OdPrcMarkup_tessellation__SWIG_0(H p) { return as<Markup>(p)->tess; }
EXPORT void OdPrcMarkup_settessellation(H p, H t) { setRef(as<Markup>(p)->tess, static_cast<RxObject*>(t)); }

EXPORT H OdPrcMarkupLeader_linkedItem__SWIG_0(H p) { return &as<Leader>(p)->linked; }
EXPORT H OdPrcMarkupLeader_nextLeader__SWIG_0(H p) { return &as<Leader>(p)->next; }
EXPORT H OdPrcMarkupLeader_userData__SWIG_0(H p) { return &as<Leader>(p)->userData; }
EXPORT H OdPrcMarkupLeader_tessellation__SWIG_0(H p) { return as<Leader>(p)->tess; }
EXPORT void OdPrcMarkupLeader_settessellation(H p, H t) { setRef(as<Leader>(p)->tess, static_cast<RxObject*>(t)); }

// ---- tessellations and their buffers ----
namespace {
struct MarkupTess : RxObject {};
struct TessBufFont : RxObject { FontKeys font; };
struct TessBufFrame : RxObject { FloatPoint position; };
struct TessBufMatrix : RxObject { Matrix matrix; };
struct TessBufPoints : RxObject { PointArray points; };
}  // namespace

RX_CLASS(OdPrcBaseTessData, OdRxObject, void)
RX_EXPORTS(OdPrcBaseTessData)
RX_CLASS(OdPrcMarkupTess, OdPrcBaseTessData, MarkupTess)
RX_EXPORTS(OdPrcMarkupTess)
RX_CLASS(OdPrcMarkupTessBuf, OdRxObject, void)
RX_EXPORTS(OdPrcMarkupTessBuf)
RX_CLASS(OdPrcMarkupTessBufBlock, OdPrcMarkupTessBuf, void)
RX_EXPORTS(OdPrcMarkupTessBufBlock)
RX_CLASS(OdPrcMarkupTessBufFont, OdPrcMarkupTessBuf, TessBufFont)
RX_EXPORTS(OdPrcMarkupTessBufFont)
RX_CLASS(OdPrcMarkupTessBufFrame, OdPrcMarkupTessBufBlock, TessBufFrame)
RX_EXPORTS(OdPrcMarkupTessBufFrame)
RX_CLASS(OdPrcMarkupTessBufMatrix, OdPrcMarkupTessBufBlock, TessBufMatrix)
RX_EXPORTS(OdPrcMarkupTessBufMatrix)
RX_CLASS(OdPrcMarkupTessBufPoints, OdPrcMarkupTessBuf, TessBufPoints)
RX_EXPORTS(OdPrcMarkupTessBufPoints)

VALUE_EXPORTS(OdPrcFontKeysSameFont, FontKeys)
EXPORT void OdPrcFontKeysSameFont_setFontName(H p, const char* s) { static_cast<FontKeys*>(p)->fontName = s ? s : ""; }
EXPORT char* OdPrcFontKeysSameFont_fontName(H p) { return dupStr(static_cast<FontKeys*>(p)->fontName); }
EXPORT H OdPrcMarkupTessBufFont_getFont(H p) { return &as<TessBufFont>(p)->font; }
EXPORT int OdPrcMarkupTessBufFont_setFont(H p, H font) {
  if (!font) return eInvalidInput;
  as<TessBufFont>(p)->font = *static_cast<FontKeys*>(font);
  return eOk;
}

VALUE_EXPORTS(OdPrcFloatPoint, FloatPoint)
FIELD(OdPrcFloatPoint, FloatPoint, x, float)
FIELD(OdPrcFloatPoint, FloatPoint, y, float)
FIELD(OdPrcFloatPoint, FloatPoint, z, float)
EXPORT H OdPrcMarkupTessBufFrame_getPosition(H p) { return &as<TessBufFrame>(p)->position; }
EXPORT void OdPrcMarkupTessBufFrame_setPosition(H p, H pos) {
  if (!pos) { raise(kErrArgumentNull, "pos"); return; }
  as<TessBufFrame>(p)->position = *static_cast<FloatPoint*>(pos);
}

EXPORT H OdPrcMarkupTessBufMatrix_getMatrix(H p) { return &as<TessBufMatrix>(p)->matrix; }
EXPORT void OdPrcMarkupTessBufMatrix_setMatrix(H p, H m) {
  if (!m) { raise(kErrArgumentNull, "matr"); return; }
  as<TessBufMatrix>(p)->matrix = *static_cast<Matrix*>(m);
}

// A point array's items are read in place: getitem points into the array's own storage.
VALUE_EXPORTS(OdPrcFloatPointArray, PointArray)
EXPORT void OdPrcFloatPointArray_Add(H p, H pt) {
  if (!pt) { raise(kErrArgumentNull, "x"); return; }
  static_cast<PointArray*>(p)->push_back(*static_cast<FloatPoint*>(pt));
}
EXPORT uint32_t OdPrcFloatPointArray_size(H p) { return (uint32_t)static_cast<PointArray*>(p)->size(); }
EXPORT H OdPrcFloatPointArray_getitem(H p, int i) {
  PointArray& a = *static_cast<PointArray*>(p);
  return inRange(a, i) ? &a[i] : nullptr;
}
EXPORT H OdPrcMarkupTessBufPoints_getPoints(H p) { return &as<TessBufPoints>(p)->points; }
EXPORT int OdPrcMarkupTessBufPoints_setPoints__SWIG_0(H p, H points) {
  if (!points) return eInvalidInput;
  as<TessBufPoints>(p)->points = *static_cast<PointArray*>(points);
  return eOk;
}
// Reads n points stored one after another from the first one given.
EXPORT int OdPrcMarkupTessBufPoints_setPoints__SWIG_1(H p, H first, uint32_t n) {
  if (!first) return eInvalidInput;
  const FloatPoint* f = static_cast<const FloatPoint*>(first);
  as<TessBufPoints>(p)->points = PointArray(f, f + n);
  return eOk;
}
EXPORT int OdPrcMarkupTessBufPoints_setPoints__SWIG_2(H p, float v, uint32_t n) {
  as<TessBufPoints>(p)->points.assign(n, FloatPoint{v, v, v});
  return eOk;
}
