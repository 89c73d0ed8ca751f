/*
 * Wraps a named native algorithm that marks skeleton end points in a 3D binary image. The setters
 * forward each setting to the base class under the property name, images through SetImage and
 * enums as their int values, and image references are cached for the getters. Execute supplies a
 * placeholder output when none was set, then runs the base algorithm.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Detects end points of skeletons
/// </summary>
public sealed class EndPoints3d : GenericAlgorithm {
    /// <summary>
    /// ZERO is sent as 0 and MIRROR as 1, since the setter passes the implicit ordinal; the order
    /// of members must stay as it is.
    /// </summary>
    public enum BorderCondition {
        ZERO,
        MIRROR
    }
    /// <summary>
    /// The value sent is the position, not the neighbour count: CONNECTIVITY_6 is 0,
    /// CONNECTIVITY_18 is 1 and CONNECTIVITY_26 is 2.
    /// </summary>
    public enum Neighborhood {
        CONNECTIVITY_6,
        CONNECTIVITY_18,
        CONNECTIVITY_26
    }
    private ImageView m_inputBinaryImage;
    private ImageView m_outputBinaryImage;
    public EndPoints3d() : base("EndPoints3d") {
    }
    /// <summary>
    /// the image of skeletons
    /// </summary>
    public ImageView inputBinaryImage {
        get { return m_inputBinaryImage; }
        set {
            if (value == null) {
                SetImage("inputBinaryImage", null);
            } else {
                SetImage("inputBinaryImage", value);
            }
            m_inputBinaryImage = value;
        }
    }
    /// <summary>
    /// for extremity pixels
    /// </summary>
    public EndPoints3d.BorderCondition borderCondition {
        get { return (EndPoints3d.BorderCondition)GetEnumeration("borderCondition"); }
        set { SetEnumeration("borderCondition", (int)value); }
    }
    /// <summary>
    /// Neighborhood definition mask
    /// </summary>
    public EndPoints3d.Neighborhood neighborhood {
        // The cast does no range check, so an int outside 0 to 2 from the base would give an enum
        // value matching none of the three members.
        get { return (EndPoints3d.Neighborhood)GetEnumeration("neighborhood"); }
        set { SetEnumeration("neighborhood", (int)value); }
    }
    /// <summary>
    /// the image of end points
    /// </summary>
    public ImageView outputBinaryImage {
        get { return m_outputBinaryImage; }
        set {
            if (value == null) {
                SetImage("outputBinaryImage", null);
            } else {
                SetImage("outputBinaryImage", value);
            }
            m_outputBinaryImage = value;
        }
    }
    public override void Execute() {
        bool bOutputBinaryImage = false;
        if (m_outputBinaryImage == null) {
            VectorXu64 size = new VectorXu64(new ulong[] {1,1});
            // Going through the property registers the 1x1 UINT8 placeholder under
            // outputBinaryImage before the base runs.
            outputBinaryImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputBinaryImage = true;
        }
        try {
            base.Execute();
        } catch {
            // Clears the field only when this call created the placeholder, leaving a caller's
            // image set, then rethrows the original exception with its stack trace.
            if (bOutputBinaryImage) {
                m_outputBinaryImage = null;
            }
            throw;
        }
    }
}
}
