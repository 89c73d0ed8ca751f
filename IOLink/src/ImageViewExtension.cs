/*
 * Adds extension methods on ImageView. Most forward unchanged to ImageViewFactory or
 * MultiImageViewFactory, and each of those returns a new view built over the source image. The
 * Read, ReadRegion and Write families move pixel data between typed arrays and the view's byte
 * buffers. They size a byte buffer as the region's element count times the type's ByteCount and
 * check that the array's scalar size and length fit the image data type. They then copy with
 * Buffer.BlockCopy before or after the call to the view.
 */
using System;

namespace IOLink
{
    /// <summary>
    /// This class mirror the ImageView interface and add convenient methods
    /// </summary>
    static public class ImageViewExtension
    {
        static public ImageView ReinterpretAxes(this ImageView image, params ImageDimension[] axes)
        {
            return ImageViewFactory.ReinterpretAxes(image, axes);
        }
        static public ImageView CopyInMemory( this ImageView image)
        {
            return ImageViewFactory.CopyInMemory(image);
        }
        static public ImageView CopyOnDisk( this ImageView image)
        {
            return ImageViewFactory.CopyOnDisk(image);
        }
        static public ImageView CopyOnDisk( this ImageView image, string dirPath)
        {
            return ImageViewFactory.CopyOnDisk(image, dirPath);
        }
        /// <summary>
        /// Builds a new view with replaced properties and carries over the image's current
        /// Metadata; AdaptMetadata below does the reverse and keeps Properties.
        /// </summary>
        static public ImageView AdaptProperties( this ImageView image, ReadonlyImageProperties properties)
        {
            return ImageViewFactory.FromImageView(image, properties,  image.Metadata);
        }
        static public ImageView AdaptMetadata( this ImageView image, MetadataNode metadata)
        {
            return ImageViewFactory.FromImageView(image, image.Properties, metadata);
        }

        static public ImageView AdaptDynamicRange(this ImageView image, DataType type, Vector2d inputRange, Vector2d outputRange)
        {
            return ImageViewFactory.AdaptDynamicRange(image, type, inputRange, outputRange);
        }

        static public ImageView AdaptDataType(this ImageView image, DataType type )
        {
            return ImageViewFactory.AdaptDataType(image, type);
        }

        static public ImageView ExtractChannel( this ImageView image, uint idxChannel)
        {
            return ImageViewFactory.ExtractChannel(image, idxChannel);
        }
        
        static public ImageView ExtractRegion( this ImageView image, RegionXu64 region)
        {
            return ImageViewFactory.ExtractRegion(image, region);
        }

        static public ImageView ExtractAdjustedRegion(this ImageView image, RegionXu64 region)
        {
            return ImageViewFactory.ExtractAdjustedRegion(image, region);
        }

        static public ImageView AssembleChannels(this ImageView image)
        {
            return ImageViewFactory.AssembleChannels(image);
        }

        static public ImageView DisassembleChannels(this ImageView image)
        {
            return ImageViewFactory.DisassembleChannels(image);
        }

        static public ImageView Reinterpret(this ImageView image, ImageType newImageType)
        {
            return ImageViewFactory.Reinterpret(image, newImageType);
        }

        static public ImageView SubSample(this ImageView image, uint step)
        {
            return ImageViewFactory.SubSample(image, step);
        }
        /// <summary>
        /// Both flips call ImageViewFactory.Flip: FlipDimension picks the axis by ImageDimension,
        /// FlipDimensionIndex by its position among the image's dimensions.
        /// </summary>
        static public ImageView FlipDimension(this ImageView image, ImageDimension dimension)
        {
            return ImageViewFactory.Flip(image, dimension);
        }
        static public ImageView FlipDimensionIndex(this ImageView image, uint dimensionIndex)
        {
            return ImageViewFactory.Flip(image, dimensionIndex);
        }

        static public ImageView MakeThreadSafe(this ImageView image)
        {
            return ImageViewFactory.MakeThreadSafe(image);
        }

        /// <summary>
        /// Return a MultiImageView split along dimension idxDimensionUnstack.
        /// </summary>
        /// <remarks>
        /// WARNING: The outcome sub-images are similar (dimensions,size) (multi-view) /!\
        /// </remarks>
        static public MultiImageView UnstackDimensionIndex(this ImageView image, uint idxDimensionUnstack)
        {
            return MultiImageViewFactory.Unstack(image, idxDimensionUnstack);
        }

        /// <summary>
        /// Return a MultiImageView split along named dimension
        /// </summary>
        /// <remarks>
        /// WARNING: The outcome sub-images are similar (dimensions,size) (multi-view) /!\
        /// </remarks>
        static public MultiImageView UnstackDimension(this ImageView image, ImageDimension dimension)
        {
            return MultiImageViewFactory.Unstack(image, dimension);
        }

        static public MultiImageView Deinterlace(this ImageView image)
        {
            return MultiImageViewFactory.Deinterlace(image);
        }

        /// <summary>
        /// Returns one pixel as raw bytes in a buffer exactly ByteCount of the image type long,
        /// e.g. 6 bytes for a type of three 16-bit components.
        /// </summary>
        static public byte[] Read(this ImageView image, VectorXu64 index)
        {
            var buffer = new byte[image.Type.ByteCount()];

            image.Read(index, buffer);

            return buffer;
        }

        /// <summary>
        /// Checks that T is as wide as one scalar of the image type and that dst holds ElementCount
        /// values, then copies the pixel's bytes in. Example: for three 16-bit components T must be
        /// 2 bytes wide, dst needs at least 3 entries, and 6 bytes are copied. dst must hold at
        /// least one element, since its first element is what gets measured.
        /// </summary>
        static public void Read<T>(this ImageView image, VectorXu64 index, T[] dst)
        {
            var scalarType = DataType.ExtractScalarType(image.Type);

            if (System.Runtime.InteropServices.Marshal.SizeOf<T>(dst[0]) != scalarType.ByteCount())
            {
                throw new System.ArgumentException("buffer type is not compatible with internal data Type:" + scalarType.ToString());
            }

            // The length is compared in elements, not bytes; the size check above makes the two
            // agree.
            if (dst.Length < (long)image.Type.ElementCount)
            {
                throw new System.ArgumentException("buffer length is not big enough to read image element");
            }

            var buffer = new byte[image.Type.ByteCount()];

            image.Read(index, buffer);

            // BlockCopy counts bytes on both sides and needs dst to be an array of a primitive
            // type.
            System.Buffer.BlockCopy(buffer, 0, dst, 0, buffer.Length);
        }

        /// <summary>
        /// Allocates exactly ElementCount values of T and hands the typed array to the view's own
        /// Read overload.
        /// </summary>
        static public T[] Read<T>(this ImageView image, VectorXu64 index)
        {
            T[] buffer = new T[image.Type.ElementCount];

            image.Read(index, buffer);

            return buffer;
        }

        /// <summary>
        /// Buffer size is the region's element count times the pixel ByteCount, e.g. a 10×10 region
        /// of 6-byte pixels needs 600 bytes.
        /// </summary>
        static public byte[] ReadRegion(this ImageView image, RegionXu64 region)
        {
            byte[] buffer = new byte[region.ElementCount * image.Type.ByteCount()];

            image.ReadRegion(region, buffer);

            return buffer;
        }

        /// <summary>
        /// Mirror of Read&lt;T&gt; with dst: the same size and length checks, then the first
        /// ByteCount bytes of src are copied into a fresh buffer and written; values in src beyond
        /// ElementCount are ignored.
        /// </summary>
        static public void Write<T>(this ImageView image, VectorXu64 index, T[] src)
        {
            var scalarType = DataType.ExtractScalarType(image.Type);

            if (System.Runtime.InteropServices.Marshal.SizeOf<T>(src[0]) != scalarType.ByteCount())
            {
                throw new System.ArgumentException("buffer type is not compatible with internal data Type:" + scalarType.ToString());
            }
            
            if (src.Length < (long)image.Type.ElementCount)
            {
                throw new System.ArgumentException("buffer length is not big enough");
            }

            var buffer = new byte[image.Type.ByteCount()];
            System.Buffer.BlockCopy(src, 0, buffer, 0, buffer.Length);

            image.Write(index, buffer);
        }

        /// <summary>
        /// Writes a single scalar at index. Only that scalar's bytes are copied, so for a
        /// multi-component type the first component gets the value and the rest of the pixel buffer
        /// stays zero; e.g. three 16-bit components become value, 0, 0.
        /// </summary>
        static public void Write<T>(this ImageView image, VectorXu64 index, T src)
        {
            var scalarType = DataType.ExtractScalarType(image.Type);

            if (System.Runtime.InteropServices.Marshal.SizeOf<T>(src) != scalarType.ByteCount())
            {
                throw new System.ArgumentException("buffer type is not compatible with internal data Type:" + scalarType.ToString());
            }

            // BlockCopy works only on arrays, so the value is placed in a one-element array first.
            T[] tmpSrc = { src };
            var currentPixel = new byte[image.Type.ByteCount()];
            System.Buffer.BlockCopy(tmpSrc, 0, currentPixel, 0, System.Buffer.ByteLength(tmpSrc));

            image.Write(index, currentPixel);
        }

        /// <summary>
        /// The array must hold the region's element count times ElementCount values; e.g. a 4×4
        /// region of 3-component pixels needs 48 values, and 48 times the scalar size in bytes are
        /// written.
        /// </summary>
        static public void WriteRegion<T>(this ImageView image, RegionXu64 region, T[] src)
        {
            var scalarType = DataType.ExtractScalarType(image.Type);

            if (System.Runtime.InteropServices.Marshal.SizeOf<T>(src[0]) != scalarType.ByteCount())
            {
                throw new System.ArgumentException("buffer type is not compatible with internal data Type:" + scalarType.ToString());
            }
            
            if (src.Length < (long)(region.ElementCount * image.Type.ElementCount))
            {
                throw new System.ArgumentException("buffer length is not big enough to write given region");
            }

            var buffer = new byte[region.ElementCount * image.Type.ByteCount()];
            System.Buffer.BlockCopy(src, 0, buffer, 0, buffer.Length);

            image.WriteRegion(region, buffer);
        }

        /// <summary>
        /// Same checks as WriteRegion; the view then fills a byte buffer that is copied into dst
        /// from its start.
        /// </summary>
        static public void ReadRegion<T>(this ImageView image, RegionXu64 region, T[] dst)
        {
            var scalarType = DataType.ExtractScalarType(image.Type);

            if (System.Runtime.InteropServices.Marshal.SizeOf<T>(dst[0]) != scalarType.ByteCount())
            {
                throw new System.ArgumentException("buffer type is not compatible with internal data Type:" + scalarType.ToString());
            }
            
            if (dst.Length < (long)(region.ElementCount * image.Type.ElementCount))
            {
                throw new System.ArgumentException("buffer length is not big enough to read given region");
            }

            var buffer = new byte[region.ElementCount * image.Type.ByteCount()];

            image.ReadRegion(region, buffer);

            System.Buffer.BlockCopy(buffer, 0, dst, 0, buffer.Length);
        }

        /// <summary>
        /// The array length follows the same formula as WriteRegion's check: the region's element
        /// count times ElementCount.
        /// </summary>
        static public T[] ReadRegion<T>(this ImageView image, RegionXu64 region)
        {
            T[] buffer = new T[region.ElementCount * image.Type.ElementCount];

            image.ReadRegion(region, buffer);

            return buffer;
        }
    }
}
