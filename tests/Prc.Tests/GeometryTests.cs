/*
 * Tests the PRC geometry wrappers: blend surfaces, curves on surfaces, equation curves and the
 * coordinate system. Getters are checked to hand back the very native objects that were set,
 * compared by native pointer through H. The typed pointer array is run side by side with a List<T>
 * that serves as the model for contents and capacity, and out-of-range calls are checked to throw
 * and leave the array unchanged. prcOut and prcIn round trips through a compressed filer must
 * rebuild scalars and held objects, and reading another class's data must throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.Core;
using Teigha.PRC;
using Xunit;

public class GeometryTests {
  /// <summary>
  /// Getters build a new wrapper on each call, so identity is compared by native pointer rather
  /// than by wrapper reference.
  /// </summary>
  static IntPtr H(OdRxObject o) => OdRxObject.getCPtr(o).Handle;

  [Fact]
  public void Blend01HandsBackItsCurvesUnderTheTransactionRules() {
    using (var s = OdPrcBlend01Surface.createObject())
    using (var center = OdPrcEquationCurve3d.createObject())
    using (var origin = OdPrc2dCurveOnSurfaceCurve3d.createObject())
    using (var tangent = OdPrcEquationCurve2d.createObject()) {
      Assert.Equal(77u, s.prcType());
      // The tolerance is set before the curve is handed over, so reading it back through
      // originCurve shows the surface holds this same curve.
      origin.setTolerance(0.25);
      Assert.Equal(OdResult.eOk, s.setCenterCurve(center));
      Assert.Equal(OdResult.eOk, s.setOriginCurve(origin));
      Assert.Equal(OdResult.eOk, s.setTangentCurve(tangent));
      // Each owning wrapper holds a reference of its own: disposing it leaves the curve held.
      for (int i = 0; i < 2; i++)
        using (OdPrcCurve c = s.centerCurve()) Assert.Equal(H(center), H(Assert.IsType<OdPrcEquationCurve3d>(c)));
      using (var o = (OdPrc2dCurveOnSurfaceCurve3d)s.originCurve()) Assert.Equal(0.25, o.tolerance());
      MemoryManager mm = MemoryManager.GetMemoryManager();
      MemoryTransaction t = mm.StartTransaction();
      // Inside the transaction the returned wrapper is not disposed at all.
      try { Assert.Equal(H(tangent), H(Assert.IsType<OdPrcEquationCurve2d>(s.tangentCurve()))); }
      finally { mm.StopTransaction(t); }
      // After the transaction stops, the surface must still hold the tangent curve under the same
      // pointer.
      using (OdPrcCurve c = s.tangentCurve()) Assert.Equal(H(tangent), H(c));
      // Setting null clears the curve and still reports eOk.
      Assert.Equal(OdResult.eOk, s.setCenterCurve(null));
      Assert.Null(s.centerCurve());
    }
  }

  [Fact]
  public void Blend02ReadsBackWhatWasSet() {
    using (var s = OdPrcBlend02Surface.createObject())
    using (var center = OdPrcEquationCurve3d.createObject())
    using (var b0 = OdPrcBlend01Surface.createObject())
    using (var b1 = OdPrcBlend02Surface.createObject())
    using (var c0 = OdPrcEquationCurve2d.createObject())
    using (var c1 = OdPrc2dCurveOnSurfaceCurve3d.createObject()) {
      Assert.Equal(78u, s.prcType());
      // A negative radius is accepted as it stands.
      s.setRadius0(1.5); s.setRadius1(-2);
      s.setBoundSurfaceSens0(true); s.setCenterCurveSens(true);
      Assert.Equal(OdResult.eOk, s.setParameterizationType(3));
      Assert.Equal(OdResult.eOk, s.setCenterCurve(center));
      s.setboundSurface0(b0); s.setboundSurface1(b1);
      s.setboundCurve0(c0); s.setboundCurve1(c1);
      // The cliff surfaces are set crosswise, b1 to slot 0 and b0 to slot 1, so a getter reading
      // the wrong slot fails.
      s.setcliffSupportingSurface0(b1); s.setcliffSupportingSurface1(b0);
      // boundSurfaceSens1 is never set, so its expected false is the default.
      Assert.Equal((1.5, -2.0, true, false, true, (byte)3),
        (s.radius0(), s.radius1(), s.boundSurfaceSens0(), s.boundSurfaceSens1(), s.centerCurveSens(), s.parameterizationType()));
      using (OdPrcCurve c = s.centerCurve()) Assert.Equal(H(center), H(c));
      var held = new (OdRxObject set, OdRxObject got)[] { (b0, s.boundSurface0()), (b1, s.boundSurface1()),
        (c0, s.boundCurve0()), (c1, s.boundCurve1()), (b1, s.cliffSupportingSurface0()), (b0, s.cliffSupportingSurface1()) };
      // Comparing the runtime type as well as the pointer means each getter must return the
      // most-derived wrapper class, not a base wrapper.
      foreach (var (set, got) in held) Assert.Equal((H(set), set.GetType()), (H(got), got.GetType()));
    }
  }

  [Fact]
  public void CurveOnSurfaceAndEquationCurve2dHoldWhatTheyAreGiven() {
    using (var c = OdPrc2dCurveOnSurfaceCurve3d.createObject())
    using (var uv = OdPrcEquationCurve2d.createObject())
    using (var surface = OdPrcBlend01Surface.createObject())
    using (var fx = OdPrcMath1d.createObject())
    using (var fy = OdPrcMath1d.createObject()) {
      Assert.Equal(16u, c.prcType());
      Assert.Equal(18u, uv.prcType());
      c.setTolerance(1e-6);
      Assert.Equal(1e-6, c.tolerance());
      // Both setters run left to right inside one tuple, and both must report eOk.
      Assert.Equal((OdResult.eOk, OdResult.eOk), (c.setCurveUV(uv), c.setBaseSurface(surface)));
      Assert.Equal(H(uv), H(Assert.IsType<OdPrcEquationCurve2d>(c.curveUV())));
      Assert.Equal(H(surface), H(Assert.IsType<OdPrcBlend01Surface>(c.baseSurface())));
      Assert.Equal((OdResult.eOk, OdResult.eOk), (uv.setFunctionX(fx), uv.setFunctionY(fy)));
      using (OdPrcMath1d x = uv.functionX()) Assert.Equal(H(fx), H(x));
      using (OdPrcMath1d y = uv.functionY()) Assert.Equal(H(fy), H(y));
    }
  }

  [Fact]
  public void WhatIsWrittenThroughAxisSetStaysInTheCoordinateSystem() {
    using (var cs = OdPrcCoordinateSystem.createObject())
    using (var m = new OdGeMatrix3d()) {
      Assert.Equal(240u, cs.prcType());
      // The matrix starts as identity; only two cells are changed, leaving the diagonal at 1.
      m.SetItem(0, 3, 5); m.SetItem(2, 1, -1);
      // axisSet returns a view into the coordinate system, so writing through a wrapper that is
      // then disposed still changes what a fresh axisSet call reads.
      using (OdPrcTransformation3d axes = cs.axisSet()) axes.set(m);
      using (OdGeMatrix3d r = cs.axisSet().getTransformation())
        Assert.Equal((5.0, -1.0, 1.0), (r.GetItem(0, 3), r.GetItem(2, 1), r.GetItem(1, 1)));
    }
  }

  // The element handles through the indexer, each owning wrapper disposed.
  static IntPtr[] Items(OdPrcEquationCurve3dPtrArray a) {
    var r = new IntPtr[a.Count];
    for (int i = 0; i < r.Length; i++) using (var e = a[i]) r[i] = H(e);
    return r;
  }

  /// <summary>
  /// Checks the elements in order and also the capacity, so the array's growth must match
  /// List&lt;T&gt; exactly.
  /// </summary>
  static void Same(List<OdPrcEquationCurve3d> l, OdPrcEquationCurve3dPtrArray a) {
    Assert.Equal(l.Select(H), Items(a));
    Assert.Equal(l.Capacity, a.Capacity);
  }

  [Fact]
  public void EquationCurveArrayBehavesAsAList() {
    // These four wrappers live for the whole test and are disposed at its end.
    var c = Enumerable.Range(0, 4).Select(_ => OdPrcEquationCurve3d.createObject()).ToList();
    var l = new List<OdPrcEquationCurve3d>(10);
    using (var a = new OdPrcEquationCurve3dPtrArray(10)) {
      Same(l, a);
      l.Add(c[0]); a.Add(c[0]);
      // AddRange takes another array, so the list is wrapped in a temporary one. After the next
      // two steps both hold c0,c1,c0,c3,c0,c1,c2,c3, eight items within capacity 10.
      l.AddRange(c); using (var v = new OdPrcEquationCurve3dPtrArray(c)) a.AddRange(v);
      l.Insert(1, c[3]); a.Insert(1, c[3]);
      l.InsertRange(0, c.Take(2)); using (var v = new OdPrcEquationCurve3dPtrArray(c.Take(2).ToList())) a.InsertRange(0, v);
      Same(l, a);
      // Trace: the assignment gives c0,c1,c2,c3,c0,c1,c2,c3. RemoveAt(3) drops a c3, and
      // RemoveRange(4,2) leaves c0,c1,c2,c0,c3.
      l[2] = c[2]; a[2] = c[2];
      l.RemoveAt(3); a.RemoveAt(3);
      l.RemoveRange(4, 2); a.RemoveRange(4, 2);
      // The first Remove deletes the first c1 and returns true, leaving c0,c2,c0,c3. The second
      // finds no c1 and returns false.
      Assert.Equal(l.Remove(c[1]), a.Remove(c[1]));
      Assert.Equal(l.Remove(c[1]), a.Remove(c[1]));
      Same(l, a);
      // For c0 this is (true, 0, 2), and for c1, now absent, it is (false, -1, -1).
      foreach (var x in c) Assert.Equal((l.Contains(x), l.IndexOf(x), l.LastIndexOf(x)), (a.Contains(x), a.IndexOf(x), a.LastIndexOf(x)));
      // Reversing all gives c3,c0,c2,c0, and reversing the first three then gives c2,c0,c3,c0.
      l.Reverse(); a.Reverse();
      l.Reverse(0, 3); a.Reverse(0, 3);
      Same(l, a);
      // List.GetRange sizes its capacity to the count, so the array's range must report capacity 3
      // as well.
      using (var r = a.GetRange(1, 3)) Same(l.GetRange(1, 3), r);
      using (var v = OdPrcEquationCurve3dPtrArray.Repeat(c[3], 2)) {
        Assert.Equal(new[] { H(c[3]), H(c[3]) }, Items(v));
        // SetRange overwrites positions 2 and 3, giving c2,c0,c3,c3, and the list is changed by
        // hand to match.
        a.SetRange(2, v);
        l[2] = l[3] = c[3];
      }
      // A list copied from another has capacity equal to its count, so the array's copy
      // constructor must too.
      using (var copy = new OdPrcEquationCurve3dPtrArray(a)) Same(new List<OdPrcEquationCurve3d>(l), copy);
      a.Capacity = l.Capacity = 12;
      Same(l, a);
      var dest = new OdPrcEquationCurve3d[l.Count + 1];
      // Copying starts at offset 1, so dest[0] stays null and is skipped in the comparison.
      a.CopyTo(dest, 1);
      Assert.Equal(l.Select(H), dest.Skip(1).Select(H));
      // The wrappers made by CopyTo are disposed, and the array must still hold its elements
      // afterwards.
      foreach (var e in dest.Skip(1)) e.Dispose();
      var seen = new List<IntPtr>();
      // Each enumerated wrapper is disposed at once after its pointer is recorded.
      foreach (OdPrcEquationCurve3d e in a) using (e) seen.Add(H(e));
      Assert.Equal(l.Select(H), seen);
      // Growing from 4 to 7 adds three empty slots, which are modelled as three null list entries.
      a.resize(7); l.AddRange(new OdPrcEquationCurve3d[3]);
      Same(l, a);
      // Shrinking to 2 drops five entries, and capacity stays at 12, as it does for List.
      a.resize(2); l.RemoveRange(2, 5);
      Same(l, a);
      // Clear empties both and keeps the capacity.
      a.Clear(); l.Clear();
      Same(l, a);
    }
    OdPrcEquationCurve3dPtrArray range;
    // The range is taken from an array that is then disposed, so the range must hold its elements
    // on its own; here it holds c1 and c2 with capacity 2.
    using (var a = new OdPrcEquationCurve3dPtrArray(c)) range = a.GetRange(1, 2);
    using (range) Same(c.GetRange(1, 2), range);
    c.ForEach(x => x.Dispose());
  }

  [Fact]
  public void OutOfBoundsOnTheArrayRaisesArgumentOutOfRange() {
    // The array holds one element, so index 1 is already past the end. RemoveRange(0,2),
    // Reverse(1,1) and SetRange(0, two) each reach past it, and the negative counts and capacities
    // are refused outright.
    using (var c = OdPrcEquationCurve3d.createObject())
    using (var a = new OdPrcEquationCurve3dPtrArray())
    using (var two = OdPrcEquationCurve3dPtrArray.Repeat(c, 2)) {
      a.Add(c);
      var bad = new Action[] {
        () => a[1].Dispose(), () => a[-1] = c, () => a.Insert(2, c), () => a.InsertRange(-1, two),
        () => a.RemoveAt(1), () => a.RemoveRange(0, 2), () => a.GetRange(1, 1), () => a.GetRange(0, -1),
        () => a.Reverse(1, 1), () => a.SetRange(0, two), () => new OdPrcEquationCurve3dPtrArray(-1),
        () => OdPrcEquationCurve3dPtrArray.Repeat(c, -1),
      };
      foreach (Action act in bad) Assert.Throws<ArgumentOutOfRangeException>(act);
      // After every failed call the array still holds only c, so no failing call changed it.
      Assert.Equal(new[] { H(c) }, Items(a));
    }
  }

  [Fact]
  public void PrcOutWritesTheObjectAndWhatItHoldsAndPrcInReadsItBack() {
    using (var s = OdPrcBlend02Surface.createObject())
    using (var onSurface = OdPrc2dCurveOnSurfaceCurve3d.createObject())
    using (var uv = OdPrcEquationCurve2d.createObject())
    using (var fx = OdPrcMath1d.createObject())
    using (var b0 = OdPrcBlend01Surface.createObject())
    using (var e3 = OdPrcEquationCurve3d.createObject())
    using (var filer = OdPrcCompressedFiler.createObject())
    using (var read = OdPrcBlend02Surface.createObject()) {
      // radius0 is left at its default, and only radius1, the sense flag and the parameterization
      // type are given values.
      s.setRadius1(4.5); s.setCenterCurveSens(true); s.setParameterizationType(7);
      // The center curve holds a uv curve with only functionX set and a base surface with a
      // tangent curve, so the round trip has to carry objects two levels deep.
      onSurface.setTolerance(0.125); onSurface.setCurveUV(uv); onSurface.setBaseSurface(b0);
      uv.setFunctionX(fx);
      b0.setTangentCurve(e3);
      s.setCenterCurve(onSurface); s.setboundSurface1(b0);
      // The same filer is written and then read, with no separate step between the two calls.
      s.prcOut(filer);
      read.prcIn(filer);
      Assert.Equal((0.0, 4.5, true, (byte)7), (read.radius0(), read.radius1(), read.centerCurveSens(), read.parameterizationType()));
      // Slots never set come back null rather than as empty objects.
      Assert.Null(read.boundSurface0());
      Assert.Null(read.boundCurve0());
      using (var c = Assert.IsType<OdPrc2dCurveOnSurfaceCurve3d>(read.centerCurve())) {
        // The rebuilt center curve is a new native object carrying the original's tolerance.
        Assert.NotEqual(H(onSurface), H(c));
        Assert.Equal(0.125, c.tolerance());
        var u = Assert.IsType<OdPrcEquationCurve2d>(c.curveUV());
        using (var x = u.functionX()) Assert.IsType<OdPrcMath1d>(x);
        // functionY was never set, so it stays null after reading.
        Assert.Null(u.functionY());
        using (var t = ((OdPrcBlend01Surface)c.baseSurface()).tangentCurve()) Assert.IsType<OdPrcEquationCurve3d>(t);
      }
      // b0 was written both as boundSurface1 and as the center curve's base surface, and
      // boundSurface1 comes back as a Blend01 surface.
      Assert.IsType<OdPrcBlend01Surface>(read.boundSurface1());
    }
    using (var cs = OdPrcCoordinateSystem.createObject())
    using (var m = new OdGeMatrix3d())
    using (var filer = OdPrcCompressedFiler.createObject())
    using (var read = OdPrcCoordinateSystem.createObject()) {
      m.SetItem(1, 3, 9);
      cs.axisSet().set(m);
      cs.prcOut(filer); read.prcIn(filer);
      // The translation cell (1,3) written through axisSet survives the round trip.
      using (OdGeMatrix3d r = read.axisSet().getTransformation()) Assert.Equal(9, r.GetItem(1, 3));
    }
  }

  /// <summary>
  /// Calls prcOut or prcIn through the wrapper type that declares them: surfaces first, then
  /// curves, and anything else is cast to OdPrcCoordinateSystem.
  /// </summary>
  static void Io(OdRxObject o, OdPrcCompressedFiler f, bool write) {
    if (o is OdPrcSurface s) { if (write) s.prcOut(f); else s.prcIn(f); }
    else if (o is OdPrcCurve c) { if (write) c.prcOut(f); else c.prcIn(f); }
    else if (write) ((OdPrcCoordinateSystem)o).prcOut(f); else ((OdPrcCoordinateSystem)o).prcIn(f);
  }

  [Fact]
  public void PrcInOnAnEmptyFilerOrAnotherClassesDataRaises() {
    // Six factories give 36 writer and reader pairs, each with a fresh filer.
    var make = new Func<OdRxObject>[] {
      () => OdPrcBlend01Surface.createObject(), () => OdPrcBlend02Surface.createObject(),
      () => OdPrc2dCurveOnSurfaceCurve3d.createObject(), () => OdPrcEquationCurve2d.createObject(),
      () => OdPrcEquationCurve3d.createObject(), () => OdPrcCoordinateSystem.createObject(),
    };
    for (int i = 0; i < make.Length; i++)
      for (int j = 0; j < make.Length; j++)
        using (var from = make[i]())
        using (var to = make[j]())
        using (var filer = OdPrcCompressedFiler.createObject()) {
          // For the same class, reading an empty filer must throw first. The read after writing
          // must then succeed, so the failed read left the filer usable.
          if (i == j) Assert.Throws<ApplicationException>(() => Io(to, filer, false));
          Io(from, filer, true);
          // Reading data written by a different class must throw ApplicationException.
          if (i == j) Io(to, filer, false);
          else Assert.Throws<ApplicationException>(() => Io(to, filer, false));
        }
  }
}
