namespace ImageDev
{
	/// <summary>
	/// The engine's matrix types, as CVpMatrix_GetType returns them: a 3x3 or a 4x4 matrix of doubles.
	/// </summary>
	internal static class Matrix
	{
		internal enum Type
		{
			MATRIX3D_TYPE = 3,
			MATRIX4D_TYPE = 4,
		}
	}
}
