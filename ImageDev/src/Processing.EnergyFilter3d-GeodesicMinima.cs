using System;
using System.Drawing;
using System.Runtime.InteropServices;
using IOLink;
namespace ImageDev
{
    public  partial class Processing
    {
        /// <summary>
        /// Replaces each voxel by the maximum energy value of its surrounding voxels. The shape of the kernel can be 'Ball' (by default) of 'Cube'. The radius of the neighborhood can be adjusted with the 'Kernel radius' parameter.
        /// </summary>
        /// <param name="inputImage">Input 3D image.</param>
        /// <param name="kernelShape">Shape of the kernel: Ball or Cube.</param>
        /// <param name="kernelRadius">Radius of the kernel.</param>
        /// <param name="outputImage">Output 3D filtered image.</param>
        /// <returns>
        /// Output 3D filtered image.
        /// </returns>
        public static IOLink.ImageView EnergyFilter3d(IOLink.ImageView inputImage, ImageDev.EnergyFilter3d.KernelShape kernelShape = ImageDev.EnergyFilter3d.KernelShape.BALL, UInt32 kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            // Every wrapper follows the same steps: create the operator, set all inputs, execute,
            // read the output, clear the operator's output reference, dispose the operator, and
            // return. Changing the order breaks the hand-off of the result.
            ImageDev.EnergyFilter3d op = new ImageDev.EnergyFilter3d();
            op.inputImage = inputImage;
            op.kernelShape = kernelShape;
            op.kernelRadius = kernelRadius;
            // A null output lets the operator produce the image itself. A caller-supplied view is
            // passed through as the destination.
            op.outputImage = outputImage;
            op.Execute();
            // The output is read after Execute, so it reflects what the operator produced or
            // filled in.
            var ret = op.outputImage;
            // The output reference is cleared before Dispose so the returned image is not held by
            // the released operator.
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end EnergyFilter3d

        /// <summary>
        /// This filter computes the local entropy of the normalized pixel distribution (histogram) in a defined 2D neighborhood around each pixel. According to  Information Theory, the more uniform the distribution, the higher the entropy value, so it can be also considered as a texture estimate in 2D. The shape of the local neighborhood can be defined between 'Disk' (by default) or 'Square'.  The radius of the disk or side of the square is adjusted with the 'Kernel radius' parameter.
        /// </summary>
        /// <param name="inputImage">Input 2D image.</param>
        /// <param name="kernelShape">2D shape of the kernel: Cube or Disk.</param>
        /// <param name="kernelRadius">Radius of the kernel.</param>
        /// <param name="outputImage">Output 2D filtered image.</param>
        /// <returns>
        /// Output 2D filtered image.
        /// </returns>
        public static IOLink.ImageView EntropyFilter2d(IOLink.ImageView inputImage, ImageDev.EntropyFilter2d.KernelShape kernelShape = ImageDev.EntropyFilter2d.KernelShape.DISK, UInt32 kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            ImageDev.EntropyFilter2d op = new ImageDev.EntropyFilter2d();
            op.inputImage = inputImage;
            op.kernelShape = kernelShape;
            op.kernelRadius = kernelRadius;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end EntropyFilter2d

        /// <summary>
        /// This filter computes the local entropy of the normalized voxel distribution (histogram) in a defined 3D neighborhood around each voxel.  According to  Information Theory, the more uniform the distribution, the higher the entropy value, so it can be also considered as a texture estimate in 3D. The entropy is computed on a 3D neighborhood whose shape can be defined between 'Ball' (by default) or 'Cube'.  The radius of the ball side of the cube is adjusted with the 'Kernel radius' parameter.
        /// </summary>
        /// <param name="inputImage">Input 3D image.</param>
        /// <param name="kernelShape">3D shape of the kernel: Cube or Ball.</param>
        /// <param name="kernelRadius">Radius of the kernel.</param>
        /// <param name="outputImage">3D entropy map of the input image.</param>
        /// <returns>
        /// 3D entropy map of the input image.
        /// </returns>
        public static IOLink.ImageView EntropyFilter3d(IOLink.ImageView inputImage, ImageDev.EntropyFilter3d.KernelShape kernelShape = ImageDev.EntropyFilter3d.KernelShape.BALL, UInt32 kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            ImageDev.EntropyFilter3d op = new ImageDev.EntropyFilter3d();
            op.inputImage = inputImage;
            op.kernelShape = kernelShape;
            op.kernelRadius = kernelRadius;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end EntropyFilter3d

        /// <summary>
        /// This function labels the given binary image with binary pixel values belonging to the input set using a given connectivity neighborhood. Erosion is performed iteratively in case the radius size is more than one voxel.
        /// </summary>
        /// <param name="inputImage">Input binary image.</param>
        /// <param name="kernelRadius">Structured element radius in number of voxels.</param>
        /// <param name="neighborhood">Connectivity number depending on 4-neighborhood  or 8-neighborhood definition.</param>
        /// <param name="outputImage">Output image with voxels from the input changed from present to absent.</param>
        /// <returns>
        /// Output image with voxels from the input changed from present to absent.
        /// </returns>
        public static IOLink.ImageView Erosion2d(IOLink.ImageView inputImage, UInt32 kernelRadius = 3, ImageDev.Erosion2d.Neighborhood neighborhood = ImageDev.Erosion2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputImage = null)
        {
            ImageDev.Erosion2d op = new ImageDev.Erosion2d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.neighborhood = neighborhood;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end Erosion2d

        /// <summary>
        /// This function labels the given binary image with binary voxel values belonging to the input set using a given connectivity neighborhood. Erosion is performed iteratively in case the radius size is more than one voxel.
        /// </summary>
        /// <param name="inputImage">Input binary image.</param>
        /// <param name="kernelRadius">Structured element radius in number of voxels.</param>
        /// <param name="neighborhood">Connectivity number depending on 6-neighborhood, 18-neighborhood and 24-neighborhood or 26-neighborhood definition.</param>
        /// <param name="outputImage">Output image with voxels from the input changed from 255 to 0.</param>
        /// <returns>
        /// Output image with voxels from the input changed from 255 to 0.
        /// </returns>
        public static IOLink.ImageView Erosion3d(IOLink.ImageView inputImage, UInt32 kernelRadius = 3, ImageDev.Erosion3d.Neighborhood neighborhood = ImageDev.Erosion3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null)
        {
            ImageDev.Erosion3d op = new ImageDev.Erosion3d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.neighborhood = neighborhood;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end Erosion3d

        /// <summary>
        /// Erode a label of 1 with a ball structuring element on a 3D image.
        /// </summary>
        /// <param name="inputImage">Input binary image.</param>
        /// <param name="kernelRadius">Structured element radius in number of voxels.<br /><b>Remark:</b>  a larger value increases the computing time  as a O(n3) with n the radius.</param>
        /// <param name="precision">Precision of the computation, faster or more precise (boundaries are exact). The variable precision reduces the processing time of the accurate calculation.</param>
        /// <param name="outputImage">Image.</param>
        /// <returns>
        /// Image.
        /// </returns>
        public static IOLink.ImageView ErosionBall3d(IOLink.ImageView inputImage, UInt32 kernelRadius = 3, ImageDev.ErosionBall3d.Precision precision = ImageDev.ErosionBall3d.Precision.FASTER, IOLink.ImageView outputImage = null)
        {
            ImageDev.ErosionBall3d op = new ImageDev.ErosionBall3d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.precision = precision;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end ErosionBall3d

        /// <summary>
        /// Compute the maximum or the minimum on a circular neighborhood, controlled by the radius parameter.  The selection between the minimum or the maximum is done by testing which of the minimum or maximum is the most distant from the reference pixel value located in the center of the basis.
        /// </summary>
        /// <param name="inputColorImage">Peform the operator in the average Luminance plane of the input color image.</param>
        /// <param name="kernelRadius">Radius of the disk, in pixels.  kernel_radius=1 corresponds to a line of 3 pixels long. Increases by 1 the number of pixels by radius.</param>
        /// <param name="criterionPlane">Calculation with respect to average luminance,  or individual RGB planes.</param>
        /// <param name="outputColorImage">Output colored  image.</param>
        /// <returns>
        /// Output colored  image.
        /// </returns>
        public static IOLink.ImageView ErosionColor2d(IOLink.ImageView inputColorImage, Int32 kernelRadius = 3, ImageDev.ErosionColor2d.CriterionPlane criterionPlane = ImageDev.ErosionColor2d.CriterionPlane.LUMINANCE, IOLink.ImageView outputColorImage = null)
        {
            ImageDev.ErosionColor2d op = new ImageDev.ErosionColor2d();
            op.inputColorImage = inputColorImage;
            // The radius is signed, unlike the other erosion wrappers, and is passed on without a
            // range check.
            op.kernelRadius = kernelRadius;
            op.criterionPlane = criterionPlane;
            op.outputColorImage = outputColorImage;
            op.Execute();
            // This wrapper uses color-named input and output members. The detach-before-Dispose
            // step applies to outputColorImage.
            var ret = op.outputColorImage;
            op.outputColorImage = null;
            op.Dispose();
            return ret;
        }///end ErosionColor2d

        /// <summary>
        /// Erode a label of 1 with a disk structuring element on a 2D image with connection of the pixels with 8-neighborhood.
        /// </summary>
        /// <param name="inputImage">Input binary image.</param>
        /// <param name="kernelRadius">Structured element radius in number of pixels.</param>
        /// <param name="precision">Precision of the calculation. Result with respect to erode Chamfer simple, or most accurate.</param>
        /// <param name="outputImage">Image.</param>
        /// <returns>
        /// Image.
        /// </returns>
        public static IOLink.ImageView ErosionDisk2d(IOLink.ImageView inputImage, UInt32 kernelRadius = 3, ImageDev.ErosionDisk2d.Precision precision = ImageDev.ErosionDisk2d.Precision.FASTER, IOLink.ImageView outputImage = null)
        {
            ImageDev.ErosionDisk2d op = new ImageDev.ErosionDisk2d();
            op.inputImage = inputImage;
            op.kernelRadius = kernelRadius;
            op.precision = precision;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end ErosionDisk2d

        /// <summary>
        /// Erodes a label of 1 on a 3D image using a disk structuring element in a plane defined by spherical coordinates with a center in the middle of the image.
        /// </summary>
        /// <param name="inputImage">Input binary image.</param>
        /// <param name="thetaAngle">Zenith angle in degrees (0 is a plane aligned with the x-axis, 90 is a plane aligned with the y-axis)</param>
        /// <param name="phiAngle">Azimuth angle in degrees (0 is a plane aligned with the z-axis, 90 is a plane aligned with the xy-plane).</param>
        /// <param name="kernelRadius">Structured element radius in number of pixels.</param>
        /// <param name="outputImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView ErosionDisk3d(IOLink.ImageView inputImage, Double thetaAngle = 0, Double phiAngle = 0, UInt32 kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            ImageDev.ErosionDisk3d op = new ImageDev.ErosionDisk3d();
            op.inputImage = inputImage;
            // Both angles are in degrees and are forwarded unchecked.
            op.thetaAngle = thetaAngle;
            op.phiAngle = phiAngle;
            op.kernelRadius = kernelRadius;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end ErosionDisk3d

        /// <summary>
        /// This function erodes a 2D image with a line structuring element. An orientation angle in 2D and an extension for the kernel are provided by the users to define the line element.
        /// </summary>
        /// <param name="inputImage">Input 2D image.</param>
        /// <param name="orientationAngle">Angle (in degrees) of the line-shape kernel.</param>
        /// <param name="kernelRadius">Radius of the kernel.</param>
        /// <param name="outputImage">Output eroded image.</param>
        /// <returns>
        /// Output eroded image.
        /// </returns>
        public static IOLink.ImageView ErosionLine2d(IOLink.ImageView inputImage, Double orientationAngle = 10, UInt32 kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            ImageDev.ErosionLine2d op = new ImageDev.ErosionLine2d();
            op.inputImage = inputImage;
            // The default angle is 10 degrees rather than 0, so a default call erodes along a
            // tilted line.
            op.orientationAngle = orientationAngle;
            op.kernelRadius = kernelRadius;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end ErosionLine2d

        /// <summary>
        /// This function erodes a 3D image with a line structuring element. Orientation angles in 3D and an extension for the kernel are provided by the users to define the line element.
        /// </summary>
        /// <param name="inputImage">Input 3D image.</param>
        /// <param name="thetaAngle">Theta angle (in degrees).</param>
        /// <param name="phiAngle">phi angle (in degrees).</param>
        /// <param name="kernelRadius">Radius of the kernel.</param>
        /// <param name="outputImage">Output eroded image.</param>
        /// <returns>
        /// Output eroded image.
        /// </returns>
        public static IOLink.ImageView ErosionLine3d(IOLink.ImageView inputImage, Double thetaAngle = 0, Double phiAngle = 0, UInt32 kernelRadius = 3, IOLink.ImageView outputImage = null)
        {
            ImageDev.ErosionLine3d op = new ImageDev.ErosionLine3d();
            op.inputImage = inputImage;
            op.thetaAngle = thetaAngle;
            op.phiAngle = phiAngle;
            op.kernelRadius = kernelRadius;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end ErosionLine3d

        /// <summary>
        /// Find the shortest path between two selected regions in 3D, and can be limited to one of the three planes. This can be used for data exploration, where neuro vision relies on images with labeled structures, and the correct segmentation of vein networks.
        /// </summary>
        /// <param name="inputImage">3D input image.</param>
        /// <param name="maskAndSeedValues">Value for the mask and the seed (-1 for all the possible values).</param>
        /// <param name="maximumThreshold">Value of the maximum threshold.</param>
        /// <param name="axis">Axis of the computation (X, Y, Z or no axis).</param>
        /// <param name="outputBinaryImage">The output binary image corresponds to the binary image containing only the shortest path.</param>
        /// <returns>
        /// The output binary image corresponds to the binary image containing only the shortest path.
        /// </returns>
        public static IOLink.ImageView EstimateShortestPath3d(IOLink.ImageView inputImage, Int32[] maskAndSeedValues = null, Int32 maximumThreshold = 128, ImageDev.EstimateShortestPath3d.Axis axis = ImageDev.EstimateShortestPath3d.Axis.Z_AXIS, IOLink.ImageView outputBinaryImage = null)
        {

            // Checking null before length matters: a null array would fail on Length with a
            // NullReferenceException, not the ArgumentException callers get for a wrong size.
            if (maskAndSeedValues == null)
            {
                // The two entries are passed to the operator in this order, mask value first and
                // seed value second, as the parameter name reads.
                maskAndSeedValues = new Int32[] {255, -1024} ;
            }

            // Only a missing array is replaced by the default pair. An array of any other length,
            // including an empty one, is rejected here, before an operator exists, so a bad
            // argument never leaves an operator to dispose.
            if (maskAndSeedValues.Length != 2)
            {
                throw new System.ArgumentException("maskAndSeedValues should be int[] of size 2");
            }

            ImageDev.EstimateShortestPath3d op = new ImageDev.EstimateShortestPath3d();
            op.inputImage = inputImage;
            op.maskAndSeedValues = maskAndSeedValues;
            op.maximumThreshold = maximumThreshold;
            op.axis = axis;
            op.outputBinaryImage = outputBinaryImage;
            op.Execute();
            // The returned view is read before the operator's reference is cleared. Swapping these
            // two lines would return null.
            var ret = op.outputBinaryImage;
            // The operator's reference is cleared before Dispose so the returned view is no longer
            // held by the operator being released. Keep this order in every wrapper that hands
            // back an image.
            op.outputBinaryImage = null;
            op.Dispose();
            return ret;
        }///end EstimateShortestPath3d

        /// <summary>
        /// This module computes the Euclidean distance in pixels from any foreground object in the input image. Various modes and settings are available to adjust the final result. The outside mode defines how to compute the pixel distance outside objects of interest with respect to the closest object. The inside mode defines how to measure pixel distance for elements inside an object with respect to its boundary. The border condition allows to express how to handle borders of the image within the distance mapping. If infinite border condition is selected, the distance is calculated as within a closed image. If zero border condition is selected, pixels on the border of images have zero distance.
        /// </summary>
        /// <param name="inputObjectImage">Input image containing foreground structures.</param>
        /// <param name="mappingMode">Method for the computation.</param>
        /// <param name="borderCondition">Allows to know how to handle borders of the image during the mapping.</param>
        /// <param name="outputMapImage">Output Euclidean distance map.</param>
        /// <returns>
        /// Output Euclidean distance map.
        /// </returns>
        public static IOLink.ImageView EuclideanDistanceMap2d(IOLink.ImageView inputObjectImage, ImageDev.EuclideanDistanceMap2d.MappingMode mappingMode = ImageDev.EuclideanDistanceMap2d.MappingMode.INSIDE, ImageDev.EuclideanDistanceMap2d.BorderCondition borderCondition = ImageDev.EuclideanDistanceMap2d.BorderCondition.ZERO, IOLink.ImageView outputMapImage = null)
        {
            ImageDev.EuclideanDistanceMap2d op = new ImageDev.EuclideanDistanceMap2d();
            op.inputObjectImage = inputObjectImage;
            op.mappingMode = mappingMode;
            op.borderCondition = borderCondition;
            op.outputMapImage = outputMapImage;
            op.Execute();
            var ret = op.outputMapImage;
            op.outputMapImage = null;
            op.Dispose();
            return ret;
        }///end EuclideanDistanceMap2d

        /// <summary>
        /// This module computes the Euclidean distance in voxels from any foreground object in the input image. Various modes and settings are available to adjust the final result. The outside mode defines how to compute the voxel distance outside objects of interest with respect to the closest object. The inside mode defines how to measure voxel distance for elements inside an object with respect to its boundary. The border condition allows expressing how to handle borders of the image within the distance mapping. If infinite border condition is selected, the distance is calculated as within a closed image. If zero border condition is selected, voxels on the border of images have zero distance.
        /// </summary>
        /// <param name="inputBinaryImage">Input 255-object image.</param>
        /// <param name="mappingMode">Method computing the distance mapping distance.</param>
        /// <param name="borderCondition">Allows to know how to handle borders of the image during the mapping.</param>
        /// <param name="outputMapImage">Output Euclidean distance map.</param>
        /// <returns>
        /// Output Euclidean distance map.
        /// </returns>
        public static IOLink.ImageView EuclideanDistanceMap3d(IOLink.ImageView inputBinaryImage, ImageDev.EuclideanDistanceMap3d.MappingMode mappingMode = ImageDev.EuclideanDistanceMap3d.MappingMode.INSIDE, ImageDev.EuclideanDistanceMap3d.BorderCondition borderCondition = ImageDev.EuclideanDistanceMap3d.BorderCondition.ZERO, IOLink.ImageView outputMapImage = null)
        {
            ImageDev.EuclideanDistanceMap3d op = new ImageDev.EuclideanDistanceMap3d();
            op.inputBinaryImage = inputBinaryImage;
            op.mappingMode = mappingMode;
            op.borderCondition = borderCondition;
            op.outputMapImage = outputMapImage;
            op.Execute();
            var ret = op.outputMapImage;
            op.outputMapImage = null;
            op.Dispose();
            return ret;
        }///end EuclideanDistanceMap3d

        /// <summary>
        /// Computes the Euler number of a 2d binary image using two methods. This function estimates the number of components minus the number of holes of the objects of the binary image, i.e. the connectedness of the nonzero areas of the input. Note that the use of several neighborhood definitions is possible for a 2d image, including connectivity non-consistent neighborhood definitions.
        /// </summary>
        /// <param name="inputBinaryImage">Input binary image.</param>
        /// <returns>
        /// Output measurement.
        /// </returns>
        public static Euler2dMsr EulerNumber2d(IOLink.ImageView inputBinaryImage)
        {
            ImageDev.EulerNumber2d op = new ImageDev.EulerNumber2d();
            op.inputBinaryImage = inputBinaryImage;
            op.Execute();
            // Measurement results are read straight from the operator, and no output reference is
            // cleared before Dispose here.
            var ret = op.outputMeasurement;
            op.Dispose();
            return ret;
        }///end EulerNumber2d

        /// <summary>
        /// Computes the Euler number of a 3d image using two methods. This function estimates the number of components minus the number of holes of the objects of the binary image, i.e. the connectedness of the nonzero areas of the input. Note that only for 3d images, 26/6-consistent neighborhood definitions are used.
        /// </summary>
        /// <param name="inputBinaryImage">Input image.</param>
        /// <returns>
        /// Output measurement.
        /// </returns>
        public static Euler3dMsr EulerNumber3d(IOLink.ImageView inputBinaryImage)
        {
            ImageDev.EulerNumber3d op = new ImageDev.EulerNumber3d();
            op.inputBinaryImage = inputBinaryImage;
            op.Execute();
            // As in the 2D variant, the measurement is captured before the operator is disposed.
            var ret = op.outputMeasurement;
            op.Dispose();
            return ret;
        }///end EulerNumber3d

        /// <summary>
        /// Expand non-zero valued regions over the zero valued regions separated by the non-zero valued regions without introducing new regions, i.e. equivalent to a Voronoi tessellation restricted to the boundaries of the non-zero valued regions.
        /// </summary>
        /// <param name="inputLabelImage">Input label image.</param>
        /// <param name="neighborhood">Neighborhood type, connectivity 6 (G6) or connectivity 26 (G26).</param>
        /// <param name="outputLabelImage">Output label image.</param>
        /// <returns>
        /// Output label image.
        /// </returns>
        public static IOLink.ImageView ExpandLabelBoundaries(IOLink.ImageView inputLabelImage, ImageDev.ExpandLabelBoundaries.Neighborhood neighborhood = ImageDev.ExpandLabelBoundaries.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputLabelImage = null)
        {
            ImageDev.ExpandLabelBoundaries op = new ImageDev.ExpandLabelBoundaries();
            op.inputLabelImage = inputLabelImage;
            op.neighborhood = neighborhood;
            op.outputLabelImage = outputLabelImage;
            op.Execute();
            var ret = op.outputLabelImage;
            op.outputLabelImage = null;
            op.Dispose();
            return ret;
        }///end ExpandLabelBoundaries

        /// <summary>
        /// Expand only zero valued regions separated by nonzero valued regions over the background (255 values) without introducing new regions, or labels which overlap remain untouched.
        /// </summary>
        /// <param name="inputLabelImage">Input label image.</param>
        /// <param name="neighborhood">Connectivity number depending on 6-neighborhood, 18-neighborhood and 24-neighborhood or 26-neighborhood definition.</param>
        /// <param name="outputLabelImage">Output.</param>
        /// <returns>
        /// Output.
        /// </returns>
        public static IOLink.ImageView ExpandLabelsOnBackground(IOLink.ImageView inputLabelImage, ImageDev.ExpandLabelsOnBackground.Neighborhood neighborhood = ImageDev.ExpandLabelsOnBackground.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputLabelImage = null)
        {
            ImageDev.ExpandLabelsOnBackground op = new ImageDev.ExpandLabelsOnBackground();
            op.inputLabelImage = inputLabelImage;
            op.neighborhood = neighborhood;
            op.outputLabelImage = outputLabelImage;
            op.Execute();
            var ret = op.outputLabelImage;
            op.outputLabelImage = null;
            op.Dispose();
            return ret;
        }///end ExpandLabelsOnBackground

        /// <summary>
        /// Applies an exponential operation on each pixel of the input image.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="outputImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView Exponential(IOLink.ImageView inputImage, IOLink.ImageView outputImage = null)
        {
            ImageDev.Exponential op = new ImageDev.Exponential();
            op.inputImage = inputImage;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end Exponential

        /// <summary>
        /// Computes the result of the decaying exponential filter applied on the input image. The computation is obtained by a pyramidal algorithm after the computation of the first level. Two parameters control the filter parameters. <br /><b>Warning: </b>In separable mode, results can be incorrect in certain cases. Another method must be used in such cases.<br /><b>Special Case: </b>If all the array elements are of the same sign, then : $se{1,2},i=sgn(Ki)C{1,2}|Ki|^{min}$, $min=0$ if $|a{1,2}| >=$ 0.55, $min=rac{0.55-|a{1,2}|}{0.55-0.38}$ otherwise, $C{1,2}>=$ 1. If their respective sign is different, the sums of the respective disymetrical elements have to be zero $(sum{i=0}^{7}Ki = 0)$.
        /// </summary>
        /// <param name="inputImage">Input image to filter.</param>
        /// <param name="alphaFactor">Alpha parameter of the exponential filter $(|a{1,2}| < 1)$.</param>
        /// <param name="kernelSize">Size of the filter (should be less than the size of the input image). The kernel size is : $M imes N$ for X and Y axis.</param>
        /// <param name="autoScale">Automatic filtering to avoid having too much speckles if getAutoScale is TRUE.</param>
        /// <param name="outputImage">Filtered image.</param>
        /// <returns>
        /// Filtered image.
        /// </returns>
        public static IOLink.ImageView ExponentialFilter2d(IOLink.ImageView inputImage, Double alphaFactor = 0.125, Int32[] kernelSize = null, ImageDev.ExponentialFilter2d.AutoScale autoScale = ImageDev.ExponentialFilter2d.AutoScale.YES, IOLink.ImageView outputImage = null)
        {

            if (kernelSize == null)
            {
                // With a 9 by 9 default, the kernel covers 81 pixels per position.
                kernelSize = new Int32[] {9, 9} ;
            }

            // Exactly two entries are required, one for X and one for Y, matching the M by N
            // kernel in the summary.
            if (kernelSize.Length != 2)
            {
                throw new System.ArgumentException("kernelSize should be int[] of size 2");
            }

            ImageDev.ExponentialFilter2d op = new ImageDev.ExponentialFilter2d();
            op.inputImage = inputImage;
            op.alphaFactor = alphaFactor;
            op.kernelSize = kernelSize;
            op.autoScale = autoScale;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end ExponentialFilter2d

        /// <summary>
        /// Extract a set of 2D images or 3D images of given dimensions centered on the segmented objects of a given labeled image.
        /// </summary>
        /// <param name="inputImage">Input gray-level image.</param>
        /// <param name="inputLabelImage">Input label image.</param>
        /// <param name="mode">Extraction mode when the object size is larger than the one fixed by the user.</param>
        /// <param name="imageShape">Fixed shape (in pixels) of the output extracted neighborhoods in X and Y axes.</param>
        /// <param name="physicalSize">Fixed physical size in each axial direction of the studied objects in the input image.</param>
        /// <param name="paddingValue">Padding value in border of image. It is only used in case of OutOfBorder mode.</param>
        /// <param name="outputSequence">Sequence of extracted neighborhoods of the gray-level input image .</param>
        /// <param name="outputBinarySequence">Sequence of extracted neighborhoods of the binary input image.</param>
        /// <param name="outputTable">Table containing the extracted bounding boxes corresponding to the extracted neighborhoods.</param>
        /// <returns>
        /// Outputs
        /// </returns>
        public static ExtractSegmentedObjectsOutput ExtractSegmentedObjects(IOLink.ImageView inputImage, IOLink.ImageView inputLabelImage, ImageDev.ExtractSegmentedObjects.Mode mode = ImageDev.ExtractSegmentedObjects.Mode.FIXED, UInt32[] imageShape = null, Double[] physicalSize = null, Double paddingValue = 0, IOLink.ImageView outputSequence = null, IOLink.ImageView outputBinarySequence = null, IOLink.DataFrameView outputTable = null)
        {

            if (imageShape == null)
            {
                // The default extracted neighborhood is 128 by 128 pixels in X and Y, so two
                // entries are required even when only the default is wanted.
                imageShape = new UInt32[] {128, 128} ;
            }

            // Both arrays are checked separately. A correct imageShape does not save a wrong-sized
            // physicalSize from the ArgumentException.
            if (imageShape.Length != 2)
            {
                throw new System.ArgumentException("imageShape should be uint[] of size 2");
            }

            if (physicalSize == null)
            {
                // A zero pair is the default physical size. It is passed through unchanged, so the
                // operator receives zeros for both axes.
                physicalSize = new Double[] {0, 0} ;
            }

            if (physicalSize.Length != 2)
            {
                throw new System.ArgumentException("physicalSize should be double[] of size 2");
            }

            ImageDev.ExtractSegmentedObjects op = new ImageDev.ExtractSegmentedObjects();
            op.inputImage = inputImage;
            op.inputLabelImage = inputLabelImage;
            op.mode = mode;
            op.imageShape = imageShape;
            op.physicalSize = physicalSize;
            op.paddingValue = paddingValue;
            // Each of the three outputs may be null or a caller-supplied view. A null lets the
            // operator produce its own output.
            op.outputSequence = outputSequence;
            op.outputBinarySequence = outputBinarySequence;
            op.outputTable = outputTable;
            op.Execute();
            // All three outputs are copied into the struct before Dispose. The struct is a value
            // type, so the caller receives its own copy of these three references.
            ExtractSegmentedObjectsOutput ret;
            ret.outputSequence = op.outputSequence;
            ret.outputBinarySequence = op.outputBinarySequence;
            ret.outputTable = op.outputTable;
            op.outputSequence = null;
            op.outputBinarySequence = null;
            op.outputTable = null;
            op.Dispose();
            return ret;
        }///end ExtractSegmentedObjects

        /// <summary>
        /// Computes an adaptive threshold based on the features of a given measurement. Specifically, it allows you to include in a binary image, the elements that have a measurement between the given minimum and maximum values. Alternatively, measurements can be selected using the "Filter Analysis" module. In addition, it allows you to exclude objects that are entirely between 50% of the minimum-maximum range. For example, if the selected measurement is "Area" (and the selected measurement is between the given minimum and maximum values), the "Create Average Image" must be used before to create a single grayscale image, and then threshold that image by using a certain (internal) intensity.
        /// </summary>
        /// <param name="inputLabelImage">Input label image.</param>
        /// <param name="inputGrayImage">Input grayscale image.</param>
        /// <param name="measurementLow">First measurement (labelled in ImageJ).  The objects have to have a minimum value of first measurement under second one and will be used during the thresholding.</param>
        /// <param name="measurementHigh">Second measurement (labelled in ImageJ).  The objects have to have a minimum value of second measurement more than first one and will be used during the thresholding.</param>
        /// <param name="outputBinaryImage">Output  image with selected objects.</param>
        /// <returns>
        /// Output  image with selected objects.
        /// </returns>
        public static IOLink.ImageView FeatureAdaptiveThresholding(IOLink.ImageView inputLabelImage, IOLink.ImageView inputGrayImage, String measurementLow = "", String measurementHigh = "", IOLink.ImageView outputBinaryImage = null)
        {
            ImageDev.FeatureAdaptiveThresholding op = new ImageDev.FeatureAdaptiveThresholding();
            op.inputLabelImage = inputLabelImage;
            op.inputGrayImage = inputGrayImage;
            // Both measurement names are forwarded as given, with no validation in this wrapper.
            op.measurementLow = measurementLow;
            op.measurementHigh = measurementHigh;
            op.outputBinaryImage = outputBinaryImage;
            op.Execute();
            var ret = op.outputBinaryImage;
            op.outputBinaryImage = null;
            op.Dispose();
            return ret;
        }///end FeatureAdaptiveThresholding

        /// <summary>
        /// Computes a structure removal filter in 2D based on the Fourier transform of the input image. The structure removal algorithm is not blind and can be adjusted with the estimated spectral extent of the structure to be removed.
        /// </summary>
        /// <param name="inputImage">Input 2D image.</param>
        /// <param name="filterType">Structure type to be preferentially removed. Options are periodic and non periodic structures.</param>
        /// <param name="removeStructures">Mode of the computation, removal of the structures, or selection of the structures.</param>
        /// <param name="structureSize">Extent of the spectral support of the structures to remove, without attenuation.</param>
        /// <param name="stripeOrientationAngle">Orientation for the computation for the stripes.</param>
        /// <param name="stripeOrientationTolerance">Precision of the computation for the stripes.</param>
        /// <param name="outputImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView FftSpatialFilter2d(IOLink.ImageView inputImage, ImageDev.FftSpatialFilter2d.FilterType filterType = ImageDev.FftSpatialFilter2d.FilterType.PERIODIC_STRUCTURES, System.Boolean removeStructures = true, Double[] structureSize = null, UInt32 stripeOrientationAngle = 0, UInt32 stripeOrientationTolerance = 10, IOLink.ImageView outputImage = null)
        {

            if (structureSize == null)
            {
                // The default spectral extent is the pair 1 and 50. As with the other array
                // parameters, only null is replaced, and any other length throws.
                structureSize = new Double[] {1, 50} ;
            }

            if (structureSize.Length != 2)
            {
                throw new System.ArgumentException("structureSize should be double[] of size 2");
            }

            ImageDev.FftSpatialFilter2d op = new ImageDev.FftSpatialFilter2d();
            op.inputImage = inputImage;
            op.filterType = filterType;
            op.removeStructures = removeStructures;
            op.structureSize = structureSize;
            op.stripeOrientationAngle = stripeOrientationAngle;
            op.stripeOrientationTolerance = stripeOrientationTolerance;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end FftSpatialFilter2d

        /// <summary>
        /// Computes a structure removal filter in 3D based on the Fourier transform of the input image. The structure removal algorithm is not blind and can be adjusted with the estimated spectral extent of the structure to be removed.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="removeStructures">Filter mode type (structures will be removed otherwise selected).</param>
        /// <param name="structureSize">Extent of the spectral support of the structures to remove, without attenuation.</param>
        /// <param name="outputImage">Structures removed or selected output image.</param>
        /// <returns>
        /// Structures removed or selected output image.
        /// </returns>
        public static IOLink.ImageView FftSpatialFilter3d(IOLink.ImageView inputImage, System.Boolean removeStructures = true, Double[] structureSize = null, IOLink.ImageView outputImage = null)
        {

            if (structureSize == null)
            {
                // This is the same default pair as the 2D variant, and it is also checked for
                // exactly two entries even though the image is 3D.
                structureSize = new Double[] {1, 50} ;
            }

            if (structureSize.Length != 2)
            {
                throw new System.ArgumentException("structureSize should be double[] of size 2");
            }

            ImageDev.FftSpatialFilter3d op = new ImageDev.FftSpatialFilter3d();
            op.inputImage = inputImage;
            op.removeStructures = removeStructures;
            op.structureSize = structureSize;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end FftSpatialFilter3d

        /// <summary>
        /// This functions fills holes of each label of the input image by using a flood-fill processing.
        /// </summary>
        /// <param name="inputObjectImage">Input object image.</param>
        /// <param name="neighborhood">Neighbors type, 4-connected or 8-connected.</param>
        /// <param name="outputObjectImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView FillHoles2d(IOLink.ImageView inputObjectImage, ImageDev.FillHoles2d.Neighborhood neighborhood = ImageDev.FillHoles2d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputObjectImage = null)
        {
            ImageDev.FillHoles2d op = new ImageDev.FillHoles2d();
            op.inputObjectImage = inputObjectImage;
            op.neighborhood = neighborhood;
            op.outputObjectImage = outputObjectImage;
            op.Execute();
            var ret = op.outputObjectImage;
            op.outputObjectImage = null;
            op.Dispose();
            return ret;
        }///end FillHoles2d

        /// <summary>
        /// This functions fills holes of each label of the input image by using a flood-fill processing.
        /// </summary>
        /// <param name="inputObjectImage">Input object image.</param>
        /// <param name="neighborhood">Neighbors type, 6-connected or 26-connected.</param>
        /// <param name="outputObjectImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView FillHoles3d(IOLink.ImageView inputObjectImage, ImageDev.FillHoles3d.Neighborhood neighborhood = ImageDev.FillHoles3d.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputObjectImage = null)
        {
            ImageDev.FillHoles3d op = new ImageDev.FillHoles3d();
            op.inputObjectImage = inputObjectImage;
            op.neighborhood = neighborhood;
            op.outputObjectImage = outputObjectImage;
            op.Execute();
            var ret = op.outputObjectImage;
            op.outputObjectImage = null;
            op.Dispose();
            return ret;
        }///end FillHoles3d

        /// <summary>
        /// Fill any object touching the image border by using neighborhood fronts propagations. Objects containing the non-zero valued pixels at the image border will be erased.
        /// </summary>
        /// <param name="inputObjectImage">Input object image.</param>
        /// <param name="neighborhood">Neighborhood type.</param>
        /// <param name="outputObjectImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView FillImageBorder3d(IOLink.ImageView inputObjectImage, ImageDev.FillImageBorder3d.Neighborhood neighborhood = ImageDev.FillImageBorder3d.Neighborhood.CONNECTIVITY_8, IOLink.ImageView outputObjectImage = null)
        {
            ImageDev.FillImageBorder3d op = new ImageDev.FillImageBorder3d();
            op.inputObjectImage = inputObjectImage;
            op.neighborhood = neighborhood;
            op.outputObjectImage = outputObjectImage;
            op.Execute();
            var ret = op.outputObjectImage;
            op.outputObjectImage = null;
            op.Dispose();
            return ret;
        }///end FillImageBorder3d

        /// <summary>
        /// Extracts and filters a measurement table from an existing measurement table, according to a filter expression evaluated over the variables of the table.
        /// </summary>
        /// <param name="inputAnalysis">Input analysis.</param>
        /// <param name="inputFilter">Filter expression with measurement values.  Example : "Area > 50 and Mean Gray Value < 200".</param>
        /// <returns>
        /// Output Analysis.
        /// </returns>
        public static AnalysisMsr FilterAnalysis(AnalysisMsr inputAnalysis = null, String inputFilter = "")
        {
            ImageDev.FilterAnalysis op = new ImageDev.FilterAnalysis();
            // A null analysis is the default and is passed on to the operator unchanged.
            op.inputAnalysis = inputAnalysis;
            op.inputFilter = inputFilter;
            op.Execute();
            var ret = op.outputAnalysis;
            op.Dispose();
            return ret;
        }///end FilterAnalysis

        /// <summary>
        /// Extracts objects in a label image given their values of measurements, from the highest or lowest values or within a 1.5x the given range of measurement values.
        /// </summary>
        /// <param name="inputObjectImage">Input label image.</param>
        /// <param name="inputGrayImage">Input image used for computing object measurements.</param>
        /// <param name="measurement">Measurement name to use for rank and select filtering.  Can be any of Analysis measurements.</param>
        /// <param name="measurementFilterType">Filter mode for the measurement. Can be one of: set between 1.5xMinimum and 1.5xMaximum, set to the most minimum value and select the set number of items and set to the most maximum value and select the set number of  items.</param>
        /// <param name="objectCount">If a filter measure average is used, this value corresponds to the number of values to extract from the measured "maximum" or "minumum" value. If the filter measure average is not used, this value corresponds to the number of values to extract from the most "maximum" or from the most "minimum"  (valid only in these cases).</param>
        /// <param name="outputImage">Output  image with selected objects.</param>
        /// <returns>
        /// Output  image with selected objects.
        /// </returns>
        public static IOLink.ImageView FilterByMeasurement(IOLink.ImageView inputObjectImage, IOLink.ImageView inputGrayImage, String measurement = "", ImageDev.FilterByMeasurement.MeasurementFilterType measurementFilterType = ImageDev.FilterByMeasurement.MeasurementFilterType.HIGHEST_VALUES, Int32 objectCount = 1, IOLink.ImageView outputImage = null)
        {
            ImageDev.FilterByMeasurement op = new ImageDev.FilterByMeasurement();
            op.inputObjectImage = inputObjectImage;
            op.inputGrayImage = inputGrayImage;
            // The measurement name and object count are forwarded without checks.
            op.measurement = measurement;
            op.measurementFilterType = measurementFilterType;
            op.objectCount = objectCount;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end FilterByMeasurement

        /// <summary>
        /// Flip the input image along the specified dimension(s) (X, Y or X and Y).
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="flipMode">Mode for the flip: flip along X or Y axes.</param>
        /// <param name="outputImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView Flip2d(IOLink.ImageView inputImage, ImageDev.Flip2d.FlipMode flipMode = ImageDev.Flip2d.FlipMode.X_FLIP, IOLink.ImageView outputImage = null)
        {
            ImageDev.Flip2d op = new ImageDev.Flip2d();
            op.inputImage = inputImage;
            op.flipMode = flipMode;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end Flip2d

        /// <summary>
        /// Flip the input image along the specified dimension(s) (X, Y or X and Y).
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="flipMode">Mode for the flip: flip along X or Y axes or Z axis.</param>
        /// <param name="outputImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView Flip3d(IOLink.ImageView inputImage, ImageDev.Flip3d.FlipMode flipMode = ImageDev.Flip3d.FlipMode.X_FLIP, IOLink.ImageView outputImage = null)
        {
            ImageDev.Flip3d op = new ImageDev.Flip3d();
            op.inputImage = inputImage;
            op.flipMode = flipMode;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end Flip3d

        /// <summary>
        /// Compute the connexity of all objects in which the chosen seed piexel belongs to. A threshold range needs to be chosen too. You can use serie of chosen seeds with theirs matching thresholds by using 'LabelImageWithSeedsList' module.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="seedPoint">Coordinates of the seed which will be the points from which object of compute connexity will be computed.</param>
        /// <param name="thresholdRange">Range of values which will be extracted according to their value between the min and the max, including bounds.</param>
        /// <param name="outputBinaryImage">Output binary image.</param>
        /// <returns>
        /// Output binary image.
        /// </returns>
        public static IOLink.ImageView FloodFillThreshold2d(IOLink.ImageView inputImage, Int32[] seedPoint = null, Double[] thresholdRange = null, IOLink.ImageView outputBinaryImage = null)
        {

            if (seedPoint == null)
            {
                // The default seed sits at coordinates 1,1, not at the origin, so the default call
                // starts the fill one pixel in from the corner.
                seedPoint = new Int32[] {1, 1} ;
            }

            // The seed must have one coordinate per image axis, two here and three in the 3D
            // variant. The threshold range stays at two entries in both.
            if (seedPoint.Length != 2)
            {
                throw new System.ArgumentException("seedPoint should be int[] of size 2");
            }

            if (thresholdRange == null)
            {
                // The default range 128 to 255 includes both bounds. A pixel of value 128 or 255
                // is therefore extracted, and one of value 127 is not.
                thresholdRange = new Double[] {128, 255} ;
            }

            if (thresholdRange.Length != 2)
            {
                throw new System.ArgumentException("thresholdRange should be double[] of size 2");
            }

            ImageDev.FloodFillThreshold2d op = new ImageDev.FloodFillThreshold2d();
            op.inputImage = inputImage;
            op.seedPoint = seedPoint;
            op.thresholdRange = thresholdRange;
            op.outputBinaryImage = outputBinaryImage;
            op.Execute();
            var ret = op.outputBinaryImage;
            op.outputBinaryImage = null;
            op.Dispose();
            return ret;
        }///end FloodFillThreshold2d

        /// <summary>
        /// Compute the connexity of all objects in which the chosen seed piexel belongs to. A threshold range needs to be chosen too. You can use serie of chosen seeds with theirs matching thresholds by using 'LabelImageWithSeedsList' module.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="seedPoint">Coordinates of the seed which will be the points from which object of compute connexity will be computed.</param>
        /// <param name="thresholdRange">Range of values which will be extracted according to their value between the min and the max, including bounds.</param>
        /// <param name="outputBinaryImage">Output binary image.</param>
        /// <returns>
        /// Output binary image.
        /// </returns>
        public static IOLink.ImageView FloodFillThreshold3d(IOLink.ImageView inputImage, Int32[] seedPoint = null, Double[] thresholdRange = null, IOLink.ImageView outputBinaryImage = null)
        {

            if (seedPoint == null)
            {
                // The 3D seed defaults to 1,1,1 and must have exactly three entries. A 2D-style
                // pair is rejected with an ArgumentException.
                seedPoint = new Int32[] {1, 1, 1} ;
            }

            if (seedPoint.Length != 3)
            {
                throw new System.ArgumentException("seedPoint should be int[] of size 3");
            }

            if (thresholdRange == null)
            {
                // The range is a min and max pair regardless of image dimension, so the 3D variant
                // also requires exactly two entries.
                thresholdRange = new Double[] {128, 255} ;
            }

            if (thresholdRange.Length != 2)
            {
                throw new System.ArgumentException("thresholdRange should be double[] of size 2");
            }

            ImageDev.FloodFillThreshold3d op = new ImageDev.FloodFillThreshold3d();
            op.inputImage = inputImage;
            op.seedPoint = seedPoint;
            op.thresholdRange = thresholdRange;
            op.outputBinaryImage = outputBinaryImage;
            op.Execute();
            var ret = op.outputBinaryImage;
            op.outputBinaryImage = null;
            op.Dispose();
            return ret;
        }///end FloodFillThreshold3d

        /// <summary>
        /// Given a mask, propagate structural and textural information (edges propagation).
        /// </summary>
        /// <param name="inputImage">Input image to restore.</param>
        /// <param name="inputMaskImage">Input binary or label image (flow to inpaint is defined by the mask's shape and restoration is constrained to honor pixel values of the complementary area).</param>
        /// <param name="numberOfIterations">Number of iterations.  If the value is -1, then convergence is assumed (the computation stops if the previous inpainting is equal to the new one).</param>
        /// <param name="standardDeviation">Standard deviation to use for Gaussian smoothing during inpainting.  Large values smooth edges.</param>
        /// <param name="outputImage">Output inpainted image.</param>
        /// <returns>
        /// Output inpainted image.
        /// </returns>
        public static IOLink.ImageView FlowInpainting(IOLink.ImageView inputImage, IOLink.ImageView inputMaskImage, Int32 numberOfIterations = 10, Double standardDeviation = 1.0, IOLink.ImageView outputImage = null)
        {
            ImageDev.FlowInpainting op = new ImageDev.FlowInpainting();
            op.inputImage = inputImage;
            op.inputMaskImage = inputMaskImage;
            // A value of -1 selects iteration until convergence rather than a fixed count. No
            // other value is checked here.
            op.numberOfIterations = numberOfIterations;
            op.standardDeviation = standardDeviation;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end FlowInpainting

        /// <summary>
        /// Compute the fractal dimension of an input binary image.   there are two ways to estimate it: the internal estimation that computes the periphery of an object by using the pixels belonging to the objects, and the external estimation that estimate the periphery by counting the pixels outside the object.  The module outputs a measurement with the fractal dimension of the selected channel.
        /// </summary>
        /// <param name="inputBinaryImage">Input binary image.</param>
        /// <param name="useOnlyBorders">Type of computation: objects or boundaries.  If false, all the foreground pixels will be considered.  If true, only the border pixels will be used in the estimation.</param>
        /// <returns>
        /// Output measurement.
        /// </returns>
        public static FractalMsr FractalDimension(IOLink.ImageView inputBinaryImage, ImageDev.FractalDimension.UseOnlyBorders useOnlyBorders = ImageDev.FractalDimension.UseOnlyBorders.YES)
        {
            ImageDev.FractalDimension op = new ImageDev.FractalDimension();
            op.inputBinaryImage = inputBinaryImage;
            op.useOnlyBorders = useOnlyBorders;
            op.Execute();
            // The measurement is read after Execute and before Dispose, the only window in which
            // the operator is still live.
            var ret = op.outputMeasurement;
            op.Dispose();
            return ret;
        }///end FractalDimension

        /// <summary>
        /// Compute the fragmentation index of the voids in a binary image as the ratio of the number of connected regions and the number of pores calculated as a function of the radius of the disk sample.  Values close to 1 indicates a high fragmentation index of the porous system.
        /// </summary>
        /// <param name="inputBinaryImage">Input binary image.</param>
        /// <param name="kernelRadius">Structuring element radius in number of pixels.  If the value is negative, the input image must be a label image with morphological descriptors given in a given unit w.r.t. the pixel size, and the structuring element, a 3D ball whose radius is defined as in a gamma distribution.  In this case, the mode and the variance of the gamma distribution are computed from the label image morphological descriptors.</param>
        /// <returns>
        /// Output measurement.
        /// </returns>
        public static FragmentationMsr FragmentationIndex(IOLink.ImageView inputBinaryImage, Int32 kernelRadius = 3)
        {
            ImageDev.FragmentationIndex op = new ImageDev.FragmentationIndex();
            op.inputBinaryImage = inputBinaryImage;
            op.kernelRadius = kernelRadius;
            op.Execute();
            // The radius is signed here, unlike the unsigned radii of the erosion wrappers, so
            // negative values reach the operator. The parameter notes give negative values their
            // own meaning.
            var ret = op.outputMeasurement;
            op.Dispose();
            return ret;
        }///end FragmentationIndex

        /// <summary>
        /// Performs an edge preserving filtering of the input image using a Gabor filter bank.
        /// </summary>
        /// <param name="inputImage">Input gray-level image.</param>
        /// <param name="frequencyNumber">Number of frequencies in the filter bank.</param>
        /// <param name="angleNumber">Number of angles in the filter bank.</param>
        /// <param name="outputImage">Edge preserving filtering of the input image.</param>
        /// <returns>
        /// Edge preserving filtering of the input image.
        /// </returns>
        public static IOLink.ImageView GaborFiltering2d(IOLink.ImageView inputImage, Int32 frequencyNumber = 4, Int32 angleNumber = 4, IOLink.ImageView outputImage = null)
        {
            ImageDev.GaborFiltering2d op = new ImageDev.GaborFiltering2d();
            op.inputImage = inputImage;
            // Both counts are signed and are forwarded without a range check.
            op.frequencyNumber = frequencyNumber;
            op.angleNumber = angleNumber;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end GaborFiltering2d

        /// <summary>
        /// Gaussian derivative of the input image. To speedup the computation, the Gaussian kernel is not prime.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="orderDerivative">Order of the derivative (0, 1 or 2) along X, Y or Z axis.</param>
        /// <param name="standardDeviation">Gaussian standard deviation.</param>
        /// <param name="outputImage">Gaussian derivative.</param>
        /// <returns>
        /// Gaussian derivative.
        /// </returns>
        public static IOLink.ImageView GaussianDerivative2d(IOLink.ImageView inputImage, Int32[] orderDerivative = null, Double[] standardDeviation = null, IOLink.ImageView outputImage = null)
        {

            if (orderDerivative == null)
            {
                // Zero order on both axes is the default. In that case the result is a smoothing
                // rather than a derivative.
                orderDerivative = new Int32[] {0, 0} ;
            }

            // The derivative orders and the standard deviations are validated independently. Each
            // must match the axis count, or an ArgumentException is thrown before any operator is
            // created.
            if (orderDerivative.Length != 2)
            {
                throw new System.ArgumentException("orderDerivative should be int[] of size 2");
            }

            if (standardDeviation == null)
            {
                // Standard deviation defaults to 1 per axis. Each array holds one entry per axis:
                // two in 2D and three in 3D.
                standardDeviation = new Double[] {1, 1} ;
            }

            if (standardDeviation.Length != 2)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 2");
            }

            ImageDev.GaussianDerivative2d op = new ImageDev.GaussianDerivative2d();
            op.inputImage = inputImage;
            op.orderDerivative = orderDerivative;
            op.standardDeviation = standardDeviation;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end GaussianDerivative2d

        /// <summary>
        /// Gaussian derivative of the input image. To speedup the computation, the Gaussian kernel is not prime.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="orderDerivative">Order of the derivative (0, 1 or 2).</param>
        /// <param name="standardDeviation">Gaussian standard deviation.</param>
        /// <param name="outputImage">Gaussian derivative.</param>
        /// <returns>
        /// Gaussian derivative.
        /// </returns>
        public static IOLink.ImageView GaussianDerivative3d(IOLink.ImageView inputImage, Int32[] orderDerivative = null, Double[] standardDeviation = null, IOLink.ImageView outputImage = null)
        {

            if (orderDerivative == null)
            {
                // There are three axes in 3D, so three zero orders and three unit deviations are
                // needed by default.
                orderDerivative = new Int32[] {0, 0, 0} ;
            }

            if (orderDerivative.Length != 3)
            {
                throw new System.ArgumentException("orderDerivative should be int[] of size 3");
            }

            if (standardDeviation == null)
            {
                standardDeviation = new Double[] {1, 1, 1} ;
            }

            if (standardDeviation.Length != 3)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }

            ImageDev.GaussianDerivative3d op = new ImageDev.GaussianDerivative3d();
            op.inputImage = inputImage;
            op.orderDerivative = orderDerivative;
            op.standardDeviation = standardDeviation;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end GaussianDerivative3d

        /// <summary>
        /// Computes a Gaussian filter on a 2D image.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="filterMode">Filter mode.</param>
        /// <param name="standardDeviation">Filter standard deviation.</param>
        /// <param name="kernelSizeFactor">Factor set to the size of the filter. The kernel size equal sizeFactor * standard deviation.</param>
        /// <param name="outputType">Output type of the whole computation.</param>
        /// <param name="lowMemory">Allows more speed when equal to false.  When this variable is true, the memory used during is lower.</param>
        /// <param name="outputImage">Gaussian filter image.</param>
        /// <returns>
        /// Gaussian filter image.
        /// </returns>
        public static IOLink.ImageView GaussianFilter2d(IOLink.ImageView inputImage, ImageDev.GaussianFilter2d.FilterMode filterMode = ImageDev.GaussianFilter2d.FilterMode.SEPARABLE, Double[] standardDeviation = null, Double kernelSizeFactor = 2.0, ImageDev.GaussianFilter2d.OutputType outputType = ImageDev.GaussianFilter2d.OutputType.SAME_AS_INPUT, System.Boolean lowMemory = false, IOLink.ImageView outputImage = null)
        {

            if (standardDeviation == null)
            {
                // The default of 1 per axis, combined with kernelSizeFactor 2.0, gives a kernel
                // size of 2.0 × 1 = 2 per axis by the stated rule. Raising the deviation to 3
                // raises it to 6.
                standardDeviation = new Double[] {1, 1} ;
            }

            // There must be one deviation per axis, X and Y. An array of three is rejected here
            // rather than trimmed.
            if (standardDeviation.Length != 2)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 2");
            }

            ImageDev.GaussianFilter2d op = new ImageDev.GaussianFilter2d();
            op.inputImage = inputImage;
            op.filterMode = filterMode;
            op.standardDeviation = standardDeviation;
            op.kernelSizeFactor = kernelSizeFactor;
            op.outputType = outputType;
            op.lowMemory = lowMemory;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end GaussianFilter2d

        /// <summary>
        /// Computes a Gaussian filter on a 3D image.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="filterMode">Filter mode.</param>
        /// <param name="standardDeviation">Filter standard deviation in x, y and z.</param>
        /// <param name="kernelSizeFactor">Factor set to the size of the filter. The kernel size equal sizeFactor * standard deviation.</param>
        /// <param name="outputType">Output type of the whole computation.</param>
        /// <param name="lowMemory">Allows more speed when equal to false.  When this variable is true, the memory used during is lower.</param>
        /// <param name="outputImage">Gaussian filter image.</param>
        /// <returns>
        /// Gaussian filter image.
        /// </returns>
        public static IOLink.ImageView GaussianFilter3d(IOLink.ImageView inputImage, ImageDev.GaussianFilter3d.FilterMode filterMode = ImageDev.GaussianFilter3d.FilterMode.SEPARABLE, Double[] standardDeviation = null, Double kernelSizeFactor = 2.0, ImageDev.GaussianFilter3d.OutputType outputType = ImageDev.GaussianFilter3d.OutputType.SAME_AS_INPUT, System.Boolean lowMemory = false, IOLink.ImageView outputImage = null)
        {

            if (standardDeviation == null)
            {
                // There must be one deviation per axis, X, Y and Z. With the default factor, each
                // axis gets a kernel size of 2.0 × 1 = 2.
                standardDeviation = new Double[] {1, 1, 1} ;
            }

            if (standardDeviation.Length != 3)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }

            ImageDev.GaussianFilter3d op = new ImageDev.GaussianFilter3d();
            op.inputImage = inputImage;
            op.filterMode = filterMode;
            op.standardDeviation = standardDeviation;
            op.kernelSizeFactor = kernelSizeFactor;
            op.outputType = outputType;
            op.lowMemory = lowMemory;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end GaussianFilter3d

        /// <summary>
        /// Gaussian gradient of the input image along X and Y. To speedup the computation, the Gaussian kernel is not prime.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="standardDeviation">Gaussian standard deviation along X and Y.</param>
        /// <param name="outputTensorImage">Gaussian gradient tensor. Component 1 : dX dX (readonly), Component 2 : dX dY (readonly) and Component 3 : dX, Component 4 : dY.</param>
        /// <returns>
        /// Gaussian gradient tensor. Component 1 : dX dX (readonly), Component 2 : dX dY (readonly) and Component 3 : dX, Component 4 : dY.
        /// </returns>
        public static IOLink.ImageView GaussianGradientTensor2d(IOLink.ImageView inputImage, Double[] standardDeviation = null, IOLink.ImageView outputTensorImage = null)
        {

            if (standardDeviation == null)
            {
                // The gradient tensor uses one deviation for each of X and Y. The default is 1 on
                // both.
                standardDeviation = new Double[] {1, 1} ;
            }

            if (standardDeviation.Length != 2)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 2");
            }

            ImageDev.GaussianGradientTensor2d op = new ImageDev.GaussianGradientTensor2d();
            op.inputImage = inputImage;
            op.standardDeviation = standardDeviation;
            op.outputTensorImage = outputTensorImage;
            op.Execute();
            var ret = op.outputTensorImage;
            op.outputTensorImage = null;
            op.Dispose();
            return ret;
        }///end GaussianGradientTensor2d

        /// <summary>
        /// Gaussian gradient of the input image along X, Y and Z. To speedup the computation, the Gaussian kernel is not prime.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="standardDeviation">Gaussian standard deviation along X, Y and Z.</param>
        /// <param name="outputTensorImage">Gaussian gradient tensor according to dX, dY, dZ.</param>
        /// <returns>
        /// Gaussian gradient tensor according to dX, dY, dZ.
        /// </returns>
        public static IOLink.ImageView GaussianGradientTensor3d(IOLink.ImageView inputImage, Double[] standardDeviation = null, IOLink.ImageView outputTensorImage = null)
        {

            if (standardDeviation == null)
            {
                // The 3D gradient tensor requires three deviations, with a default of 1 on every
                // axis.
                standardDeviation = new Double[] {1, 1, 1} ;
            }

            if (standardDeviation.Length != 3)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }

            ImageDev.GaussianGradientTensor3d op = new ImageDev.GaussianGradientTensor3d();
            op.inputImage = inputImage;
            op.standardDeviation = standardDeviation;
            op.outputTensorImage = outputTensorImage;
            op.Execute();
            var ret = op.outputTensorImage;
            op.outputTensorImage = null;
            op.Dispose();
            return ret;
        }///end GaussianGradientTensor3d

        /// <summary>
        /// Computes the Gaussian hessian matrix of the 2D gray-level input image. The 2D Gaussian hessian takes into account the values of the neighborhood considering a Gaussian spread. The standard deviations in X and in Y directions can be modified.
        /// </summary>
        /// <param name="inputImage">Input 2D image.</param>
        /// <param name="standardDeviation">Standard deviation to be used for the Gaussian Filter in the X and Y direction.</param>
        /// <param name="outputTensorImage">Computed output tensor image with composition in each cell according to the partial "double" derivative dXX , dXY, dYX and dYY. The dimension of the output image is the twice in dimension in the intial image.</param>
        /// <returns>
        /// Computed output tensor image with composition in each cell according to the partial "double" derivative dXX , dXY, dYX and dYY. The dimension of the output image is the twice in dimension in the intial image.
        /// </returns>
        public static IOLink.ImageView GaussianHessianMatrix2d(IOLink.ImageView inputImage, Double[] standardDeviation = null, IOLink.ImageView outputTensorImage = null)
        {

            if (standardDeviation == null)
            {
                // The Hessian uses one deviation per axis. The default of 1 on both X and Y is
                // passed to the operator as is.
                standardDeviation = new Double[] {1, 1} ;
            }

            if (standardDeviation.Length != 2)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 2");
            }

            ImageDev.GaussianHessianMatrix2d op = new ImageDev.GaussianHessianMatrix2d();
            op.inputImage = inputImage;
            op.standardDeviation = standardDeviation;
            op.outputTensorImage = outputTensorImage;
            op.Execute();
            var ret = op.outputTensorImage;
            op.outputTensorImage = null;
            op.Dispose();
            return ret;
        }///end GaussianHessianMatrix2d

        /// <summary>
        /// Computes the Gaussian hessian matrix of the 3D gray-level input image. The 3D Gaussian hessian takes into account the grey-levels values of the neighborhood considering a Gaussian spread. The standard deviations in X, and Y and Z directions can be modified. The Gaussian noise can be reduced.
        /// </summary>
        /// <param name="inputImage">Input 3D image.</param>
        /// <param name="standardDeviation">Standard deviation to be used for the Gaussian Filter in X, Y and Z directions.</param>
        /// <param name="outputTensorImage">Computed output tensor image with composition in each cell according to the partial "double" derivative dXX, dXY, dXZ, dYX, dYY, dYZ, dZX, dZY, dZZ. The dimension of the output image is nine times bigger than the initial image.</param>
        /// <returns>
        /// Computed output tensor image with composition in each cell according to the partial "double" derivative dXX, dXY, dXZ, dYX, dYY, dYZ, dZX, dZY, dZZ. The dimension of the output image is nine times bigger than the initial image.
        /// </returns>
        public static IOLink.ImageView GaussianHessianMatrix3d(IOLink.ImageView inputImage, Double[] standardDeviation = null, IOLink.ImageView outputTensorImage = null)
        {

            if (standardDeviation == null)
            {
                // The 3D Hessian requires exactly three deviations, one each for X, Y and Z.
                standardDeviation = new Double[] {1, 1, 1} ;
            }

            if (standardDeviation.Length != 3)
            {
                throw new System.ArgumentException("standardDeviation should be double[] of size 3");
            }

            ImageDev.GaussianHessianMatrix3d op = new ImageDev.GaussianHessianMatrix3d();
            op.inputImage = inputImage;
            op.standardDeviation = standardDeviation;
            op.outputTensorImage = outputTensorImage;
            op.Execute();
            var ret = op.outputTensorImage;
            op.outputTensorImage = null;
            op.Dispose();
            return ret;
        }///end GaussianHessianMatrix3d

        /// <summary>
        /// Computes the geodesic distance that each non-masked pixel can reach inside the mask.
        /// </summary>
        /// <param name="inputBinaryImage">Input binary image to be processed.</param>
        /// <param name="inputMaskImage">Input mask image. Its pixel are used as initialization seeds for the propagation of values.</param>
        /// <param name="outputMapImage">Output 3D map with geodesic distance.</param>
        /// <returns>
        /// Output 3D map with geodesic distance.
        /// </returns>
        public static IOLink.ImageView GeodesicDistanceMap(IOLink.ImageView inputBinaryImage, IOLink.ImageView inputMaskImage, IOLink.ImageView outputMapImage = null)
        {
            ImageDev.GeodesicDistanceMap op = new ImageDev.GeodesicDistanceMap();
            op.inputBinaryImage = inputBinaryImage;
            op.inputMaskImage = inputMaskImage;
            op.outputMapImage = outputMapImage;
            op.Execute();
            var ret = op.outputMapImage;
            op.outputMapImage = null;
            op.Dispose();
            return ret;
        }///end GeodesicDistanceMap

        /// <summary>
        /// Returns the local maximum and is based on the second implementation of the geodesic reconstruction. The difference between the local maximum must be strictly above a certain threshold value to be extracted, connectivity is 8 in 2D and 26 in 3D. This method for finding local maxima is more accurate than the method based on dilations and set substraction. It is the method used by ImageJ.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="neighborhood">Connectivity between 8, 16 or 26.</param>
        /// <param name="outputImage">Output geodesic maxima image.</param>
        /// <returns>
        /// Output geodesic maxima image.
        /// </returns>
        public static IOLink.ImageView GeodesicMaxima(IOLink.ImageView inputImage, ImageDev.GeodesicMaxima.Neighborhood neighborhood = ImageDev.GeodesicMaxima.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null)
        {
            ImageDev.GeodesicMaxima op = new ImageDev.GeodesicMaxima();
            op.inputImage = inputImage;
            op.neighborhood = neighborhood;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end GeodesicMaxima

        /// <summary>
        /// Returns the geodesic minimum of an image and is based on the second implementation of the geodesic reconstruction. The algorithm shows the local minima of the image with a connectivity equal to 26. This method for finding local minima is more accurate than the method based on dilations and set substraction. It is the method used by ImageJ.
        /// </summary>
        /// <param name="inputImage">Input image.</param>
        /// <param name="neighborhood">Type of pixel connectivity.</param>
        /// <param name="outputImage">Output image.</param>
        /// <returns>
        /// Output image.
        /// </returns>
        public static IOLink.ImageView GeodesicMinima(IOLink.ImageView inputImage, ImageDev.GeodesicMinima.Neighborhood neighborhood = ImageDev.GeodesicMinima.Neighborhood.CONNECTIVITY_26, IOLink.ImageView outputImage = null)
        {
            ImageDev.GeodesicMinima op = new ImageDev.GeodesicMinima();
            op.inputImage = inputImage;
            op.neighborhood = neighborhood;
            op.outputImage = outputImage;
            op.Execute();
            var ret = op.outputImage;
            op.outputImage = null;
            op.Dispose();
            return ret;
        }///end GeodesicMinima
    }///end class Processing

}///end namespace ImageDev
