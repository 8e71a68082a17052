/*
 * Tests the PRC export context variants, the PRC entity dumper and the model helper. Each context
 * is checked for its runtime class name and cast identity, and for the shouldExportAsPRC decision
 * and view index it gives on a solid, a non-solid and a null drawable. Dumper checks run inside a
 * memory transaction, and the model helper checks that its property dictionary is kept per
 * instance.
 */
using System;
using Teigha.Core;
using Teigha.PRC;
using Xunit;

public class SelectionTests {
  /// <summary>
  /// The finally block stops the transaction even when an assertion in the job throws, and the
  /// job's result is passed through.
  /// </summary>
  static T InTransaction<T>(Func<T> job) {
    MemoryManager mm = MemoryManager.GetMemoryManager();
    MemoryTransaction t = mm.StartTransaction();
    try { return job(); } finally { mm.StopTransaction(t); }
  }

  [Fact]
  public void EachContextSelectsByItsRule() {
    // Each case holds the context, its cast function and class descriptor, whether it exports only
    // solids, and whether it puts everything in one view.
    var cases = new (OdPrcContextForPdfExport ctx, Func<OdRxObject, OdRxObject> cast, OdRxClass desc, bool onlySolids, bool singleView)[] {
      (OdPrcContextForPdfExport_Default.createObject(), OdPrcContextForPdfExport_Default.cast, OdPrcContextForPdfExport_Default.desc(), false, false),
      (OdPrcContextForPdfExport_OnlySolidsMultiView.createObject(), OdPrcContextForPdfExport_OnlySolidsMultiView.cast, OdPrcContextForPdfExport_OnlySolidsMultiView.desc(), true, false),
      (OdPrcContextForPdfExport_OnlySolidsSingleView.createObject(), OdPrcContextForPdfExport_OnlySolidsSingleView.cast, OdPrcContextForPdfExport_OnlySolidsSingleView.desc(), true, true),
      (OdPrcContextForPdfExport_AllInSingleView.createObject(), OdPrcContextForPdfExport_AllInSingleView.cast, OdPrcContextForPdfExport_AllInSingleView.desc(), false, true),
      (OdPrcContextForPdfExport_AllInSingleView_Base.createObject(), OdPrcContextForPdfExport_AllInSingleView_Base.cast, OdPrcContextForPdfExport_AllInSingleView_Base.desc(), false, true),
      (OdPrcContextForPdfExport_AllInSingleView_DGN.createObject(), OdPrcContextForPdfExport_AllInSingleView_DGN.cast, OdPrcContextForPdfExport_AllInSingleView_DGN.desc(), false, true),
    };
    using (OdGiDrawable solid = OdGiDrawable.createObject())
    using (OdGiDrawable wire = OdGiDrawable.createObject())
    using (OdGsClientViewInfo view = new OdGsClientViewInfo(3)) {
      // Only this drawable is marked solid; wire keeps its default.
      solid.isSolid = true;
      foreach (var c in cases) {
        string name = c.ctx.GetType().Name;
        // The managed type name must equal the native class name from both desc() and isA().
        Assert.Equal(name, c.desc.name());
        Assert.Equal(name, c.ctx.isA().name());
        // Casting to the context's own class yields a new wrapper, so native handles are compared
        // instead of references.
        using (OdRxObject same = c.cast(c.ctx))
          Assert.Equal(OdRxObject.getCPtr(c.ctx).Handle, OdRxObject.getCPtr(same).Handle);
        // An unrelated object casts to null.
        Assert.Null(c.cast(solid));
        uint expectedIdx = c.singleView ? 0u : 3u;
        Assert.True(c.ctx.shouldExportAsPRC(solid, null, view, out uint idx), name);
        Assert.Equal(expectedIdx, idx);
        // A non-solid is exported only by contexts not limited to solids.
        Assert.Equal(!c.onlySolids, c.ctx.shouldExportAsPRC(wire, null, view, out idx));
        // A null drawable is never exported.
        Assert.False(c.ctx.shouldExportAsPRC(null, null, view, out idx), name);
        // The contexts are created up front in the array, so each is disposed here once its checks
        // are done.
        c.ctx.Dispose();
      }
    }
  }

  [Fact]
  public void DumperNamesListsAndDumpsWhatAnObjectHolds() {
    // The return value 0 exists only to satisfy the Func<T> signature.
    InTransaction(() => {
      OdPrcEntity_Dumper dumper = OdPrcEntity_Dumper.createObject();
      OdPrcFileStructure fs = OdPrcFileStructure.createObject();
      OdPrcBaseWithGraphics entity = OdPrcBaseWithGraphics.createObject();
      OdPrcBaseWithGraphics style = OdPrcBaseWithGraphics.createObject();
      using (OdPrcObjectId id = fs.addObject(entity))
      using (OdPrcObjectId styleId = fs.addObject(style))
        entity.setstyleId(styleId);

      Assert.Equal("OdPrcFileStructure", dumper.getName(fs));
      // Sub-elements come back in the order they were added: entity first, then style.
      OdRxObjectPtrArray held = dumper.subElements(fs);
      Assert.Equal(2, held.count());
      Assert.IsType<OdPrcBaseWithGraphics>(held.item(0));
      Assert.Equal(OdRxObject.getCPtr(entity).Handle, OdRxObject.getCPtr(held.item(0)).Handle);
      Assert.Equal(OdRxObject.getCPtr(style).Handle, OdRxObject.getCPtr(held.item(1)).Handle);

      OdPrcListener entityLines = OdPrcListener.createObject();
      dumper.dump(entity, entityLines);  // name, layer, behaviour, then the style id as a reference
      // received() returns every line sent to this listener so far.
      Assert.Equal("\n0\n0\n1\n", entityLines.received());
      OdPrcListener fsLines = OdPrcListener.createObject();
      dumper.dump(fs, fsLines);
      // Dumping a file structure writes one line per held object, giving its class name.
      Assert.Equal("OdPrcBaseWithGraphics\nOdPrcBaseWithGraphics\n", fsLines.received());

      // Null input gives an empty name and an empty list, and dump writes nothing, so fsLines
      // stays unchanged.
      Assert.Equal("", dumper.getName(null));
      Assert.Equal(0, dumper.subElements(null).count());
      dumper.dump(null, fsLines);
      Assert.Equal("OdPrcBaseWithGraphics\nOdPrcBaseWithGraphics\n", fsLines.received());
      return 0;
    });
  }

  [Fact]
  public void ModelHelperKeepsItsOwnProperties() {
    using (OdGsPrcModelHelper helper = OdGsPrcModelHelper.createObject())
    using (OdGsPrcModelHelper other = OdGsPrcModelHelper.createObject())
    using (OdGiDrawable value = OdGiDrawable.createObject()) {
      Assert.Equal("OdGsPrcModelHelper", helper.isA().name());
      using (OdGsPrcModelHelper same = OdGsPrcModelHelper.cast(helper))
        Assert.Equal(OdGsPrcModelHelper.getCPtr(helper).Handle, OdGsPrcModelHelper.getCPtr(same).Handle);
      // properties() gives the helper's own dictionary, and the drawable is stored in it.
      OdRxDictionary props = helper.properties();
      props.putAt("drawable", value);
      props.Dispose();  // not the owner: the dictionary stays with the helper
      // Both accessors reach the same native dictionary.
      Assert.Equal(OdRxObject.getCPtr(helper.vb_properties()).Handle, OdRxObject.getCPtr(helper.properties()).Handle);
      Assert.Equal(OdRxObject.getCPtr(value).Handle, OdRxObject.getCPtr(helper.vb_properties().getAt("drawable")).Handle);
      // A second helper has its own dictionary, so the key is absent there.
      Assert.Null(other.properties().getAt("drawable"));
    }
  }
}
