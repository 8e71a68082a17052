namespace Teigha.PRC
{
using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
/// <summary>
/// Encapsulates a dynamic array of OdPrcEquationCurve3d*, implements interfaces: IList, ICollection, IEnumerable.
/// </summary>
public class OdPrcEquationCurve3dPtrArray : global::System.IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<OdPrcEquationCurve3d>, global::System.Collections.Generic.ICollection<OdPrcEquationCurve3d>, global::System.Collections.Generic.IEnumerable<OdPrcEquationCurve3d> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native array.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  /// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPrcEquationCurve3dPtrArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

/// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdPrcEquationCurve3dPtrArray obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called; an owned native array is still deleted in that case.
  /// </summary>
  ~OdPrcEquationCurve3dPtrArray() {
    Dispose(false);
  }

  /// <exclude/>
  public void Dispose() {
    Dispose(true);
    // The native array is already released, so the finalizer is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  /// <exclude/>
  protected virtual void Dispose(bool disposing) {
      // Serialises concurrent Dispose calls on the same wrapper.
      lock (this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the native delete, so a repeated Dispose cannot delete
            // twice.
            swigCMemOwn = false;
            PRC_GlobalsPINVOKE.delete_OdPrcEquationCurve3dPtrArray(swigCPtr);
          }
          // The handle is zeroed whether or not it was owned. A second Dispose then does nothing,
          // and later native calls receive a null pointer.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="OdPrcEquationCurve3dPtrArray"/> class that contains elements copied from the specified OdPrcEquationCurve3d collection.
  /// </summary>
  /// <param name="c">The <see cref="ICollection"/> whose elements are copied to the new <see cref="OdPrcEquationCurve3dPtrArray"/> instance.</param>
  /// <exception cref="ArgumentNullException">
  /// When any argument is null.
  /// </exception>
  public OdPrcEquationCurve3dPtrArray(System.Collections.ICollection c) : this() {
    // The empty native array has already been created by this() when this check runs. foreach
    // casts each element, so an element of another type throws InvalidCastException.
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdPrcEquationCurve3d o in c)
      this.Add(o);
  } 

  /// <summary>
  /// Initializes a new instance of the <see cref="OdPrcEquationCurve3dPtrArray"/> class that is empty.
  /// </summary>
  public OdPrcEquationCurve3dPtrArray() : this(PRC_GlobalsPINVOKE.new_OdPrcEquationCurve3dPtrArray__SWIG_0(), Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    // With a memory transaction active, the chained call creates this instance without ownership.
    // A second, owning wrapper over the same native array is handed to the transaction, so the
    // array is deleted when the transaction ends, not when this object is disposed. Without a
    // transaction this instance owns the array.
    Teigha.Core.MemoryManager mmt = Teigha.Core.MemoryManager.GetMemoryManager();
    Teigha.Core.MemoryTransaction mt = mmt.GetCurrentTransaction();
    if (mt != null) {
    mt.AddObject(new OdPrcEquationCurve3dPtrArray(this.swigCPtr.Handle, true));}
    // Native errors are stored as pending and rethrown here once the call returns. Every native
    // call in this class is followed by the same check.
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="OdPrcEquationCurve3dPtrArray"/> class that contains elements copied from the specified collection.
  /// </summary>
  /// <param name="other">The <see cref="OdPrcEquationCurve3dPtrArray"/> whose elements are copied to the new collection.</param>
  public OdPrcEquationCurve3dPtrArray(OdPrcEquationCurve3dPtrArray other) : this(PRC_GlobalsPINVOKE.new_OdPrcEquationCurve3dPtrArray__SWIG_1(OdPrcEquationCurve3dPtrArray.getCPtr(other)), Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    // Same transaction handling as the parameterless constructor. A null other is passed as a null
    // native pointer.
    Teigha.Core.MemoryManager mmt = Teigha.Core.MemoryManager.GetMemoryManager();
    Teigha.Core.MemoryTransaction mt = mmt.GetCurrentTransaction();
    if (mt != null) {
    mt.AddObject(new OdPrcEquationCurve3dPtrArray(this.swigCPtr.Handle, true));}
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="OdPrcEquationCurve3dPtrArray"/> class that has the specified initial capacity.
  /// </summary>
  /// <param name="capacity">The number of elements that the new list can initially store.</param>
  public OdPrcEquationCurve3dPtrArray(int capacity) : this(PRC_GlobalsPINVOKE.new_OdPrcEquationCurve3dPtrArray__SWIG_2(capacity), Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    // Same transaction handling as the parameterless constructor.
    Teigha.Core.MemoryManager mmt = Teigha.Core.MemoryManager.GetMemoryManager();
    Teigha.Core.MemoryTransaction mt = mmt.GetCurrentTransaction();
    if (mt != null) {
    mt.AddObject(new OdPrcEquationCurve3dPtrArray(this.swigCPtr.Handle, true));}
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  /// <exclude/>
  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <exclude/>
  public OdPrcEquationCurve3d this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Gets or sets the capacity.
  /// </summary>
  public int Capacity {
  get {
    return (int)capacity();
  }
  set {
    // The int value is compared with the uint size after both are widened to long, so a negative
    // value always throws; for example, -1 < 0 is true. The uint cast on the next line therefore
    // cannot wrap.
    if (value < size()) 
        throw new ArgumentOutOfRangeException("Capacity");
    this.reserve((uint)value);
  }
  }

  /// <exclude/>
  public int Count {
    get {
      return (int)size();
    }
  }

  /// <exclude/>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <exclude/>
  public void CopyTo(OdPrcEquationCurve3d[] array) {
     // Copies the whole array, starting at position 0 of the destination.
     CopyTo(0, array, 0, this.Count);
  }

  /// <exclude/>
  public void CopyTo(OdPrcEquationCurve3d[] array, int arrayIndex) {
     CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <exclude/>
  public void CopyTo(int index, OdPrcEquationCurve3d[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Both the source and the destination range must fit. For example, Count 5, index 3 and count
    // 3 give 6 > 5, which throws before any element is written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// The interface enumerators and the public GetEnumerator all return the same enumerator type.
  /// foreach over the concrete type binds to the public one.
  /// </summary>
  System.Collections.Generic.IEnumerator<OdPrcEquationCurve3d> System.Collections.Generic.IEnumerable<OdPrcEquationCurve3d>.GetEnumerator() {
    return new OdPrcEquationCurve3dPtrArrayEnumerator(this);
  }

  /// <exclude/>
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new OdPrcEquationCurve3dPtrArrayEnumerator(this);
  }

  /// <summary>
  /// Returns an enumerator that iterates through the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <returns>
  /// An <see cref="OdPrcEquationCurve3dPtrArrayEnumerator"/> for the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </returns>
  public OdPrcEquationCurve3dPtrArrayEnumerator GetEnumerator() {
    return new OdPrcEquationCurve3dPtrArrayEnumerator(this);
  }

  /// <summary>
  /// Supports a simple iteration over a <see cref="OdPrcEquationCurve3dPtrArray"/>
  /// </summary>
  public class OdPrcEquationCurve3dPtrArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<OdPrcEquationCurve3d>, System.IDisposable
  {
    private OdPrcEquationCurve3dPtrArray collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// The count is captured when the enumerator is created. A change is detected only when Count
    /// differs, so replacing an element through the indexer goes unnoticed.
    /// </summary>
    private int currentSize;
    /// <summary>
    /// Initializes a new enumerator positioned before the first element of the array.
    /// </summary>
    public OdPrcEquationCurve3dPtrArrayEnumerator(OdPrcEquationCurve3dPtrArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Gets the current element of collection.
    /// </summary>
    public OdPrcEquationCurve3d Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (OdPrcEquationCurve3d)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return this.Current;
      }
    }

    /// <summary>
    /// Move to the next element in the array
    /// </summary>
    public bool MoveNext() {
      int tmpSize = collectionRef.Count;
      // Advances only while the next index is in range and the count still equals the captured
      // one. For example, with a captured count of 3, one Add makes Count 4 and the next MoveNext
      // returns false.
      bool moveOkay = (currentIndex+1 < tmpSize) && (tmpSize == currentSize);
      if (moveOkay) {
        currentIndex ++;
        // Reads through the indexer, so every step creates a new element wrapper under the current
        // transaction rules.
        currentObject = collectionRef[currentIndex];
        return moveOkay;
      } else {
        // The cached element is cleared, so Current throws after any failed move.
        currentObject = null;
        return moveOkay;
      }
    }
    /// <summary>
    /// Reset the enumerator to its initial position
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is reset before the check, so the enumerator is rewound even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Release the enumerator's current state
    /// </summary>
    public void Dispose() {
      // Only the position is cleared; the collection itself is not disposed.
      currentIndex = -1;
      currentObject = null;
    }
  }


  /// <summary>
  /// Removes all elements from the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  public void Clear() {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Clear(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds an object to the end of the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="x">The <see cref="OdPrcEquationCurve3d"/> to be added to the end of the <see cref="OdPrcEquationCurve3dPtrArray"/>. The value can be null.</param>
  public void Add(OdPrcEquationCurve3d x) {
    // A null curve is passed as a zero handle.
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Add(swigCPtr, OdPrcEquationCurve3d.getCPtr(x));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_size(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_capacity(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_reserve(swigCPtr, n);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude/>
  public void resize(uint logicalLength) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_resize(swigCPtr, logicalLength);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership split as getitem, but reads through the native copy entry point. CopyTo reads
  /// elements through this method.
  /// </summary>
  private OdPrcEquationCurve3d getitemcopy(int index) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	OdPrcEquationCurve3d ret = null;
	System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_getitemcopy(swigCPtr, index);
	if (mt != null) {
		mt.AddObject((OdPrcEquationCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), cPtr, true));
		ret = (OdPrcEquationCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), cPtr, false);
	} else
		ret = (OdPrcEquationCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), cPtr, true);
	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With a transaction active, an owning wrapper is registered with it and a non-owning one is
  /// returned, so the returned element must not be used after the transaction ends. Without a
  /// transaction the returned wrapper owns the element.
  /// </summary>
  private OdPrcEquationCurve3d getitem(int index) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	OdPrcEquationCurve3d ret = null;
	System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_getitem(swigCPtr, index);
	if (mt != null) {
		mt.AddObject((OdPrcEquationCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), cPtr, true));
		ret = (OdPrcEquationCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), cPtr, false);
	} else
		ret = (OdPrcEquationCurve3d)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPrcEquationCurve3d), cPtr, true);
	if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdPrcEquationCurve3d val) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_setitem(swigCPtr, index, OdPrcEquationCurve3d.getCPtr(val));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds the elements of a <see cref="OdPrcEquationCurve3dPtrArray"/> collection to the end of the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="values">The <see cref="OdPrcEquationCurve3dPtrArray"/> whose elements should be added to the end of the <see cref="OdPrcEquationCurve3dPtrArray"/>.<br/>The collection itself cannot be null, but it can contain elements that are null.</param>
  public void AddRange(OdPrcEquationCurve3dPtrArray values) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_AddRange(swigCPtr, OdPrcEquationCurve3dPtrArray.getCPtr(values));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the range of the <see cref="OdPrcEquationCurve3dPtrArray"/>
  /// </summary>
  /// <param name="index">The zero-based starting index of the range.</param>
  /// <param name="count">The length of the range</param>
  /// <returns>Returns a new range.</returns>
  public OdPrcEquationCurve3dPtrArray GetRange(int index, int count) {
    global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_GetRange(swigCPtr, index, count);
    // The result owns its native range whether or not a transaction is active.
    OdPrcEquationCurve3dPtrArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdPrcEquationCurve3dPtrArray(cPtr, true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inserts an element into the <see cref="OdPrcEquationCurve3dPtrArray"/> at the specified index.
  /// </summary>
  /// <param name="index">The zero-based index at which <code>item</code> should be inserted.</param>
  /// <param name="x">The <see cref="OdPrcEquationCurve3d"/> to insert. The value can be null.</param>
  public void Insert(int index, OdPrcEquationCurve3d x) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Insert(swigCPtr, index, OdPrcEquationCurve3d.getCPtr(x));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts the elements of a collection into the <see cref="OdPrcEquationCurve3dPtrArray"/> at the specified index.
  /// </summary>
  /// <param name="index">The zero-based index at which the new elements should be inserted.</param>
  /// <param name="values">The <see cref="OdPrcEquationCurve3dPtrArray"/> whose elements should be inserted into the <code>OdPrcEquationCurve3dPtrArray</code>.
  /// <br/>The collection itself cannot be null, but it can contain elements that are null.</param>
  public void InsertRange(int index, OdPrcEquationCurve3dPtrArray values) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_InsertRange(swigCPtr, index, OdPrcEquationCurve3dPtrArray.getCPtr(values));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the element at the specified index of the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="index">The zero-based index of the element to remove.</param>
  public void RemoveAt(int index) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_RemoveAt(swigCPtr, index);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes a range of elements from the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="index">The zero-based starting index of the range of elements to remove.</param>
  /// <param name="count">The number of elements to remove.</param>
  public void RemoveRange(int index, int count) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_RemoveRange(swigCPtr, index, count);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a <see cref="OdPrcEquationCurve3dPtrArray"/> object containing a specified number of references to the specified OdPrcEquationCurve3d object.
  /// </summary>
  /// <param name="value">The <see cref="OdPrcEquationCurve3d"/>to copy to the new <see cref="OdPrcEquationCurve3dPtrArray"/>. The value itself can be null.</param>
  /// <param name="count">The number of times to make a reference to <paramref name="value"/> parameter.</param>
  /// <returns>A new <see cref="OdPrcEquationCurve3dPtrArray"/> collection with the specified number of references to the <code>value</code> element.</returns>
  public static OdPrcEquationCurve3dPtrArray Repeat(OdPrcEquationCurve3d value, int count) {
    global::System.IntPtr cPtr = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Repeat(OdPrcEquationCurve3d.getCPtr(value), count);
    // The result owns its native array whether or not a transaction is active.
    OdPrcEquationCurve3dPtrArray ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdPrcEquationCurve3dPtrArray(cPtr, true);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the order of the elements in the entire <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  public void Reverse() {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Reverse__SWIG_0(swigCPtr);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses the order of the elements in the specified range.
  /// </summary>
  /// <param name="index">The zero-based starting index of the range to reverse.</param>
  /// <param name="count">The number of elements in the range to reverse.</param>
  public void Reverse(int index, int count) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the elements of a <see cref="OdPrcEquationCurve3dPtrArray"/> collection over a range of elements in the <code>OdPrcEquationCurve3dPtrArray</code>.
  /// </summary>
  /// <param name="index">The zero-based <code>OdPrcEquationCurve3dPtrArray</code> index at which to start copying the elements of <paramref name="values"/>.</param>
  /// <param name="values">The <see cref="OdPrcEquationCurve3dPtrArray"/> whose elements to copy to <code>OdPrcEquationCurve3dPtrArray</code>.
  /// <br/>The collection itself cannot be a null reference (Nothing in Visual Basic), but it can contain elements that are null.</param>
  public void SetRange(int index, OdPrcEquationCurve3dPtrArray values) {
    PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_SetRange(swigCPtr, index, OdPrcEquationCurve3dPtrArray.getCPtr(values));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Determines whether an element is in the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="value">The <see cref="OdPrcEquationCurve3d"/> to locate in the <see cref="OdPrcEquationCurve3dPtrArray"/>. The value can be null.</param>
  /// <returns>Returns <see langword="true"/> if <code>value</code> is found in the <see cref="OdPrcEquationCurve3dPtrArray"/>; otherwise, <see langword="false"/>.</returns>
  public bool Contains(OdPrcEquationCurve3d value) {
    bool ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Contains(swigCPtr, OdPrcEquationCurve3d.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Searches for the specified <see cref="OdPrcEquationCurve3d"/> and returns the zero-based index of the first occurrence within the entire <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="value">The <see cref="OdPrcEquationCurve3d"/> to locate in the <see cref="OdPrcEquationCurve3dPtrArray"/>. The value can be null.</param>
  /// <returns>Returns the zero-based index of the first occurrence of <paramref name="value"/>
  /// within the entire <see cref="OdPrcEquationCurve3dPtrArray"/>, if found; otherwise, -1.</returns>
  public int IndexOf(OdPrcEquationCurve3d value) {
    int ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_IndexOf(swigCPtr, OdPrcEquationCurve3d.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Searches for the specified <see cref="OdPrcEquationCurve3d"/> and returns the zero-based index of the last occurrence within the entire <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="value">The <see cref="OdPrcEquationCurve3d"/> to locate in the <see cref="OdPrcEquationCurve3dPtrArray"/>. The value can be null.</param>
  /// <returns>Returns the zero-based index of the last occurrence of <paramref name="value"/> within the entire the <see cref="OdPrcEquationCurve3dPtrArray"/>, if found; otherwise, -1.</returns>
  public int LastIndexOf(OdPrcEquationCurve3d value) {
    int ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_LastIndexOf(swigCPtr, OdPrcEquationCurve3d.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes the first occurrence of a specific object from the <see cref="OdPrcEquationCurve3dPtrArray"/>.
  /// </summary>
  /// <param name="value">The <see cref="OdPrcEquationCurve3d"/> to remove from the <see cref="OdPrcEquationCurve3dPtrArray"/>. The value can be null.</param>
  /// <returns><see langword="true"/> if <paramref name="value"/> is successfully removed; otherwise, <see langword="false"/>.
  /// This method also returns <see langword="false"/> if <code>value</code> was not found in the <see cref="OdPrcEquationCurve3dPtrArray"/>.</returns>
  public bool Remove(OdPrcEquationCurve3d value) {
    bool ret = PRC_GlobalsPINVOKE.OdPrcEquationCurve3dPtrArray_Remove(swigCPtr, OdPrcEquationCurve3d.getCPtr(value));
    if (PRC_GlobalsPINVOKE.SWIGPendingException.Pending) throw PRC_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
