/*
 * Tests two modules loaded by name: one that extracts 3D streams from a PDF, and one that imports
 * U3D into PRC. The tests build a one-page PDF by hand and write it and their other inputs into a
 * shared temporary directory. They then check each extractor query by page and stream index, and
 * the result codes it gives before a document is open, after a failed open and for indices out of
 * range. An encrypted copy is made by running the external qpdf tool, so qpdf must be on the path.
 * The importer takes its input from a "U3DPath" entry in its property dictionary, which must be
 * set before each import() call.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Teigha.Core;
using Teigha.PRC;
using Xunit;
using R = Teigha.PRC.OdPdf3DStreamExtractor.ExtractResult;

public class ModulesTests {
  /// <summary>
  /// These bytes are zlib-compressed into the PRC stream, and the extractor must return them
  /// decompressed.
  /// </summary>
  static readonly byte[] prcData = Encoding.ASCII.GetBytes("PRC data of the part");
  /// <summary>
  /// Stored unfiltered as the U3D stream, so the extractor must return them unchanged, and the
  /// importer is expected to accept them with eOk.
  /// </summary>
  static readonly byte[] u3dHeader = { 0x55, 0x33, 0x44, 0x00, 0x14, 0, 0, 0, 0, 0, 0, 0 };
  /// <summary>
  /// Created once per process and shared by every test; writing a file under a name that already
  /// exists overwrites it.
  /// </summary>
  static readonly string dir = Directory.CreateTempSubdirectory("modules").FullName;

  static string file(string name, byte[] bytes) {
    string path = Path.Combine(dir, name);
    File.WriteAllBytes(path, bytes);
    return path;
  }

  // A PDF of one page with a PRC 3D annotation (named, its stream compressed), a U3D 3D
  // annotation and a link annotation.
  static byte[] pdf() {
    var z = new MemoryStream();
    // The compressor is disposed before z.ToArray() so its final block is flushed; ZLibStream
    // writes the zlib wrapper that /FlateDecode reads.
    using (var zs = new ZLibStream(z, CompressionLevel.Optimal)) zs.Write(prcData);
    // Latin1 maps each byte 0–255 to one char and back, so binary data survives the string round
    // trip, and /Length equals the byte count.
    Func<string, byte[], string> stream = (dict, data) =>
      $"<< {dict} /Length {data.Length} >>\nstream\n{Encoding.Latin1.GetString(data)}\nendstream";
    // Object numbers are position + 1 (catalog 1, pages 2, page 3, annotations 4, 6 and 8, 3D data
    // 5 and 7), so every "n 0 R" reference depends on this order.
    string[] objects = {
      "<< /Type /Catalog /Pages 2 0 R >>",
      "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
      "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] /Annots [4 0 R 6 0 R 8 0 R] >>",
      "<< /Type /Annot /Subtype /3D /Rect [0 0 100 100] /NM (part) /3DD 5 0 R >>",
      stream("/Type /3D /Subtype /PRC /Filter /FlateDecode", z.ToArray()),
      "<< /Type /Annot /Subtype /3D /Rect [100 0 200 100] /3DD 7 0 R >>",
      stream("/Type /3D /Subtype /U3D", u3dHeader),
      "<< /Type /Annot /Subtype /Link /Rect [0 100 100 200] >>",
    };
    var text = new StringBuilder("%PDF-1.7\n");
    // Because each char is one Latin1 byte, text.Length is the byte offset of the object; ToList
    // forces the lazy Select to run before xref reads text.Length.
    var offsets = objects.Select((o, i) => { int at = text.Length; text.Append($"{i + 1} 0 obj\n{o}\nendobj\n"); return at; }).ToList();
    int xref = text.Length;
    // Each xref entry is exactly 20 bytes (10 digits, space, 5 digits, space, flag, space,
    // newline); entry 0 is the free-list head.
    text.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
    foreach (int at in offsets) text.Append($"{at:D10} 00000 n \n");
    // /Size counts object 0 as well, and startxref holds the byte offset of the "xref" keyword.
    text.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
    return Encoding.Latin1.GetBytes(text.ToString());
  }

  static string encrypted(string plain) {
    string path = Path.Combine(dir, "encrypted.pdf");
    // Writes an AES-256 copy with user password "user" and owner password "owner" to a fixed path,
    // and waits for qpdf to finish before the path is used.
    using (Process p = Process.Start("qpdf", new[] { "--encrypt", "user", "owner", "256", "--", plain, path })) p.WaitForExit();
    return path;
  }

  static OdPdf3DStreamExtractor extractor() {
    // Only the module wrapper is disposed here; the extractor it created is returned and owned by
    // the caller.
    using (var module = (OdPdf3DStreamExtractorModule)OdRxModule.loadModule("OdPdf3DStreamExtractor")) return module.create();
  }

  static byte[] bytes(OdStreamBuf s) {
    // The buffer is sized by length() and that many bytes are read into it.
    byte[] b = new byte[s.length()];
    s.getBytes(b, (uint)b.Length);
    return b;
  }

  [Fact]
  public void ModulesLoadByName() {
    using (OdRxModule pdf = OdRxModule.loadModule("OdPdf3DStreamExtractor"))
    using (OdRxModule u3d = OdRxModule.loadModule("OdU3D2PrcImport")) {
      Assert.IsType<OdPdf3DStreamExtractorModule>(pdf);
      Assert.IsType<OdU3D2PrcImportModule>(u3d);
    }
    // An unknown module name yields null rather than an exception.
    Assert.Null(OdRxModule.loadModule("NoSuchModule"));
  }

  [Fact]
  public void ExtractorReads3DStreamsOfAPdf() {
    string plain = file("plain.pdf", pdf());
    // The same checks run on the plain file with an empty password and on the encrypted copy with
    // the user password, each with a fresh extractor.
    foreach (var (path, password) in new[] { (plain, ""), (encrypted(plain), "user") })
    using (OdPdf3DStreamExtractor x = extractor()) {
      Assert.Equal(R.success, x.openPdfDocument(path, password));
      Assert.Equal(1u, x.getPageCount(out R r));
      Assert.Equal(R.success, r);
      // The link annotation is not counted; only the two 3D annotations are.
      Assert.Equal(2u, x.getCount3DStreamForPage(0, out r));
      Assert.Equal(OdPdf3DStreamExtractor.StreamType.ePRC, x.Get3DStreamType(0, 0, out r));
      Assert.Equal(OdPdf3DStreamExtractor.StreamType.eU3D, x.Get3DStreamType(0, 1, out r));
      Assert.Equal("part", x.Get3DStreamName(0, 0, out r));
      // The U3D annotation has no /NM entry, so its name comes back empty.
      Assert.Equal("", x.Get3DStreamName(0, 1, out r));
      // Passing null asks the extractor to allocate the stream it fills.
      OdStreamBuf made = null;
      Assert.Equal(R.success, x.fill3DStream(0, 0, ref made));
      Assert.Equal(prcData, bytes(made));
      // A stream supplied by the caller must be filled in place: Assert.Same checks that the
      // reference was not replaced.
      OdStreamBuf given = OdStreamBuf.createObject(), same = given;
      Assert.Equal(R.success, x.fill3DStream(0, 1, ref given));
      Assert.Same(same, given);
      Assert.Equal(u3dHeader, bytes(given));
      made.Dispose();
      given.Dispose();
    }
  }

  [Fact]
  public void ExtractorReportsErrors() {
    string plain = file("plain.pdf", pdf());
    using (OdPdf3DStreamExtractor x = extractor()) {
      OdStreamBuf s = null;
      R r;
      Assert.Equal(0u, x.getPageCount(out r));
      Assert.Equal(R.document_not_loaded, r);
      x.getCount3DStreamForPage(0, out r);
      Assert.Equal(R.document_not_loaded, r);
      Assert.Equal(OdPdf3DStreamExtractor.StreamType.eUndefined, x.Get3DStreamType(0, 0, out r));
      Assert.Equal(R.document_not_loaded, r);
      x.Get3DStreamName(0, 0, out r);
      Assert.Equal(R.document_not_loaded, r);
      Assert.Equal(R.document_not_loaded, x.fill3DStream(0, 0, ref s));

      // A missing file and a non-PDF both give bad_file, and a wrong password gives bad_password;
      // none of these leaves a document loaded.
      Assert.Equal(R.bad_file, x.openPdfDocument(Path.Combine(dir, "missing.pdf"), ""));
      Assert.Equal(R.bad_file, x.openPdfDocument(file("text.pdf", Encoding.ASCII.GetBytes("not a PDF")), ""));
      Assert.Equal(R.bad_password, x.openPdfDocument(encrypted(plain), "wrong"));
      x.getPageCount(out r);
      Assert.Equal(R.document_not_loaded, r);

      Assert.Equal(R.success, x.openPdfDocument(plain, ""));
      // Page 1 and page -1 are outside a one-page document, and stream 2 is past the two streams
      // on page 0; the stream count is checked only for the page cases.
      foreach (var (page, stream, expected) in new[] { (1, 0, R.invalid_page_number), (-1, 0, R.invalid_page_number), (0, 2, R.invalid_stream_number) }) {
        if (stream == 0) {
          Assert.Equal(0u, x.getCount3DStreamForPage(page, out r));
          Assert.Equal(expected, r);
        }
        Assert.Equal(OdPdf3DStreamExtractor.StreamType.eUndefined, x.Get3DStreamType(page, stream, out r));
        Assert.Equal(expected, r);
        Assert.Equal("", x.Get3DStreamName(page, stream, out r));
        Assert.Equal(expected, r);
        Assert.Equal(expected, x.fill3DStream(page, stream, ref s));
        // A failed fill leaves the null reference unallocated.
        Assert.Null(s);
      }
    }
  }

  [Fact]
  public void U3DImportChecksItsInput() {
    using (var module = (OdU3D2PrcImportModule)OdRxModule.loadModule("OdU3D2PrcImport"))
    using (OdU3D2PrcImport import = module.create()) {
      // With no "U3DPath" set yet, import() reports eInvalidInput.
      Assert.Equal(OdResult.eInvalidInput, import.import());
      // A valid U3D file, a missing path, a directory and a PDF each map to a distinct result.
      var cases = new[] {
        (file("model.u3d", u3dHeader), OdResult.eOk),
        (Path.Combine(dir, "missing.u3d"), OdResult.eFileNotFound),
        (dir, OdResult.eCantOpenFile),
        (file("model.pdf", pdf()), OdResult.eWrongObjectType),
      };
      foreach (var (path, expected) in cases) {
        using (OdRxDictionary props = import.properties())
        using (OdRxVariantValue value = new OdRxVariantValue(path)) props.putAt("U3DPath", value);
        Assert.Equal(expected, import.import());
      }
      // After the loop, vb_properties still exposes the last path as a variant value.
      using (OdRxDictionary props = import.vb_properties()) Assert.IsType<OdRxVariantValue>(props.getAt("U3DPath"));
    }
  }
}
