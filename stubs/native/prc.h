// Stand-in for the native PRC library: the structures that several parts share (object ids,
// names, graphics, the entity bases, file structures) and the entry points every PRC class has.
#pragma once
#include "rx.h"

// An id of an object in a file structure; it holds a reference to the object.
struct ObjectId {
  RxObject* obj = nullptr;
  ObjectId() {}
  explicit ObjectId(RxObject* o) : obj(addRef(o)) {}
  ObjectId(const ObjectId& o) : obj(addRef(o.obj)) {}
  ObjectId& operator=(const ObjectId& o) { setRef(obj, o.obj); return *this; }
  ~ObjectId() { release(obj); }
};

// An id in PRC data. The filer has no file structure to resolve an id against, so the object
// it refers to is written in its place (Filer::putObj) and read back as a new object.
inline void putId(Filer& f, const ObjectId& id) { f.putObj(id.obj); }
inline ObjectId getId(Filer& f) {
  RxObject* o = f.getObj();
  ObjectId id(o);
  release(o);
  return id;
}

struct Name { std::string text; };

// A drawing colour with its transparency (the key of an export context's colour cache).
struct DrawingColorNode { Color drawingColor; Transparency transparency; };

// The graphics block of an entity: layer, behaviour bits and line style.
struct Graphics {
  uint32_t layerIndex = 0;
  uint16_t behaviour = 0;
  ObjectId styleId;
};

// OdPrcReferencedBase: a drawable PRC entity with a name.
struct ReferencedBase : Drawable {
  Name name;
  void prcOut(Filer& f) override { f.putS(name.text); }
  void prcIn(Filer& f) override { name.text = f.getS(); }
};

// OdPrcBaseWithGraphics: an entity with a graphics block. The style id is written as a mark of
// whether it is set, then, when set, as putId writes it.
struct BaseWithGraphics : ReferencedBase {
  Graphics graphics;
  void prcOut(Filer& f) override;
  void prcIn(Filer& f) override;
};

// OdPrcFileStructure: the objects of one part of a PRC file.
struct FileStructure : RxObject {
  std::vector<RxObject*> objects;
  ObjectId add(RxObject* o) { objects.push_back(addRef(o)); return ObjectId(o); }
  ~FileStructure() { for (RxObject* o : objects) release(o); }
  void subElements(std::vector<RxObject*>& out) const override { out.insert(out.end(), objects.begin(), objects.end()); }
};

// prcType, prcOut and prcIn of a PRC class: prcOut writes the type and the values to the filer,
// prcIn reads them back and fails on an empty filer or on another class's data.
#define PRC_IO_EXPORTS(Name)                                                                  \
  EXPORT uint32_t Name##_prcType(H p) { return static_cast<RxObject*>(p)->prcType(); }      \
  EXPORT void Name##_prcOut(H p, H f) {                                                     \
    if (!f) { raise(kErrArgumentNull, "pStream"); return; }                                  \
    TRY as<Filer>(f)->writeTyped(*static_cast<RxObject*>(p)); CATCHV                         \
  }                                                                                         \
  EXPORT void Name##_prcIn(H p, H f) {                                                      \
    if (!f) { raise(kErrArgumentNull, "pStream"); return; }                                  \
    TRY as<Filer>(f)->readTyped(*static_cast<RxObject*>(p)); CATCHV                          \
  }
