/*
 * Wraps a named native algorithm for drawing rectangles: each property hands its value to the base
 * class under a parameter name equal to the property name, and the object references are also kept
 * in private fields so the getters return what was last assigned. Execute makes sure an output
 * image is present, then runs the base algorithm.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Draw rectangles in RGB space
/// </summary>
public sealed class DrawRectanglesColor2d : GenericAlgorithm {
    private ImageView m_inputImage;
    private DataFrameView m_table;
    private ImageView m_outputColorImage;
    public DrawRectanglesColor2d() : base("DrawRectanglesColor2d") {
    }
    /// <summary>
    /// if default value, all pixels are set
    /// </summary>
    public ImageView inputImage {
        get { return m_inputImage; }
        set {
            if (value == null) {
                SetImage("inputImage", null);
            } else {
                SetImage("inputImage", value);
            }
            m_inputImage = value;
        }
    }
    public DataFrameView table {
        get { return m_table; }
        set {
            // Unlike the image setters, there is no null branch here: the value, null included,
            // goes straight to the data-frame setter before it is cached.
            SetDataFrameViewConst("table", value);
            m_table = value;
        }
    }
    public ImageView outputColorImage {
        get { return m_outputColorImage; }
        set {
            if (value == null) {
                SetImage("outputColorImage", null);
            } else {
                SetImage("outputColorImage", value);
            }
            m_outputColorImage = value;
        }
    }
    public override void Execute() {
        bool bOutputColorImage = false;
        if (m_outputColorImage == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            // Assigning through the property rather than the field registers this 1x1 UINT8
            // placeholder under outputColorImage before the base run.
            outputColorImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputColorImage = true;
        }
        try {
            base.Execute();
        } catch {
            // Only a placeholder created in this call is dropped; an output image the caller
            // supplied stays in place after the failure.
            if (bOutputColorImage) {
                m_outputColorImage = null;
            }
            throw;
        }
    }
}
}
