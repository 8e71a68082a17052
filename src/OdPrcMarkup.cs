/*
 * Wraps a native PRC markup object for managed code: each method passes the stored handle to a
 * PRC_GlobalsPINVOKE entry point, then rethrows any exception the native side left pending.
 * Instances come from createObject or cast, which set ownership by whether a MemoryTransaction is
 * current, and Dispose deletes the native object only when this wrapper owns it. The markup's kind
 * is set as a MarkupType plus MarkupSubType pair through setType and read back with type and
 * subType. leader and linkedItem expose id arrays, and tessellation and userData expose attached
 * data.
 */
namespace Teigha.PRC {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

/*
 Class for PRC Markup object
 */
public class OdPrcMarkup : OdPrcBaseWithGraphics {
  /// <summary>
  /// Handle to the native markup as this class sees it, kept apart from the base's handle, which
  /// holds the upcast address; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcMarkup(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcMarkup_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted by OdPrcMarkup_SWIGUpcast while this field keeps the
    // original address, so inherited calls and calls declared here each get a pointer of their own
    // type; cMemoryOwn decides whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcMarkup obj) {
    // A null wrapper maps to a zero handle, so native calls taking it receive a null pointer
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owner flag is cleared before the native delete and the handle is zeroed after it, so a
  /// repeated call skips both steps yet still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PRC_GlobalsPINVOKE.delete_OdPrcMarkup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// No member has the value 14, so casting 14 to this type yields an unnamed value rather than an
  /// error.
  /// </summary>
  public enum MarkupType {
    kUnknown = 0,
    kText = 1,
    kDimension = 2,
    kArrow = 3,
    kBalloon = 4,
    kCircleCenter = 5,
    kCoordinate = 6,
    kDatum = 7,
    kFastener = 8,
    kGdt = 9,
    kLocator = 10,
    kMeasurementPoint = 11,
    kRoughness = 12,
    kWelding = 13,
    kTable = 15,
    kOther = 16
  }

  /// <summary>
  /// Subtype values restart at 1 for each markup family, so a number alone is ambiguous: 1 is
  /// kEnumMax, kDatum_Ident, kDimension_Distance, kGdt_Fcf, kWelding_Line and kOther_Symbol_User at
  /// once, and only the paired MarkupType tells them apart. Each *_EnumMax is one past its family's
  /// last subtype, e.g. kDimension_EnumMax is 20 after kDimension_Angle at 19. Because names share
  /// values, ToString on a value may print any of the names that share it.
  /// </summary>
  public enum MarkupSubType {
    kUnknownSubtype = 0,
    kEnumMax = 1, 
    kDatum_Ident = 1,
    kDatum_Target = 2,
  /*
     PRC_MarkupSubType::Datum_EnumMax 
   */
    kDatum_EnumMax = 3,
    kDimension_Distance = 1,
    kDimension_Distance_Offset = 2,
    kDimension_Distance_Cumulate = 3,
    kDimension_Chamfer = 4,
    kDimension_Slope = 5,
    kDimension_Ordinate = 6,
    kDimension_Radius = 7,
    kDimension_Radius_Tangent = 8,
    kDimension_Radius_Cylinder = 9,
    kDimension_Radius_Edge = 10,
    kDimension_Diameter = 11,
    kDimension_Diameter_Tangent = 12,
    kDimension_Diameter_Cylinder = 13,
    kDimension_Diameter_Edge = 14,
    kDimension_Diameter_Cone = 15,
    kDimension_Length = 16,
    kDimension_Length_Curvilinear = 17,
    kDimension_Length_Circular = 18,
    kDimension_Angle = 19,
  /*
     PRC_MarkupSubType::Dimension_EnumMax 
   */
    kDimension_EnumMax = 20,
    kGdt_Fcf = 1, 
  /*
     PRC_MarkupSubType::Gdt_EnumMax 
   */
    kGdt_EnumMax = 2,
    kWelding_Line = 1,
    kWelding_Spot = 2,
  /*
     PRC_MarkupSubType::Welding_EnumMax 
   */
    kWelding_EnumMax = 3,
    kOther_Symbol_User = 1,
    kOther_Symbol_Utility = 2,
    kOther_Symbol_Custom = 3,
    kOther_GeometricReference = 4,
  /*
     PRC_MarkupSubType::Other_EnumMax 
   */
    kOther_EnumMax = 5
  }

  public override UInt32 prcType() {
    UInt32 ret = PRC_GlobalsPINVOKE.OdPrcMarkup_prcType(swigCPtr);
  	// A native failure is recorded instead of crossing the boundary; this check rethrows it in
  	// managed code, so ret is discarded whenever an error was left pending. The forwarding methods
  	// below repeat the same check.
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
   odrxAlloc class factory operator
   */
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
  new public static OdPrcMarkup cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkup_cast(OdRxObject.getCPtr(pObj));
    OdPrcMarkup ret = null;

    // Inside a transaction two wrappers are made over the same pointer: the owning one is handed
    // to the transaction and the returned one does not own, so deletion is left to the
    // transaction's wrapper. Outside a transaction the returned wrapper owns the object and its
    // Dispose deletes it.
    if (mt != null) {
      mt.AddObject((OdPrcMarkup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkup), cPtr, true));
      ret = (OdPrcMarkup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkup), cPtr, false);
    }
    else {
      ret = (OdPrcMarkup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkup), cPtr, true);
    }

  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /*
   odrxGetClass class factory operator
   */
  public static OdRxClass desc() {
    // Static counterpart of isA: the class descriptor is fetched without an instance and wrapped
    // with ownership false.
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkup_desc(), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
    RTTI interface
   */
  public override OdRxClass isA() {
    // Asks the native instance for its runtime class, wrapped without ownership.
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxClass), PRC_GlobalsPINVOKE.OdPrcMarkup_isA(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass is passed as a zero handle; the result is wrapped as a plain OdRxObject
    // without ownership.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxObject), PRC_GlobalsPINVOKE.OdPrcMarkup_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native markup and splits ownership with the current transaction exactly as cast
  /// does.
  /// </summary>
  public new static OdPrcMarkup createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcMarkup_createObject();
    OdPrcMarkup ret = null;

    if (mt != null) {
      mt.AddObject((OdPrcMarkup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkup), cPtr, true));
      ret = (OdPrcMarkup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkup), cPtr, false);
    }
    else {
      ret = (OdPrcMarkup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcMarkup), cPtr, true);
    }

  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*
    Functions for write/read class data to/from PRC format
    */
  public override void prcOut(OdPrcCompressedFiler pStream) {
    // The native side writes this markup's data into pStream; a null stream is passed as a zero
    // handle.
    PRC_GlobalsPINVOKE.OdPrcMarkup_prcOut(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /*
    Functions for write/read class data to/from PRC format
    */
  public override void prcIn(OdPrcCompressedFiler pStream) {
    // Reads this markup's data from pStream into the native object, with the same null handling as
    // prcOut.
    PRC_GlobalsPINVOKE.OdPrcMarkup_prcIn(swigCPtr, OdPrcCompressedFiler.getCPtr(pStream));
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPrcBaseTessData tessellation() {
    // The result is wrapped without ownership and then cast, so a wrapper of another type raises
    // InvalidCastException here.
    OdPrcBaseTessData ret = (OdPrcBaseTessData)Helpers.odrxCreateObjectInternal(PRC_GlobalsPINVOKE.OdPrcMarkup_tessellation__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcUserData userData() {
    // Passes false as the ownership flag, so this wrapper is not responsible for freeing the user
    // data.
    OdPrcUserData ret = new OdPrcUserData(PRC_GlobalsPINVOKE.OdPrcMarkup_userData__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray leader() {
    // Leader ids are returned as an array wrapped without ownership.
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(PRC_GlobalsPINVOKE.OdPrcMarkup_leader__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcObjectIdArray linkedItem() {
    // Linked items form an array here, unlike the single id a leader holds.
    OdPrcObjectIdArray ret = new OdPrcObjectIdArray(PRC_GlobalsPINVOKE.OdPrcMarkup_linkedItem__SWIG_0(swigCPtr), false);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The outcome comes back as an OdResult that callers must check; only a pending native exception
  /// throws.
  /// </summary>
  public OdResult setType(MarkupType type, MarkupSubType subType, bool validate) {
    OdResult ret = (OdResult)PRC_GlobalsPINVOKE.OdPrcMarkup_setType__SWIG_0(swigCPtr, (int)type, (int)subType, validate);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload calls its own native entry point, so values used for omitted arguments are
  /// decided on the native side.
  /// </summary>
  public OdResult setType(MarkupType type, MarkupSubType subType) {
    OdResult ret = (OdResult)PRC_GlobalsPINVOKE.OdPrcMarkup_setType__SWIG_1(swigCPtr, (int)type, (int)subType);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setType(MarkupType type) {
    OdResult ret = (OdResult)PRC_GlobalsPINVOKE.OdPrcMarkup_setType__SWIG_2(swigCPtr, (int)type);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMarkup.MarkupType type() {
    // The native int is cast straight to the enum, so an unlisted value still returns without
    // error.
    OdPrcMarkup.MarkupType ret = (OdPrcMarkup.MarkupType)PRC_GlobalsPINVOKE.OdPrcMarkup_type(swigCPtr);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdPrcMarkup.MarkupSubType subType() {
    // Read this together with type(), since subtype numbers repeat across families.
    OdPrcMarkup.MarkupSubType ret = (OdPrcMarkup.MarkupSubType)PRC_GlobalsPINVOKE.OdPrcMarkup_subType(swigCPtr);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Static and keyed by raw pointer, so it works without a wrapper; new hides the base version.
    string ret = PRC_GlobalsPINVOKE.OdPrcMarkup_getRealClassName(ptr);
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void settessellation(OdPrcBaseTessData value) {
    // A null value is passed as a zero handle.
    PRC_GlobalsPINVOKE.OdPrcMarkup_settessellation(swigCPtr, OdPrcBaseTessData.getCPtr(value));
  	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarders to type(), name(), leader() and drawableType() under vb_ names.
  /// </summary>
  public OdPrcMarkup.MarkupType vb_type() { return type(); }

  public OdPrcName vb_name() { return name(); }

  public OdPrcObjectIdArray vb_leader() { return leader(); }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
