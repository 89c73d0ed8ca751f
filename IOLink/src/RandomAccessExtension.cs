/*
 * Adds extension methods on RandomAccess that forward copying, region extraction and conversion to
 * a stream to the factories, plus a Read helper that returns a byte array sized to what was read.
 */
namespace IOLink
{
    /// <summary>
    /// RandomAccess Extension
    /// </summary>
    static public class RandomAccessExtension
    {
        static public RandomAccess CopyInMemory(this RandomAccess randomAccess)
        {
            return RandomAccessFactory.CopyInMemory(randomAccess);
        }

        static public RandomAccess ExtractRegion(this RandomAccess src, uint offset)
        {
            return RandomAccessFactory.ExtractRegion(src, offset);
        }

        static public RandomAccess ExtractRegion(this RandomAccess src, uint offset, uint size)
        {
            return RandomAccessFactory.ExtractRegion(src, offset, size);
        }

        static public StreamAccess ToStream(this RandomAccess randomAccess)
        {
            return StreamAccessFactory.FromRandomAccess(randomAccess);
        }
        
        static public byte[] Read( this RandomAccess obj, uint offset, uint size ) {
          // The count returned by the Read call is kept; the buffer is trimmed to the bytes actually read.
          byte[] buffer = new byte[size];
          // If the call reports 10 of 16 requested bytes, the array is shrunk to 10 bytes; a full
          // read returns the array as allocated.
          var count = obj.Read(offset, size, buffer);
          if (count < size)
            System.Array.Resize(ref buffer, (int)count);
          return buffer;
        }
    }
}
