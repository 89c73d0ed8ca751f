/*
 * Wraps a native four-component float vector the same way: a HandleRef to the native object, an
 * ownership flag, and one IOLinkPINVOKE call per operation followed by a pending-exception check.
 * Elements, Dot and scalar operands are float, but SquaredLength and Length return double.
 * Allocating calls and operators return wrappers that own their results, and cleanup deletes the
 * native vector only while ownership is held. swigRelease transfers that ownership out by clearing
 * the flag before disposing.
 */
namespace IOLink {
	using System;
	using System.Runtime.InteropServices;
	
	public class Vector4f : IDisposable {
	  /// <summary>
	  /// Zero after Dispose or swigRelease; HandleRef holds this wrapper alive for the duration of
	  /// each native call.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// Controls whether Dispose deletes the native vector; cleared before the delete so it cannot
	  /// repeat.
	  /// </summary>
	  protected bool swigCMemOwn;
	
	  public Vector4f(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }
	
	  public static HandleRef getCPtr(Vector4f obj) {
		// Null maps to a zero handle, which is what native calls see for a null argument.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  public static HandleRef swigRelease(Vector4f obj) {
		if (obj != null) {
		  // A wrapper that does not own its pointer cannot give ownership away, so this throws
		  // rather than returning the handle.
		  if (!obj.swigCMemOwn)
			throw new ApplicationException("Cannot release ownership as memory is not owned");
		  HandleRef ptr = obj.swigCPtr;
		  obj.swigCMemOwn = false;
		  // The flag is already false, so Dispose only zeroes this wrapper's handle and the native
		  // vector survives for the caller.
		  obj.Dispose();
		  return ptr;
		} else {
		  return new HandleRef(null, IntPtr.Zero);
		}
	  }

	  ~Vector4f() {
		// Runs the same body as Dispose; the disposing argument changes nothing in it.
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  protected virtual void Dispose(bool disposing) {
		// Serialises concurrent Dispose calls so only one of them sees a non-zero owned handle.
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  IOLinkPINVOKE.delete_Vector4f(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

		/// <summary>
		/// The default native vector from this() exists before the count check; with Size()
		/// returning 4, two floats throw ArgumentException.
		/// </summary>
		public Vector4f(params float[] values)
			:this()
		{
			if(values.Length != Size())
			{
				throw new System.ArgumentException("Invalid values count for Vector4f", "values");
			}
			// Length matches Size() at this point and becomes the element count for the native
			// copy.
			InternalCopy(values, (byte)(values.Length));
		}

		public override bool Equals(System.Object obj) 
		{
			if(obj == null) 
			{
				return false;
			}
			
			// Other types, including Vector4d, compare unequal; Vector4f instances are compared
			// natively rather than by reference.
			Vector4f vector = obj as Vector4f;
			if(vector == null)
				return false;
			else 
				return Vector4f.InternalEqual(this, vector);
		}

		/// <summary>
		/// Used by operator == for a Vector4f argument, as the closer overload match.
		/// </summary>
		private bool Equals(Vector4f other) 
		{
			if(other == null) 
			{
				return false;
			}
			return Vector4f.InternalEqual(this, other);
		}


		public static bool operator == (Vector4f v1, Vector4f v2)
		{
			if ((object)v1 == null)
				return (object)v2 == null;
			return v1.Equals(v2);
		}

		public static bool operator != (Vector4f v1, Vector4f v2)
		{
			// Mirrors ==: exactly one null operand gives true, and otherwise the native equality
			// result is negated.
			if ((object)v1 == null)
				return (object)v2 != null;
			return !v1.Equals(v2);
		}

		public static Vector4f operator + (Vector4f v1, Vector4f v2) 
		{
			return InternalPlus(v1, v2);
		}

		public static Vector4f operator - (Vector4f v1, Vector4f v2) 
		{
			return InternalMinus(v1, v2);
		}
		public static Vector4f operator * (Vector4f v, float value) 
		{
			return InternalMultiplies(v, value);
		}

		/// <summary>
		/// Reuses the vector-first overload, so both operand orders give the same native call.
		/// </summary>
		public static Vector4f operator * (float value, Vector4f v) 
		{
			return InternalMultiplies(v, value);
		}

		public static Vector4f operator / (Vector4f v, float value) 
		{
			return InternalDivides(v, value);
		}

		/// <summary>
		/// Vector-by-vector * and / use native overloads separate from the scalar ones.
		/// </summary>
		public static Vector4f operator * (Vector4f v1, Vector4f v2) 
		{
			return InternalMultiplies(v1, v2);
		}

		public static Vector4f operator / (Vector4f v1, Vector4f v2) 
		{
			return InternalDivides(v1, v2);
		}

		/// <summary>
		/// Ordering is decided entirely by the native comparison functions.
		/// </summary>
		public static bool operator < (Vector4f v1, Vector4f v2) 
		{
			return InternalLess(v1, v2);
		}

		public static bool operator <= (Vector4f v1, Vector4f v2) 
		{
			return InternalLessEqual(v1, v2);
		}

		public static bool operator > (Vector4f v1, Vector4f v2) 
		{
			return InternalGreater(v1, v2);
		}

		public static bool operator >= (Vector4f v1, Vector4f v2) 
		{
			return InternalGreaterEqual(v1, v2);
		}

		/// <summary>
		/// uint indexing rules out negative indices; bounds checking is left to the native At and
		/// SetAt.
		/// </summary>
		public float this[uint index] 
	{
	  get {
		return At(index);
			  }
	  set {
		SetAt(index, value);
	}
		}

	public static Vector4f CreateUniform(float value) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_CreateUniform(value), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  /// <summary>
	  /// Constructors allocate natively, adopt the pointer as owned, then rethrow any pending
	  /// native exception.
	  /// </summary>
	  public Vector4f() : this(IOLinkPINVOKE.new_Vector4f__SWIG_0(), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public Vector4f(VectorXf other) : this(IOLinkPINVOKE.new_Vector4f__SWIG_1(VectorXf.getCPtr(other)), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  /// <summary>
	  /// The padding value is passed with the VectorXf to the native constructor.
	  /// </summary>
	  public Vector4f(VectorXf other, float padding) : this(IOLinkPINVOKE.new_Vector4f__SWIG_2(VectorXf.getCPtr(other), padding), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public Vector4f(Vector4f other) : this(IOLinkPINVOKE.new_Vector4f__SWIG_3(Vector4f.getCPtr(other)), true) {
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public uint Size() {
	  uint ret = IOLinkPINVOKE.Vector4f_Size(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public float At(uint index) {
	  float ret = IOLinkPINVOKE.Vector4f_At(swigCPtr, index);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public void SetAt(uint index, float value) {
	  IOLinkPINVOKE.Vector4f_SetAt(swigCPtr, index, value);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  /// <summary>
	  /// Returns double although the elements are float.
	  /// </summary>
	  public double SquaredLength() {
	  double ret = IOLinkPINVOKE.Vector4f_SquaredLength(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public double Length() {
	  double ret = IOLinkPINVOKE.Vector4f_Length(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public void Normalize() {
	  IOLinkPINVOKE.Vector4f_Normalize(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	}

	  public override string ToString() {
	  string ret = IOLinkPINVOKE.Vector4f_ToString(swigCPtr);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  /// <summary>
	  /// Unlike Length, the dot product comes back as float.
	  /// </summary>
	  public float Dot(Vector4f v) {
	  float ret = IOLinkPINVOKE.Vector4f_Dot(swigCPtr, Vector4f.getCPtr(v));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public Vector4f Cross(Vector4f v) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_Cross(swigCPtr, Vector4f.getCPtr(v)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  /// <summary>
	  /// Backs Equals and ==; null arguments arrive as zero handles.
	  /// </summary>
	  private static bool InternalEqual(Vector4f v1, Vector4f v2) {
	  bool ret = IOLinkPINVOKE.Vector4f_InternalEqual(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4f InternalPlus(Vector4f v1, Vector4f v2) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_InternalPlus(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4f InternalMinus(Vector4f v1, Vector4f v2) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_InternalMinus(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4f InternalMultiplies(Vector4f v, float value) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_InternalMultiplies__SWIG_0(Vector4f.getCPtr(v), value), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static Vector4f InternalDivides(Vector4f v, float value) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_InternalDivides__SWIG_0(Vector4f.getCPtr(v), value), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  private static Vector4f InternalMultiplies(Vector4f v1, Vector4f v2) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_InternalMultiplies__SWIG_1(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static Vector4f InternalDivides(Vector4f v1, Vector4f v2) {
	  Vector4f ret = new Vector4f(IOLinkPINVOKE.Vector4f_InternalDivides__SWIG_1(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2)), true);
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalLess(Vector4f v1, Vector4f v2) {
	  bool ret = IOLinkPINVOKE.Vector4f_InternalLess(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalLessEqual(Vector4f v1, Vector4f v2) {
	  bool ret = IOLinkPINVOKE.Vector4f_InternalLessEqual(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalGreater(Vector4f v1, Vector4f v2) {
	  bool ret = IOLinkPINVOKE.Vector4f_InternalGreater(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  public static bool InternalGreaterEqual(Vector4f v1, Vector4f v2) {
	  bool ret = IOLinkPINVOKE.Vector4f_InternalGreaterEqual(Vector4f.getCPtr(v1), Vector4f.getCPtr(v2));
	  if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
	}

	  /// <summary>
	  /// Pinning keeps the float array fixed in memory while its address is used natively; the
	  /// exception check stays inside the pinned block.
	  /// </summary>
	  private unsafe void InternalCopy(float[] values, uint count) {
	  fixed (float *swig_ptrTovalues = values) {
	    IOLinkPINVOKE.Vector4f_InternalCopy(swigCPtr, (System.IntPtr)swig_ptrTovalues, count);
	    if (IOLinkPINVOKE.SWIGPendingException.Pending) throw IOLinkPINVOKE.SWIGPendingException.Retrieve();
	  }
	}
	}

}
