/*
 * Wraps a native four-component double vector in a managed class that keeps its pointer in a
 * HandleRef and sends every operation through IOLinkPINVOKE. A wrapper either adopts an existing
 * pointer with an ownership flag or asks the native side to allocate one, and every allocating
 * call returns a wrapper that owns its result. After each native call the code checks
 * IOLinkPINVOKE.SWIGPendingException and rethrows, so native errors surface as managed exceptions.
 * Dispose or the finalizer deletes the native object only while the wrapper still owns it, and
 * swigRelease hands that ownership to the caller instead.
 */
namespace IOLink {
	using System;
	using System.Runtime.InteropServices;
	
	public class Vector4d : IDisposable {
	  /// <summary>
	  /// HandleRef keeps this wrapper reachable until a native call using the pointer returns; a
	  /// zero handle marks a disposed or released wrapper.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True while this wrapper must delete the native vector; Dispose and swigRelease clear it so
	  /// the delete runs at most once.
	  /// </summary>
	  protected bool swigCMemOwn;
	
	  /// <summary>
	  /// Adopts the pointer as given; pass cMemoryOwn true only when this wrapper should delete it.
	  /// </summary>
	  public Vector4d(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }
	
	  public static HandleRef getCPtr(Vector4d obj) {
		// A null wrapper becomes a zero handle, so native calls receive a null pointer rather than
		// failing here.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  public static HandleRef swigRelease(Vector4d obj) {
		if (obj != null) {
		  if (!obj.swigCMemOwn)
			throw new ApplicationException("Cannot release ownership as memory is not owned");
		  // The handle is read before Dispose zeroes it, and clearing the flag first makes Dispose
		  // drop the pointer without deleting the native vector, which now belongs to the caller.
		  HandleRef ptr = obj.swigCPtr;
		  obj.swigCMemOwn = false;
		  obj.Dispose();
		  return ptr;
		} else {
		  return new HandleRef(null, IntPtr.Zero);
		}
	  }

	  ~Vector4d() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  protected virtual void Dispose(bool disposing) {
		// The lock keeps the ownership test, delete and handle reset together when Dispose is
		// called from several threads.
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  IOLinkPINVOKE.delete_Vector4d(swigCPtr);
			}
			// Zeroing the handle makes any later Dispose a no-op, including for a non-owning
			// wrapper that deleted nothing.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

		/// <summary>
		/// Allocates a default native vector through this() first, then demands exactly Size()
		/// values; when Size() returns 4, passing three doubles throws ArgumentException after that
		/// native vector already exists.
		/// </summary>
		public Vector4d(params double[] values)
			:this()
		{
			if(values.Length != Size())
			{
				throw new System.ArgumentException("Invalid values count for Vector4d", "values");
			}
			// Length equals Size() here, so the count tells the native copy how many doubles to
			// read from the array.
			InternalCopy(values, (byte)(values.Length));
		}

		public override bool Equals(System.Object obj) 
		{
			if(obj == null) 
			{
				return false;
			}
			
			// Any object that is not a Vector4d compares unequal; two Vector4d instances are
			// compared by the native InternalEqual, not by reference.
			Vector4d vector = obj as Vector4d;
			if(vector == null)
				return false;
			else 
				return Vector4d.InternalEqual(this, vector);
		}

		/// <summary>
		/// Picked by operator == because a statically typed Vector4d argument matches this overload
		/// better than Equals(object).
		/// </summary>
		private bool Equals(Vector4d other) 
		{
			if(other == null) 
			{
				return false;
			}
			return Vector4d.InternalEqual(this, other);
		}


		public static bool operator == (Vector4d v1, Vector4d v2)
		{
			// The object casts avoid re-entering this operator: two nulls are equal, and a null v2
			// with a non-null v1 makes Equals return false.
			if ((object)v1 == null)
				return (object)v2 == null;
			return v1.Equals(v2);
		}

		public static bool operator != (Vector4d v1, Vector4d v2)
		{
			if ((object)v1 == null)
				return (object)v2 != null;
			return !v1.Equals(v2);
		}

		/// <summary>
		/// Each arithmetic operator returns a new wrapper that owns its native result, so every use
		/// allocates and relies on Dispose or the finalizer.
		/// </summary>
		public static Vector4d operator + (Vector4d v1, Vector4d v2) 
		{
			return InternalPlus(v1, v2);
		}

		public static Vector4d operator - (Vector4d v1, Vector4d v2) 
		{
			return InternalMinus(v1, v2);
		}
		public static Vector4d operator * (Vector4d v, double value) 
		{
			return InternalMultiplies(v, value);
		}

		/// <summary>
		/// The scalar-first form swaps arguments, so 2 * v and v * 2 take the same native path.
		/// </summary>
		public static Vector4d operator * (double value, Vector4d v) 
		{
			return InternalMultiplies(v, value);
		}

		public static Vector4d operator / (Vector4d v, double value) 
		{
			return InternalDivides(v, value);
		}

		public static Vector4d operator * (Vector4d v1, Vector4d v2) 
		{
			return InternalMultiplies(v1, v2);
		}

		public static Vector4d operator / (Vector4d v1, Vector4d v2) 
		{
			return InternalDivides(v1, v2);
		}

		public static bool operator < (Vector4d v1, Vector4d v2) 
		{
			return InternalLess(v1, v2);
		}

		public static bool operator <= (Vector4d v1, Vector4d v2) 
		{
			return InternalLessEqual(v1, v2);
		}

		public static bool operator > (Vector4d v1, Vector4d v2) 
		{
			return InternalGreater(v1, v2);
		}

		public static bool operator >= (Vector4d v1, Vector4d v2) 
		{
			return InternalGreaterEqual(v1, v2);
		}

		/// <summary>
		/// The index is a uint, so it cannot be negative; out-of-range handling comes from the
		/// native At and SetAt through the pending-exception check.
		/// </summary>
		public double this[uint index] 
	{
	  get {
		return At(index);
			  }
	  set {
		SetAt(index, value);
	}
		}

	public static Vector4d CreateUniform(double value) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_CreateUniform(value), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  /// <summary>
	  /// Each constructor below lets the native side allocate, adopts the pointer as owned, then
	  /// checks for a pending native exception.
	  /// </summary>
	  public Vector4d() : this(IOLinkPINVOKE.new_Vector4d__SWIG_0(), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public Vector4d(VectorXd other) : this(IOLinkPINVOKE.new_Vector4d__SWIG_1(VectorXd.getCPtr(other)), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public Vector4d(VectorXd other, double padding) : this(IOLinkPINVOKE.new_Vector4d__SWIG_2(VectorXd.getCPtr(other), padding), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  /// <summary>
	  /// A null other reaches the native copy call as a zero handle.
	  /// </summary>
	  public Vector4d(Vector4d other) : this(IOLinkPINVOKE.new_Vector4d__SWIG_3(Vector4d.getCPtr(other)), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public uint Size() {
	  uint ret = IOLinkPINVOKE.Vector4d_Size(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public double At(uint index) {
	  double ret = IOLinkPINVOKE.Vector4d_At(swigCPtr, index);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public void SetAt(uint index, double value) {
	  IOLinkPINVOKE.Vector4d_SetAt(swigCPtr, index, value);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public double SquaredLength() {
	  double ret = IOLinkPINVOKE.Vector4d_SquaredLength(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public double Length() {
	  double ret = IOLinkPINVOKE.Vector4d_Length(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public void Normalize() {
	  IOLinkPINVOKE.Vector4d_Normalize(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public override string ToString() {
	  string ret = IOLinkPINVOKE.Vector4d_ToString(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public double Dot(Vector4d v) {
	  double ret = IOLinkPINVOKE.Vector4d_Dot(swigCPtr, Vector4d.getCPtr(v));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public Vector4d Cross(Vector4d v) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_Cross(swigCPtr, Vector4d.getCPtr(v)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static bool InternalEqual(Vector4d v1, Vector4d v2) {
	  bool ret = IOLinkPINVOKE.Vector4d_InternalEqual(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4d InternalPlus(Vector4d v1, Vector4d v2) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_InternalPlus(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4d InternalMinus(Vector4d v1, Vector4d v2) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_InternalMinus(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4d InternalMultiplies(Vector4d v, double value) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_InternalMultiplies__SWIG_0(Vector4d.getCPtr(v), value), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  /// <summary>
	  /// The InternalDivides and comparison helpers are public, unlike InternalPlus, InternalMinus,
	  /// InternalMultiplies and InternalEqual, so callers can use them without the operators.
	  /// </summary>
	  public static Vector4d InternalDivides(Vector4d v, double value) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_InternalDivides__SWIG_0(Vector4d.getCPtr(v), value), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4d InternalMultiplies(Vector4d v1, Vector4d v2) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_InternalMultiplies__SWIG_1(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static Vector4d InternalDivides(Vector4d v1, Vector4d v2) {
	  Vector4d ret = new Vector4d(IOLinkPINVOKE.Vector4d_InternalDivides__SWIG_1(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalLess(Vector4d v1, Vector4d v2) {
	  bool ret = IOLinkPINVOKE.Vector4d_InternalLess(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalLessEqual(Vector4d v1, Vector4d v2) {
	  bool ret = IOLinkPINVOKE.Vector4d_InternalLessEqual(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalGreater(Vector4d v1, Vector4d v2) {
	  bool ret = IOLinkPINVOKE.Vector4d_InternalGreater(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalGreaterEqual(Vector4d v1, Vector4d v2) {
	  bool ret = IOLinkPINVOKE.Vector4d_InternalGreaterEqual(Vector4d.getCPtr(v1), Vector4d.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  /// <summary>
	  /// fixed pins the array so the garbage collector cannot move it while the native side reads
	  /// through the raw pointer; the pending check runs before the pin is released.
	  /// </summary>
	  private unsafe void InternalCopy(double[] values, uint count) {
	  fixed (double *swig_ptrTovalues = values) {
	    IOLinkPINVOKE.Vector4d_InternalCopy(swigCPtr, (System.IntPtr)swig_ptrTovalues, count);
	    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  }
	}
	}

}
