/*
 * Runs once from top to bottom and prints each result, so the output shows whether the values
 * written at each stage came back. The image built first is the same one that later gets
 * calibration and metadata and is then encoded to a file and decoded again. The data frame step
 * reads its bytes back into the array it wrote from. ImageDev initialization comes last, and a
 * LicenseError there is printed instead of escaping Main.
 */
using System;
using System.IO;
using IOLink;
using ImageDev;

// Shows the library's public calls: an IOLink image with calibration and metadata, serialized to a
// file and decoded again, a data frame, then ImageDev's initialization.
class Program
{
    static void Main()
    {
        // The extent is 3 by 2, so (2,1) below is the last valid index in both dimensions; the
        // ushort casts match the UINT16 element type.
        var image = ImageViewFactory.Allocate(new VectorXu64(3, 2), DataTypeId.UINT16);
        image.Write(new VectorXu64(0, 0), (ushort)10);
        image.Write(new VectorXu64(2, 1), (ushort)500);
        Console.WriteLine("image " + image.Type.ToString() + ": (0,0) = " + image.Read<ushort>(new VectorXu64(0, 0))[0]
                          + ", (2,1) = " + image.Read<ushort>(new VectorXu64(2, 1))[0]);

        // Edits a clone and sets it back in one assignment, so the image's properties change only
        // on that assignment.
        var properties = image.Properties.Clone();
        // The second vector is the spacing that the decoded image prints further down.
        properties.Calibration = new SpatialCalibrationProperty(new Vector3d(0, 0, 0), new Vector3d(0.5, 0.5, 1));
        image.Properties = properties;
        image.Metadata = MetadataNodeFactory.Create("Instrument", VariantDataValueFactory.Create("microscope"));
        Console.WriteLine("calibration: " + image.Properties.Calibration.ToString());
        Console.WriteLine("metadata: " + image.Metadata.ToString());

        string path = Path.Combine(Path.GetTempPath(), "example-image.bin");
        // Each using block closes its stream before the next one opens the same path, so decoding
        // reads a finished file.
        using (var output = StreamAccessFactory.OpenFileWrite(path))
            Serialization.EncodeImageView(image, output);
        ImageView decoded;
        using (var input = StreamAccessFactory.OpenFileRead(path))
            decoded = Serialization.DecodeImageView(input);
        Console.WriteLine("decoded from " + path + ": (2,1) = " + decoded.Read<ushort>(new VectorXu64(2, 1))[0]
                          + ", spacing " + decoded.Properties.Calibration.Spacing.ToString());

        // The shape's first value, 2, matches the two column names and two types, and 3 is the row
        // count.
        var frame = DataFrameViewFactory.Allocate(new Vector2u64(2, 3), new[] { "Label", "Area" },
                                                  new DataType[] { DataTypeId.UINT32, DataTypeId.DOUBLE });
        var areas = new double[] { 1.5, 2.25, 4.0 };
        // Three doubles take 3 * 8 = 24 bytes; BlockCopy moves them as raw bytes, in the machine's
        // byte order.
        var bytes = new byte[areas.Length * sizeof(double)];
        Buffer.BlockCopy(areas, 0, bytes, 0, bytes.Length);
        // The arguments 1, 0, 3 pair with the DOUBLE column Area, index 1 in the lists above, and
        // with the three values. Reading the same range into the same buffer, then copying it into
        // areas, makes the printed values the ones the frame returned.
        frame.Write(1, 0, 3, bytes);
        frame.Read(1, 0, 3, bytes);
        Buffer.BlockCopy(bytes, 0, areas, 0, bytes.Length);
        Console.WriteLine(frame.ToString() + ", Area: " + string.Join(", ", areas));

        try
        {
            Initialization.Init();
            Console.WriteLine("ImageDev initialized");
        }
        catch (LicenseError e)
        {
            Console.WriteLine("ImageDev: " + e.Message);
        }
    }
}
