// Stand-in for the native PRC library: the PDF export selection contexts, the entity dumper and
// the GS model helper, with the Core stand-in's client view info and object array.
// The contexts stand in for the exporter's choice of what goes into a PDF as PRC: an OnlySolids
// context takes only a drawable marked as a solid, the others every drawable; the SingleView and
// AllInSingleView contexts put it in viewport 0, the MultiView and Default contexts in the viewport
// index of the view given (0 without a view); a null drawable is not exported.
// The dumper does the plainest thing: an object's values are what its prcOut writes to a filer.
#include "prc.h"

// ---- Core: OdGsClientViewInfo (a viewport index) and OdRxObjectPtrArray (held objects) ----
struct ViewInfo { uint32_t viewportIndex = 0; };
EXPORT H new_OdGsClientViewInfo(uint32_t viewportIndex) { return new ViewInfo{viewportIndex}; }
EXPORT void delete_OdGsClientViewInfo(H p) { delete static_cast<ViewInfo*>(p); }

struct ObjArray {
  std::vector<RxObject*> items;  // each with a reference
  void assign(const std::vector<RxObject*>& v) {
    for (RxObject* o : v) addRef(o);
    for (RxObject* o : items) release(o);
    items = v;
  }
  ~ObjArray() { for (RxObject* o : items) release(o); }
};
EXPORT int OdRxObjectPtrArray_count(H p) { return (int)static_cast<ObjArray*>(p)->items.size(); }
EXPORT H OdRxObjectPtrArray_item(H p, int i) { return static_cast<ObjArray*>(p)->items[i]; }

// ---- PDF export selection contexts ----
struct PdfContext : RxObject {
  bool onlySolids = false, singleView = false;
  bool shouldExport(H drawable, H view, uint32_t* viewportIdx) const {
    Drawable* d = as<Drawable>(drawable);
    bool exported = d && (!onlySolids || d->solid);
    *viewportIdx = exported && !singleView && view ? static_cast<ViewInfo*>(view)->viewportIndex : 0;
    return exported;
  }
};
template <bool OnlySolids, bool SingleView> struct PdfContextOf : PdfContext {
  PdfContextOf() { onlySolids = OnlySolids; singleView = SingleView; }
};
typedef PdfContextOf<false, false> AllMultiView;
typedef PdfContextOf<true, false> SolidsMultiView;
typedef PdfContextOf<true, true> SolidsSingleView;
typedef PdfContextOf<false, true> AllSingleView;

#define CONTEXT(Name, Parent, Cpp)                                                            \
  RX_CLASS(Name, Parent, Cpp)                                                               \
  RX_EXPORTS(Name)                                                                          \
  EXPORT bool Name##_shouldExportAsPRC(H p, H drawable, H, H view, uint32_t* viewportIdx) { \
    return as<PdfContext>(p)->shouldExport(drawable, view, viewportIdx);                     \
  }

RX_CLASS(OdPrcContextForPdfExport, OdRxObject, void)
CONTEXT(OdPrcContextForPdfExport_Default, OdPrcContextForPdfExport, AllMultiView)
CONTEXT(OdPrcContextForPdfExport_OnlySolidsMultiView, OdPrcContextForPdfExport, SolidsMultiView)
CONTEXT(OdPrcContextForPdfExport_OnlySolidsSingleView, OdPrcContextForPdfExport, SolidsSingleView)
CONTEXT(OdPrcContextForPdfExport_AllInSingleView_Base, OdPrcContextForPdfExport, AllSingleView)
CONTEXT(OdPrcContextForPdfExport_AllInSingleView, OdPrcContextForPdfExport_AllInSingleView_Base, AllSingleView)
CONTEXT(OdPrcContextForPdfExport_AllInSingleView_DGN, OdPrcContextForPdfExport_AllInSingleView_Base, AllSingleView)

// ---- the entity dumper and its listener ----
// The listener keeps every line it received, each ended by a newline.
struct Listener : RxObject { std::string received; };
RX_CLASS(OdPrcListener, OdRxObject, Listener)
RX_EXPORTS(OdPrcListener)
EXPORT char* OdPrcListener_received(H p) { return dupStr(as<Listener>(p)->received); }

// The dumper keeps the array its last subElements returned, which the caller's wrapper points into.
struct Dumper : RxObject { ObjArray elements; };
RX_CLASS(OdPrcEntity_Dumper, OdRxObject, Dumper)
RX_EXPORTS(OdPrcEntity_Dumper)
static std::vector<RxObject*> heldBy(H obj) {
  std::vector<RxObject*> v;
  if (obj) static_cast<RxObject*>(obj)->subElements(v);
  return v;
}
EXPORT char* OdPrcEntity_Dumper_getName(H, H obj) {
  return dupStr(obj ? static_cast<RxObject*>(obj)->cls->name : std::string());
}
EXPORT H OdPrcEntity_Dumper_subElements(H p, H obj) {
  ObjArray& a = as<Dumper>(p)->elements;
  a.assign(heldBy(obj));
  return &a;
}
// One line per value the object's prcOut writes (the value's text), then one per held object
// (its class name).
EXPORT void OdPrcEntity_Dumper_dump(H, H obj, H listener) {
  if (!obj) return;
  if (!listener) { raise(kErrArgumentNull, "pListener"); return; }
  std::string& out = as<Listener>(listener)->received;
  TRY
    Filer f;
    static_cast<RxObject*>(obj)->prcOut(f);
    for (const std::string& item : f.items) out += item.substr(1) + "\n";
    for (RxObject* o : heldBy(obj)) out += o->cls->name + "\n";
  CATCHV
}

// ---- GS helpers: each has its own property dictionary ----
struct LayoutHelper : RxObject {
  RxObject* props = rxCreate(OdRxDictionary_class());
  ~LayoutHelper() { release(props); }
};
RX_CLASS(OdGsPrcLayoutHelper, OdRxObject, LayoutHelper)
RX_EXPORTS(OdGsPrcLayoutHelper)
RX_CLASS(OdGsPrcModelHelper, OdGsPrcLayoutHelper, LayoutHelper)
RX_EXPORTS(OdGsPrcModelHelper)
EXPORT H OdGsPrcLayoutHelper_properties(H p) { return as<LayoutHelper>(p)->props; }
