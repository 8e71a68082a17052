/*
 * Tests the PRC markup classes: graphics on an entity, markup type and subtype validation, leader
 * and linked-item ids, tessellation, and the tessellation buffer setters. Objects are added to one
 * OdPrcFileStructure to get ids, and ids are compared with Equals. RoundTrip writes one object
 * into a fresh compressed filer and reads it into a second object. The tests then check that
 * values, ids and the tessellation's native pointer carry over to that second object.
 */
using System;
using System.Linq;
using Teigha.Core;
using Teigha.PRC;
using Xunit;
using MT = Teigha.PRC.OdPrcMarkup.MarkupType;
using MST = Teigha.PRC.OdPrcMarkup.MarkupSubType;

public class MarkupTests {
  static void RoundTrip(OdPrcReferencedBase from, OdPrcReferencedBase to) {
    // The filer serves one write and one read, then is disposed.
    using (OdPrcCompressedFiler filer = OdPrcCompressedFiler.createObject()) {
      from.prcOut(filer);
      to.prcIn(filer);
    }
  }

  static IntPtr Handle(OdRxObject o) { return OdRxObject.getCPtr(o).Handle; }

  [Fact]
  public void EntityGraphicsReadBackWhatWasSetAndSurvivePrcOutIn() {
    using (OdPrcFileStructure fs = OdPrcFileStructure.createObject())
    using (OdGiDrawable style = OdGiDrawable.createObject())
    using (OdGiDrawable other = OdGiDrawable.createObject())
    using (OdPrcObjectId styleId = fs.addObject(style))
    using (OdPrcObjectId otherId = fs.addObject(other))
    using (OdPrcGraphics block = new OdPrcGraphics())
    using (OdPrcBaseWithGraphics e = OdPrcBaseWithGraphics.createObject())
    using (OdPrcBaseWithGraphics copy = OdPrcBaseWithGraphics.createObject()) {
      block.setLayerIndex(3);
      // setgraphics keeps a copy: changing block to 4 afterwards leaves the entity at 3.
      // graphics() returns a live reference, so setting 7 through it shows up in layerIndex.
      e.setgraphics(block);
      block.setLayerIndex(4);
      Assert.Equal(3u, e.layerIndex());
      e.graphics().setLayerIndex(7);
      Assert.Equal(7u, e.layerIndex());
      e.setBehaviourBitField(0xFFFF);
      Assert.Equal(0xFFFF, e.behaviourBitField());
      // The style id is null until it is set. Equals then tells the set id apart from another id
      // in the same file structure.
      Assert.True(e.styleId().isNull());
      e.setstyleId(styleId);
      Assert.False(e.styleId().isNull());
      Assert.True(e.styleId().Equals(styleId));
      Assert.False(e.styleId().Equals(otherId));
      // name() returns a reference that setName writes into, and vb_name reads the same value.
      e.name().setName("bracket");
      Assert.Equal("bracket", e.vb_name().name());
      Assert.Equal(OdGiDrawable.DrawableType.kGeometry, e.vb_drawableType());

      // Layer, bit field, name and style id must all come through the write and read unchanged.
      RoundTrip(e, copy);
      Assert.Equal(7u, copy.layerIndex());
      Assert.Equal(0xFFFF, copy.behaviourBitField());
      Assert.Equal("bracket", copy.name().name());
      Assert.True(copy.styleId().Equals(styleId));
    }
  }

  [Fact]
  public void SetTypeAcceptsOnlySubtypesOfTheTypesFamilyUnlessNotValidating() {
    // Pins one subtype's value so the raw integers in the table below line up with named members.
    Assert.Equal(1, (int)MST.kOther_Symbol_User);
    // Each family is tried with one subtype that is accepted and the value one above it, which is
    // refused; for example, kDimension accepts 19 and refuses 20.
    var cases = new (MT type, int sub, bool ok)[] {
      (MT.kText, 0, true), (MT.kText, 1, false), (MT.kDatum, 2, true), (MT.kDatum, 3, false),
      (MT.kDimension, 19, true), (MT.kDimension, 20, false), (MT.kGdt, 1, true), (MT.kGdt, 2, false),
      (MT.kWelding, 2, true), (MT.kWelding, 3, false), (MT.kOther, 4, true), (MT.kOther, 5, false),
    };
    using (OdPrcMarkup m = OdPrcMarkup.createObject()) {
      foreach (var (type, sub, ok) in cases) {
        // Each pass first sets kBalloon with subtype 9 without validation, so a refused setType
        // can be shown to leave both fields unchanged. For (kText, 1), the call gives
        // eInvalidInput and the markup stays kBalloon with subtype 9.
        Assert.Equal(OdResult.eOk, m.setType(MT.kBalloon, (MST)9, false));
        Assert.Equal(ok ? OdResult.eOk : OdResult.eInvalidInput, m.setType(type, (MST)sub, true));
        Assert.Equal(ok ? type : MT.kBalloon, m.type());
        Assert.Equal((MST)(ok ? sub : 9), m.subType());
      }
      Assert.Equal(OdResult.eOk, m.setType(MT.kGdt, MST.kGdt_Fcf));
      // With the third argument omitted the pair is still checked, so a datum subtype on kArrow is
      // refused.
      Assert.Equal(OdResult.eInvalidInput, m.setType(MT.kArrow, MST.kDatum_Ident));
      // Setting only the type resets the subtype to kUnknownSubtype.
      Assert.Equal(OdResult.eOk, m.setType(MT.kWelding));
      Assert.Equal(MT.kWelding, m.vb_type());
      Assert.Equal(MST.kUnknownSubtype, m.subType());
    }
  }

  [Fact]
  public void MarkupHoldsItsIdsTessellationAndUserDataAndSurvivesPrcOutIn() {
    using (OdPrcFileStructure fs = OdPrcFileStructure.createObject())
    using (OdPrcMarkupLeader l1 = OdPrcMarkupLeader.createObject())
    using (OdPrcMarkupLeader l2 = OdPrcMarkupLeader.createObject())
    using (OdPrcBaseWithGraphics item = OdPrcBaseWithGraphics.createObject())
    using (OdPrcObjectId id1 = fs.addObject(l1))
    using (OdPrcObjectId id2 = fs.addObject(l2))
    using (OdPrcObjectId itemId = fs.addObject(item))
    using (OdPrcMarkupTess tess = OdPrcMarkupTess.createObject())
    using (OdPrcMarkup m = OdPrcMarkup.createObject())
    using (OdPrcObjectId markupId = fs.addObject(m))
    using (OdPrcMarkup copy = OdPrcMarkup.createObject()) {
      Assert.Equal(502u, m.prcType());
      l1.linkedItem().assign(markupId);  // the leader links back to its markup
      m.setType(MT.kDimension, MST.kDimension_Radius);
      // leader() and vb_leader() reach the same live list, so both adds land in it in order.
      m.leader().Add(id1);
      m.vb_leader().Add(id2);
      m.linkedItem().Add(itemId);
      Assert.Equal(2, m.leader().Count);
      using (OdPrcObjectId second = m.leader()[1]) Assert.True(second.Equals(id2));
      m.settessellation(tess);
      Assert.IsType<OdPrcMarkupTess>(m.tessellation());
      Assert.Equal(Handle(tess), Handle(m.tessellation()));
      // userData hands back the same native object on every call.
      Assert.Equal(OdPrcUserData.getCPtr(m.userData()).Handle, OdPrcUserData.getCPtr(m.userData()).Handle);

      RoundTrip(m, copy);
      Assert.Equal(MT.kDimension, copy.type());
      Assert.Equal(MST.kDimension_Radius, copy.subType());
      Assert.Equal(2, copy.leader().Count);
      using (OdPrcObjectId first = copy.leader()[0]) Assert.True(first.Equals(id1));
      using (OdPrcObjectId read = copy.leader()[1]) Assert.True(read.Equals(id2));
      Assert.Equal(1, copy.linkedItem().Count);
      using (OdPrcObjectId read = copy.linkedItem()[0]) Assert.True(read.Equals(itemId));
      // The copy's tessellation is the same native object as the original's, not a rebuilt one.
      Assert.Equal(Handle(tess), Handle(copy.tessellation()));
    }
  }

  [Fact]
  public void LeaderIdsAreItsOwnAndSurvivePrcOutIn() {
    using (OdPrcFileStructure fs = OdPrcFileStructure.createObject())
    using (OdPrcBaseWithGraphics target = OdPrcBaseWithGraphics.createObject())
    using (OdPrcMarkupLeader next = OdPrcMarkupLeader.createObject())
    using (OdPrcObjectId targetId = fs.addObject(target))
    using (OdPrcObjectId nextId = fs.addObject(next))
    using (OdPrcMarkupTess tess = OdPrcMarkupTess.createObject())
    using (OdPrcMarkupLeader leader = OdPrcMarkupLeader.createObject())
    using (OdPrcMarkupLeader copy = OdPrcMarkupLeader.createObject()) {
      Assert.Equal(503u, leader.prcType());
      // The leader's id starts null, and assign writes into the leader's own id through the
      // returned reference.
      Assert.True(leader.linkedItem().isNull());
      leader.linkedItem().assign(targetId);
      leader.nextLeader().assign(nextId);
      Assert.True(leader.linkedItem().Equals(targetId));
      Assert.True(leader.nextLeader().Equals(nextId));
      leader.settessellation(tess);
      Assert.Equal(Handle(tess), Handle(leader.tessellation()));

      RoundTrip(leader, copy);
      Assert.True(copy.linkedItem().Equals(targetId));
      Assert.True(copy.nextLeader().Equals(nextId));
      // As with markup, the read leader keeps the original tessellation's pointer and both ids.
      Assert.Equal(Handle(tess), Handle(copy.tessellation()));
    }
  }

  static float[] Coords(OdPrcFloatPointArray a) {
    // Flattens the points to x, y, z per point, in order, so whole buffers compare as one float
    // array.
    return Enumerable.Range(0, a.Count).SelectMany(i => new[] { a[i].x, a[i].y, a[i].z }).ToArray();
  }

  [Fact]
  public void TessellationBuffersKeepWhatIsSetAndRejectNulls() {
    using (OdPrcMarkupTessBufFont font = OdPrcMarkupTessBufFont.createObject())
    using (OdPrcFontKeysSameFont keys = new OdPrcFontKeysSameFont()) {
      // setFont copies the keys: renaming them to Mono afterwards leaves the font as Serif, and a
      // null is refused with eInvalidInput.
      keys.setFontName("Serif");
      Assert.Equal(OdResult.eOk, font.setFont(keys));
      keys.setFontName("Mono");
      Assert.Equal("Serif", font.getFont().fontName());
      Assert.Equal(OdResult.eInvalidInput, font.setFont(null));
      // Casting to the buffer's own class gives the same native pointer, and a cast to a sibling
      // buffer class gives null.
      using (OdPrcMarkupTessBufFont same = OdPrcMarkupTessBufFont.cast(font)) Assert.Equal(Handle(font), Handle(same));
      Assert.Null(OdPrcMarkupTessBufFrame.cast(font));
    }
    using (OdPrcMarkupTessBufFrame frame = OdPrcMarkupTessBufFrame.createObject())
    using (OdPrcFloatPoint pos = new OdPrcFloatPoint { x = 1.5f, y = -2, z = 3 }) {
      frame.setPosition(pos);
      OdPrcFloatPoint got = frame.getPosition();
      Assert.Equal((1.5f, -2f, 3f), (got.x, got.y, got.z));
      // The frame cast result is held as a block, so a frame buffer is also a block.
      using (OdPrcMarkupTessBufBlock block = OdPrcMarkupTessBufFrame.cast(frame)) Assert.NotNull(block);
    }
    using (OdPrcMarkupTessBufMatrix buf = OdPrcMarkupTessBufMatrix.createObject())
    using (OdGeMatrix3d m = new OdGeMatrix3d()) {
      // Only the translation cell changes; the identity diagonal, such as (2,2), stays 1.
      m.SetItem(0, 3, 10);
      buf.setMatrix(m);
      Assert.Equal(10, buf.getMatrix().GetItem(0, 3));
      Assert.Equal(1, buf.getMatrix().GetItem(2, 2));
      using (OdPrcMarkupTessBufMatrix same = OdPrcMarkupTessBufMatrix.cast(buf)) Assert.NotNull(same);
    }
    using (OdPrcMarkupTessBufPoints buf = OdPrcMarkupTessBufPoints.createObject())
    using (OdPrcFloatPointArray arr = new OdPrcFloatPointArray()) {
      // Four points (i, 10+i, 20+i), so point 1 is (1, 11, 21).
      for (int i = 0; i < 4; i++)
        using (OdPrcFloatPoint p = new OdPrcFloatPoint { x = i, y = 10 + i, z = 20 + i }) arr.Add(p);
      Assert.Equal(OdResult.eOk, buf.setPoints(arr));
      Assert.Equal(Coords(arr), Coords(buf.getPoints()));
      // Takes two points starting at arr[1], which gives (1,11,21) and (2,12,22).
      Assert.Equal(OdResult.eOk, buf.setPoints(arr[1], 2));
      Assert.Equal(new float[] { 1, 11, 21, 2, 12, 22 }, Coords(buf.getPoints()));
      // Two points with every coordinate set to 2.5, which gives six equal floats.
      Assert.Equal(OdResult.eOk, buf.setPoints(2.5f, 2));
      Assert.Equal(Enumerable.Repeat(2.5f, 6), Coords(buf.getPoints()));
      // Both null forms are refused, and the buffer keeps its two points.
      Assert.Equal(OdResult.eInvalidInput, buf.setPoints((OdPrcFloatPointArray)null));
      Assert.Equal(OdResult.eInvalidInput, buf.setPoints((OdPrcFloatPoint)null, 1));
      Assert.Equal(2, buf.getPoints().Count);
      using (OdPrcMarkupTessBufPoints same = OdPrcMarkupTessBufPoints.cast(buf)) Assert.NotNull(same);
    }
  }
}
