namespace IOLink
{
    /// <summary>
    /// StreamAccess Extension
    /// </summary>
    static public class StreamAccessExtension
    {

        /// <summary>
        /// Forwards to the factories for copying and for random access over a stream.
        /// </summary>
        static public StreamAccess CopyInMemory(this StreamAccess streamAccess)
        {
            return StreamAccessFactory.CopyInMemory(streamAccess);
        }

        static public RandomAccess ToRandom(this StreamAccess streamAccess)
        {
            return RandomAccessFactory.FromStream(streamAccess);
        }
        

        static public byte[] Read( this StreamAccess obj, uint size ) {
          // The count returned by the Read call is kept; the buffer is trimmed to the bytes actually read.
          byte[] buffer = new byte[size];
          var count = obj.Read(size, buffer);
          if (count < size)
            System.Array.Resize(ref buffer, (int)count);
          return buffer;
        }
    }
}
