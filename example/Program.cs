// A short tour of the binding as a caller uses it: objects made inside a memory transaction,
// their values set and printed.
using System;
using System.Linq;
using Teigha.Core;
using Teigha.PRC;

// Walks through the binding inside one memory transaction. It builds wrappers, sets their fields
// and reads them back, writes a blend surface to a compressed filer and reads it into a second
// object, queries export contexts, and loads a PDF 3D extractor module. Objects made by
// createObject while the transaction is current are registered with it. The finally block stops
// the transaction whether or not a step throws.
MemoryManager manager = MemoryManager.GetMemoryManager();
MemoryTransaction transaction = manager.StartTransaction();
try {
  // The two enum values are combined with a bitwise OR, and the accessors then report which
  // behaviours the combined mask turns on.
  using (ControlFlags flags = new ControlFlags(ControlFlags.ControlFlagsEnum.kTraceDouble | ControlFlags.ControlFlagsEnum.kWithAudit))
    Console.WriteLine($"flags {flags.m_Flags}: double {flags.doubleEnabled()}, audit {flags.audit()}, tell {flags.tell()}");

  using (ConversionParams conversion = new ConversionParams())
  using (OdGeExtents3d box = new OdGeExtents3d(new OdGePoint3d(0, 0, 0), new OdGePoint3d(10, 20, 30))) {
    conversion.modelScale = 2.5;
    conversion.bExtentsMode = true;
    conversion.extents = box;
    // The extents were assigned from box just above, and they are read back through the getter
    // while box is still alive inside the using block.
    OdGePoint3d max = conversion.extents.maxPoint();
    Console.WriteLine($"conversion: scale {conversion.modelScale}, extents mode {conversion.bExtentsMode}, max ({max.x}, {max.y}, {max.z})");
  }

  using (DrawingColorNode node = new DrawingColorNode())
  using (OdCmEntityColor red = new OdCmEntityColor(255, 0, 0)) {
    node.drawingColor = red;
    Console.WriteLine($"colour node: {node.drawingColor.red()},{node.drawingColor.green()},{node.drawingColor.blue()}");
  }

  OdPrcExportContext context = OdPrcExportContext.createObject();
  Console.WriteLine($"export context: {context.isA().name()}");

  OdPrcBlend01Surface blend = OdPrcBlend01Surface.createObject(); blend.setCenterCurve(OdPrcEquationCurve3d.createObject());
  // The same filer is first the output for blend and then the input for copy, so copy is read only
  // after blend has been written.
  OdPrcCompressedFiler filer = OdPrcCompressedFiler.createObject(); blend.prcOut(filer); OdPrcBlend01Surface copy = OdPrcBlend01Surface.createObject(); copy.prcIn(filer);
  Console.WriteLine($"blend surface type {copy.prcType()} read back, centre curve {copy.centerCurve().isA().name()}");

  OdPrcMarkup markup = OdPrcMarkup.createObject();
  Console.WriteLine($"markup {markup.prcType()}: setType(Dimension, Radius) {markup.setType(OdPrcMarkup.MarkupType.kDimension, OdPrcMarkup.MarkupSubType.kDimension_Radius)}, setType(Gdt, Gdt_EnumMax) {markup.setType(OdPrcMarkup.MarkupType.kGdt, OdPrcMarkup.MarkupSubType.kGdt_EnumMax)}");

  OdGiDrawable drawable = OdGiDrawable.createObject();
  Console.WriteLine($"drawableToPRC: {PdfExportGiDrawablePE_Default.createObject().drawableToPRC(drawable, new PDF2PRCExportParams(), context)}, drawables in the context's file: {context.getFile().drawablesCount()}");

  drawable.isSolid = true;
  // The path node is passed as null, and getCPtr turns it into a zero handle before the native
  // call.
  Console.WriteLine($"solid exported as PRC: {OdPrcContextForPdfExport_OnlySolidsSingleView.createObject().shouldExportAsPRC(drawable, null, new OdGsClientViewInfo(2), out uint viewport)}, viewport {viewport}");

  OdPdf3DStreamExtractor pdf3d = ((OdPdf3DStreamExtractorModule)OdRxModule.loadModule("OdPdf3DStreamExtractor")).create();
  Console.WriteLine($"PDF 3D streams of {args.FirstOrDefault() ?? "(no file)"}: {pdf3d.openPdfDocument(args.FirstOrDefault() ?? "", "")}, pages {pdf3d.getPageCount(out _)}");
} finally {
  // Stopping the transaction here releases every object registered with it, including those whose
  // wrappers are still referenced above.
  manager.StopTransaction(transaction);
}
