/*
 * Exposes ImageViewFactory's stacking and interlacing as extension methods on MultiImageView, each
 * combining the frames into one new ImageView; the parameterless overloads leave the new dimension
 * or interpretation to the factory.
 */
namespace IOLink
{
    /// <summary>
    /// This class mirror the MultiImageView interface and add convenient methods
    /// </summary>
    static public class MultiImageViewExtension
    {
        static public ImageView Stack(this MultiImageView view, ImageDimension newDimension)
        {
            return ImageViewFactory.Stack(view, newDimension);
        }
        static public ImageView Stack(this MultiImageView view)
        {
            return ImageViewFactory.Stack(view);
        }
        static public ImageView Interlace(this MultiImageView multiView, ImageInterpretation newInterpretation, bool hasAlpha)
        {
            return ImageViewFactory.Interlace(multiView, newInterpretation, hasAlpha);
        }
        static public ImageView Interlace(this MultiImageView multiView)
        {
            return ImageViewFactory.Interlace(multiView);
        }
    }
}
