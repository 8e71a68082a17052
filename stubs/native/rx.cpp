// Stand-in for the native library's object model and for the natives of the Core binding:
// class registry, reference counts, casts, the error callback, the filer, and the Core value
// types (extents, colour, transparency, matrix, drawable, dictionary).
#include "rx.h"
#include <algorithm>
#include <cstdio>
#include <tuple>

// ---- errors: the managed side registers one callback at type initialisation ----
typedef void (*ErrorCallback)(int kind, const char* message, const char* paramName);
static ErrorCallback errorCallback = nullptr;
EXPORT void PRC_RegisterErrorCallback(ErrorCallback cb) { errorCallback = cb; }
void raise(int kind, const std::string& msg) {
  if (errorCallback) errorCallback(kind, msg.c_str(), kind == kErrGeneral ? "" : msg.c_str());
}
void fail(int kind, const std::string& msg) { throw RxError{kind, msg}; }

char* dupStr(const std::string& s) {
  char* p = static_cast<char*>(malloc(s.size() + 1));
  memcpy(p, s.c_str(), s.size() + 1);
  return p;
}

// ---- classes and objects ----
static std::map<std::string, RxClass*>& registry() {
  static std::map<std::string, RxClass*> r;
  return r;
}
bool RxClass::isDerivedFrom(const RxClass* c) const {
  for (const RxClass* k = this; k; k = k->parent)
    if (k == c) return true;
  return false;
}
static RxClass* newClass(const char* name, RxClass* parent, RxObject* (*make)(), RxClass* cls) {
  RxClass* c = new RxClass();
  c->name = name;
  c->parent = parent;
  c->make = make;
  c->cls = cls ? cls : c;
  c->refs = 1 << 30;  // descriptors live as long as the library
  registry()[name] = c;
  return c;
}
// The class of class descriptors; its parent is set when OdRxObject's class is made.
static RxClass* classClass() {
  static RxClass* c = newClass("OdRxClass", nullptr, nullptr, nullptr);
  return c;
}
RxClass* rxDefineClass(const char* name, RxClass* parent, RxObject* (*make)()) {
  return newClass(name, parent, make, classClass());
}
RxClass* rxFindClass(const std::string& name) {
  auto it = registry().find(name);
  return it == registry().end() ? nullptr : it->second;
}
RxClass* OdRxObject_class() {
  static RxClass* c = classClass()->parent = rxDefineClass("OdRxObject", nullptr, nullptr);
  return c;
}
RxObject* rxCreate(RxClass* c) {
  if (!c->make) return nullptr;
  RxObject* o = c->make();
  o->cls = c;
  return o;
}
RxObject* addRef(RxObject* o) {
  if (o) ++o->refs;
  return o;
}
void release(RxObject* o) {
  if (o && --o->refs == 0) delete o;
}
void setRef(RxObject*& slot, RxObject* v) {
  addRef(v);
  release(slot);
  slot = v;
}
H rxQueryX(H p, H c) {
  RxObject* o = static_cast<RxObject*>(p);
  return o && c && o->cls->isDerivedFrom(static_cast<RxClass*>(c)) ? o : nullptr;
}
H rxCast(H p, RxClass* c) { return addRef(static_cast<RxObject*>(rxQueryX(p, c))); }

// ---- the filer ----
void Filer::putD(double v) {
  char b[32];
  snprintf(b, sizeof b, "d%.17g", v);
  items.push_back(b);
}
double Filer::getD() { return std::stod(next('d')); }
std::string Filer::next(char kind) {
  if (pos >= items.size()) fail(kErrGeneral, "PRC read past the end of the filer");
  const std::string& s = items[pos];
  if (s[0] != kind) fail(kErrGeneral, "PRC data of another kind than expected");
  ++pos;
  return s.substr(1);
}
void Filer::putObj(RxObject* o) {
  if (!o) { putS(""); return; }
  putS(o->cls->name);
  o->prcOut(*this);
}
RxObject* Filer::getObj() {
  std::string name = getS();
  if (name.empty()) return nullptr;
  RxClass* c = rxFindClass(name);
  RxObject* o = c ? rxCreate(c) : nullptr;
  if (!o) fail(kErrGeneral, "PRC data names an unknown class: " + name);
  try { o->prcIn(*this); } catch (...) { release(o); throw; }
  return o;
}
void Filer::putRef(RxObject* o) {
  size_t i = 0;
  if (o) {
    i = std::find(refs.begin(), refs.end(), o) - refs.begin() + 1;
    if (i > refs.size()) refs.push_back(addRef(o));
  }
  items.push_back("r" + std::to_string(i));
}
RxObject* Filer::getRef() {
  size_t i = std::stoul(next('r'));
  if (i > refs.size()) fail(kErrGeneral, "PRC data refers to an object that the filer does not hold");
  return i ? refs[i - 1] : nullptr;
}
void Filer::readTyped(RxObject& o) {
  uint32_t type = getU();
  if (type != o.prcType())
    fail(kErrGeneral, "PRC data of type " + std::to_string(type) + " read into type " + std::to_string(o.prcType()));
  o.prcIn(*this);
}

// ---- Core: OdRxObject, OdRxClass, Helpers ----
EXPORT void delete_OdRxObject(H p) { release(static_cast<RxObject*>(p)); }
EXPORT H OdRxObject_isA(H p) { return static_cast<RxObject*>(p)->cls; }
EXPORT H OdRxObject_queryX(H p, H c) { return rxQueryX(p, c); }
EXPORT char* OdRxObject_getRealClassName(H p) { return dupStr(static_cast<RxObject*>(p)->cls->name); }
EXPORT char* OdRxClass_name(H p) { return dupStr(static_cast<RxClass*>(p)->name); }

// ---- Core value types ----
EXPORT H new_OdGeExtents3d(double x0, double y0, double z0, double x1, double y1, double z1) {
  return new Extents{{x0, y0, z0}, {x1, y1, z1}};
}
EXPORT void delete_OdGeExtents3d(H p) { delete static_cast<Extents*>(p); }
EXPORT void OdGeExtents3d_point(H p, bool max, double* x, double* y, double* z) {
  double* v = max ? static_cast<Extents*>(p)->mx : static_cast<Extents*>(p)->mn;
  *x = v[0], *y = v[1], *z = v[2];
}

bool Color::operator<(const Color& o) const { return std::tie(r, g, b) < std::tie(o.r, o.g, o.b); }
EXPORT H new_OdCmEntityColor(uint8_t r, uint8_t g, uint8_t b) { return new Color{r, g, b}; }
EXPORT void delete_OdCmEntityColor(H p) { delete static_cast<Color*>(p); }
EXPORT uint8_t OdCmEntityColor_component(H p, int i) {
  Color* c = static_cast<Color*>(p);
  return i == 0 ? c->r : i == 1 ? c->g : c->b;
}

EXPORT H new_OdCmTransparency(uint8_t alpha) { return new Transparency{alpha}; }
EXPORT void delete_OdCmTransparency(H p) { delete static_cast<Transparency*>(p); }
EXPORT uint8_t OdCmTransparency_alpha(H p) { return static_cast<Transparency*>(p)->alpha; }

VALUE_EXPORTS(OdGeMatrix3d, Matrix)
EXPORT double OdGeMatrix3d_getItem(H p, int row, int col) { return static_cast<Matrix*>(p)->m[row * 4 + col]; }
EXPORT void OdGeMatrix3d_setItem(H p, int row, int col, double v) { static_cast<Matrix*>(p)->m[row * 4 + col] = v; }

RX_CLASS(OdGiDrawable, OdRxObject, Drawable)
RX_EXPORTS(OdGiDrawable)
EXPORT int OdGiDrawable_drawableType(H p) { return as<Drawable>(p)->drawableType(); }
EXPORT void OdGiDrawable_setSolid(H p, bool solid) { as<Drawable>(p)->solid = solid; }
EXPORT bool OdGiDrawable_isSolid(H p) { return as<Drawable>(p)->solid; }

struct Dictionary : RxObject {
  std::map<std::string, RxObject*> items;
  ~Dictionary() { for (auto& i : items) release(i.second); }
};
RX_CLASS(OdRxDictionary, OdRxObject, Dictionary)
EXPORT void OdRxDictionary_putAt(H p, const char* key, H obj) {
  RxObject*& slot = as<Dictionary>(p)->items[key];
  setRef(slot, static_cast<RxObject*>(obj));
}
EXPORT H OdRxDictionary_getAt(H p, const char* key) {
  auto& items = as<Dictionary>(p)->items;
  auto it = items.find(key);
  return it == items.end() ? nullptr : it->second;
}
