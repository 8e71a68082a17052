// Stand-in for the Core binding's stream buffer: a memory stream, which a caller can create and
// read (its length, and its bytes from the read position on).
namespace Teigha.Core {
  using System;

  public class OdStreamBuf : OdRxObject {
    public OdStreamBuf(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    // A new empty memory stream.
    public static OdStreamBuf createObject() {
      return (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), CorePINVOKE.OdStreamBuf_createObject(), true);
    }

    public ulong length() {
      return CorePINVOKE.OdStreamBuf_length(getCPtr(this));
    }

    // Reads nLen bytes into buffer and moves past them.
    public void getBytes(byte[] buffer, uint nLen) {
      if (!CorePINVOKE.OdStreamBuf_getBytes(getCPtr(this), buffer, nLen)) throw new System.IO.EndOfStreamException();
    }
  }
}
