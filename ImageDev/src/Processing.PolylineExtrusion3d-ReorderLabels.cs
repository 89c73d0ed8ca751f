using System;
using IOLink;

namespace ImageDev {

/// <summary>
/// Static entry points that run the ImageDev processing steps and return their results.
/// </summary>
public partial class Processing {

  #region PolylineExtrusion3d
  /// <summary>
  /// <para>Extrudes a polyline along a straight line (default: z-axis) at each node.</para>
  /// </summary>
  /// <param name="inputPolyline">Polyline At 3D to be extruded at each node.</param>
  /// <param name="forwardLength">Extrusion length in the forward direction.</param>
  /// <param name="backwardLength">Extrusion length in the backward direction.</param>
  /// <param name="nodeCount">The number of points sampled along the extrusion.</param>
  /// <param name="direction">Direction along which the input polyline needs to be extruded. We default to z axis.</param>
  /// <param name="outputSurface">Surface At 3D corresponding to the extruded input polyline.</param> 
  
  public static ArrayXd PolylineExtrusion3d( ArrayXd inputPolyline, double forwardLength=1.0, double backwardLength=1.0, uint nodeCount=20, double[] direction=null, ArrayXd outputSurface=null ) {  
    // A null direction is allowed and is replaced below. A non-null array must have exactly three
    // components, one per axis.
    if ((direction !=null) && (direction.Length != 3)) {  
      throw new System.ArgumentException("direction should be double[] of size 3");
    } 
    // Arguments are checked before the step object is created, so a bad length throws while there
    // is nothing to dispose yet. The same order holds in every method that validates an array.
    PolylineExtrusion3d algorithm = new PolylineExtrusion3d();  
    algorithm.inputPolyline = inputPolyline; 
    algorithm.forwardLength = forwardLength; 
    algorithm.backwardLength = backwardLength; 
    algorithm.nodeCount = nodeCount; 
    // Array defaults cannot be compile-time constants in a signature, so null stands for "use the
    // default", and the default is filled in here. With the z-axis default, a node at (x, y, z) is
    // extruded along (0, 0, 1).
    if (direction == null) {
      direction = new double[]{0.0, 0.0, 1.0}; 
    }
    algorithm.direction = direction; 
    algorithm.outputSurface = outputSurface; 
    algorithm.Execute(); 
    ArrayXd result = algorithm.outputSurface; 
    // The surface is read into a local before Dispose, because the step object must not be used
    // once it is disposed.
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region PolylineResampler2d
  /// <summary>
  /// <para>Resample a given open or closed polyline into uniformly distributed line segments.</para>
  /// </summary>
  /// <param name="inputPolyline">Polyline At 2D to be resampled.</param>
  /// <param name="spacing">Spacing between nodes.</param>
  /// <param name="interpolationType">Type of Interpolation.</param>
  /// <param name="outputPolyline">Resampled polyline.</param> 
  
  public static ArrayXd PolylineResampler2d( ArrayXd inputPolyline, double spacing=1.0, PolylineResampler2d.InterpolationType interpolationType=ImageDev.PolylineResampler2d.InterpolationType.LINEAR, ArrayXd outputPolyline=null ) {  
    PolylineResampler2d algorithm = new PolylineResampler2d();  
    algorithm.inputPolyline = inputPolyline; 
    algorithm.spacing = spacing; 
    algorithm.interpolationType = interpolationType; 
    algorithm.outputPolyline = outputPolyline; 
    algorithm.Execute(); 
    // The polyline result is copied out before Dispose, and the step's field is left as it is.
    ArrayXd result = algorithm.outputPolyline; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region PolylineResampler3d
  /// <summary>
  /// <para>Resample a given open or closed polyline into uniformly distributed line segments.</para>
  /// </summary>
  /// <param name="inputPolyline">Polyline At 3D to be resampled.</param>
  /// <param name="spacing">Spacing between nodes.</param>
  /// <param name="interpolationType">Type of Interpolation.</param>
  /// <param name="outputPolyline">Resampled polyline.</param> 
  
  public static ArrayXd PolylineResampler3d( ArrayXd inputPolyline, double spacing=1.0, PolylineResampler3d.InterpolationType interpolationType=ImageDev.PolylineResampler3d.InterpolationType.LINEAR, ArrayXd outputPolyline=null ) {  
    PolylineResampler3d algorithm = new PolylineResampler3d();  
    algorithm.inputPolyline = inputPolyline; 
    algorithm.spacing = spacing; 
    algorithm.interpolationType = interpolationType; 
    algorithm.outputPolyline = outputPolyline; 
    algorithm.Execute(); 
    ArrayXd result = algorithm.outputPolyline; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region PorosityPercentage3d
  /// <summary>
  /// <para>Porosity Percentage.</para>
  /// </summary>
  /// <param name="inputBinaryImage">Binary Image which has one as thickness value.</param>
  /// <param name="inputMaskImage">Mask Binary Image.</param> 
  
  public static PorosityPercentageMsr PorosityPercentage3d( ImageView inputBinaryImage, ImageView inputMaskImage ) {  
    PorosityPercentage3d algorithm = new PorosityPercentage3d();  
    algorithm.inputBinaryImage = inputBinaryImage; 
    algorithm.inputMaskImage = inputMaskImage; 
    algorithm.Execute(); 
    // The measurement is taken before Dispose. Measurement results are returned without clearing
    // the step's field.
    PorosityPercentageMsr result = algorithm.outputMeasurement; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region Pruning2d
  /// <summary>
  /// <para>Prunes all lines, spurs and residues.</para>
  /// </summary>
  /// <param name="inputBinaryImage">Input binary image to be pruned.</param>
  /// <param name="pruningMode">Pruning Mode.</param>
  /// <param name="numberOfIterations">Number of Iterations.</param>
  /// <param name="outputBinaryImage">Output pruned binarized image.</param> 
  
  public static ImageView Pruning2d( ImageView inputBinaryImage, Pruning2d.PruningMode pruningMode=ImageDev.Pruning2d.PruningMode.RIGOROUS, int numberOfIterations=1, ImageView outputBinaryImage=null ) {  
    Pruning2d algorithm = new Pruning2d();  
    algorithm.inputBinaryImage = inputBinaryImage; 
    algorithm.pruningMode = pruningMode; 
    algorithm.numberOfIterations = numberOfIterations; 
    algorithm.outputBinaryImage = outputBinaryImage; 
    algorithm.Execute(); 
    // If the caller passed an outputBinaryImage, the step writes into it and the same instance is
    // returned. If the caller passed null, the step allocates the result.
    ImageView result = algorithm.outputBinaryImage; 
    // The output field is cleared before Dispose so the step no longer holds the returned image
    // while it is being disposed. Removing this line would leave the result referenced by a
    // disposed step. Every method that returns an ImageView does the same.
    algorithm.outputBinaryImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region Pruning3d
  /// <summary>
  /// <para>Prunes all lines, spurs and residues.</para>
  /// </summary>
  /// <param name="inputBinaryImage">Input binary segmented image to be pruned.</param>
  /// <param name="pruningMode">Pruning Mode.</param>
  /// <param name="numberOfIterations">Number of Iterations.</param>
  /// <param name="outputBinaryImage">Output pruned binarized image.</param> 
  
  public static ImageView Pruning3d( ImageView inputBinaryImage, Pruning3d.PruningMode pruningMode=ImageDev.Pruning3d.PruningMode.RIGOROUS, int numberOfIterations=1, ImageView outputBinaryImage=null ) {  
    Pruning3d algorithm = new Pruning3d();  
    algorithm.inputBinaryImage = inputBinaryImage; 
    algorithm.pruningMode = pruningMode; 
    algorithm.numberOfIterations = numberOfIterations; 
    algorithm.outputBinaryImage = outputBinaryImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputBinaryImage; 
    algorithm.outputBinaryImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialAutocorrelationProfile
  /// <summary>
  /// <para>Compute the Radial Autocorrelation Profile of an image.</para>
  /// </summary>
  /// <param name="inputImage">Input image.</param> 
  
  public static RadialIntensityProfileMsr RadialAutocorrelationProfile( ImageView inputImage ) {  
    RadialAutocorrelationProfile algorithm = new RadialAutocorrelationProfile();  
    algorithm.inputImage = inputImage; 
    algorithm.Execute(); 
    // The measurement is read out before the step is disposed.
    RadialIntensityProfileMsr result = algorithm.outputMeasurement; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialBackgroundImage2d
  /// <summary>
  /// <para>Compute a radial background image from a 2D image.</para>
  /// </summary>
  /// <param name="inputImage">Input Radial Image.</param>
  /// <param name="inputMaskImage">Mask Binary Image.</param>
  /// <param name="backgroundModel">Background Type.</param>
  /// <param name="centerMode">Center Mode.</param>
  /// <param name="centerPoint">Center of the radial projection.</param>
  /// <param name="outputImage">Output Image with background.</param> 
  
  public static ImageView RadialBackgroundImage2d( ImageView inputImage, ImageView inputMaskImage, RadialBackgroundImage2d.BackgroundModel backgroundModel=ImageDev.RadialBackgroundImage2d.BackgroundModel.AVERAGE, RadialBackgroundImage2d.CenterMode centerMode=ImageDev.RadialBackgroundImage2d.CenterMode.IMAGE_CENTER, int[] centerPoint=null, ImageView outputImage=null ) {  
    // centerPoint may be null and is then set to {1, 1}. An explicit array must hold exactly two
    // values, x and y.
    if ((centerPoint !=null) && (centerPoint.Length != 2)) {  
      throw new System.ArgumentException("centerPoint should be int[] of size 2");
    } 
    RadialBackgroundImage2d algorithm = new RadialBackgroundImage2d();  
    algorithm.inputImage = inputImage; 
    algorithm.inputMaskImage = inputMaskImage; 
    algorithm.backgroundModel = backgroundModel; 
    algorithm.centerMode = centerMode; 
    // This default is applied whatever centerMode is. The value is always passed on, even when the
    // step may not read it under IMAGE_CENTER.
    if (centerPoint == null) {
      centerPoint = new int[]{1, 1}; 
    }
    algorithm.centerPoint = centerPoint; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialFrequencyFilter2d
  /// <summary>
  /// <para>Filter the background elements to Zero.</para>
  /// </summary>
  /// <param name="inputImage">Input Image with background intensities.</param>
  /// <param name="filterMode">Filter Mode.</param>
  /// <param name="backgroundModel">Background model.</param>
  /// <param name="removeHighFrequencies">Remove High Frequencies.</param>
  /// <param name="cutoffFrequency">Cutoff frequency of the filter.</param>
  /// <param name="transitionBand">Transition Band of the filter.</param>
  /// <param name="outputImage">Output Image without Background.</param> 
  
  public static ImageView RadialFrequencyFilter2d( ImageView inputImage, RadialFrequencyFilter2d.FilterMode filterMode=ImageDev.RadialFrequencyFilter2d.FilterMode.SUBTRACT, RadialFrequencyFilter2d.BackgroundModel backgroundModel=ImageDev.RadialFrequencyFilter2d.BackgroundModel.AVERAGE, bool removeHighFrequencies=true, double cutoffFrequency=0.8, double transitionBand=0.05, ImageView outputImage=null ) {  
    RadialFrequencyFilter2d algorithm = new RadialFrequencyFilter2d();  
    algorithm.inputImage = inputImage; 
    algorithm.filterMode = filterMode; 
    algorithm.backgroundModel = backgroundModel; 
    algorithm.removeHighFrequencies = removeHighFrequencies; 
    algorithm.cutoffFrequency = cutoffFrequency; 
    algorithm.transitionBand = transitionBand; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialFunctionImage2d
  /// <summary>
  /// <para>From a 1D array generate a 2D mirrored polynomial in an image.</para>
  /// </summary>
  /// <param name="inputArray">Radial Array.</param>
  /// <param name="outputType">Output Type.</param>
  /// <param name="imageSize">Size of Radial 2D Image.</param>
  /// <param name="outputImage">Output Radial Image.</param> 
  
  public static ImageView RadialFunctionImage2d( double[] inputArray=null, RadialFunctionImage2d.OutputType outputType=ImageDev.RadialFunctionImage2d.OutputType.UNSIGNED_INTEGER_8_BIT, int imageSize=256, ImageView outputImage=null ) {  
    RadialFunctionImage2d algorithm = new RadialFunctionImage2d();  
    // The default profile has 256 entries falling linearly from 255.0 to 0.0, one unit per radial
    // step. For example, entry 0 is 255.0 and entry 255 is 0.0, which spans the full range of the
    // default 8-bit output type.
    if (inputArray == null) {
      inputArray = new double[]{255.0, 254.0, 253.0, 252.0, 251.0, 250.0, 249.0, 248.0, 247.0, 246.0, 245.0, 244.0, 243.0, 242.0, 241.0, 240.0, 239.0, 238.0, 237.0, 236.0, 235.0, 234.0, 233.0, 232.0, 231.0, 230.0, 229.0, 228.0, 227.0, 226.0, 225.0, 224.0, 223.0, 222.0, 221.0, 220.0, 219.0, 218.0, 217.0, 216.0, 215.0, 214.0, 213.0, 212.0, 211.0, 210.0, 209.0, 208.0, 207.0, 206.0, 205.0, 204.0, 203.0, 202.0, 201.0, 200.0, 199.0, 198.0, 197.0, 196.0, 195.0, 194.0, 193.0, 192.0, 191.0, 190.0, 189.0, 188.0, 187.0, 186.0, 185.0, 184.0, 183.0, 182.0, 181.0, 180.0, 179.0, 178.0, 177.0, 176.0, 175.0, 174.0, 173.0, 172.0, 171.0, 170.0, 169.0, 168.0, 167.0, 166.0, 165.0, 164.0, 163.0, 162.0, 161.0, 160.0, 159.0, 158.0, 157.0, 156.0, 155.0, 154.0, 153.0, 152.0, 151.0, 150.0, 149.0, 148.0, 147.0, 146.0, 145.0, 144.0, 143.0, 142.0, 141.0, 140.0, 139.0, 138.0, 137.0, 136.0, 135.0, 134.0, 133.0, 132.0, 131.0, 130.0, 129.0, 128.0, 127.0, 126.0, 125.0, 124.0, 123.0, 122.0, 121.0, 120.0, 119.0, 118.0, 117.0, 116.0, 115.0, 114.0, 113.0, 112.0, 111.0, 110.0, 109.0, 108.0, 107.0, 106.0, 105.0, 104.0, 103.0, 102.0, 101.0, 100.0, 99.0, 98.0, 97.0, 96.0, 95.0, 94.0, 93.0, 92.0, 91.0, 90.0, 89.0, 88.0, 87.0, 86.0, 85.0, 84.0, 83.0, 82.0, 81.0, 80.0, 79.0, 78.0, 77.0, 76.0, 75.0, 74.0, 73.0, 72.0, 71.0, 70.0, 69.0, 68.0, 67.0, 66.0, 65.0, 64.0, 63.0, 62.0, 61.0, 60.0, 59.0, 58.0, 57.0, 56.0, 55.0, 54.0, 53.0, 52.0, 51.0, 50.0, 49.0, 48.0, 47.0, 46.0, 45.0, 44.0, 43.0, 42.0, 41.0, 40.0, 39.0, 38.0, 37.0, 36.0, 35.0, 34.0, 33.0, 32.0, 31.0, 30.0, 29.0, 28.0, 27.0, 26.0, 25.0, 24.0, 23.0, 22.0, 21.0, 20.0, 19.0, 18.0, 17.0, 16.0, 15.0, 14.0, 13.0, 12.0, 11.0, 10.0, 9.0, 8.0, 7.0, 6.0, 5.0, 4.0, 3.0, 2.0, 1.0, 0.0}; 
    }
    algorithm.inputArray = inputArray; 
    algorithm.outputType = outputType; 
    algorithm.imageSize = imageSize; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialFunctionImage3d
  /// <summary>
  /// <para>From a 1D array generate a 3D mirrored polynomial in an image.</para>
  /// </summary>
  /// <param name="inputArray">Radial Array.</param>
  /// <param name="outputType">Output Type.</param>
  /// <param name="imageSize">Size of Radial 3D Image.</param>
  /// <param name="outputImage">Output Radial Image.</param> 
  
  public static ImageView RadialFunctionImage3d( double[] inputArray=null, RadialFunctionImage3d.OutputType outputType=ImageDev.RadialFunctionImage3d.OutputType.UNSIGNED_INTEGER_8_BIT, int imageSize=256, ImageView outputImage=null ) {  
    RadialFunctionImage3d algorithm = new RadialFunctionImage3d();  
    // This is the same default profile as in the 2D variant: 256 entries descending from 255.0 to
    // 0.0.
    if (inputArray == null) {
      inputArray = new double[]{255.0, 254.0, 253.0, 252.0, 251.0, 250.0, 249.0, 248.0, 247.0, 246.0, 245.0, 244.0, 243.0, 242.0, 241.0, 240.0, 239.0, 238.0, 237.0, 236.0, 235.0, 234.0, 233.0, 232.0, 231.0, 230.0, 229.0, 228.0, 227.0, 226.0, 225.0, 224.0, 223.0, 222.0, 221.0, 220.0, 219.0, 218.0, 217.0, 216.0, 215.0, 214.0, 213.0, 212.0, 211.0, 210.0, 209.0, 208.0, 207.0, 206.0, 205.0, 204.0, 203.0, 202.0, 201.0, 200.0, 199.0, 198.0, 197.0, 196.0, 195.0, 194.0, 193.0, 192.0, 191.0, 190.0, 189.0, 188.0, 187.0, 186.0, 185.0, 184.0, 183.0, 182.0, 181.0, 180.0, 179.0, 178.0, 177.0, 176.0, 175.0, 174.0, 173.0, 172.0, 171.0, 170.0, 169.0, 168.0, 167.0, 166.0, 165.0, 164.0, 163.0, 162.0, 161.0, 160.0, 159.0, 158.0, 157.0, 156.0, 155.0, 154.0, 153.0, 152.0, 151.0, 150.0, 149.0, 148.0, 147.0, 146.0, 145.0, 144.0, 143.0, 142.0, 141.0, 140.0, 139.0, 138.0, 137.0, 136.0, 135.0, 134.0, 133.0, 132.0, 131.0, 130.0, 129.0, 128.0, 127.0, 126.0, 125.0, 124.0, 123.0, 122.0, 121.0, 120.0, 119.0, 118.0, 117.0, 116.0, 115.0, 114.0, 113.0, 112.0, 111.0, 110.0, 109.0, 108.0, 107.0, 106.0, 105.0, 104.0, 103.0, 102.0, 101.0, 100.0, 99.0, 98.0, 97.0, 96.0, 95.0, 94.0, 93.0, 92.0, 91.0, 90.0, 89.0, 88.0, 87.0, 86.0, 85.0, 84.0, 83.0, 82.0, 81.0, 80.0, 79.0, 78.0, 77.0, 76.0, 75.0, 74.0, 73.0, 72.0, 71.0, 70.0, 69.0, 68.0, 67.0, 66.0, 65.0, 64.0, 63.0, 62.0, 61.0, 60.0, 59.0, 58.0, 57.0, 56.0, 55.0, 54.0, 53.0, 52.0, 51.0, 50.0, 49.0, 48.0, 47.0, 46.0, 45.0, 44.0, 43.0, 42.0, 41.0, 40.0, 39.0, 38.0, 37.0, 36.0, 35.0, 34.0, 33.0, 32.0, 31.0, 30.0, 29.0, 28.0, 27.0, 26.0, 25.0, 24.0, 23.0, 22.0, 21.0, 20.0, 19.0, 18.0, 17.0, 16.0, 15.0, 14.0, 13.0, 12.0, 11.0, 10.0, 9.0, 8.0, 7.0, 6.0, 5.0, 4.0, 3.0, 2.0, 1.0, 0.0}; 
    }
    algorithm.inputArray = inputArray; 
    algorithm.outputType = outputType; 
    algorithm.imageSize = imageSize; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialGradientCentered2d
  /// <summary>
  /// <para>Measure the normal to tangential gradients at the given image center.</para>
  /// </summary>
  /// <returns>A structure containing the following fields:
  ///    <item>outputNormalImage</item> 
  ///    <item>outputTangentImage</item> 
  /// </returns> 
  /// 
  /// <param name="inputImageX">X Gradient Image.</param>
  /// <param name="inputImageY">Y Gradient Image.</param>
  /// <param name="projectionCenter">Projection Center.</param>
  /// <param name="projectionMode">Projection Mode.</param>
  /// <param name="outputNormalImage">Output Normal Image.</param>
  /// <param name="outputTangentImage">Output Tangential Image.</param> 
  
  public static Processing.RadialGradientCentered2dOutput RadialGradientCentered2d( ImageView inputImageX, ImageView inputImageY, int[] projectionCenter=null, RadialGradientCentered2d.ProjectionMode projectionMode=ImageDev.RadialGradientCentered2d.ProjectionMode.GRADIENT_NORMAL, ImageView outputNormalImage=null, ImageView outputTangentImage=null ) {  
    // projectionCenter may be null and is then set to {1, 1}. Otherwise it must hold exactly two
    // coordinates.
    if ((projectionCenter !=null) && (projectionCenter.Length != 2)) {  
      throw new System.ArgumentException("projectionCenter should be int[] of size 2");
    } 
    RadialGradientCentered2d algorithm = new RadialGradientCentered2d();  
    algorithm.inputImageX = inputImageX; 
    algorithm.inputImageY = inputImageY; 
    if (projectionCenter == null) {
      projectionCenter = new int[]{1, 1}; 
    }
    algorithm.projectionCenter = projectionCenter; 
    algorithm.projectionMode = projectionMode; 
    algorithm.outputNormalImage = outputNormalImage; 
    algorithm.outputTangentImage = outputTangentImage; 
    algorithm.Execute(); 
    // rsl is declared without new, so it must be a struct, and both fields must be assigned before
    // it is returned or the code will not compile. Any field added to the result type needs its
    // own assignment here.
    Processing.RadialGradientCentered2dOutput rsl; 
rsl.outputNormalImage = algorithm.outputNormalImage; 
rsl.outputTangentImage = algorithm.outputTangentImage; 
    // The output fields are not cleared before this Dispose. Both images are already copied into
    // rsl, which is returned.
    algorithm.Dispose(); 
    return rsl; 
  } 
  #endregion
  #region RadialGradientCentered3d
  /// <summary>
  /// <para>Measure the normal to tangential gradients at the given image center.</para>
  /// </summary>
  /// <param name="inputImageX">X Gradient Image.</param>
  /// <param name="inputImageY">Y Gradient Image.</param>
  /// <param name="inputImageZ">Z Gradient Image.</param>
  /// <param name="projectionCenter">Center of the Projection in 3D.</param>
  /// <param name="outputNormalImage">Output Normal Image.</param> 
  
  public static ImageView RadialGradientCentered3d( ImageView inputImageX, ImageView inputImageY, ImageView inputImageZ, int[] projectionCenter=null, ImageView outputNormalImage=null ) {  
    // The 3D projection center needs exactly three coordinates. A null center becomes {3, 3, 3}.
    if ((projectionCenter !=null) && (projectionCenter.Length != 3)) {  
      throw new System.ArgumentException("projectionCenter should be int[] of size 3");
    } 
    RadialGradientCentered3d algorithm = new RadialGradientCentered3d();  
    algorithm.inputImageX = inputImageX; 
    algorithm.inputImageY = inputImageY; 
    algorithm.inputImageZ = inputImageZ; 
    if (projectionCenter == null) {
      projectionCenter = new int[]{3, 3, 3}; 
    }
    algorithm.projectionCenter = projectionCenter; 
    algorithm.outputNormalImage = outputNormalImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputNormalImage; 
    algorithm.outputNormalImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialGradientContour2d
  /// <summary>
  /// <para>Measure the gradients for a labeled object in an image using the object's contour.</para>
  /// </summary>
  /// <returns>A structure containing the following fields:
  ///    <item>outputNormalImage</item> 
  ///    <item>outputTangentImage</item> 
  /// </returns> 
  /// 
  /// <param name="inputImageX">X Gradient Image.</param>
  /// <param name="inputImageY">Y Gradient Image.</param>
  /// <param name="inputMarkerImage">Marker Image.</param>
  /// <param name="projectionMode">Projection Mode.</param>
  /// <param name="outputNormalImage">Output Normal Image.</param>
  /// <param name="outputTangentImage">Output Tangential Image.</param> 
  
  public static Processing.RadialGradientContour2dOutput RadialGradientContour2d( ImageView inputImageX, ImageView inputImageY, ImageView inputMarkerImage, RadialGradientContour2d.ProjectionMode projectionMode=ImageDev.RadialGradientContour2d.ProjectionMode.GRADIENT_NORMAL, ImageView outputNormalImage=null, ImageView outputTangentImage=null ) {  
    RadialGradientContour2d algorithm = new RadialGradientContour2d();  
    algorithm.inputImageX = inputImageX; 
    algorithm.inputImageY = inputImageY; 
    algorithm.inputMarkerImage = inputMarkerImage; 
    algorithm.projectionMode = projectionMode; 
    algorithm.outputNormalImage = outputNormalImage; 
    algorithm.outputTangentImage = outputTangentImage; 
    algorithm.Execute(); 
    // As in the centered variant, rsl is an uninitialized struct whose fields must all be assigned
    // before return.
    Processing.RadialGradientContour2dOutput rsl; 
rsl.outputNormalImage = algorithm.outputNormalImage; 
rsl.outputTangentImage = algorithm.outputTangentImage; 
    algorithm.Dispose(); 
    return rsl; 
  } 
  #endregion
  #region RadialGradientContour3d
  /// <summary>
  /// <para>Measure the gradients for a labeled object in a 3D image using the object's contour.</para>
  /// </summary>
  /// <param name="inputImageX">X Gradient Image.</param>
  /// <param name="inputImageY">Y Gradient Image.</param>
  /// <param name="inputImageZ">Z Gradient Image.</param>
  /// <param name="inputMarkerImage">Marker Image.</param>
  /// <param name="outputNormalImage">Output Normal Image.</param> 
  
  public static ImageView RadialGradientContour3d( ImageView inputImageX, ImageView inputImageY, ImageView inputImageZ, ImageView inputMarkerImage, ImageView outputNormalImage=null ) {  
    RadialGradientContour3d algorithm = new RadialGradientContour3d();  
    algorithm.inputImageX = inputImageX; 
    algorithm.inputImageY = inputImageY; 
    algorithm.inputImageZ = inputImageZ; 
    algorithm.inputMarkerImage = inputMarkerImage; 
    algorithm.outputNormalImage = outputNormalImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputNormalImage; 
    algorithm.outputNormalImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialGradientLabel2d
  /// <summary>
  /// <para>Measure the normal and tangential gradients for a labeled object in a 2D image.</para>
  /// </summary>
  /// <returns>A structure containing the following fields:
  ///    <item>outputNormalImage</item> 
  ///    <item>outputTangentImage</item> 
  /// </returns> 
  /// 
  /// <param name="inputImageX">X Gradient Image.</param>
  /// <param name="inputImageY">Y Gradient Image.</param>
  /// <param name="inputMarkerImage">Marker Image.</param>
  /// <param name="projectionMode">Projection Mode.</param>
  /// <param name="outputNormalImage">Output Normal Image.</param>
  /// <param name="outputTangentImage">Output Tangential Image.</param> 
  
  public static Processing.RadialGradientLabel2dOutput RadialGradientLabel2d( ImageView inputImageX, ImageView inputImageY, ImageView inputMarkerImage, RadialGradientLabel2d.ProjectionMode projectionMode=ImageDev.RadialGradientLabel2d.ProjectionMode.GRADIENT_NORMAL, ImageView outputNormalImage=null, ImageView outputTangentImage=null ) {  
    RadialGradientLabel2d algorithm = new RadialGradientLabel2d();  
    algorithm.inputImageX = inputImageX; 
    algorithm.inputImageY = inputImageY; 
    algorithm.inputMarkerImage = inputMarkerImage; 
    algorithm.projectionMode = projectionMode; 
    algorithm.outputNormalImage = outputNormalImage; 
    algorithm.outputTangentImage = outputTangentImage; 
    algorithm.Execute(); 
    // As in the centered variant, rsl is an uninitialized struct whose fields must all be assigned
    // before return.
    Processing.RadialGradientLabel2dOutput rsl; 
rsl.outputNormalImage = algorithm.outputNormalImage; 
rsl.outputTangentImage = algorithm.outputTangentImage; 
    algorithm.Dispose(); 
    return rsl; 
  } 
  #endregion
  #region RadialGradientLabel3d
  /// <summary>
  /// <para>Measure the gradients for a labeled object in a 3D image using the objects marker.</para>
  /// </summary>
  /// <param name="inputImageX">X Gradient Image.</param>
  /// <param name="inputImageY">Y Gradient Image.</param>
  /// <param name="inputImageZ">Z Gradient Image.</param>
  /// <param name="inputMarkerImage">Marker Image.</param>
  /// <param name="outputNormalImage">Output Normal Image.</param> 
  
  public static ImageView RadialGradientLabel3d( ImageView inputImageX, ImageView inputImageY, ImageView inputImageZ, ImageView inputMarkerImage, ImageView outputNormalImage=null ) {  
    RadialGradientLabel3d algorithm = new RadialGradientLabel3d();  
    algorithm.inputImageX = inputImageX; 
    algorithm.inputImageY = inputImageY; 
    algorithm.inputImageZ = inputImageZ; 
    algorithm.inputMarkerImage = inputMarkerImage; 
    algorithm.outputNormalImage = outputNormalImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputNormalImage; 
    algorithm.outputNormalImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialIntensityProfile2d
  /// <summary>
  /// <para>Compute a radial profile in a 2D image.</para>
  /// </summary>
  /// <param name="inputImage">Input Radial Image.</param>
  /// <param name="centerMode">Center mode of the Radial Profile.</param>
  /// <param name="center">Center of the Radial Profile.</param>
  /// <param name="maximumRadius">Maximum Radius of Radial Profile.</param> 
  
  public static RadialIntensityProfileMsr RadialIntensityProfile2d( ImageView inputImage, RadialIntensityProfile2d.CenterMode centerMode=ImageDev.RadialIntensityProfile2d.CenterMode.IMAGE_CENTER, uint[] center=null, uint maximumRadius=0 ) {  
    // center must hold exactly two values when it is supplied.
    if ((center !=null) && (center.Length != 2)) {  
      throw new System.ArgumentException("center should be uint[] of size 2");
    } 
    RadialIntensityProfile2d algorithm = new RadialIntensityProfile2d();  
    algorithm.inputImage = inputImage; 
    algorithm.centerMode = centerMode; 
    // new uint[2] is zero-filled, so the default center is (0, 0).
    if (center == null) {
      center = new uint[2]; 
    }
    algorithm.center = center; 
    algorithm.maximumRadius = maximumRadius; 
    algorithm.Execute(); 
    RadialIntensityProfileMsr result = algorithm.outputMeasurement; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RadialIntensityProfile3d
  /// <summary>
  /// <para>Compute a radial profile in a 3D image.</para>
  /// </summary>
  /// <param name="inputImage">Input Radial Image.</param>
  /// <param name="centerMode">Center Mode of 3D radial profile.</param>
  /// <param name="center">Center Point of Radial Profile.</param>
  /// <param name="maximumRadius">Maximum Radius of Radial Profile.</param> 
  
  public static RadialIntensityProfileMsr RadialIntensityProfile3d( ImageView inputImage, RadialIntensityProfile3d.CenterMode centerMode=ImageDev.RadialIntensityProfile3d.CenterMode.IMAGE_CENTER, uint[] center=null, uint maximumRadius=0 ) {  
    // center must hold exactly three values when it is supplied.
    if ((center !=null) && (center.Length != 3)) {  
      throw new System.ArgumentException("center should be uint[] of size 3");
    } 
    RadialIntensityProfile3d algorithm = new RadialIntensityProfile3d();  
    algorithm.inputImage = inputImage; 
    algorithm.centerMode = centerMode; 
    // new uint[3] is zero-filled, so the default center is (0, 0, 0).
    if (center == null) {
      center = new uint[3]; 
    }
    algorithm.center = center; 
    algorithm.maximumRadius = maximumRadius; 
    algorithm.Execute(); 
    RadialIntensityProfileMsr result = algorithm.outputMeasurement; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RandomGaussianImage2d
  /// <summary>
  /// <para>Generate a 2D image with random gaussian pixel values.</para>
  /// </summary>
  /// <param name="outputType">Output Type.</param>
  /// <param name="imageSizeX">Image Size in X.</param>
  /// <param name="imageSizeY">Image Size in Y.</param>
  /// <param name="mean">Mean of the Gaussian distribution.</param>
  /// <param name="standardDeviation">Standard Deviation of the Gaussian distribution.</param>
  /// <param name="outputImage">Random Output Image.</param> 
  
  public static ImageView RandomGaussianImage2d( RandomGaussianImage2d.OutputType outputType=ImageDev.RandomGaussianImage2d.OutputType.UNSIGNED_INTEGER_8_BIT, int imageSizeX=1024, int imageSizeY=1024, double mean=80.0, double standardDeviation=20.0, ImageView outputImage=null ) {  
    RandomGaussianImage2d algorithm = new RandomGaussianImage2d();  
    algorithm.outputType = outputType; 
    algorithm.imageSizeX = imageSizeX; 
    algorithm.imageSizeY = imageSizeY; 
    algorithm.mean = mean; 
    algorithm.standardDeviation = standardDeviation; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RandomGaussianImage3d
  /// <summary>
  /// <para>Generate a 3D image with random gaussian pixel values.</para>
  /// </summary>
  /// <param name="outputType">Output Type.</param>
  /// <param name="imageSizeX">Image Size in X.</param>
  /// <param name="imageSizeY">Image Size in Y.</param>
  /// <param name="imageSizeZ">Image Size in Z.</param>
  /// <param name="mean">Mean of the Gaussian distribution.</param>
  /// <param name="standardDeviation">Standard Deviation of the Gaussian distribution.</param>
  /// <param name="outputImage">Random Output Image.</param> 
  
  public static ImageView RandomGaussianImage3d( RandomGaussianImage3d.OutputType outputType=ImageDev.RandomGaussianImage3d.OutputType.UNSIGNED_INTEGER_8_BIT, int imageSizeX=1024, int imageSizeY=1024, int imageSizeZ=256, double mean=80.0, double standardDeviation=20.0, ImageView outputImage=null ) {  
    RandomGaussianImage3d algorithm = new RandomGaussianImage3d();  
    algorithm.outputType = outputType; 
    algorithm.imageSizeX = imageSizeX; 
    algorithm.imageSizeY = imageSizeY; 
    algorithm.imageSizeZ = imageSizeZ; 
    algorithm.mean = mean; 
    algorithm.standardDeviation = standardDeviation; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RandomImage2d
  /// <summary>
  /// <para>Generate a 2D image with random pixel values.</para>
  /// </summary>
  /// <param name="outputType">Output Type.</param>
  /// <param name="imageSizeX">Image Size in X.</param>
  /// <param name="imageSizeY">Image Size in Y.</param>
  /// <param name="mean">Mean of the Uniform distribution.</param>
  /// <param name="range">Range of the Uniform Distribution.</param>
  /// <param name="outputImage">Random Output Image.</param> 
  
  public static ImageView RandomImage2d( RandomImage2d.OutputType outputType=ImageDev.RandomImage2d.OutputType.UNSIGNED_INTEGER_8_BIT, int imageSizeX=1024, int imageSizeY=1024, double mean=80.0, double range=10.0, ImageView outputImage=null ) {  
    RandomImage2d algorithm = new RandomImage2d();  
    algorithm.outputType = outputType; 
    algorithm.imageSizeX = imageSizeX; 
    algorithm.imageSizeY = imageSizeY; 
    algorithm.mean = mean; 
    algorithm.range = range; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RandomImage3d
  /// <summary>
  /// <para>Generate a 3D image with random pixel values.</para>
  /// </summary>
  /// <param name="outputType">Output Type.</param>
  /// <param name="imageSizeX">Image Size in X.</param>
  /// <param name="imageSizeY">Image Size in Y.</param>
  /// <param name="imageSizeZ">Image Size in Z.</param>
  /// <param name="mean">Mean of the Uniform distribution.</param>
  /// <param name="range">Range of the Uniform Distribution.</param>
  /// <param name="outputImage">Random Output Image.</param> 
  
  public static ImageView RandomImage3d( RandomImage3d.OutputType outputType=ImageDev.RandomImage3d.OutputType.UNSIGNED_INTEGER_8_BIT, int imageSizeX=1024, int imageSizeY=1024, int imageSizeZ=256, double mean=80.0, double range=10.0, ImageView outputImage=null ) {  
    RandomImage3d algorithm = new RandomImage3d();  
    algorithm.outputType = outputType; 
    algorithm.imageSizeX = imageSizeX; 
    algorithm.imageSizeY = imageSizeY; 
    algorithm.imageSizeZ = imageSizeZ; 
    algorithm.mean = mean; 
    algorithm.range = range; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RandomSphereImage3d
  /// <summary>
  /// <para>Generate a 3D Image with random spheres.</para>
  /// </summary>
  /// <param name="imageSize">Size of the image.</param>
  /// <param name="sphereNumber">Number of spheres.</param>
  /// <param name="distribution">Type of Distribution.</param>
  /// <param name="radiusRange">Range of Radius (min,max).</param>
  /// <param name="distance">Distance between Centers.</param>
  /// <param name="outputBinaryImage">Output Binary Image with Spheres.</param> 
  
  public static ImageView RandomSphereImage3d( int[] imageSize=null, int sphereNumber=5, RandomSphereImage3d.Distribution distribution=ImageDev.RandomSphereImage3d.Distribution.UNIFORM, int[] radiusRange=null, int distance=40, ImageView outputBinaryImage=null ) {  
    // Both arrays are validated before anything is created. imageSize needs three extents and
    // radiusRange needs a (min, max) pair.
    if ((imageSize !=null) && (imageSize.Length != 3)) {  
      throw new System.ArgumentException("imageSize should be int[] of size 3");
    } 
    if ((radiusRange !=null) && (radiusRange.Length != 2)) {  
      throw new System.ArgumentException("radiusRange should be int[] of size 2");
    } 
    RandomSphereImage3d algorithm = new RandomSphereImage3d();  
    // With the default 100 x 100 x 100 volume, 10 to 20 radius spheres and a center distance of
    // 40, five spheres have room to be placed.
    if (imageSize == null) {
      imageSize = new int[]{100, 100, 100}; 
    }
    algorithm.imageSize = imageSize; 
    algorithm.sphereNumber = sphereNumber; 
    algorithm.distribution = distribution; 
    if (radiusRange == null) {
      radiusRange = new int[]{10, 20}; 
    }
    algorithm.radiusRange = radiusRange; 
    algorithm.distance = distance; 
    algorithm.outputBinaryImage = outputBinaryImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputBinaryImage; 
    algorithm.outputBinaryImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region ReadOnnxModel
  /// <summary>
  /// <para>To read onnx model file (.Onnx extension) to get neuronal information of model in OnnxModelClass.</para>
  /// </summary>
  /// <param name="filePath">Input onnx model file path.</param>
  /// <param name="forceCpu">If true, force to run the inference on the CPU even if CUDA is available. If false and CUDA is available, inference runs on GPU. Default value is "False".</param> 
  
  public static OnnxModel ReadOnnxModel( string filePath="", bool forceCpu=false ) {  
    ReadOnnxModel algorithm = new ReadOnnxModel();  
    algorithm.filePath = filePath; 
    algorithm.forceCpu = forceCpu; 
    algorithm.Execute(); 
    // The model is read from the step before Dispose. After Dispose, only the returned OnnxModel
    // remains in use.
    ReadOnnxModel ReadOnnxModelCopy = algorithm; 
    OnnxModel outputOnnxModelCopy = ReadOnnxModelCopy.outputOnnxModel; 
    algorithm.Dispose(); return outputOnnxModelCopy; 
  } 
  #endregion
  #region ReconstructionFromMarkers2d
  /// <summary>
  /// <para>To recnonstruct the 2D image from the marker image.</para>
  /// </summary>
  /// <param name="inputImage">2D original image.</param>
  /// <param name="inputMarkerImage">2D label marker image.</param>
  /// <param name="neighborhood">Type of neighborhood.</param>
  /// <param name="outputImage">Reconstructed output image after labelling..</param> 
  
  public static ImageView ReconstructionFromMarkers2d( ImageView inputImage, ImageView inputMarkerImage, ReconstructionFromMarkers2d.Neighborhood neighborhood=ImageDev.ReconstructionFromMarkers2d.Neighborhood.CONNECTIVITY_8, ImageView outputImage=null ) {  
    ReconstructionFromMarkers2d algorithm = new ReconstructionFromMarkers2d();  
    algorithm.inputImage = inputImage; 
    algorithm.inputMarkerImage = inputMarkerImage; 
    algorithm.neighborhood = neighborhood; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region ReconstructionFromMarkers3d
  /// <summary>
  /// <para>To recnonstruct the 3D image from the marker image.</para>
  /// </summary>
  /// <param name="inputImage">3D original image.</param>
  /// <param name="inputMarkerImage">3D label marker image.</param>
  /// <param name="neighborhood">Type of neighborhood.</param>
  /// <param name="outputImage">Reconstructed output image after labelling.</param> 
  
  public static ImageView ReconstructionFromMarkers3d( ImageView inputImage, ImageView inputMarkerImage, ReconstructionFromMarkers3d.Neighborhood neighborhood=ImageDev.ReconstructionFromMarkers3d.Neighborhood.CONNECTIVITY_26, ImageView outputImage=null ) {  
    ReconstructionFromMarkers3d algorithm = new ReconstructionFromMarkers3d();  
    algorithm.inputImage = inputImage; 
    algorithm.inputMarkerImage = inputMarkerImage; 
    algorithm.neighborhood = neighborhood; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RecursiveExponentialFilter2d
  /// <summary>
  /// <para>Recursive Exponential filter or Zero Order Recursive Gaussian 1D Filter.</para>
  /// </summary>
  /// <param name="inputImage">Input low contrast 2D grayscale image.</param>
  /// <param name="spreadValue">Constant value k to specify regions of interest.</param>
  /// <param name="outputImage">Final Exponential filtered grayscale image.</param> 
  
  public static ImageView RecursiveExponentialFilter2d( ImageView inputImage, int spreadValue=60, ImageView outputImage=null ) {  
    RecursiveExponentialFilter2d algorithm = new RecursiveExponentialFilter2d();  
    algorithm.inputImage = inputImage; 
    algorithm.spreadValue = spreadValue; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RecursiveExponentialFilter3d
  /// <summary>
  /// <para>Recursive Exponential filter or Zero Order Recursive Gaussian 1D Filter.</para>
  /// </summary>
  /// <param name="inputImage">Input low contrast 3D grayscale image.</param>
  /// <param name="spreadValue">Constant value k to specify regions of interest.</param>
  /// <param name="outputImage">Final Exponential filtered grayscale image.</param> 
  
  public static ImageView RecursiveExponentialFilter3d( ImageView inputImage, int spreadValue=60, ImageView outputImage=null ) {  
    RecursiveExponentialFilter3d algorithm = new RecursiveExponentialFilter3d();  
    algorithm.inputImage = inputImage; 
    algorithm.spreadValue = spreadValue; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RecursiveLaplacian2d
  /// <summary>
  /// <para>To calculate higher order image derivatives. Recursive laplacian along a single dimension of an image.</para>
  /// </summary>
  /// <param name="inputImage">Input image of type 2D.</param>
  /// <param name="spreadValue">Value k used in the exponent function.</param>
  /// <param name="outputImage">Output image obtained after recursive laplacian filter of type 2D.</param> 
  
  public static ImageView RecursiveLaplacian2d( ImageView inputImage, int spreadValue=60, ImageView outputImage=null ) {  
    RecursiveLaplacian2d algorithm = new RecursiveLaplacian2d();  
    algorithm.inputImage = inputImage; 
    algorithm.spreadValue = spreadValue; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RecursiveLaplacian3d
  /// <summary>
  /// <para>To calculate higher order image derivatives. Recursive laplacian along a single dimension of an image.</para>
  /// </summary>
  /// <param name="inputImage">Input image of type 3D.</param>
  /// <param name="spreadValue">Value k used in the exponent function.</param>
  /// <param name="outputImage">Output image obtained after recursive laplacian filter of type 3D.</param> 
  
  public static ImageView RecursiveLaplacian3d( ImageView inputImage, int spreadValue=60, ImageView outputImage=null ) {  
    RecursiveLaplacian3d algorithm = new RecursiveLaplacian3d();  
    algorithm.inputImage = inputImage; 
    algorithm.spreadValue = spreadValue; 
    algorithm.outputImage = outputImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputImage; 
    algorithm.outputImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RegionalExtrema2d
  /// <summary>
  /// <para>To detect the regional extremas (maxima or minima) in an image.</para>
  /// </summary>
  /// <param name="inputImage">Input grayscale image.</param>
  /// <param name="extremaType">Type of extrema.</param>
  /// <param name="neighborhood">Connectivity type.</param>
  /// <param name="outputBinaryImage">Binary image obtained after regional extrema filter.</param> 
  
  public static ImageView RegionalExtrema2d( ImageView inputImage, RegionalExtrema2d.ExtremaType extremaType=ImageDev.RegionalExtrema2d.ExtremaType.MAXIMA, RegionalExtrema2d.Neighborhood neighborhood=ImageDev.RegionalExtrema2d.Neighborhood.CONNECTIVITY_8, ImageView outputBinaryImage=null ) {  
    RegionalExtrema2d algorithm = new RegionalExtrema2d();  
    algorithm.inputImage = inputImage; 
    algorithm.extremaType = extremaType; 
    algorithm.neighborhood = neighborhood; 
    algorithm.outputBinaryImage = outputBinaryImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputBinaryImage; 
    algorithm.outputBinaryImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RegionalExtrema3d
  /// <summary>
  /// <para>To detect the regional extremas (maxima or minima) in an image.</para>
  /// </summary>
  /// <param name="inputImage">Input grayscale image.</param>
  /// <param name="extremaType">Type of extrema.</param>
  /// <param name="neighborhood">Connectivity type.</param>
  /// <param name="outputBinaryImage">Binary image obtained after regional extrema filter.</param> 
  
  public static ImageView RegionalExtrema3d( ImageView inputImage, RegionalExtrema3d.ExtremaType extremaType=ImageDev.RegionalExtrema3d.ExtremaType.MAXIMA, RegionalExtrema3d.Neighborhood neighborhood=ImageDev.RegionalExtrema3d.Neighborhood.CONNECTIVITY_26, ImageView outputBinaryImage=null ) {  
    RegionalExtrema3d algorithm = new RegionalExtrema3d();  
    algorithm.inputImage = inputImage; 
    algorithm.extremaType = extremaType; 
    algorithm.neighborhood = neighborhood; 
    algorithm.outputBinaryImage = outputBinaryImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputBinaryImage; 
    algorithm.outputBinaryImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RegionSimilarity
  /// <summary>
  /// <para>Compute Dice and Jaccard similarities between label regions.</para>
  /// </summary>
  /// <param name="inputLabelImage">Input Label Image.</param>
  /// <param name="inputReferenceImage">Input Reference Image.</param> 
  
  public static RegionSimilarityMsr RegionSimilarity( ImageView inputLabelImage, ImageView inputReferenceImage ) {  
    RegionSimilarity algorithm = new RegionSimilarity();  
    algorithm.inputLabelImage = inputLabelImage; 
    algorithm.inputReferenceImage = inputReferenceImage; 
    algorithm.Execute(); 
    // The measurement is read out before the step is disposed.
    RegionSimilarityMsr result = algorithm.outputMeasurement; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RemoveIslands
  /// <summary>
  /// <para>Remove objects fully surrounded by background in distinct regions (or around the edge of the image).</para>
  /// </summary>
  /// <param name="inputObjectImage">Input object image.</param>
  /// <param name="islandSize">Sizes of an objects.</param>
  /// <param name="removalPolicy">Removal Policy.</param>
  /// <param name="borderPercentage">Percentage of border to exclude.</param>
  /// <param name="outputObjectImage">Output processed image with islands removed.</param> 
  
  public static ImageView RemoveIslands( ImageView inputObjectImage, uint islandSize=100, RemoveIslands.RemovalPolicy removalPolicy=ImageDev.RemoveIslands.RemovalPolicy.SINGLE_NEIGHBOR, uint borderPercentage=25, ImageView outputObjectImage=null ) {  
    RemoveIslands algorithm = new RemoveIslands();  
    algorithm.inputObjectImage = inputObjectImage; 
    algorithm.islandSize = islandSize; 
    algorithm.removalPolicy = removalPolicy; 
    algorithm.borderPercentage = borderPercentage; 
    algorithm.outputObjectImage = outputObjectImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputObjectImage; 
    algorithm.outputObjectImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RemoveSmallHoles
  /// <summary>
  /// <para>Remove Small Holes From An Object.</para>
  /// </summary>
  /// <param name="inputObjectImage">Input object image.</param>
  /// <param name="holeSize">Size of the hole.</param>
  /// <param name="outputObjectImage">Output processed image with small holes removed.</param> 
  
  public static ImageView RemoveSmallHoles( ImageView inputObjectImage, double holeSize=10.0, ImageView outputObjectImage=null ) {  
    RemoveSmallHoles algorithm = new RemoveSmallHoles();  
    algorithm.inputObjectImage = inputObjectImage; 
    algorithm.holeSize = holeSize; 
    algorithm.outputObjectImage = outputObjectImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputObjectImage; 
    algorithm.outputObjectImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region RemoveSmallSpots
  /// <summary>
  /// <para>To remove small spots in an object.</para>
  /// </summary>
  /// <param name="inputObjectImage">Input object image.</param>
  /// <param name="objectSize">Size of an object.</param>
  /// <param name="outputObjectImage">Output processed image with small spots removed.</param> 
  
  public static ImageView RemoveSmallSpots( ImageView inputObjectImage, double objectSize=10.0, ImageView outputObjectImage=null ) {  
    RemoveSmallSpots algorithm = new RemoveSmallSpots();  
    algorithm.inputObjectImage = inputObjectImage; 
    algorithm.objectSize = objectSize; 
    algorithm.outputObjectImage = outputObjectImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputObjectImage; 
    algorithm.outputObjectImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
  #region ReorderLabels
  /// <summary>
  /// <para>Reorder the labels according to their size such that the largest label is 1.</para>
  /// </summary>
  /// <param name="inputLabelImage">Input label image.</param>
  /// <param name="outputLabelImage">Output label image.</param> 
  
  public static ImageView ReorderLabels( ImageView inputLabelImage, ImageView outputLabelImage=null ) {  
    ReorderLabels algorithm = new ReorderLabels();  
    algorithm.inputLabelImage = inputLabelImage; 
    algorithm.outputLabelImage = outputLabelImage; 
    algorithm.Execute(); 
    ImageView result = algorithm.outputLabelImage; 
    algorithm.outputLabelImage = null; 
    algorithm.Dispose(); 
    return result; 
  } 
  #endregion
}
}
