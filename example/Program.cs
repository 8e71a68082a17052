// A short tour of the binding as a caller uses it: objects made inside a memory transaction,
// their values set and printed.
using System;
using Teigha.Core;
using Teigha.PRC;

MemoryManager manager = MemoryManager.GetMemoryManager();
MemoryTransaction transaction = manager.StartTransaction();
try {
  using (ControlFlags flags = new ControlFlags(ControlFlags.ControlFlagsEnum.kTraceDouble | ControlFlags.ControlFlagsEnum.kWithAudit))
    Console.WriteLine($"flags {flags.m_Flags}: double {flags.doubleEnabled()}, audit {flags.audit()}, tell {flags.tell()}");

  using (ConversionParams conversion = new ConversionParams())
  using (OdGeExtents3d box = new OdGeExtents3d(new OdGePoint3d(0, 0, 0), new OdGePoint3d(10, 20, 30))) {
    conversion.modelScale = 2.5;
    conversion.bExtentsMode = true;
    conversion.extents = box;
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
} finally {
  manager.StopTransaction(transaction);
}
