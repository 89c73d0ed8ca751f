/*
 * Converts strings to and from null-terminated UTF-8 buffers in unmanaged memory. Buffers created
 * by MarshalManagedToNative come from AllocHGlobal, and CleanUpNativeData frees them with
 * FreeHGlobal. Null maps to a zero pointer in both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public class UTF8Marshaler : ICustomMarshaler
{
    private static UTF8Marshaler _instance;
    /// <summary>
    /// Lazily creates one shared instance and ignores the cookie.
    /// </summary>
    public static ICustomMarshaler GetInstance(string cookie)
    {
        if (_instance == null)
        {
            _instance = new UTF8Marshaler();
        }
        return _instance;
    }
    public void CleanUpManagedData(object ManagedObj)
    {
    }
    public void CleanUpNativeData(System.IntPtr pNativeData)
    {
        Marshal.FreeHGlobal(pNativeData);
    }
    public int GetNativeDataSize()
    {
        return -1;
    }
    public System.IntPtr MarshalManagedToNative(object managedObj)
    {
        if (managedObj == null)
        {
            return IntPtr.Zero;
        }
        byte[] bytes = Encoding.UTF8.GetBytes((string)managedObj);
        // One extra byte is allocated for the terminator. For example, "é" encodes to 2 bytes, so
        // 3 are allocated.
        IntPtr ptr = Marshal.AllocHGlobal(bytes.Length + 1);
        Marshal.Copy(bytes, 0, ptr, bytes.Length);

        // set the null termination:
        Marshal.WriteByte(ptr + bytes.Length, 0);
        return ptr;
    }
    public unsafe object MarshalNativeToManaged(System.IntPtr pNativeData)
    {
        if (pNativeData == IntPtr.Zero)
        {
            return null;
        }
        byte* pData = (byte*)pNativeData;
        // Scans to the first zero byte. For bytes 41 42 00, the loop stops after 2 bytes, so 2
        // bytes are copied and decoded.
        while (*pData != 0) 
        {
            pData++;
        }

        byte[] bytes = new byte[(int)(pData - (byte*)pNativeData) / sizeof(byte)];
        Marshal.Copy(pNativeData, bytes, 0, bytes.Length);
        return Encoding.UTF8.GetString(bytes);
    }
}
