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

// An id in PRC data: a reference to the object it names (Filer::putRef), read back as an id of
// the same object; a null id reads back null.
inline void putId(Filer& f, const ObjectId& id) { f.putRef(id.obj); }
inline ObjectId getId(Filer& f) { return ObjectId(f.getRef()); }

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

// OdPrcBaseWithGraphics: an entity with a graphics block; prcOut writes the name, layer,
// behaviour bits and style id.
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
