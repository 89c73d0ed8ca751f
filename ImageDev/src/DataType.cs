namespace ImageDev
{
	/// <summary>Defines the underlying data type of an array.</summary>
	public enum MeasurementDataType
	{
		/// <summary>Unsigned integer type</summary>
		UNSIGNED_INTEGER = 0,
		/// <summary>Signed integer type</summary>
		SIGNED_INTEGER = 1,
		/// <summary>Floating point type</summary>
		FLOATING = 2,
	};
}
