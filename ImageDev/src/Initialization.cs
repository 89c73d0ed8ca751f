using System;
using static ImageDev.WrappingProxy;
using System.Runtime.InteropServices;
using IOLink;

namespace ImageDev
{
	/** \ingroup img1_img2_bind_net_Data
	 * @{
	 */
	public class LicenseError : Exception
	{
		internal LicenseError(string message) : base(message)
		{
		}
	}

	public static class Initialization
	{
		private static void PrepareUseImageDev()
		{
			var runtimeDescription = System.Runtime.InteropServices.RuntimeInformation.FrameworkDescription;
			// Drops the trailing version token, so ".NET Core 3.1.0" gives ".NET Core".
			var runtimeName = runtimeDescription.Substring(0, runtimeDescription.LastIndexOf(' '));

			// To be able to use the CUDA API
			if (runtimeName == ".NET" || runtimeName == ".NET Core")
			{
				// This looks a bit strange, but we have to initialize this
                // only for the .NET Core support
				ImageView image = IOLink.ImageViewFactory.Allocate(new VectorXu64(new ulong[] { 1, 1 }), DataTypeId.UINT8);
				// The result is ignored; the call only has to run once so the CUDA extension is
				// set up before the engine is used.
				IOLink_Cuda.CudaExtensionProvider.IsCudaImage(image);
				image.Dispose();
			}
		}

		/** Prepares the usage of ImageDev functions
		 * @param licenseString License
		 */
		public static void Init(string licenseString = "")
		{
			PrepareUseImageDev();

			int res = CVpProxy_Init("", licenseString);
			// A return of -1 means a licence failure; any other value than 1 is a general failure.
			if (res == -1)
			{
				throw new LicenseError(Data.GetLastError());
			}
			else if (res != 1)
			{
				throw new InvalidOperationException(Data.GetLastError());
			}
		} // Init(...)

		public static bool IsInitialized()
		{
			PrepareUseImageDev();

			int init = 0;
			if (CVpProxy_IsInitialized(ref init) != 1)
			{
				throw new InvalidOperationException(Data.GetLastError());
			}

			return init != 0;
		} // IsInitialized()

		public static void Finish()
		{
			// Cached algorithms and object models are released before the engine exits, since they
			// still hold native resources.
			Data.GenericAlgorithm.DisposeAll();
			Data.GenericObjectModel.DisposeAll();

			// Exit is only called when the engine is running, so calling Finish twice is harmless.
			if (IsInitialized())
			{
				if (CVpProxy_Exit() != 1)
				{
					throw new InvalidOperationException(Data.GetLastError());
				}
			}
		} // Finish()

		/** Prepares the usage of ImageDev CUDA functions
		 */
		public static void CudaInit()
		{
			// Same result codes as Init: -1 is a licence failure, 1 is success.
			int res = CVpCuda_CudaInit();
			if (res == -1)
			{
				throw new LicenseError(Data.GetLastError());
			}
			else if (res != 1)
			{
				throw new InvalidOperationException(Data.GetLastError());
			}
		} // CudaInit()


		public static bool IsCudaGpuAvailable()
		{
			int cudaAvailable = 0;
			if (CVpCuda_IsCudaGpuAvailable(ref cudaAvailable) != 1)
			{
				throw new InvalidOperationException(Data.GetLastError());
			}

			return cudaAvailable != 0;
		} // IsCudaGpuAvailable()
	} // Initialization

	/** @}*/
}
