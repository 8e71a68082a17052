// Stand-in for the native PRC library: the PRC export context with its colour and material
// caches, line styles, drawable export and the material/colour helper, and the natives of the
// Core stand-in's export parameters and database object handle.
// Drawable export is the plainest thing: the exporter records the drawable in the context's PRC
// file and renders no geometry. A line style made on a cache miss carries the node's colour,
// transparency or material id as given, with no lookup in a drawing.
#include "prc.h"
#include <tuple>

// The key of the material cache: the id of a material object in a file structure.
struct DrawingMaterialNode { ObjectId materialId; };
struct ColorLess {
  bool operator()(const DrawingColorNode& a, const DrawingColorNode& b) const {
    return std::tie(a.drawingColor, a.transparency.alpha) < std::tie(b.drawingColor, b.transparency.alpha);
  }
};
struct MaterialLess {
  bool operator()(const DrawingMaterialNode& a, const DrawingMaterialNode& b) const {
    return a.materialId.obj < b.materialId.obj;
  }
};
typedef std::map<DrawingColorNode, ObjectId, ColorLess> ColorCache;
typedef std::map<DrawingMaterialNode, ObjectId, MaterialLess> MaterialCache;

VALUE_EXPORTS(DrawingMaterialNode, DrawingMaterialNode)
VALUE_FIELD(DrawingMaterialNode, DrawingMaterialNode, materialId, ObjectId)

// A line style: the colour, transparency and material that entities refer to by its id.
struct LineStyle : RxObject {
  Color color;
  Transparency transparency;
  ObjectId material;
};
RX_CLASS(OdPrcLineStyle, OdRxObject, LineStyle)

// OdPrcFile: the stand-in keeps the drawables exported into it, in order.
struct PrcFile : RxObject {
  std::vector<RxObject*> drawables;
  ~PrcFile() { for (RxObject* o : drawables) release(o); }
};
RX_CLASS(OdPrcFile, OdRxObject, PrcFile)
RX_EXPORTS(OdPrcFile)
EXPORT uint32_t OdPrcFile_drawablesCount(H p) { return (uint32_t)as<PrcFile>(p)->drawables.size(); }
EXPORT H OdPrcFile_drawableAt(H p, uint32_t i) {
  auto& d = as<PrcFile>(p)->drawables;
  if (i >= d.size()) { raise(kErrArgumentOutOfRange, "index"); return nullptr; }
  return addRef(d[i]);
}

// ---- the export context: a database held with a reference, its own file, the two caches ----
struct ExportContext : RxObject {
  RxObject* db = nullptr;
  RxObject* file = rxCreate(OdPrcFile_class());
  ColorCache colorCache;
  MaterialCache materialCache;
  ~ExportContext() { release(db); release(file); }
};
RX_CLASS(OdPrcExportContext, OdRxObject, ExportContext)
RX_EXPORTS(OdPrcExportContext)
static ExportContext* ctx(H p) { return as<ExportContext>(p); }
EXPORT void OdPrcExportContext_setDatabase(H p, H db) { setRef(ctx(p)->db, static_cast<RxObject*>(db)); }
EXPORT H OdPrcExportContext_getDatabase(H p) { return ctx(p)->db; }
EXPORT H OdPrcExportContext_getFile__SWIG_0(H p) { return ctx(p)->file; }
EXPORT H OdPrcExportContext_colorCache__SWIG_0(H p) { return &ctx(p)->colorCache; }
EXPORT H OdPrcExportContext_materialCache__SWIG_0(H p) { return &ctx(p)->materialCache; }
EXPORT void OdPrcExportContext_setcolorCache(H p, H v) {
  if (!v) { raise(kErrArgumentNull, "value"); return; }
  ctx(p)->colorCache = *static_cast<ColorCache*>(v);
}
EXPORT void OdPrcExportContext_setmaterialCache(H p, H v) {
  if (!v) { raise(kErrArgumentNull, "value"); return; }
  ctx(p)->materialCache = *static_cast<MaterialCache*>(v);
}

// The cached id for an equal node; on a miss a new line style made in the file structure (and
// cached) when create is set, else a null id. The result is a new id that the caller owns.
template <class Cache, class Node>
static H lineStyleId(Cache& cache, H node, H fs, bool create, void (*fill)(LineStyle&, const Node&)) {
  if (!node) { raise(kErrArgumentNull, "node"); return nullptr; }
  const Node& key = *static_cast<Node*>(node);
  auto it = cache.find(key);
  if (it != cache.end()) return new ObjectId(it->second);
  if (!create) return new ObjectId();
  if (!fs) { raise(kErrArgumentNull, "fileStructure"); return nullptr; }
  LineStyle* style = static_cast<LineStyle*>(rxCreate(OdPrcLineStyle_class()));
  fill(*style, key);
  ObjectId id = as<FileStructure>(fs)->add(style);
  release(style);
  return new ObjectId(cache[key] = id);
}
static void fillColor(LineStyle& s, const DrawingColorNode& n) { s.color = n.drawingColor, s.transparency = n.transparency; }
static void fillMaterial(LineStyle& s, const DrawingMaterialNode& n) { s.material = n.materialId; }
EXPORT H OdPrcExportContext_getLineStyleID__SWIG_0(H p, H node, H fs, bool create) {
  return lineStyleId(ctx(p)->colorCache, node, fs, create, fillColor);
}
EXPORT H OdPrcExportContext_getLineStyleID__SWIG_1(H p, H node, H fs) {
  return lineStyleId(ctx(p)->colorCache, node, fs, true, fillColor);
}
EXPORT H OdPrcExportContext_getLineStyleID__SWIG_2(H p, H node, H fs, bool create) {
  return lineStyleId(ctx(p)->materialCache, node, fs, create, fillMaterial);
}
EXPORT H OdPrcExportContext_getLineStyleID__SWIG_3(H p, H node, H fs) {
  return lineStyleId(ctx(p)->materialCache, node, fs, true, fillMaterial);
}

// ---- an entity's true colour and material, read through its style id to its line style ----
static LineStyle* styleOf(H p) { return dynamic_cast<LineStyle*>(as<BaseWithGraphics>(p)->graphics.styleId.obj); }
EXPORT bool OdPrcBaseWithGraphics_getTrueColor(H p, H rgb) {
  if (!rgb) { raise(kErrArgumentNull, "rgb"); return false; }
  LineStyle* s = styleOf(p);
  if (s) *static_cast<Color*>(rgb) = s->color;
  return s != nullptr;
}
// The wrapper owns the result: a new id, null when the entity has no line style or it no material.
EXPORT H OdPrcBaseWithGraphics_getMaterial(H p) {
  LineStyle* s = styleOf(p);
  return new ObjectId(s ? s->material : ObjectId());
}

// ---- drawable export: records the drawable in the context's file; renders nothing ----
RX_CLASS(PdfExportGiDrawablePE, OdRxObject, void)
RX_CLASS(PdfExportGiDrawablePE_Default, PdfExportGiDrawablePE, RxObject)  // no state of its own
RX_EXPORTS(PdfExportGiDrawablePE_Default)
EXPORT int PdfExportGiDrawablePE_Default_drawableToPRC(H, H drawable, H, H context) {
  if (!drawable || !context) return eNullPtr;
  ExportContext* c = as<ExportContext>(context);
  if (!c) return eWrongObjectType;
  as<PrcFile>(c->file)->drawables.push_back(addRef(static_cast<RxObject*>(drawable)));
  return eOk;
}

// ---- the material and colour helper: holds the parameters, the context and a default material ----
struct ExportParams {};  // PDF2PRCExportParams of the Core stand-in: no values of its own
struct DbStub {};        // OdDbStub of the Core stand-in: an object handle only carried through
VALUE_EXPORTS(PDF2PRCExportParams, ExportParams)
VALUE_EXPORTS(OdDbStub, DbStub)
struct MaterialAndColorHelper {
  ExportParams* params;
  RxObject* context;
  DbStub* defaultMaterial;
  MaterialAndColorHelper(H p, H c, H m)
      : params(static_cast<ExportParams*>(p)), context(addRef(static_cast<RxObject*>(c))), defaultMaterial(static_cast<DbStub*>(m)) {}
  ~MaterialAndColorHelper() { release(context); }
};
EXPORT H new_PrcMaterialAndColorHelper__SWIG_0(H params, H context, H material) {
  return new MaterialAndColorHelper(params, context, material);
}
EXPORT H new_PrcMaterialAndColorHelper__SWIG_1(H params, H context) {
  return new MaterialAndColorHelper(params, context, nullptr);
}
EXPORT H PrcMaterialAndColorHelper_SWIGUpcast(H p) { return p; }
EXPORT void delete_PrcMaterialAndColorHelper(H p) { delete static_cast<MaterialAndColorHelper*>(p); }
