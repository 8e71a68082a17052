// Stand-in for the native PRC library: the modules a host loads by name (the PDF 3D stream
// extractor and the U3D import), the Core binding's memory stream and variant value, the PDF 3D
// stream extractor, whose PDF reading qpdf does, and the U3D import. The U3D import stands in
// for the converter: it checks and reads its input file's first block and builds no PRC geometry.
#include "prc.h"
#include <cerrno>
#include <cstdio>
#include <memory>
#define POINTERHOLDER_TRANSITION 4  // qpdf without its old smart pointer: this file uses std::shared_ptr
#include <qpdf/QPDF.hh>
#include <qpdf/QPDFExc.hh>

// ---- Core: a memory stream (bytes and a read position) and a variant value (a string) ----
struct MemStream : RxObject {
  std::vector<uint8_t> data;
  size_t pos = 0;
};
RX_CLASS(OdStreamBuf, OdRxObject, MemStream)
RX_EXPORTS(OdStreamBuf)
EXPORT uint64_t OdStreamBuf_length(H p) { return as<MemStream>(p)->data.size(); }
// Reads n bytes at the read position and moves past them; false when fewer than n are left.
EXPORT bool OdStreamBuf_getBytes(H p, uint8_t* buf, uint32_t n) {
  MemStream* s = as<MemStream>(p);
  if (n > s->data.size() - s->pos) return false;
  memcpy(buf, s->data.data() + s->pos, n);
  s->pos += n;
  return true;
}

struct VariantValue : RxObject { std::string text; };
RX_CLASS(OdRxVariantValue, OdRxObject, VariantValue)
EXPORT H new_OdRxVariantValue(const char* v) {
  VariantValue* o = static_cast<VariantValue*>(rxCreate(OdRxVariantValue_class()));
  o->text = v;
  return o;
}

// ---- modules: one of each, made at the first load and kept for the library's life ----
RX_CLASS(OdRxModule, OdRxObject, void)
RX_CLASS(OdPdf3DStreamExtractorModule, OdRxModule, RxObject)
RX_EXPORTS(OdPdf3DStreamExtractorModule)
RX_CLASS(OdU3D2PrcImportModule, OdRxModule, RxObject)
RX_EXPORTS(OdU3D2PrcImportModule)

// The module loaded under the name (with a reference), or null for an unknown name.
EXPORT H OdRxModule_loadModule(const char* name) {
  static const std::map<std::string, RxObject*> modules = {
      {"OdPdf3DStreamExtractor", rxCreate(OdPdf3DStreamExtractorModule_class())},
      {"OdU3D2PrcImport", rxCreate(OdU3D2PrcImportModule_class())}};
  auto it = modules.find(name);
  return it == modules.end() ? nullptr : addRef(it->second);
}

// ---- the PDF 3D stream extractor ----
// ExtractResult and StreamType, in the order of the wrapper's enums.
enum { success = 0, failed, bad_password, bad_file, invalid_page_number, invalid_stream_number, document_not_loaded };
enum { ePRC = 0, eU3D, eUndefined };

// The open document and, per page, its 3D annotations (those with a /3DD stream).
struct Extractor : RxObject {
  std::unique_ptr<QPDF> pdf;
  std::vector<std::vector<QPDFObjectHandle>> pages;
  // The annotation at the indices, or null with *r set to the reason.
  QPDFObjectHandle* annot(int page, int stream, int* r) {
    *r = !pdf ? document_not_loaded
         : page < 0 || page >= (int)pages.size() ? invalid_page_number
         : stream < 0 || stream >= (int)pages[page].size() ? invalid_stream_number : success;
    return *r == success ? &pages[page][stream] : nullptr;
  }
};
RX_CLASS(OdPdf3DStreamExtractor, OdRxObject, Extractor)
RX_EXPORTS(OdPdf3DStreamExtractor)

EXPORT H OdPdf3DStreamExtractorModule_create(H) { return rxCreate(OdPdf3DStreamExtractor_class()); }

EXPORT int OdPdf3DStreamExtractor_openPdfDocument(H p, const char* path, const char* password) {
  Extractor* x = as<Extractor>(p);
  x->pages.clear();
  x->pdf.reset();
  auto pdf = std::make_unique<QPDF>();
  pdf->setSuppressWarnings(true);
  std::vector<std::vector<QPDFObjectHandle>> pages;
  try {
    pdf->processFile(path, password);
    for (QPDFObjectHandle page : pdf->getAllPages()) {
      pages.emplace_back();
      QPDFObjectHandle annots = page.getKey("/Annots");
      for (int i = 0; annots.isArray() && i < annots.getArrayNItems(); ++i) {
        QPDFObjectHandle a = annots.getArrayItem(i);
        if (a.isDictionary() && a.getKey("/Subtype").isNameAndEquals("/3D") && a.getKey("/3DD").isStream())
          pages.back().push_back(a);
      }
    }
  } catch (const QPDFExc& e) {
    return e.getErrorCode() == qpdf_e_password ? bad_password : bad_file;
  } catch (const std::exception&) {
    return bad_file;
  }
  x->pages = std::move(pages);
  x->pdf = std::move(pdf);
  return success;
}

EXPORT uint32_t OdPdf3DStreamExtractor_getPageCount(H p, int* r) {
  Extractor* x = as<Extractor>(p);
  *r = x->pdf ? success : document_not_loaded;
  return x->pages.size();
}

EXPORT uint32_t OdPdf3DStreamExtractor_getCount3DStreamForPage(H p, int page, int* r) {
  Extractor* x = as<Extractor>(p);
  x->annot(page, 0, r);
  if (*r == invalid_stream_number) *r = success;  // a page without 3D streams
  return *r == success ? x->pages[page].size() : 0;
}

EXPORT int OdPdf3DStreamExtractor_Get3DStreamType(H p, int page, int stream, int* r) {
  QPDFObjectHandle* a = as<Extractor>(p)->annot(page, stream, r);
  if (!a) return eUndefined;
  QPDFObjectHandle subtype = a->getKey("/3DD").getDict().getKey("/Subtype");
  return subtype.isNameAndEquals("/PRC") ? ePRC : subtype.isNameAndEquals("/U3D") ? eU3D : eUndefined;
}

EXPORT char* OdPdf3DStreamExtractor_Get3DStreamName(H p, int page, int stream, int* r) {
  QPDFObjectHandle* a = as<Extractor>(p)->annot(page, stream, r);
  bool named = a && a->getKey("/NM").isString();
  return dupStr(named ? a->getKey("/NM").getUTF8Value() : std::string());
}

// Puts the stream's decoded bytes in *stream (a new memory stream when it is null), replacing
// what the stream held, and rewinds it.
EXPORT int OdPdf3DStreamExtractor_fill3DStream(H p, int page, int stream, H* out) {
  int r;
  QPDFObjectHandle* a = as<Extractor>(p)->annot(page, stream, &r);
  if (!a) return r;
  std::shared_ptr<Buffer> data;
  try {
    data = a->getKey("/3DD").getStreamData();
  } catch (const std::exception&) {
    return failed;
  }
  if (!*out) *out = rxCreate(OdStreamBuf_class());
  MemStream* s = as<MemStream>(*out);
  s->data.assign(data->getBuffer(), data->getBuffer() + data->getSize());
  s->pos = 0;
  return success;
}

// ---- the U3D import: its own dictionary holds the input file's path under kU3DPathKey ----
static const char* const kU3DPathKey = "U3DPath";

struct Importer : RxObject {
  RxObject* props = rxCreate(OdRxDictionary_class());
  ~Importer() { release(props); }
};
RX_CLASS(OdU3D2PrcImport, OdRxObject, Importer)
RX_EXPORTS(OdU3D2PrcImport)

EXPORT H OdU3D2PrcImportModule_create(H) { return rxCreate(OdU3D2PrcImport_class()); }
EXPORT H OdU3D2PrcImport_properties(H p) { return addRef(as<Importer>(p)->props); }

// eOk when the file begins with the U3D file-header block (block type 0x00443355, little
// endian); eInvalidInput without a path, eFileNotFound / eCantOpenFile when it cannot be read,
// eWrongObjectType for a file of another format.
EXPORT int OdU3D2PrcImport_import(H p) {
  VariantValue* path = as<VariantValue>(OdRxDictionary_getAt(as<Importer>(p)->props, kU3DPathKey));
  if (!path) return eInvalidInput;
  FILE* f = fopen(path->text.c_str(), "rb");
  if (!f) return errno == ENOENT ? eFileNotFound : eCantOpenFile;
  uint8_t b[4];
  size_t n = fread(b, 1, 4, f);
  bool error = ferror(f);
  fclose(f);
  if (error) return eCantOpenFile;
  uint32_t blockType = b[0] | b[1] << 8 | b[2] << 16 | (uint32_t)b[3] << 24;
  return n == 4 && blockType == 0x00443355 ? eOk : eWrongObjectType;
}
