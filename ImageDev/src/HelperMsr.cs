/*
 * Reads physical metadata of native measurement arrays: the unit, the physical dimension and the
 * physical information. Every method calls into WrappingProxy first, then checks the native error
 * flag and turns a failure into a System.Exception carrying the native error text. Dimension and
 * information can be looked up either by namespace name and field, or from an array handle.
 */
using System;

namespace ImageDev
{   
    internal class HelperMsr
    {
        internal static string GetPhysicalUnit(IntPtr array) {

            // The unit string is read first, and the error flag is checked afterwards, so a failed
            // call throws instead of returning the unit.
            string unit = WrappingProxy.CVpArray_GetPhysicalUnit(array);
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.Exception(WrappingProxy.CVpError_ReturnLastError());
            }
        
            return unit;
        }

        internal static Data.PhysicalDimension GetPhysicalDimension(string name, string field)
        {
            // Defaults to 0 when no array info is found, so the method returns the enum value 0
            // unless the error flag is set.
            int pd = 0;
            IntPtr info = WrappingProxy.CVpNamespace_GetArrayInfo(name, field);
            if (info != IntPtr.Zero) {
                pd = WrappingProxy.CVpArrayInfo_GetPhysicalDimension(info);
            }
            
            // Checked after both native calls, so a failure in the info lookup itself also throws.
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.Exception(WrappingProxy.CVpError_ReturnLastError());
            }

            return (Data.PhysicalDimension) pd;
        }
        
        internal static Data.PhysicalInformation GetPhysicalInformation(string name, string field)
        {
            int pi = 0;
            IntPtr info = WrappingProxy.CVpNamespace_GetArrayInfo(name, field);
            if (info != IntPtr.Zero) {
                pi = WrappingProxy.CVpArrayInfo_GetPhysicalInformation(info);
            }
            
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.Exception(WrappingProxy.CVpError_ReturnLastError());
            }

            return (Data.PhysicalInformation) pi;
        }
        
        internal static Data.PhysicalDimension GetPhysicalDimension(IntPtr array)
        {
            int pd = 0;
            // Same as the name-based overload, but the info comes from an existing array handle.
            IntPtr info = WrappingProxy.CVpArray_GetArrayInfo(array);
            if (info != IntPtr.Zero) {
                pd = WrappingProxy.CVpArrayInfo_GetPhysicalDimension(info);
            }
            
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.Exception(WrappingProxy.CVpError_ReturnLastError());
            }

            return (Data.PhysicalDimension) pd;
        }
        
        internal static Data.PhysicalInformation GetPhysicalInformation(IntPtr array)
        {
            int pi = 0;
            IntPtr info = WrappingProxy.CVpArray_GetArrayInfo(array);
            if (info != IntPtr.Zero) {
                pi = WrappingProxy.CVpArrayInfo_GetPhysicalInformation(info);
            }

            
            if (WrappingProxy.CVpError_Failed())
            {
                throw new System.Exception(WrappingProxy.CVpError_ReturnLastError());
            }

            return (Data.PhysicalInformation) pi;
        }
    
    }
}
