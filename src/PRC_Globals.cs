/*
 * Wraps three native PRC records as disposable managed objects: a flag set whose bits name trace,
 * audit and dump options, conversion parameters, and a drawing color node. Each wrapper holds a
 * handle to its native object and a flag saying whether it owns that object. Every property and
 * query forwards to a PRC_GlobalsPINVOKE entry point with the stored handle, then checks
 * SWIGPendingException and rethrows anything the native call recorded, so a native failure
 * surfaces at the call that caused it. Objects built by the public parameterless or flag
 * constructors own their native peer and delete it on Dispose or finalization; wrappers built with
 * cMemoryOwn false never delete it.
 */
namespace Teigha.PRC {
  /**
    \sa
    <link tv_drx_overview__prc__globals_sec, Global PRC Settings>

    <group !!RECORDS_tv_drx_classes>
  */
  public class ControlFlags : global::System.IDisposable {
    /// <summary>
    /// Handle to the native ControlFlags object; the HandleRef keeps this wrapper reachable while a
    /// native call that received it is running, and it becomes a zero handle after disposal.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object; Dispose clears it so deletion
    /// happens at most once.
    /// </summary>
    protected bool swigCMemOwn;
    private object locker = new object();
    
    /// <summary>
    /// Adopts an existing native pointer; pass cMemoryOwn false when some other owner will free it,
    /// otherwise Dispose will delete it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ControlFlags(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null wrapper, so callers can pass null through to native entry
    /// points without a null check here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ControlFlags obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path: releases the native object if Dispose was never called, running on the
    /// finalizer thread.
    /// </summary>
    ~ControlFlags() {
      Dispose(false);
    }

    /// <summary>
    /// Deterministic release; suppressing finalization afterwards avoids a second, redundant
    /// Dispose(false) pass.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
        // Locks the wrapper itself so that a concurrent Dispose and finalizer cannot both reach
        // the delete call.
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              // Ownership is cleared before the delete call, so a repeated Dispose cannot delete
              // the same native object again.
              swigCMemOwn = false;
              PRC_GlobalsPINVOKE.delete_ControlFlags(swigCPtr);
            }
            // Zeroing the handle makes every later Dispose a no-op; calling a query after this
            // passes a zero handle to native code.
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
    }

    /// <summary>
    /// Creates and owns a new native flag set with the native default value; any native
    /// construction error is rethrown right after.
    /// </summary>
    public ControlFlags() : this(PRC_GlobalsPINVOKE.new_ControlFlags__SWIG_0(), true) {
      // Native calls cannot throw across the boundary, so each one may leave a pending exception
      // that must be checked and rethrown immediately after the call.
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates and owns a native flag set initialised from the given bits, for example kWithAudit |
    /// kTraceTell passes 3.
    /// </summary>
    public ControlFlags(ControlFlags.ControlFlagsEnum flags) : this(PRC_GlobalsPINVOKE.new_ControlFlags__SWIG_1((int)flags), true) {
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Whole flag word, read and written through the native object rather than cached in managed
    /// memory, so every get reflects the current native state.
    /// </summary>
    public ControlFlags.ControlFlagsEnum m_Flags {
      set {
        // The uint enum is cast to int for the native call; in the default unchecked context the
        // 32-bit pattern is kept, so kTracePoint3d (0x80000000) travels as a negative int.
        PRC_GlobalsPINVOKE.ControlFlags_m_Flags_set(swigCPtr, (int)value);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // Casting the int back restores the same bit pattern, so combined values such as
        // kDumpCompressedArrays round-trip unchanged.
        ControlFlags.ControlFlagsEnum ret = (ControlFlags.ControlFlagsEnum)PRC_GlobalsPINVOKE.ControlFlags_m_Flags_get(swigCPtr);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Each bool query below returns whatever the native call answers for this object; no bits of
    /// m_Flags are tested on the managed side.
    /// </summary>
    public bool uncompressedUnsignedInteger() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_uncompressedUnsignedInteger(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool readUncompressedBlock() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_readUncompressedBlock(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool bits() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_bits(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool unsignedIntegerWithVariableBitNumber() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_unsignedIntegerWithVariableBitNumber(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool numberOfBitsThenUnsignedInteger() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_numberOfBitsThenUnsignedInteger(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool unsignedInteger() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_unsignedInteger(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool integer() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_integer(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool doubleEnabled() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_doubleEnabled(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool string_() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_string_(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool boolean() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_boolean(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool vector2d() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_vector2d(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool vector3d() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_vector3d(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool point2d() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_point2d(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool point3d() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_point3d(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool character() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_character(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool entityType() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_entityType(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool compressedEntityType() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_compressedEntityType(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool tell() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_tell(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool doubleWithVariableBitNumber() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_doubleWithVariableBitNumber(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool point3DWithVariableBitNumber() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_point3DWithVariableBitNumber(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool compressedIntegerArray() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_compressedIntegerArray(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool characterArray() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_characterArray(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool integerWithVariableBitNumber() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_integerWithVariableBitNumber(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool readShortArray() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_readShortArray(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool compressedIndiceArray() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_compressedIndiceArray(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool dumpTessArrays() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_dumpTessArrays(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    public bool audit() {
      bool tmpRet = PRC_GlobalsPINVOKE.ControlFlags_audit(swigCPtr);
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return tmpRet;
    }

    /// <summary>
    /// Returns exactly what entityType returns.
    /// </summary>
    public bool vb_entityType() {
      return entityType();
    }

  /// <summary>
  /// Bit values combined with | and stored in m_Flags; the low byte holds option bits and bits 8 to
  /// 31 hold one trace bit per value kind.
  /// </summary>
  public enum ControlFlagsEnum : uint {
    /// <summary>
    /// Zero, so no option or trace bit is set.
    /// </summary>
    kDisabled = 0,
    /// <summary>
    /// The three low bits (0x1, 0x2, 0x4) are the only option bits outside the trace range starting
    /// at 0x100.
    /// </summary>
    kWithAudit = 0x1,
    kTraceTell = 0x2,
    kDumpArraysToXml = 0x00000004,
    /// <summary>
    /// Equals 0xFFFFFF00: every bit from 0x100 upward is set, so all trace bits are on while
    /// kWithAudit, kTraceTell and kDumpArraysToXml stay off.
    /// </summary>
    kFullOutput = 4294967040,
    kTraceUncompressedUnsignedInteger = 0x00000100,
    kTraceReadUncompressedBlock = 0x00000200,
    kTraceBits = 0x00000400,
    kTraceUnsignedIntegerWithVariableBitNumber = 0x00000800,
    kTraceNumberOfBitsThenUnsignedInteger = 0x00001000,
    kTraceUnsignedInteger = 0x00002000,
    kTraceInteger = 0x00004000,
    kTraceDouble = 0x00008000,
    kTraceString = 0x00010000,
    kTraceBoolean = 0x00020000,
    kTraceVector2d = 0x00040000,
    kTraceVector3d = 0x00080000,
    /// <summary>
    /// Trace bits are not assigned in member order: kTracePoint2d uses 0x00800000, after the
    /// character and entity bits.
    /// </summary>
    kTracePoint2d = 0x00800000,
    /// <summary>
    /// Highest bit of the uint; values like this are why the underlying type is uint and why the
    /// int casts above rely on unchecked wrapping.
    /// </summary>
    kTracePoint3d = 0x80000000,
    kTraceCharacter = 0x00100000,
    kTraceEntityType = 0x00200000,
    kTraceCompressedEntityType = 0x00400000,
    kTraceDoubleWithVariableBitNumber = 0x01000000,
    kTracePoint3DWithVariableBitNumber = 0x02000000,
    kTraceCompressedIntegerArray = 0x04000000,
    kTraceCharacterArray = 0x08000000,
    kTraceIntegerWithVariableBitNumber = 0x10000000,
    kTraceReadShortArray = 0x20000000,
    kTraceCompressedIndiceArray = 0x40000000,
    /// <summary>
    /// Same value as kFullOutput, so a default-mode flag set traces every kind but leaves audit,
    /// tell tracing and XML dumping off.
    /// </summary>
    kDefaultMode = 4294967040,
    /// <summary>
    /// Equals 0x6C000004, which is kDumpArraysToXml (0x4) plus the four array trace bits
    /// 0x04000000, 0x08000000, 0x20000000 and 0x40000000.
    /// </summary>
    kDumpCompressedArrays = 1811939332 
  }

  }

  /**
    <group !!RECORDS_tv_drx_classes>
  */
  public class ConversionParams : global::System.IDisposable {
    /// <summary>
    /// Handle and ownership fields follow the same rules as in ControlFlags: the handle is zeroed
    /// after disposal and ownership is cleared before delete.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    
    /// <summary>
    /// Adopts an existing native ConversionParams; only pass cMemoryOwn true when this wrapper
    /// alone should free it.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public ConversionParams(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ConversionParams obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~ConversionParams() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same release sequence as ControlFlags, but calls delete_ConversionParams for the native
    /// object.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              PRC_GlobalsPINVOKE.delete_ConversionParams(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
    }

    /// <summary>
    /// Stored on the native object; the setter writes it directly and the getter re-reads it on
    /// each access.
    /// </summary>
    public bool isDefault {
      set {
        PRC_GlobalsPINVOKE.ConversionParams_isDefault_set(swigCPtr, value);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = PRC_GlobalsPINVOKE.ConversionParams_isDefault_get(swigCPtr);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The ConversionMode value crosses the boundary as an int and is cast back on read, so any int
    /// the native side holds comes back as a ConversionMode, named or not.
    /// </summary>
    public ConversionMode mode {
      set {
        PRC_GlobalsPINVOKE.ConversionParams_mode_set(swigCPtr, (int)value);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ConversionMode ret = (ConversionMode)PRC_GlobalsPINVOKE.ConversionParams_mode_get(swigCPtr);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Plain double forwarded to and from the native object; no range check is made here, so zero
    /// or negative values reach native code unchanged.
    /// </summary>
    public double modelScale {
      set {
        PRC_GlobalsPINVOKE.ConversionParams_modelScale_set(swigCPtr, value);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = PRC_GlobalsPINVOKE.ConversionParams_modelScale_get(swigCPtr);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Double kept on the native object and forwarded without managed validation.
    /// </summary>
    public double cameraZ {
      set {
        PRC_GlobalsPINVOKE.ConversionParams_cameraZ_set(swigCPtr, value);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = PRC_GlobalsPINVOKE.ConversionParams_cameraZ_get(swigCPtr);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Bool flag stored natively alongside extents; the two are separate properties and are set
    /// independently.
    /// </summary>
    public bool bExtentsMode {
      set {
        PRC_GlobalsPINVOKE.ConversionParams_bExtentsMode_set(swigCPtr, value);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = PRC_GlobalsPINVOKE.ConversionParams_bExtentsMode_get(swigCPtr);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter passes the handle of the given extents object; getCPtr turns a null value into a
    /// zero handle.
    /// </summary>
    public Teigha.Core.OdGeExtents3d extents {
      set {
        PRC_GlobalsPINVOKE.ConversionParams_extents_set(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(value));
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.ConversionParams_extents_get(swigCPtr);
        // The returned wrapper is built with cMemoryOwn false, so disposing it never deletes the
        // native extents; a zero pointer yields null.
        Teigha.Core.OdGeExtents3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGeExtents3d(cPtr, false);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates and owns a new native ConversionParams, rethrowing any native construction error.
    /// </summary>
    public ConversionParams() : this(PRC_GlobalsPINVOKE.new_ConversionParams(), true) {
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  

  }

  /**
    <group !!RECORDS_tv_drx_classes>
  */
  public class DrawingColorNode : global::System.IDisposable {
    /// <summary>
    /// Handle and ownership fields with the same disposal rules as the other two wrappers in this
    /// namespace.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public DrawingColorNode(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(DrawingColorNode obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~DrawingColorNode() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes the native DrawingColorNode only when owned, then zeroes the handle so later calls
    /// do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != global::System.IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              PRC_GlobalsPINVOKE.delete_DrawingColorNode(swigCPtr);
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }
    }

    /// <summary>
    /// The setter hands the color object's handle to native code; the getter wraps the native
    /// pointer it gets back.
    /// </summary>
    public Teigha.Core.OdCmEntityColor drawingColor {
      set {
        PRC_GlobalsPINVOKE.DrawingColorNode_drawingColor_set(swigCPtr, Teigha.Core.OdCmEntityColor.getCPtr(value));
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.DrawingColorNode_drawingColor_get(swigCPtr);
        // Non-owning wrapper: disposing the returned color leaves the native object alone, and a
        // zero pointer gives null.
        Teigha.Core.OdCmEntityColor ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdCmEntityColor(cPtr, false);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Transparency value exchanged by handle, with null becoming a zero handle on set and a zero
    /// pointer becoming null on get.
    /// </summary>
    public Teigha.Core.OdCmTransparency transparency {
      set {
        PRC_GlobalsPINVOKE.DrawingColorNode_transparency_set(swigCPtr, Teigha.Core.OdCmTransparency.getCPtr(value));
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.DrawingColorNode_transparency_get(swigCPtr);
        // Built with cMemoryOwn false, so the returned transparency wrapper never deletes the
        // native object it points at.
        Teigha.Core.OdCmTransparency ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdCmTransparency(cPtr, false);
        if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates and owns a new native DrawingColorNode, rethrowing any native construction error.
    /// </summary>
    public DrawingColorNode() : this(PRC_GlobalsPINVOKE.new_DrawingColorNode(), true) {
      if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
  

  }

}
