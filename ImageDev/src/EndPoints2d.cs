/*
 * Wraps a named native algorithm that marks skeleton end points in a 2D binary image. The setters
 * forward each setting to the base class under the property name, images through SetImage and
 * enums as their int values, while image references are cached for the getters. Execute supplies a
 * placeholder output if none was set, then runs the base algorithm.
 */
using static ImageDev.Data;
using IOLink;

namespace ImageDev {
/// <summary>
/// Detects end points of skeletons
/// </summary>
public sealed class EndPoints2d : GenericAlgorithm {
    /// <summary>
    /// Members carry implicit values, ZERO = 0 and MIRROR = 1, and that int is what the setter
    /// passes on, so reordering or inserting members changes the value sent for the same name.
    /// </summary>
    public enum BorderCondition {
        ZERO,
        MIRROR
    }
    /// <summary>
    /// Here too the ordinal is sent, not the number in the name: CONNECTIVITY_4 goes as 0 and
    /// CONNECTIVITY_8 as 1.
    /// </summary>
    public enum Neighborhood {
        CONNECTIVITY_4,
        CONNECTIVITY_8
    }
    private ImageView m_inputBinaryImage;
    private ImageView m_outputBinaryImage;
    public EndPoints2d() : base("EndPoints2d") {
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
    public EndPoints2d.BorderCondition borderCondition {
        // The int from the base is cast back without checking, so a value other than 0 or 1 would
        // still yield an enum value with no named member.
        get { return (EndPoints2d.BorderCondition)GetEnumeration("borderCondition"); }
        set { SetEnumeration("borderCondition", (int)value); }
    }
    /// <summary>
    /// Neighborhood definition mask
    /// </summary>
    public EndPoints2d.Neighborhood neighborhood {
        get { return (EndPoints2d.Neighborhood)GetEnumeration("neighborhood"); }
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
            // Set via the property so the 1x1 UINT8 placeholder is registered under
            // outputBinaryImage before the base run.
            outputBinaryImage = ImageViewFactory.Allocate(size, (DataType)DataTypeId.UINT8);
            bOutputBinaryImage = true;
        }
        try {
            base.Execute();
        } catch {
            // Only a placeholder made by this call is cleared; a caller-assigned output is left
            // set, and the original exception is rethrown unchanged.
            if (bOutputBinaryImage) {
                m_outputBinaryImage = null;
            }
            throw;
        }
    }
}
}
