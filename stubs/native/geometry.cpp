// Stand-in for the native PRC library: surfaces, curves, the coordinate system and the array of
// equation curves. Each class holds the values and objects it is given and writes them to the
// filer in a fixed order; it evaluates no geometry (a blend surface computes no points).
#include "prc.h"
#include <algorithm>

// The objects a class holds, in a fixed order: each slot keeps a reference; prcOut writes each
// (or the mark for none), prcIn reads them back, subElements lists the ones that are set.
template <size_t N> struct Held {
  RxObject* obj[N] = {};
  ~Held() { for (RxObject* o : obj) release(o); }
  void out(Filer& f) { for (RxObject* o : obj) f.putObj(o); }
  void in(Filer& f) {
    for (RxObject*& o : obj) { RxObject* n = f.getObj(); setRef(o, n); release(n); }
  }
  void list(std::vector<RxObject*>& v) const { for (RxObject* o : obj) if (o) v.push_back(o); }
};

// A curve writes whether it is a 3D one, so that data of a 2D curve does not read into a 3D curve
// of the same PRC type (the format numbers a curve by its kind, not by its dimension).
struct Curve : RxObject {
  virtual bool is3d() const = 0;
  void prcOut(Filer& f) override { f.putU(is3d()); }
  void prcIn(Filer& f) override {
    if (f.getU() != (uint32_t)is3d()) fail(kErrGeneral, "PRC data of a curve of another dimension");
  }
};
struct Curve2d : Curve { bool is3d() const override { return false; } };
struct Curve3d : Curve { bool is3d() const override { return true; } };

// Entry points of an object slot: a getter (owning ones add a reference for the caller's wrapper)
// and a setter that keeps a reference to the new object and releases the old (null clears).
#define SLOT_GET(Name, Cpp, fn, i, owning)                                                    \
  EXPORT H Name##_##fn(H p) {                                                               \
    RxObject* o = as<Cpp>(p)->held.obj[i];                                                  \
    return owning ? addRef(o) : o;                                                          \
  }
#define SLOT_SET(Name, Cpp, fn, i, Ret, ret)                                                  \
  EXPORT Ret Name##_##fn(H p, H v) {                                                        \
    setRef(as<Cpp>(p)->held.obj[i], static_cast<RxObject*>(v));                              \
    return ret;                                                                             \
  }
#define VALUE(Name, Cpp, get, set, field, T)                                                  \
  EXPORT T Name##_##get(H p) { return as<Cpp>(p)->field; }                                  \
  EXPORT void Name##_##set(H p, T v) { as<Cpp>(p)->field = v; }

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

// ---- blend surface 01: centre, origin and tangent curves ----
struct Blend01 : RxObject {
  Held<3> held;
  uint32_t prcType() const override { return 77; }
  void prcOut(Filer& f) override { held.out(f); }
  void prcIn(Filer& f) override { held.in(f); }
  void subElements(std::vector<RxObject*>& v) const override { held.list(v); }
};
RX_CLASS(OdPrcBlend01Surface, OdPrcSurface, Blend01)
RX_EXPORTS(OdPrcBlend01Surface)
PRC_IO_EXPORTS(OdPrcBlend01Surface)
SLOT_SET(OdPrcBlend01Surface, Blend01, setCenterCurve, 0, int, eOk)
SLOT_GET(OdPrcBlend01Surface, Blend01, centerCurve, 0, true)
SLOT_SET(OdPrcBlend01Surface, Blend01, setOriginCurve, 1, int, eOk)
SLOT_GET(OdPrcBlend01Surface, Blend01, originCurve, 1, true)
SLOT_SET(OdPrcBlend01Surface, Blend01, setTangentCurve, 2, int, eOk)
SLOT_GET(OdPrcBlend01Surface, Blend01, tangentCurve, 2, true)

// ---- blend surface 02: radii, senses, parameterisation, centre curve, bounds and cliffs ----
struct Blend02 : RxObject {
  double radius0 = 0, radius1 = 0;
  bool sens0 = false, sens1 = false, centerSens = false;
  uint8_t parameterization = 0;
  Held<7> held;  // centre curve, bound surfaces 0/1, bound curves 0/1, cliff surfaces 0/1
  uint32_t prcType() const override { return 78; }
  void prcOut(Filer& f) override {
    f.putD(radius0), f.putD(radius1);
    f.putU(sens0), f.putU(sens1), f.putU(centerSens), f.putU(parameterization);
    held.out(f);
  }
  void prcIn(Filer& f) override {
    radius0 = f.getD(), radius1 = f.getD();
    sens0 = f.getU(), sens1 = f.getU(), centerSens = f.getU();
    parameterization = (uint8_t)f.getU();
    held.in(f);
  }
  void subElements(std::vector<RxObject*>& v) const override { held.list(v); }
};
RX_CLASS(OdPrcBlend02Surface, OdPrcSurface, Blend02)
RX_EXPORTS(OdPrcBlend02Surface)
PRC_IO_EXPORTS(OdPrcBlend02Surface)
VALUE(OdPrcBlend02Surface, Blend02, radius0, setRadius0, radius0, double)
VALUE(OdPrcBlend02Surface, Blend02, radius1, setRadius1, radius1, double)
VALUE(OdPrcBlend02Surface, Blend02, boundSurfaceSens0, setBoundSurfaceSens0, sens0, bool)
VALUE(OdPrcBlend02Surface, Blend02, boundSurfaceSens1, setBoundSurfaceSens1, sens1, bool)
VALUE(OdPrcBlend02Surface, Blend02, centerCurveSens, setCenterCurveSens, centerSens, bool)
EXPORT uint8_t OdPrcBlend02Surface_parameterizationType(H p) { return as<Blend02>(p)->parameterization; }
EXPORT int OdPrcBlend02Surface_setParameterizationType(H p, uint8_t v) {
  as<Blend02>(p)->parameterization = v;
  return eOk;
}
SLOT_SET(OdPrcBlend02Surface, Blend02, setCenterCurve, 0, int, eOk)
SLOT_GET(OdPrcBlend02Surface, Blend02, centerCurve, 0, true)
SLOT_SET(OdPrcBlend02Surface, Blend02, setboundSurface0, 1, void, )
SLOT_GET(OdPrcBlend02Surface, Blend02, boundSurface0__SWIG_0, 1, false)
SLOT_SET(OdPrcBlend02Surface, Blend02, setboundSurface1, 2, void, )
SLOT_GET(OdPrcBlend02Surface, Blend02, boundSurface1__SWIG_0, 2, false)
SLOT_SET(OdPrcBlend02Surface, Blend02, setboundCurve0, 3, void, )
SLOT_GET(OdPrcBlend02Surface, Blend02, boundCurve0__SWIG_0, 3, false)
SLOT_SET(OdPrcBlend02Surface, Blend02, setboundCurve1, 4, void, )
SLOT_GET(OdPrcBlend02Surface, Blend02, boundCurve1__SWIG_0, 4, false)
SLOT_SET(OdPrcBlend02Surface, Blend02, setcliffSupportingSurface0, 5, void, )
SLOT_GET(OdPrcBlend02Surface, Blend02, cliffSupportingSurface0__SWIG_0, 5, false)
SLOT_SET(OdPrcBlend02Surface, Blend02, setcliffSupportingSurface1, 6, void, )
SLOT_GET(OdPrcBlend02Surface, Blend02, cliffSupportingSurface1__SWIG_0, 6, false)

// ---- a 3D curve given by a UV curve on a base surface ----
struct CurveOnSurface : Curve3d {
  double tolerance = 0;
  Held<2> held;  // the UV curve, the base surface
  uint32_t prcType() const override { return 16; }
  void prcOut(Filer& f) override { Curve3d::prcOut(f); f.putD(tolerance); held.out(f); }
  void prcIn(Filer& f) override { Curve3d::prcIn(f); tolerance = f.getD(); held.in(f); }
  void subElements(std::vector<RxObject*>& v) const override { held.list(v); }
};
RX_CLASS(OdPrc2dCurveOnSurfaceCurve3d, OdPrcCurve3d, CurveOnSurface)
RX_EXPORTS(OdPrc2dCurveOnSurfaceCurve3d)
PRC_IO_EXPORTS(OdPrc2dCurveOnSurfaceCurve3d)
VALUE(OdPrc2dCurveOnSurfaceCurve3d, CurveOnSurface, tolerance, setTolerance, tolerance, double)
SLOT_SET(OdPrc2dCurveOnSurfaceCurve3d, CurveOnSurface, setCurveUV, 0, int, eOk)
SLOT_GET(OdPrc2dCurveOnSurfaceCurve3d, CurveOnSurface, curveUV, 0, false)
SLOT_SET(OdPrc2dCurveOnSurfaceCurve3d, CurveOnSurface, setBaseSurface, 1, int, eOk)
SLOT_GET(OdPrc2dCurveOnSurfaceCurve3d, CurveOnSurface, baseSurface, 1, false)

// ---- one-dimensional functions and the equation curves built from them ----
// A function holds no values here. Its prcType is 0: it is not an entity of the file, only ever
// written inside the curve that holds it (Filer::putObj, by class name), so no type number applies.
struct Math1d : RxObject {};
RX_CLASS(OdPrcMath1d, OdRxObject, Math1d)
RX_EXPORTS(OdPrcMath1d)

struct EquationCurve2d : Curve2d {
  Held<2> held;  // the functions of X and Y
  uint32_t prcType() const override { return 18; }
  void prcOut(Filer& f) override { Curve2d::prcOut(f); held.out(f); }
  void prcIn(Filer& f) override { Curve2d::prcIn(f); held.in(f); }
  void subElements(std::vector<RxObject*>& v) const override { held.list(v); }
};
RX_CLASS(OdPrcEquationCurve2d, OdPrcCurve2d, EquationCurve2d)
RX_EXPORTS(OdPrcEquationCurve2d)
PRC_IO_EXPORTS(OdPrcEquationCurve2d)
SLOT_SET(OdPrcEquationCurve2d, EquationCurve2d, setFunctionX, 0, int, eOk)
SLOT_GET(OdPrcEquationCurve2d, EquationCurve2d, functionX, 0, true)
SLOT_SET(OdPrcEquationCurve2d, EquationCurve2d, setFunctionY, 1, int, eOk)
SLOT_GET(OdPrcEquationCurve2d, EquationCurve2d, functionY, 1, true)

// The 3D equation curve is the same kind of curve as the 2D one, so it has the same PRC type, 18;
// the curve's dimension flag (Curve) tells the two apart. It holds no values of its own here.
struct EquationCurve3d : Curve3d {
  uint32_t prcType() const override { return 18; }
};
RX_CLASS(OdPrcEquationCurve3d, OdPrcCurve3d, EquationCurve3d)
RX_EXPORTS(OdPrcEquationCurve3d)

// ---- the coordinate system: a graphics entity with its own transformation ----
struct Transformation { Matrix m; };
EXPORT void delete_OdPrcTransformation3d(H p) { delete static_cast<Transformation*>(p); }
EXPORT void OdPrcTransformation3d_set(H p, H m) {
  if (!m) { raise(kErrArgumentNull, "matrix"); return; }
  static_cast<Transformation*>(p)->m = *static_cast<Matrix*>(m);
}
EXPORT H OdPrcTransformation3d_getTransformation(H p) { return new Matrix(static_cast<Transformation*>(p)->m); }

struct CoordinateSystem : BaseWithGraphics {
  Transformation axisSet;
  uint32_t prcType() const override { return 240; }
  void prcOut(Filer& f) override {
    BaseWithGraphics::prcOut(f);
    for (double d : axisSet.m.m) f.putD(d);
  }
  void prcIn(Filer& f) override {
    BaseWithGraphics::prcIn(f);
    for (double& d : axisSet.m.m) d = f.getD();
  }
};
RX_CLASS(OdPrcCoordinateSystem, OdPrcRepresentationItem, CoordinateSystem)
RX_EXPORTS(OdPrcCoordinateSystem)
PRC_IO_EXPORTS(OdPrcCoordinateSystem)
EXPORT H OdPrcCoordinateSystem_axisSet__SWIG_0(H p) { return &as<CoordinateSystem>(p)->axisSet; }

// ---- the array of equation curves: a List<T> of curves, each element holding a reference ----
struct CurveArray {
  std::vector<RxObject*> items;
  size_t cap = 0;  // the capacity as List<T> keeps it (grown to 4, then doubled; set exactly)
  CurveArray() {}
  CurveArray(const CurveArray& o) : items(o.items), cap(o.items.size()) { for (RxObject* x : items) addRef(x); }
  CurveArray& operator=(const CurveArray&) = delete;
  ~CurveArray() { for (RxObject* x : items) release(x); }
  void grow(size_t n) { if (n > cap) cap = std::max(n, cap ? cap * 2 : 4); }
  void insert(size_t i, std::vector<RxObject*> v) {  // by value: v may be this array's own items
    for (RxObject* x : v) addRef(x);
    items.insert(items.begin() + i, v.begin(), v.end());
    grow(items.size());
  }
  void erase(size_t i, size_t n) {
    for (size_t k = i; k < i + n; ++k) release(items[k]);
    items.erase(items.begin() + i, items.begin() + i + n);
  }
  std::vector<RxObject*> slice(size_t i, size_t n) const { return {items.begin() + i, items.begin() + i + n}; }
};
static CurveArray* arr(H p) { return static_cast<CurveArray*>(p); }
static RxObject* obj(H p) { return static_cast<RxObject*>(p); }
// Whether [index, index + count) lies within the array; if not, raises ArgumentOutOfRangeException.
static bool inRange(H p, int index, int count, const char* what = "index") {
  if (index >= 0 && count >= 0 && (size_t)index + count <= arr(p)->items.size()) return true;
  raise(kErrArgumentOutOfRange, what);
  return false;
}

EXPORT H new_OdPrcEquationCurve3dPtrArray__SWIG_0() { return new CurveArray(); }
EXPORT H new_OdPrcEquationCurve3dPtrArray__SWIG_1(H other) {
  if (!other) { raise(kErrArgumentNull, "other"); return nullptr; }
  return new CurveArray(*arr(other));
}
EXPORT H new_OdPrcEquationCurve3dPtrArray__SWIG_2(int capacity) {
  if (capacity < 0) { raise(kErrArgumentOutOfRange, "capacity"); return nullptr; }
  CurveArray* a = new CurveArray();
  a->cap = capacity;
  return a;
}
EXPORT void delete_OdPrcEquationCurve3dPtrArray(H p) { delete arr(p); }
EXPORT void OdPrcEquationCurve3dPtrArray_Clear(H p) { arr(p)->erase(0, arr(p)->items.size()); }
EXPORT void OdPrcEquationCurve3dPtrArray_Add(H p, H x) { arr(p)->insert(arr(p)->items.size(), {obj(x)}); }
EXPORT uint32_t OdPrcEquationCurve3dPtrArray_size(H p) { return arr(p)->items.size(); }
EXPORT uint32_t OdPrcEquationCurve3dPtrArray_capacity(H p) { return arr(p)->cap; }
EXPORT void OdPrcEquationCurve3dPtrArray_reserve(H p, uint32_t n) { arr(p)->cap = n; }
EXPORT void OdPrcEquationCurve3dPtrArray_resize(H p, uint32_t n) {
  CurveArray* a = arr(p);
  if (n < a->items.size()) { a->erase(n, a->items.size() - n); return; }
  a->items.resize(n, nullptr);
  a->grow(n);
}
// Both hand out the element with a reference, which the caller's (or transaction's) wrapper owns.
EXPORT H OdPrcEquationCurve3dPtrArray_getitem(H p, int i) { return inRange(p, i, 1) ? addRef(arr(p)->items[i]) : nullptr; }
EXPORT H OdPrcEquationCurve3dPtrArray_getitemcopy(H p, int i) { return OdPrcEquationCurve3dPtrArray_getitem(p, i); }
EXPORT void OdPrcEquationCurve3dPtrArray_setitem(H p, int i, H x) {
  if (inRange(p, i, 1)) setRef(arr(p)->items[i], obj(x));
}
EXPORT void OdPrcEquationCurve3dPtrArray_Insert(H p, int i, H x) {
  if (inRange(p, i, 0)) arr(p)->insert(i, {obj(x)});
}
EXPORT void OdPrcEquationCurve3dPtrArray_InsertRange(H p, int i, H v) {
  if (!v) { raise(kErrArgumentNull, "values"); return; }
  if (inRange(p, i, 0)) arr(p)->insert(i, arr(v)->items);
}
EXPORT void OdPrcEquationCurve3dPtrArray_AddRange(H p, H v) {
  OdPrcEquationCurve3dPtrArray_InsertRange(p, arr(p)->items.size(), v);
}
EXPORT H OdPrcEquationCurve3dPtrArray_GetRange(H p, int i, int n) {
  if (!inRange(p, i, n)) return nullptr;
  CurveArray* r = new CurveArray();
  r->insert(0, arr(p)->slice(i, n));
  r->cap = n;
  return r;
}
EXPORT void OdPrcEquationCurve3dPtrArray_SetRange(H p, int i, H v) {
  if (!v) { raise(kErrArgumentNull, "values"); return; }
  std::vector<RxObject*> src = arr(v)->items;
  if (inRange(p, i, src.size()))
    for (size_t k = 0; k < src.size(); ++k) setRef(arr(p)->items[i + k], src[k]);
}
EXPORT void OdPrcEquationCurve3dPtrArray_RemoveAt(H p, int i) {
  if (inRange(p, i, 1)) arr(p)->erase(i, 1);
}
EXPORT void OdPrcEquationCurve3dPtrArray_RemoveRange(H p, int i, int n) {
  if (inRange(p, i, n)) arr(p)->erase(i, n);
}
EXPORT H OdPrcEquationCurve3dPtrArray_Repeat(H x, int n) {
  if (n < 0) { raise(kErrArgumentOutOfRange, "count"); return nullptr; }
  CurveArray* a = new CurveArray();
  a->insert(0, std::vector<RxObject*>(n, obj(x)));
  a->cap = n;
  return a;
}
EXPORT void OdPrcEquationCurve3dPtrArray_Reverse__SWIG_0(H p) { std::reverse(arr(p)->items.begin(), arr(p)->items.end()); }
EXPORT void OdPrcEquationCurve3dPtrArray_Reverse__SWIG_1(H p, int i, int n) {
  if (inRange(p, i, n)) std::reverse(arr(p)->items.begin() + i, arr(p)->items.begin() + i + n);
}
EXPORT int OdPrcEquationCurve3dPtrArray_IndexOf(H p, H x) {
  auto& v = arr(p)->items;
  auto it = std::find(v.begin(), v.end(), obj(x));
  return it == v.end() ? -1 : int(it - v.begin());
}
EXPORT int OdPrcEquationCurve3dPtrArray_LastIndexOf(H p, H x) {
  auto& v = arr(p)->items;
  auto it = std::find(v.rbegin(), v.rend(), obj(x));
  return it == v.rend() ? -1 : int(v.rend() - it) - 1;
}
EXPORT bool OdPrcEquationCurve3dPtrArray_Contains(H p, H x) { return OdPrcEquationCurve3dPtrArray_IndexOf(p, x) >= 0; }
EXPORT bool OdPrcEquationCurve3dPtrArray_Remove(H p, H x) {
  int i = OdPrcEquationCurve3dPtrArray_IndexOf(p, x);
  if (i >= 0) arr(p)->erase(i, 1);
  return i >= 0;
}
