/*
 * Bridges the library's StreamAccess and .NET System.IO.Stream in both directions. StreamAdapter
 * presents a StreamAccess as a Stream. It turns capability flags into CanRead, CanWrite and
 * CanSeek and routes Position, Seek, Read and Write to the storage's Tell, Seek, Read and Write.
 * NetStreamAccess does the reverse: it builds a capability set from the Stream's Can* flags and
 * maps each call onto the Stream at its current position. Neither class keeps a position of its
 * own, so both share the position of the wrapped object with anything else using it.
 */
using System.IO;

namespace IOLink
{
    /// <summary>
    /// Adapts a StreamAccess instance to a System.IO.Stream instance.
    /// </summary>
    internal class StreamAdapter : System.IO.Stream
    {
        private StreamAccess _storage;

        public StreamAdapter( StreamAccess storage )
        {
            _storage = storage;
        }

        public override bool CanRead
        {
            get
            {
                // Each capability check builds a one-flag set and asks whether the storage's
                // capability set contains it.
                return _storage.Capabilities.Has( new StreamAccessCapabilitySet( StreamAccessCapability.READ ) );
            }
        }

        public override bool CanWrite
        {
            get
            {
                return _storage.Capabilities.Has( new StreamAccessCapabilitySet( StreamAccessCapability.WRITE ) );
            }
        }
        
        public override bool CanSeek
        {
            get
            {
                return _storage.Capabilities.Has( new StreamAccessCapabilitySet( StreamAccessCapability.SEEK ) );
            }
        }

        public override System.Int64 Position
        {
            get
            {
                return _storage.Tell();
            }
            set
            {
                // Setting Position seeks from the start, treating the value as an absolute offset.
                _storage.Seek( value, StreamAccess.SeekOrigin.BEGIN );
            }
        }

        /// <summary>
        /// Maps each System.IO origin to the matching StreamAccess origin and returns the position
        /// read back from Tell afterwards; any other origin value skips the seek but still returns
        /// the current position.
        /// </summary>
        public override System.Int64 Seek( System.Int64 offset, System.IO.SeekOrigin origin )
        {
            switch ( origin )
            {
                case System.IO.SeekOrigin.Begin:
                    _storage.Seek( offset, StreamAccess.SeekOrigin.BEGIN );
                    break;
                case System.IO.SeekOrigin.Current:
                    _storage.Seek(offset , StreamAccess.SeekOrigin.CURRENT);
                    break;
                case System.IO.SeekOrigin.End:
                    _storage.Seek(offset, StreamAccess.SeekOrigin.END);
                    break;
            }

            return _storage.Tell();
        }

        public override int Read( byte[] dst, int offset, int count )
        {
            // The storage fills a buffer from its start; what it read lands in dst from offset.
            byte[] buffer = new byte[count];
            // Only the count the storage reports is copied, so after a short read near the end the
            // rest of dst past offset + read is left unchanged.
            int read = (int) _storage.Read((System.UInt32) count, buffer);
            System.Array.Copy(buffer, 0, dst, offset, read);

            return read;
        }

        public override void Write( byte[] src, int offset, int count )
        {
            // The range slice copies src[offset..offset+count] into a new array, so the storage
            // receives a buffer that starts at index 0; e.g. offset 4 and count 3 pass bytes 4, 5
            // and 6.
            _storage.Write((System.UInt32) count, src[offset..(offset + count)]);
        }

        public override void Flush()
        {
            // no-op
        }

        /// <summary>
        /// Length is found by seeking to the end and reading the position, then seeking back to the
        /// saved position, so Position is the same after the read but the storage moves in between.
        /// </summary>
        public override System.Int64 Length
        {
            get
            {
                System.UInt64 currentPos = _storage.Tell();

                _storage.Seek(0, StreamAccess.SeekOrigin.END);

                System.UInt64 length = _storage.Tell();

                _storage.Seek((System.Int64)currentPos, StreamAccess.SeekOrigin.BEGIN);

                return (System.Int64)length;
            }
        }
        
        public override void SetLength( System.Int64 value )
        {
            throw new System.NotSupportedException("cannot be resized");
        }
    }

    /// <summary>
    /// Adapts a System.IO.Stream instance to our StreamAccess interface.
    /// </summary>
    public class NetStreamAccess : StreamAccess
    {
        private System.IO.Stream _stream;
        private readonly bool _isResizable;


        public NetStreamAccess( Stream stream )
        {
            if ( stream == null )
                throw new System.ArgumentNullException( "Null stream." );
            
            _stream = stream;
            _isResizable = IsResizable( stream );
        }

        /// <summary>
        /// A MemoryStream judged resizable is always good; any other stream is good until its
        /// position reaches its length.
        /// </summary>
        public override bool GetGood()
        {
            return _isResizable || !GetEof();
        }
        
        public override bool GetEof()
        {
            // Reads both Length and Position, which System.IO streams support only when they can
            // seek.
            return _stream.Position == _stream.Length;
        }


        public override System.String GetResourceId()
        {
            return "";
        }
        
        public override DataStorage GetStorage()
        {
            return base.GetStorage();
        }

        public override StreamAccessCapabilitySet GetCapabilities()
        {
            StreamAccessCapabilitySet caps = new StreamAccessCapabilitySet();

            if ( _stream.CanRead )
            {
                caps.Add( new StreamAccessCapabilitySet( StreamAccessCapability.READ ) );
            }

            if ( _stream.CanSeek )
            {
                caps.Add( new StreamAccessCapabilitySet( StreamAccessCapability.SEEK ) );
            }

            if ( _stream.CanWrite )
            {
                caps.Add( new StreamAccessCapabilitySet( StreamAccessCapability.WRITE ) );
            }

            return caps;
        }


        /// <summary>
        /// Fills dst from its start; the returned count can be below size when the stream has fewer
        /// bytes left.
        /// </summary>
        public override System.UInt32 Read( System.UInt32 size, [global::System.Runtime.InteropServices.InAttribute()] byte[] dst )
        {
            return (uint) _stream.Read( dst, 0, (int) size );
        }

        public override System.UInt32 Write( System.UInt32 size, [global::System.Runtime.InteropServices.InAttribute()] byte[] src )
        {
            // Returns size as written, since Stream.Write either writes all the bytes or throws.
            _stream.Write(src, 0, (int) size);
            return size;
        }

        public override void Flush()
        {
            _stream.Flush();
        }

        public override byte Peek()
        {
            // Reads one byte and, if one was read, steps back one place so the position is left
            // where it was; the step back needs a seekable stream.
            int value = _stream.ReadByte();
            
            if(value != -1)
            {
                _stream.Seek(-1, System.IO.SeekOrigin.Current);
            }

            return (byte) value;
        }

        public override System.UInt32 Tell()
        {
            return (uint) _stream.Position;
        }

        // From class StreamAccess
        public override void Seek( System.Int64 offset, StreamAccess.SeekOrigin origin )
        {
            switch ( origin )
            {
                case StreamAccess.SeekOrigin.BEGIN:
                _stream.Seek(offset, System.IO.SeekOrigin.Begin);
                    break;
                case StreamAccess.SeekOrigin.END:
                _stream.Seek(offset, System.IO.SeekOrigin.End);
                    break;
                case StreamAccess.SeekOrigin.CURRENT:
                _stream.Seek(offset, System.IO.SeekOrigin.Current);
                    break;
            }
        }


        /// <summary>
        /// Return whether the stream has dynamic or static size
        /// </summary>
        /// <remarks>
        /// Current heuristic is only memory streams from C# are considered as resizable /!\
        /// </remarks>
        /// <param name="stream"></param>
        /// <returns></returns>
        private static bool IsResizable( Stream stream )
        {
            // The as-cast gives null for streams that are not MemoryStream, so the call throws;
            // MemoryStream.GetBuffer also throws when its buffer is not exposed, as for a stream
            // built over a caller's array without making the buffer visible. Both cases land in
            // the catch and count as not resizable.
            try
            {
                (stream as System.IO.MemoryStream).GetBuffer();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
