/*
 * Wraps a native export context so managed code can call it: each method forwards to a
 * PRC_GlobalsPINVOKE entry point through the stored native handle, then rethrows any exception the
 * native call left pending. Instances come from cast or createObject, which tie ownership to the
 * current memory transaction when one exists. The context carries a database (setDatabase,
 * getDatabase), a file, color and material caches with setters, and line-style id lookups keyed on
 * either a color node or a material node, with or without a create-if-missing flag.
 */
namespace Teigha.PRC {
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdPrcExportContext : OdRxObject {
  /// <summary>
  /// Handle to the native object as this class's own type; the base constructor is given the upcast
  /// pointer instead, so this handle and the base's handle are kept separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPrcExportContext(IntPtr cPtr, bool cMemoryOwn) : base(PRC_GlobalsPINVOKE.OdPrcExportContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


/// <exclude/>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPrcExportContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/>
  protected override void Dispose(bool disposing) {
      // Dispose works under a lock on the instance so that two threads (or the finalizer and an
      // explicit call) cannot both reach the native delete.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the delete call, so a repeated Dispose finds the flag
          // false and never frees the same native object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            PRC_GlobalsPINVOKE.delete_OdPrcExportContext(swigCPtr);
          }
          // Zeroing the handle makes every later Dispose skip this block entirely, while
          // base.Dispose below still runs each time.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
  }

  /// <exclude/>
  public static OdPrcExportContext cast(OdRxObject pObj) {
    Teigha.Core.MemoryManager mmt = Teigha.Core.MemoryManager.GetMemoryManager();
	  Teigha.Core.MemoryTransaction mt = mmt.GetCurrentTransaction();
    // The incoming object's native pointer is passed as is; the native cast decides what pointer
    // comes back.
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcExportContext_cast(OdRxObject.getCPtr(pObj));
    OdPrcExportContext ret = null;
    // With an active transaction, two wrappers share one native pointer: the owning one goes to
    // the transaction and the caller gets a non-owning one, so releasing the native object is left
    // to the transaction rather than to the returned wrapper.
    if (mt != null) {
        mt.AddObject((OdPrcExportContext) Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcExportContext), cPtr, true));
        ret = (OdPrcExportContext) Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcExportContext), cPtr, false);
    }else{
        // Without a transaction the caller's wrapper owns the native object and frees it on
        // Dispose or finalization.
        ret = (OdPrcExportContext) Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcExportContext), cPtr, true);
    }
    // The pending-exception check comes after the wrappers are built, so a native failure surfaces
    // here even though wrapper objects were already created.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
  }

  /// <exclude/>
  public static OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the returned object never
    // deletes the descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcExportContext_desc(), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), PRC_GlobalsPINVOKE.OdPrcExportContext_isA(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The queried protocol object is also wrapped without ownership and is typed only as the base
    // object type.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcExportContext_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public static OdPrcExportContext createObject() {
    Teigha.Core.MemoryManager mmt = Teigha.Core.MemoryManager.GetMemoryManager();
	  Teigha.Core.MemoryTransaction mt = mmt.GetCurrentTransaction();
    // Same transaction-dependent ownership split as in cast, applied to a newly created native
    // context.
    IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcExportContext_createObject();
    OdPrcExportContext ret = null;
    if (mt != null) {
        mt.AddObject((OdPrcExportContext) Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcExportContext), cPtr, true));
        ret = (OdPrcExportContext) Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcExportContext), cPtr, false);
    }else{
        ret = (OdPrcExportContext) Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcExportContext), cPtr, true);
    }
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
  }

  /// <exclude/>
  public SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t colorCache() {
    // The cache is returned through a wrapper created with ownership false, pointing at the map
    // the context holds.
    SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t ret = new SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t(PRC_GlobalsPINVOKE.OdPrcExportContext_colorCache__SWIG_0(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public void setDatabase(OdRxObject _pDb) {
    PRC_GlobalsPINVOKE.OdPrcExportContext_setDatabase(swigCPtr, OdRxObject.getCPtr(_pDb));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public OdPrcFile getFile() {
    // The file wrapper does not own its native object, so disposing it leaves the context's file
    // in place.
    OdPrcFile ret = new OdPrcFile(PRC_GlobalsPINVOKE.OdPrcExportContext_getFile__SWIG_0(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  /// <exclude/>
  public SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t materialCache() {
    SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t ret = new SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t(PRC_GlobalsPINVOKE.OdPrcExportContext_materialCache__SWIG_0(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public OdRxObject getDatabase() {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), PRC_GlobalsPINVOKE.OdPrcExportContext_getDatabase(swigCPtr), false);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public OdPrcObjectId getLineStyleID(DrawingColorNode colorNode, OdPrcFileStructure newStructure, bool createIfNotFound) {
    // The returned id wrapper is created with ownership true, so the caller owns this id object
    // and should dispose it.
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcExportContext_getLineStyleID__SWIG_0(swigCPtr, DrawingColorNode.getCPtr(colorNode), OdPrcFileStructure.getCPtr(newStructure), createIfNotFound), true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public OdPrcObjectId getLineStyleID(DrawingColorNode colorNode, OdPrcFileStructure newStructure) {
    // This overload omits the create flag, leaving its value to the native default.
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcExportContext_getLineStyleID__SWIG_1(swigCPtr, DrawingColorNode.getCPtr(colorNode), OdPrcFileStructure.getCPtr(newStructure)), true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public OdPrcObjectId getLineStyleID(DrawingMaterialNode matNode, OdPrcFileStructure fileStructure, bool createIfNotFound) {
    // Material-node variant of the lookup; it returns an owned id object in the same way as the
    // color-node overloads.
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcExportContext_getLineStyleID__SWIG_2(swigCPtr, DrawingMaterialNode.getCPtr(matNode), OdPrcFileStructure.getCPtr(fileStructure), createIfNotFound), true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public OdPrcObjectId getLineStyleID(DrawingMaterialNode matNode, OdPrcFileStructure fileStructure) {
    OdPrcObjectId ret = new OdPrcObjectId(PRC_GlobalsPINVOKE.OdPrcExportContext_getLineStyleID__SWIG_3(swigCPtr, DrawingMaterialNode.getCPtr(matNode), OdPrcFileStructure.getCPtr(fileStructure)), true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
protected static string getRealClassName(IntPtr ptr) {
    // Static and given a raw pointer rather than a wrapper, so the native class name can be read
    // before any managed wrapper exists.
    string ret = PRC_GlobalsPINVOKE.OdPrcExportContext_getRealClassName(ptr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <exclude/>
  public void setcolorCache(SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t value) {
    // Replaces the context's color cache with the map behind the given wrapper's handle.
    PRC_GlobalsPINVOKE.OdPrcExportContext_setcolorCache(swigCPtr, SWIGTYPE_p_std__mapT_DrawingColorNode_OdPrcObjectId_std__lessT_DrawingColorNode_t_t.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  } 

  /// <exclude/>
  public void setmaterialCache(SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t value) {
    PRC_GlobalsPINVOKE.OdPrcExportContext_setmaterialCache(swigCPtr, SWIGTYPE_p_std__mapT_DrawingMaterialNode_OdPrcObjectId_std__lessT_DrawingMaterialNode_t_t.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
