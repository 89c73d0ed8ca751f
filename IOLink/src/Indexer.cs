/*
 * Wraps a native N-dimensional indexer through a handle and forwards every query to a native
 * function. Each public constructor asks a native factory for a new object and passes it to the
 * (IntPtr, bool) constructor with ownership set. Dispose, or else the finalizer, deletes the
 * native object only while this wrapper owns it. swigRelease hands that ownership to the caller
 * instead. After every native call a pending native exception is rethrown, so failures on the
 * native side surface as managed exceptions rather than as returned values.
 */
using System;
using System.Runtime.InteropServices;

namespace IOLink {

  public class Indexer : IDisposable {
    /// <summary>
    /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable during a
    /// native call so the finalizer cannot free the object mid-call. It is zeroed once disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object; only the owning wrapper ever calls
    /// delete_Indexer.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer; pass cMemoryOwn true only if no other wrapper will delete
    /// the same object.
    /// </summary>
    public Indexer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Indexer obj) {
      // A null wrapper maps to a zero handle, so native functions receive a null pointer instead
      // of the call failing with a NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Gives the caller the native pointer and its ownership. The wrapper keeps a zero handle and
    /// becomes unusable. A null argument yields a zero handle, and a wrapper that does not own its
    /// object throws.
    /// </summary>
    public static HandleRef swigRelease(Indexer obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        // Ownership is cleared before Dispose so that Dispose only zeroes the handle; otherwise it
        // would delete the object whose pointer is being returned.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~Indexer() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serializes concurrent Dispose calls, and the zero-handle check makes repeat calls
      // no-ops, so the native delete happens at most once.
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before deleting, so no later path can delete the same object
            // again.
            swigCMemOwn = false;
            IOLinkPINVOKE.delete_Indexer(swigCPtr);
          }
          // The handle is zeroed whether or not it was owned, so later calls pass a null pointer
          // rather than a freed address.
          swigCPtr = new HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    /// <summary> N-dimensional index into a continuous array</summary>
    public Indexer() : this(IOLinkPINVOKE.new_Indexer__SWIG_0(), true) {
      // The native side records errors instead of throwing across the boundary. This check turns
      // such an error into a managed exception, and every method below repeats it.
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape, VectorXu64 stride, VectorXu64 layout) : this(IOLinkPINVOKE.new_Indexer__SWIG_1(VectorXu64.getCPtr(shape), VectorXu64.getCPtr(stride), VectorXu64.getCPtr(layout)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The MemoryLayout value is passed to native code as its int value.
    /// </summary>
    public Indexer(VectorXu64 shape, VectorXu64 stride, MemoryLayout standardLayout) : this(IOLinkPINVOKE.new_Indexer__SWIG_2(VectorXu64.getCPtr(shape), VectorXu64.getCPtr(stride), (int)standardLayout), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape, VectorXu64 layout) : this(IOLinkPINVOKE.new_Indexer__SWIG_3(VectorXu64.getCPtr(shape), VectorXu64.getCPtr(layout)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape, MemoryLayout standardLayout) : this(IOLinkPINVOKE.new_Indexer__SWIG_4(VectorXu64.getCPtr(shape), (int)standardLayout), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape) : this(IOLinkPINVOKE.new_Indexer__SWIG_5(VectorXu64.getCPtr(shape)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape, DataType dtype) : this(IOLinkPINVOKE.new_Indexer__SWIG_6(VectorXu64.getCPtr(shape), DataType.getCPtr(dtype)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape, DataType dtype, MemoryLayout standardLayout) : this(IOLinkPINVOKE.new_Indexer__SWIG_7(VectorXu64.getCPtr(shape), DataType.getCPtr(dtype), (int)standardLayout), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape, DataType dtype, VectorXu64 byteStride) : this(IOLinkPINVOKE.new_Indexer__SWIG_8(VectorXu64.getCPtr(shape), DataType.getCPtr(dtype), VectorXu64.getCPtr(byteStride)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    public Indexer(VectorXu64 shape, DataType dtype, VectorXu64 byteStride, VectorXu64 layout) : this(IOLinkPINVOKE.new_Indexer__SWIG_9(VectorXu64.getCPtr(shape), DataType.getCPtr(dtype), VectorXu64.getCPtr(byteStride), VectorXu64.getCPtr(layout)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a separate native copy owned by this wrapper; a null argument reaches native code as
    /// a zero pointer through getCPtr.
    /// </summary>
    public Indexer(Indexer other) : this(IOLinkPINVOKE.new_Indexer__SWIG_10(Indexer.getCPtr(other)), true) {
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary> Number of dimensions</summary>
    public uint DimensionCount() {
      uint ret = IOLinkPINVOKE.Indexer_DimensionCount(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Shape</summary>
    public VectorXu64 Shape() {
      // The vector wrapper is created with ownership true, like Indexer's own constructors, so
      // each call yields a new object the caller should dispose.
      VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.Indexer_Shape__SWIG_0(swigCPtr), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Raw data type</summary>
    public DataType Dtype() {
      DataType ret = new DataType(IOLinkPINVOKE.Indexer_Dtype(swigCPtr), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Stride, in number of elements to skip to advance one element of given index</summary>
    public VectorXu64 Stride() {
      VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.Indexer_Stride__SWIG_0(swigCPtr), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Stride, in bytes to skip to advance one element of given index</summary>
    public VectorXu64 ByteStride() {
      VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.Indexer_ByteStride__SWIG_0(swigCPtr), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Layout ordering, major to minor</summary>
    public VectorXu64 Layout() {
      // Unlike Shape and Stride, this vector orders dimensions by memory significance, major to
      // minor, not by index position.
      VectorXu64 ret = new VectorXu64(IOLinkPINVOKE.Indexer_Layout__SWIG_0(swigCPtr), true);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Shape at index</summary>
    public uint Shape(uint index) {
      // Per-dimension counterpart of Shape(); the dimension number goes straight to native code.
      uint ret = IOLinkPINVOKE.Indexer_Shape__SWIG_1(swigCPtr, index);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Index stride, in number of elements, at index</summary>
    public uint Stride(uint index) {
      uint ret = IOLinkPINVOKE.Indexer_Stride__SWIG_1(swigCPtr, index);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Index stride, in bytes, at index</summary>
    public uint ByteStride(uint index) {
      uint ret = IOLinkPINVOKE.Indexer_ByteStride__SWIG_1(swigCPtr, index);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Index layout at layout index i</summary>
    public uint Layout(uint index) {
      uint ret = IOLinkPINVOKE.Indexer_Layout__SWIG_1(swigCPtr, index);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Number of indexable data points</summary>
    public uint ElementCount() {
      // For shape {3,4} there are 3*4 = 12 indexable points.
      uint ret = IOLinkPINVOKE.Indexer_ElementCount(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Byte size of dataset held by indexer
    /// \return The byte size</summary>
    public uint ByteCount() {
      uint ret = IOLinkPINVOKE.Indexer_ByteCount(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Offset into data array for given index
    /// \param[in] index The index
    /// \return The offset</summary>
    public uint Offset(VectorXu64 index) {
      // Going by the Stride definition, moving dimension d by one skips Stride(d) elements. With
      // strides {1,3}, index {2,1} therefore lies 2*1 + 1*3 = 5 elements from the start of the
      // data.
      uint ret = IOLinkPINVOKE.Indexer_Offset(swigCPtr, VectorXu64.getCPtr(index));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Offset in bytes into data array for given index
    /// \param[in] index The index
    /// \return The offset</summary>
    public uint ByteOffset(VectorXu64 index) {
      // Same as Offset but measured with ByteStride, so it can be added directly to a byte address
      // of the data.
      uint ret = IOLinkPINVOKE.Indexer_ByteOffset(swigCPtr, VectorXu64.getCPtr(index));
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary> Is the indexing a continuous range of the data</summary>
    public bool IsContinuous() {
      bool ret = IOLinkPINVOKE.Indexer_IsContinuous(swigCPtr);
      if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
