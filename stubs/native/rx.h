// Stand-in for the native PRC library and the native side of the Core binding: the RX object
// model that every entry point rests on (class descriptors, reference counts, casts), the error
// callback into the managed side, and the filer that PRC write and read go through.
#pragma once
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <map>
#include <string>
#include <type_traits>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))
typedef void* H;  // what the managed side hands in: a HandleRef's or an IntPtr's pointer

// Kinds of managed exception that native code can leave pending (PRC_GlobalsPINVOKE).
enum { kErrGeneral = 0, kErrArgumentNull = 1, kErrArgumentOutOfRange = 2 };
// OdResult, in the order of the Core stand-in's enum.
enum { eOk = 0, eInvalidInput, eNullPtr, eWrongObjectType, eFileNotFound, eCantOpenFile, eNotApplicable };
// OdGiDrawable::DrawableType, in the order of the Core stand-in's enum.
enum { kGeometry = 0, kDistantLight, kPointLight, kSpotLight };

// Thrown inside native code; the entry point's TRY/CATCH turns it into a pending managed exception.
struct RxError { int kind; std::string msg; };
void raise(int kind, const std::string& msg);  // sets the pending exception now
[[noreturn]] void fail(int kind, const std::string& msg);  // throws RxError
#define TRY try {
#define CATCH(ret) } catch (const RxError& e) { raise(e.kind, e.msg); return ret; }
#define CATCHV } catch (const RxError& e) { raise(e.kind, e.msg); }

char* dupStr(const std::string& s);  // a malloc'd copy, which the marshaller frees

struct RxClass;
struct Filer;
struct RxObject {
  RxClass* cls = nullptr;
  long refs = 1;
  virtual ~RxObject() {}
  // The PRC type number that prcOut writes first; 0 for classes outside the format.
  virtual uint32_t prcType() const { return 0; }
  // Writes and reads the object's values; the defaults write and read nothing.
  virtual void prcOut(Filer&) {}
  virtual void prcIn(Filer&) {}
  // The objects it holds, in order (what the entity dumper lists); none by default.
  virtual void subElements(std::vector<RxObject*>&) const {}
};

struct RxClass : RxObject {
  std::string name;
  RxClass* parent = nullptr;
  RxObject* (*make)() = nullptr;  // null for a class that cannot be created
  bool isDerivedFrom(const RxClass* c) const;
};

RxClass* rxDefineClass(const char* name, RxClass* parent, RxObject* (*make)());
RxClass* rxFindClass(const std::string& name);  // null when no class has that name
RxObject* rxCreate(RxClass* c);                  // a new object with one reference
RxObject* addRef(RxObject* o);                   // null stays null
void release(RxObject* o);                       // null is ignored
void setRef(RxObject*& slot, RxObject* v);       // adds a reference to v, releases the old one
H rxCast(H p, RxClass* c);                       // the object with a reference, or null
H rxQueryX(H p, H c);                            // the same without a reference
template <class T> T* as(H p) { return dynamic_cast<T*>(static_cast<RxObject*>(p)); }

RxClass* OdRxObject_class();
// Defines class Name with parent Parent, created as a new Cpp (or not at all when Cpp is void).
#define RX_CLASS(Name, Parent, Cpp)                                                           \
  RxClass* Parent##_class();                                                                \
  RxClass* Name##_class() {                                                                 \
    static RxClass* c = rxDefineClass(#Name, Parent##_class(), rxMaker<Cpp>());            \
    return c;                                                                               \
  }                                                                                         \
  static RxClass* Name##_registered = Name##_class();
template <class T> RxObject* rxMakeNew() { return new T(); }
template <class T> RxObject* (*rxMaker())() {
  if constexpr (std::is_same_v<T, void>) return nullptr; else return &rxMakeNew<T>;
}

// The entry points that every wrapped RX class has.
#define RX_EXPORTS(Name)                                                                      \
  EXPORT H Name##_SWIGUpcast(H p) { return p; }                                             \
  EXPORT H Name##_desc() { return Name##_class(); }                                         \
  EXPORT H Name##_isA(H p) { return p ? static_cast<RxObject*>(p)->cls : nullptr; }         \
  EXPORT H Name##_queryX(H p, H c) { return rxQueryX(p, c); }                               \
  EXPORT H Name##_cast(H p) { return rxCast(p, Name##_class()); }                           \
  EXPORT H Name##_createObject() { return rxCreate(Name##_class()); }                       \
  EXPORT void delete_##Name(H p) { release(static_cast<RxObject*>(p)); }                    \
  EXPORT char* Name##_getRealClassName(H p) {                                               \
    return dupStr(p ? static_cast<RxObject*>(p)->cls->name : std::string());                \
  }

// Plain value types: made with new, freed with delete.
#define VALUE_EXPORTS(Name, Cpp)                                                              \
  EXPORT H new_##Name() { return new Cpp(); }                                               \
  EXPORT void delete_##Name(H p) { delete static_cast<Cpp*>(p); }

// A field of a value type, read and written by value.
#define FIELD(Name, Cpp, field, T)                                                            \
  EXPORT void Name##_##field##_set(H p, T v) { static_cast<Cpp*>(p)->field = v; }           \
  EXPORT T Name##_##field##_get(H p) { return static_cast<Cpp*>(p)->field; }

// A field of a value type that holds another value type: set copies in (null raises
// ArgumentNullException), get points into the holder's own storage.
#define VALUE_FIELD(Name, Cpp, field, V)                                                      \
  EXPORT void Name##_##field##_set(H p, H v) {                                              \
    if (!v) { raise(kErrArgumentNull, "value"); return; }                                    \
    static_cast<Cpp*>(p)->field = *static_cast<V*>(v);                                       \
  }                                                                                         \
  EXPORT H Name##_##field##_get(H p) { return &static_cast<Cpp*>(p)->field; }

// The filer that prcOut writes to and prcIn reads from: a sequence of tagged values. Reading
// past its end, or a value of another kind than asked for, throws RxError.
struct Filer : RxObject {
  std::vector<std::string> items;  // each value as text, behind a one-letter kind tag
  size_t pos = 0;
  std::vector<RxObject*> refs;  // the objects that the references written to it name, each held
  ~Filer() { for (RxObject* o : refs) release(o); }
  void putU(uint32_t v) { items.push_back("u" + std::to_string(v)); }
  void putD(double v);
  void putS(const std::string& v) { items.push_back("s" + v); }
  uint32_t getU() { return (uint32_t)std::stoul(next('u')); }
  double getD();
  std::string getS() { return next('s'); }
  // Writes an object held by another: its class name and values, or a mark for none.
  void putObj(RxObject* o);
  // Reads what putObj wrote: a new object with one reference, or null for the mark.
  RxObject* getObj();
  // Writes a reference to an object: its position in refs, from 1 (added the first time), or 0 for none.
  void putRef(RxObject* o);
  // Reads what putRef wrote: the object it names, without a reference, or null.
  RxObject* getRef();
  // Writes the object's prcType and values; reads them back, failing on another class's data.
  void writeTyped(RxObject& o) { putU(o.prcType()); o.prcOut(*this); }
  void readTyped(RxObject& o);
  std::string next(char kind);
};

// Colour and transparency of the Core stand-in (OdCmEntityColor, OdCmTransparency).
struct Color { uint8_t r = 0, g = 0, b = 0; bool operator<(const Color& o) const; };
struct Transparency { uint8_t alpha = 255; };
// OdGeExtents3d of the Core stand-in: a minimum and a maximum point.
struct Extents { double mn[3] = {0, 0, 0}, mx[3] = {0, 0, 0}; };
// OdGeMatrix3d of the Core stand-in: row-major, identity when made.
struct Matrix { double m[16] = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1}; };
// OdGiDrawable of the Core stand-in: a caller says whether it is a solid.
struct Drawable : RxObject {
  bool solid = false;
  virtual int drawableType() const { return kGeometry; }
};
// OdRxDictionary of the Core stand-in (rx.cpp): its class, and the object under a key or null.
RxClass* OdRxDictionary_class();
EXPORT H OdRxDictionary_getAt(H p, const char* key);
