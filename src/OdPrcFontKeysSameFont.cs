/*
 * Managed handle to a native record holding a font name. The parameterless constructor creates and
 * owns a new native record, setFontName stores a string into it and fontName reads the string
 * back, each as a direct native call followed by SWIG's pending-exception check.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcFontKeysSameFont : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcFontKeysSameFont(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcFontKeysSameFont obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPrcFontKeysSameFont() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the record only when this wrapper owns it. Records built with the parameterless
  /// constructor always start owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcFontKeysSameFont(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdPrcFontKeysSameFont() : this(PRC_GlobalsPINVOKE.new_OdPrcFontKeysSameFont(), true) {
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is marshalled to the native side on each call, and the wrapper keeps no managed
  /// copy of it.
  /// </summary>
  public void setFontName(string fontName) {
    PRC_GlobalsPINVOKE.OdPrcFontKeysSameFont_setFontName(swigCPtr, fontName);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new managed string is marshalled back on each call. Because .NET strings are immutable, a
  /// later setFontName does not change a string already returned.
  /// </summary>
  public string fontName() {
    string ret = PRC_GlobalsPINVOKE.OdPrcFontKeysSameFont_fontName(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
