/*
 * Tests the core wrapper machinery over the native PRC classes. ControlFlags queries are checked
 * bit by bit against their flags. Plain value classes must read back what was set, and null
 * setters must throw without leaving errors behind. Double Dispose must be harmless, and the
 * export context's run-time class, cast and queryX are checked. The last test shows that the
 * MemoryManager's current transaction is set between StartTransaction and StopTransaction and
 * cleared after it.
 */
using System;
using Teigha.Core;
using Teigha.PRC;
using Xunit;

// The memory manager keeps one stack of transactions for the process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FoundationTests {
  [Fact]
  public void ControlFlagsQueriesFollowTheirBits() {
    // A default-constructed object holds kDefaultMode, which by these asserts includes the point3d
    // bit and not the audit bit.
    using (ControlFlags flags = new ControlFlags()) {
      Assert.Equal(ControlFlags.ControlFlagsEnum.kDefaultMode, flags.m_Flags);
      Assert.True(flags.point3d());
      Assert.False(flags.audit());
    }
    // Pairs each flag with the query expected to read it; kTraceEntityType appears twice because
    // both entityType and vb_entityType must follow it.
    var cases = new (ControlFlags.ControlFlagsEnum flag, Func<ControlFlags, bool> query)[] {
      (ControlFlags.ControlFlagsEnum.kTraceUncompressedUnsignedInteger, f => f.uncompressedUnsignedInteger()),
      (ControlFlags.ControlFlagsEnum.kTraceReadUncompressedBlock, f => f.readUncompressedBlock()),
      (ControlFlags.ControlFlagsEnum.kTraceBits, f => f.bits()),
      (ControlFlags.ControlFlagsEnum.kTraceUnsignedIntegerWithVariableBitNumber, f => f.unsignedIntegerWithVariableBitNumber()),
      (ControlFlags.ControlFlagsEnum.kTraceNumberOfBitsThenUnsignedInteger, f => f.numberOfBitsThenUnsignedInteger()),
      (ControlFlags.ControlFlagsEnum.kTraceUnsignedInteger, f => f.unsignedInteger()),
      (ControlFlags.ControlFlagsEnum.kTraceInteger, f => f.integer()),
      (ControlFlags.ControlFlagsEnum.kTraceDouble, f => f.doubleEnabled()),
      (ControlFlags.ControlFlagsEnum.kTraceString, f => f.string_()),
      (ControlFlags.ControlFlagsEnum.kTraceBoolean, f => f.boolean()),
      (ControlFlags.ControlFlagsEnum.kTraceVector2d, f => f.vector2d()),
      (ControlFlags.ControlFlagsEnum.kTraceVector3d, f => f.vector3d()),
      (ControlFlags.ControlFlagsEnum.kTracePoint2d, f => f.point2d()),
      (ControlFlags.ControlFlagsEnum.kTracePoint3d, f => f.point3d()),
      (ControlFlags.ControlFlagsEnum.kTraceCharacter, f => f.character()),
      (ControlFlags.ControlFlagsEnum.kTraceEntityType, f => f.entityType()),
      (ControlFlags.ControlFlagsEnum.kTraceEntityType, f => f.vb_entityType()),
      (ControlFlags.ControlFlagsEnum.kTraceCompressedEntityType, f => f.compressedEntityType()),
      (ControlFlags.ControlFlagsEnum.kTraceTell, f => f.tell()),
      (ControlFlags.ControlFlagsEnum.kTraceDoubleWithVariableBitNumber, f => f.doubleWithVariableBitNumber()),
      (ControlFlags.ControlFlagsEnum.kTracePoint3DWithVariableBitNumber, f => f.point3DWithVariableBitNumber()),
      (ControlFlags.ControlFlagsEnum.kTraceCompressedIntegerArray, f => f.compressedIntegerArray()),
      (ControlFlags.ControlFlagsEnum.kTraceCharacterArray, f => f.characterArray()),
      (ControlFlags.ControlFlagsEnum.kTraceIntegerWithVariableBitNumber, f => f.integerWithVariableBitNumber()),
      (ControlFlags.ControlFlagsEnum.kTraceReadShortArray, f => f.readShortArray()),
      (ControlFlags.ControlFlagsEnum.kTraceCompressedIndiceArray, f => f.compressedIndiceArray()),
      (ControlFlags.ControlFlagsEnum.kDumpArraysToXml, f => f.dumpTessArrays()),
      (ControlFlags.ControlFlagsEnum.kWithAudit, f => f.audit()),
    };
    // Two objects per flag: one with only that bit set and one with every other bit set. The query
    // must be true on the first and false on the second, so it follows this bit and no other.
    foreach (var (flag, query) in cases) {
      using (ControlFlags only = new ControlFlags(flag))
      using (ControlFlags allBut = new ControlFlags()) {
        // The complement goes through uint so every bit but this one is set, including bits no
        // enum member names; for a flag of 0x4 this gives 0xFFFFFFFB.
        allBut.m_Flags = (ControlFlags.ControlFlagsEnum)~(uint)flag;
        Assert.Equal(flag, only.m_Flags);
        // The flag's name is the failure message, so a failing case says which flag broke.
        Assert.True(query(only), flag.ToString());
        Assert.False(query(allBut), flag.ToString());
      }
    }
  }

  [Fact]
  public void ConversionParamsReadBackWhatWasSet() {
    // Every field is set away from its default and read back; the mode is a raw cast, so no named
    // member is assumed.
    using (ConversionParams p = new ConversionParams())
    using (OdGeExtents3d ext = new OdGeExtents3d(new OdGePoint3d(-1, -2, -3), new OdGePoint3d(4, 5, 6))) {
      p.isDefault = false;
      p.mode = (ConversionMode)2;
      p.modelScale = 2.5;
      p.cameraZ = -7.25;
      p.bExtentsMode = true;
      p.extents = ext;
      Assert.False(p.isDefault);
      Assert.Equal((ConversionMode)2, p.mode);
      Assert.Equal(2.5, p.modelScale);
      Assert.Equal(-7.25, p.cameraZ);
      Assert.True(p.bExtentsMode);
      // The extents are compared through their corner points rather than as one object.
      Assert.Equal(new OdGePoint3d(-1, -2, -3), p.extents.minPoint());
      Assert.Equal(new OdGePoint3d(4, 5, 6), p.extents.maxPoint());
    }
  }

  [Fact]
  public void DrawingColorNodeReadsBackWhatWasSet() {
    using (DrawingColorNode node = new DrawingColorNode())
    using (OdCmEntityColor color = new OdCmEntityColor(10, 20, 30))
    using (OdCmTransparency alpha = new OdCmTransparency(77)) {
      node.drawingColor = color;
      node.transparency = alpha;
      // All three channels are compared in one array, so a swapped channel fails as surely as a
      // lost one.
      Assert.Equal(new byte[] { 10, 20, 30 }, new[] { node.drawingColor.red(), node.drawingColor.green(), node.drawingColor.blue() });
      Assert.Equal(77, node.transparency.alpha());
    }
  }

  [Fact]
  public void NullValuesRaiseArgumentNullThroughTheCallbackAndTheNextCallRunsClean() {
    using (ConversionParams p = new ConversionParams())
    using (DrawingColorNode node = new DrawingColorNode()) {
      Assert.Throws<ArgumentNullException>(() => p.extents = null);
      Assert.Throws<ArgumentNullException>(() => node.drawingColor = null);
      Assert.Throws<ArgumentNullException>(() => node.transparency = null);
      // After three failed setters, an ordinary set and get must still work, so no error from the
      // failed calls is left pending for the next call.
      p.cameraZ = 3;
      Assert.Equal(3, p.cameraZ);
    }
  }

  [Fact]
  public void ValueHelpersAreMadeAndFreedOnce() {
    // Each wrapper is disposed twice; the second Dispose must not throw or free anything again.
    OdRxValueHelpers_PRC helpers = new OdRxValueHelpers_PRC();
    OdRxValueTypeDesc_PRC desc = new OdRxValueTypeDesc_PRC();
    helpers.Dispose();
    helpers.Dispose();
    desc.Dispose();
    desc.Dispose();
    // The second wrapper is built on the owner's native handle with false as its second argument;
    // disposing both, view first, must raise nothing.
    using (OdRxValueHelpers_PRC owner = new OdRxValueHelpers_PRC())
    using (OdRxValueHelpers_PRC view = new OdRxValueHelpers_PRC(OdRxValueHelpers_PRC.getCPtr(owner).Handle, false)) {
    }
  }

  [Fact]
  public void WrapperMachineryOnTheExportContext() {
    using (OdPrcExportContext ctx = OdPrcExportContext.createObject()) {
      // desc() on the class and isA() on an instance must report the same class name.
      Assert.Equal("OdPrcExportContext", OdPrcExportContext.desc().name());
      Assert.Equal("OdPrcExportContext", ctx.isA().name());
      // The wrapper handed back must be exactly this class, not a base wrapper.
      Assert.Same(ctx.GetType(), typeof(OdPrcExportContext));
      Assert.NotNull(ctx.queryX(OdPrcExportContext.desc()));
      // Casting an object to its own class gives a new wrapper over the same native pointer.
      using (OdPrcExportContext same = OdPrcExportContext.cast(ctx))
        Assert.Equal(OdPrcExportContext.getCPtr(ctx).Handle, OdPrcExportContext.getCPtr(same).Handle);
      // An unrelated drawable neither casts nor answers queryX for this class; both give null
      // rather than throwing.
      using (OdGiDrawable other = OdGiDrawable.createObject()) {
        Assert.Null(OdPrcExportContext.cast(other));
        Assert.Null(other.queryX(OdPrcExportContext.desc()));
      }
      // The explicit Dispose zeroes the handle; the using block then disposes again, which must do
      // nothing.
      ctx.Dispose();
      Assert.Equal(IntPtr.Zero, OdPrcExportContext.getCPtr(ctx).Handle);
    }
  }

  [Fact]
  public void ATransactionHoldsWhatItReturnsUntilItStops() {
    // While t is the current transaction, objects returned by createObject are made under it.
    MemoryManager mm = MemoryManager.GetMemoryManager();
    MemoryTransaction t = mm.StartTransaction();
    OdPrcExportContext ctx;
    try {
      ctx = OdPrcExportContext.createObject();
      Assert.Same(t, mm.GetCurrentTransaction());
      Assert.Equal("OdPrcExportContext", ctx.isA().name());
      // This drawable is created while t is current and is not disposed here.
      Assert.Null(OdPrcExportContext.cast(OdGiDrawable.createObject()));
    } finally {
      // Stopping in finally keeps a failed assert from leaving t on the process-wide stack for
      // later tests.
      mm.StopTransaction(t);
    }
    Assert.Null(mm.GetCurrentTransaction());
    // ctx is disposed only after the transaction has stopped, and that must still succeed.
    ctx.Dispose();
  }
}
