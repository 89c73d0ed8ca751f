/*
 * Builds multi-image views from separate frames and checks stacking them into one volume and
 * splitting a volume back into frames along a chosen axis. It also checks interlacing
 * single-channel frames into an RGB image and back. The stacked volume writes through to its
 * frames, and frames of differing shape cannot be stacked.
 */
using System;
using IOLink;
using Xunit;

public class MultiImageTests {
  static VectorXu64 I(params ulong[] v) { return new VectorXu64(v); }

  [Fact]
  public void StackAndUnstack() {
    MultiImageView frames = MultiImageViewFactory.Create();
    for (byte k = 0; k < 3; k++) {
      ImageView f = ImageViewFactory.Allocate(I(2, 2), (DataType)DataTypeId.UINT8);
      // Frame k gets 10 + k at (1, 0), which tells the frames apart after stacking.
      f.Write(I(1, 0), (byte)(10 + k));
      frames.AddFrame(f);
    }
    Assert.True(MultiImageViewProvider.IsMultiImage(frames));

    ImageView volume = frames.Stack();
    Assert.Equal(ImageDimension.SLICES, volume.Properties.ImageInfo.AxesInterpretation.Dimension(2));
    // Frames become slices along the new third axis, so slice 2 holds frame 2's 12.
    Assert.Equal(new byte[] { 12 }, volume.Read(I(1, 0, 2)));
    volume.Write(I(0, 1, 1), (byte)7);
    Assert.Equal(new byte[] { 7 }, frames.Frame(1).Read(I(0, 1)));

    MultiImageView slices = volume.UnstackDimension(ImageDimension.SLICES);
    Assert.Equal(3u, slices.FrameCount);
    Assert.Equal(new byte[] { 11 }, slices.Frame(1).Read(I(1, 0)));
    // Splitting along axis 0 keeps the other axes in order, so frame 1's (0, 1) is volume (1, 0,
    // 1), frame 1's value 11.
    Assert.Equal(new byte[] { 11 }, volume.UnstackDimensionIndex(0).Frame(1).Read(I(0, 1)));
    // Unstacked frames are a fixed list; stacking frames of another shape fails.
    Assert.False(slices.Support(new MultiImageCapabilitySet(MultiImageCapability.RESHAPE)));
    Assert.Throws<InvalidOperationException>(() => slices.RemoveFrame(0));
    frames.AddFrame(ImageViewFactory.Allocate(I(3, 2), (DataType)DataTypeId.UINT8));
    Assert.Throws<ArgumentException>(() => frames.Stack());
    // The list now holds four frames, indices 0..3.
    Assert.Throws<IndexOutOfRangeException>(() => frames.Frame(4));
  }

  [Fact]
  public void InterlaceAndDeinterlace() {
    MultiImageView planes = MultiImageViewFactory.Create();
    for (byte k = 0; k < 3; k++) {
      ImageView f = ImageViewFactory.Allocate(I(1, 1), (DataType)DataTypeId.UINT8);
      f.Write(I(0, 0), (byte)(k + 1));
      planes.AddFrame(f);
    }
    ImageView rgb = planes.Interlace();
    Assert.Equal(ImageInterpretation.RGB, rgb.Properties.ImageInfo.Interpretation);
    Assert.Equal(new byte[] { 1, 2, 3 }, rgb.Read(I(0, 0)));
    Assert.Equal(new byte[] { 3 }, rgb.Deinterlace().Frame(2).Read(I(0, 0)));
  }
}
