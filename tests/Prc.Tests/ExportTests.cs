/*
 * Exercises the PRC export binding with xUnit: an export context's database and file, line styles
 * found in or added to per-colour and per-material caches, copying those caches between contexts,
 * and an entity's colour and material taken from its style and kept through a filer round trip. It
 * also covers recording drawables through PdfExportGiDrawablePE_Default and the lifetime of the
 * material and colour helper. Native identity is compared by raw pointer, since two wrappers of
 * one native object are distinct managed objects.
 */
using System;
using Teigha.Core;
using Teigha.PRC;
using Xunit;

public class ExportTests {
  /// <summary>
  /// Builds a colour node from RGB and an alpha; the colour and transparency wrappers are disposed
  /// on leaving the block, right after they are assigned to the node.
  /// </summary>
  static DrawingColorNode ColorNode(byte r, byte g, byte b, byte alpha) {
    DrawingColorNode node = new DrawingColorNode();
    using (OdCmEntityColor color = new OdCmEntityColor(r, g, b))
    using (OdCmTransparency t = new OdCmTransparency(alpha)) {
      node.drawingColor = color;
      node.transparency = t;
    }
    return node;
  }

  static DrawingMaterialNode MaterialNode(OdPrcObjectId material) {
    DrawingMaterialNode node = new DrawingMaterialNode();
    node.materialId = material;
    return node;
  }

  /// <summary>
  /// The raw native pointer of a wrapper, zero for null, so that different wrappers of one native
  /// object compare equal.
  /// </summary>
  static IntPtr Ptr(OdRxObject o) { return OdRxObject.getCPtr(o).Handle; }

  [Fact]
  public void TheContextHoldsItsDatabaseAndItsOwnFile() {
    using (OdPrcExportContext ctx = OdPrcExportContext.createObject()) {
      IntPtr dbPtr;
      using (OdGiDrawable db = OdGiDrawable.createObject()) {
        ctx.setDatabase(db);
        dbPtr = Ptr(db);
      }
      // The context's reference keeps the database alive after the caller's wrapper is gone.
      Assert.Equal(dbPtr, Ptr(ctx.getDatabase()));
      Assert.Equal("OdGiDrawable", ctx.getDatabase().isA().name());
      // The context has a file from the start, and getFile gives the same native file on every
      // call.
      Assert.NotEqual(IntPtr.Zero, Ptr(ctx.getFile()));
      Assert.Equal(Ptr(ctx.getFile()), Ptr(ctx.getFile()));
    }
  }

  [Fact]
  public void LineStylesComeFromTheCacheOrAreMadeOnAMiss() {
    using (OdPrcExportContext ctx = OdPrcExportContext.createObject())
    using (OdPrcFileStructure fs = OdPrcFileStructure.createObject())
    using (OdGiDrawable material = OdGiDrawable.createObject())
    using (OdPrcObjectId materialId = fs.addObject(material))
    using (DrawingColorNode red = ColorNode(255, 0, 0, 255))
    using (DrawingColorNode sameRed = ColorNode(255, 0, 0, 255))
    using (DrawingColorNode clearRed = ColorNode(255, 0, 0, 10))
    using (DrawingMaterialNode mat = MaterialNode(materialId))
    using (DrawingMaterialNode sameMat = MaterialNode(materialId)) {
      // With false as the last argument a lookup only searches the cache, so a miss gives a null
      // id.
      Assert.True(ctx.getLineStyleID(red, fs, false).isNull());
      Assert.True(ctx.getLineStyleID(mat, fs, false).isNull());
      // Left at its default, the last argument lets a miss make a new style, which later lookups
      // find.
      OdPrcObjectId redId = ctx.getLineStyleID(red, fs);
      Assert.False(redId.isNull());
      // A different node with the same colour and alpha finds the cached style, so the cache
      // matches by values, not by node object.
      Assert.Equal(redId, ctx.getLineStyleID(sameRed, fs, false));
      // Only the alpha differs (10 against 255), and that alone gives a distinct style.
      OdPrcObjectId clearId = ctx.getLineStyleID(clearRed, fs, true);
      Assert.False(clearId.isNull());
      Assert.NotEqual(redId, clearId);
      OdPrcObjectId matId = ctx.getLineStyleID(mat, fs);
      Assert.False(matId.isNull());
      // Two material nodes naming the same material id share one style, and that style differs
      // from the colour style.
      Assert.Equal(matId, ctx.getLineStyleID(sameMat, fs, true));
      Assert.NotEqual(redId, matId);
    }
  }

  [Fact]
  public void SetCacheCopiesAnotherContextsCache() {
    using (OdPrcExportContext a = OdPrcExportContext.createObject())
    using (OdPrcExportContext b = OdPrcExportContext.createObject())
    using (OdPrcFileStructure fs = OdPrcFileStructure.createObject())
    using (OdPrcObjectId materialId = fs.addObject(OdPrcFileStructure.createObject()))
    using (DrawingColorNode blue = ColorNode(0, 0, 255, 255))
    using (DrawingMaterialNode mat = MaterialNode(materialId)) {
      // Fills a's caches first, with one colour style and one material style.
      OdPrcObjectId blueId = a.getLineStyleID(blue, fs);
      OdPrcObjectId matId = a.getLineStyleID(mat, fs);
      // After b takes a's caches, lookups on b that may not create still find a's ids, so the copy
      // carries both entries.
      b.setcolorCache(a.colorCache());
      b.setmaterialCache(a.materialCache());
      Assert.Equal(blueId, b.getLineStyleID(blue, fs, false));
      Assert.Equal(matId, b.getLineStyleID(mat, fs, false));
    }
  }

  [Fact]
  public void AnEntitysTrueColourAndMaterialComeFromItsLineStyle() {
    using (OdPrcExportContext ctx = OdPrcExportContext.createObject())
    using (OdPrcFileStructure fs = OdPrcFileStructure.createObject())
    using (OdPrcObjectId materialId = fs.addObject(OdGiDrawable.createObject()))
    using (DrawingColorNode node = ColorNode(10, 20, 30, 40))
    using (DrawingMaterialNode mat = MaterialNode(materialId))
    using (OdPrcBaseWithGraphics entity = OdPrcBaseWithGraphics.createObject())
    using (OdCmEntityColor rgb = new OdCmEntityColor(1, 2, 3)) {
      // With no style the entity has no true colour: the call returns false and leaves the passed
      // colour at 1, 2, 3.
      Assert.False(entity.getTrueColor(rgb));
      Assert.Equal(new byte[] { 1, 2, 3 }, new[] { rgb.red(), rgb.green(), rgb.blue() });
      Assert.True(entity.getMaterial().isNull());

      // A colour style gives the entity the style's RGB, 10, 20, 30, while the material stays
      // null.
      entity.setstyleId(ctx.getLineStyleID(node, fs));
      Assert.True(entity.getTrueColor(rgb));
      Assert.Equal(new byte[] { 10, 20, 30 }, new[] { rgb.red(), rgb.green(), rgb.blue() });
      Assert.True(entity.getMaterial().isNull());

      using (OdPrcBaseWithGraphics read = OdPrcBaseWithGraphics.createObject())
      using (OdPrcCompressedFiler filer = OdPrcCompressedFiler.createObject())
      using (OdCmEntityColor readRgb = new OdCmEntityColor(1, 2, 3)) {
        // Writing to a filer and reading back into a new entity keeps the colour that came through
        // the style.
        entity.prcOut(filer);
        read.prcIn(filer);
        Assert.True(read.getTrueColor(readRgb));
        Assert.Equal(new byte[] { 10, 20, 30 }, new[] { readRgb.red(), readRgb.green(), readRgb.blue() });
      }

      // Switching to a material style makes getMaterial return the id that the node named.
      entity.setstyleId(ctx.getLineStyleID(mat, fs));
      Assert.Equal(materialId, entity.getMaterial());
    }
  }

  [Fact]
  public void DrawableToPrcRecordsTheDrawableInTheContextsFileOrFailsRecordingNothing() {
    using (PdfExportGiDrawablePE_Default pe = PdfExportGiDrawablePE_Default.createObject())
    using (PdfExportGiDrawablePE_Default same = PdfExportGiDrawablePE_Default.cast(pe))
    using (PDF2PRCExportParams prms = new PDF2PRCExportParams())
    using (OdPrcExportContext ctx = OdPrcExportContext.createObject())
    using (OdGiDrawable drawable = OdGiDrawable.createObject()) {
      // cast of the exporter gives a wrapper of the same native object.
      Assert.Equal(Ptr(pe), Ptr(same));
      OdPrcFile file = ctx.getFile();
      // A null drawable fails, and so does a context that is a file structure rather than an
      // export context; neither failure records anything in the file.
      Assert.NotEqual(OdResult.eOk, pe.drawableToPRC(null, prms, ctx));
      using (OdPrcFileStructure other = OdPrcFileStructure.createObject())
        Assert.NotEqual(OdResult.eOk, pe.drawableToPRC(drawable, prms, other));
      Assert.Equal(0u, file.drawablesCount());

      // Success records exactly the one drawable, at index 0, as the same native object.
      Assert.Equal(OdResult.eOk, pe.drawableToPRC(drawable, prms, ctx));
      Assert.Equal(1u, file.drawablesCount());
      using (OdGiDrawable recorded = file.drawableAt(0))
        Assert.Equal(Ptr(drawable), Ptr(recorded));
    }
  }

  [Fact]
  public void TheMaterialAndColourHelperIsMadeEitherWayAndFreedOnce() {
    using (PDF2PRCExportParams prms = new PDF2PRCExportParams())
    using (OdDbStub defaultMaterial = new OdDbStub())
    using (OdPrcExportContext ctx = OdPrcExportContext.createObject()) {
      // One helper is made with a default material and one without, and both must get a native
      // object.
      PrcMaterialAndColorHelper withDefault = new PrcMaterialAndColorHelper(prms, ctx, defaultMaterial);
      PrcMaterialAndColorHelper without = new PrcMaterialAndColorHelper(prms, ctx);
      Assert.NotEqual(IntPtr.Zero, PrcMaterialAndColorHelper.getCPtr(withDefault).Handle);
      Assert.NotEqual(IntPtr.Zero, PrcMaterialAndColorHelper.getCPtr(without).Handle);
      // Each helper is disposed twice; the second call must not fail, and afterwards the wrapper's
      // handle is zero.
      withDefault.Dispose();
      withDefault.Dispose();
      without.Dispose();
      without.Dispose();
      Assert.Equal(IntPtr.Zero, PrcMaterialAndColorHelper.getCPtr(without).Handle);
    }
  }
}
