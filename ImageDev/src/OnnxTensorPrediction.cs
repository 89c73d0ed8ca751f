/*
 * Configures and runs the base algorithm registered as "OnnxTensorPrediction", which has ten input
 * tensor slots, a model slot and ten output tensor slots. Each setter passes its value to the base
 * under the slot's name and keeps a copy in a field, and each getter answers from that field.
 * Execute gives every null output a new 1-by-1 double tensor and then runs the base. If the run
 * throws, Execute resets only the outputs it created and rethrows.
 */
using IOLink;

namespace ImageDev {
/// <summary>
/// The string passed to the base constructor names the algorithm. Each setter passes its parameter
/// name as a literal, so renaming a property does not change the name the base receives.
/// </summary>
public sealed class OnnxTensorPrediction :
    Data.GenericAlgorithm {
  // Inputs:
  // - m_inputTensor1 (TensorView);
  // - m_inputTensor2 (TensorView);
  // - m_inputTensor3 (TensorView);
  // - m_inputTensor4 (TensorView);
  // - m_inputTensor5 (TensorView);
  // - m_inputTensor6 (TensorView);
  // - m_inputTensor7 (TensorView);
  // - m_inputTensor8 (TensorView);
  // - m_inputTensor9 (TensorView);
  // - m_inputTensor10 (TensorView);
  // - m_inputOnnxModel (OnnxModel).
  private IOLink.TensorView m_inputTensor1 = null;
  private IOLink.TensorView m_inputTensor2 = null;
  private IOLink.TensorView m_inputTensor3 = null;
  private IOLink.TensorView m_inputTensor4 = null;
  private IOLink.TensorView m_inputTensor5 = null;
  private IOLink.TensorView m_inputTensor6 = null;
  private IOLink.TensorView m_inputTensor7 = null;
  private IOLink.TensorView m_inputTensor8 = null;
  private IOLink.TensorView m_inputTensor9 = null;
  private IOLink.TensorView m_inputTensor10 = null;
  /// <summary>
  /// The constructor fills this field, unlike the tensor slots, so on a new instance the
  /// inputOnnxModel getter does not return null.
  /// </summary>
  private OnnxModel m_inputOnnxModel = null;
  // Outputs:
  // - m_outputTensor1 (TensorView);
  // - m_outputTensor2 (TensorView);
  // - m_outputTensor3 (TensorView);
  // - m_outputTensor4 (TensorView);
  // - m_outputTensor5 (TensorView);
  // - m_outputTensor6 (TensorView);
  // - m_outputTensor7 (TensorView);
  // - m_outputTensor8 (TensorView);
  // - m_outputTensor9 (TensorView);
  // - m_outputTensor10 (TensorView).
  private IOLink.TensorView m_outputTensor1 = null;
  /// <summary>
  /// Execute uses these fields to decide what the caller supplied. A non-null value is left as it
  /// is, and a null one is replaced by a newly allocated tensor.
  /// </summary>
  private IOLink.TensorView m_outputTensor2 = null;
  private IOLink.TensorView m_outputTensor3 = null;
  private IOLink.TensorView m_outputTensor4 = null;
  private IOLink.TensorView m_outputTensor5 = null;
  private IOLink.TensorView m_outputTensor6 = null;
  private IOLink.TensorView m_outputTensor7 = null;
  private IOLink.TensorView m_outputTensor8 = null;
  private IOLink.TensorView m_outputTensor9 = null;
  private IOLink.TensorView m_outputTensor10 = null;

  public
  OnnxTensorPrediction(
      ) :
      base("OnnxTensorPrediction") {
    // This constructor makes no SetObjectModel call. The base receives the model's m_dic only from
    // the inputOnnxModel setter.
    m_inputOnnxModel = new OnnxModel();
  }

  ~OnnxTensorPrediction(
      ) {
    // Passing false follows the usual dispose pattern, which marks a call made from the finalizer
    // rather than from an explicit Dispose.
    Dispose(false);
  }

  protected override
  void
  Dispose(
      bool disposing
      ) {
    base.Dispose(disposing);
  } // Dispose()

  public IOLink.TensorView inputTensor1 {
    get {
      return m_inputTensor1;
    }
    set {
      // The base is told before the field changes, so if SetTensorViewConst throws, the getter
      // still returns the previous tensor. Inputs use this Const call, and outputs use
      // SetTensorView.
      SetTensorViewConst("inputTensor1", value);
      m_inputTensor1 = value;
    }
  }

  public IOLink.TensorView inputTensor2 {
    get {
      return m_inputTensor2;
    }
    set {
      SetTensorViewConst("inputTensor2", value);
      m_inputTensor2 = value;
    }
  }

  public IOLink.TensorView inputTensor3 {
    get {
      return m_inputTensor3;
    }
    set {
      SetTensorViewConst("inputTensor3", value);
      m_inputTensor3 = value;
    }
  }

  public IOLink.TensorView inputTensor4 {
    get {
      return m_inputTensor4;
    }
    set {
      SetTensorViewConst("inputTensor4", value);
      m_inputTensor4 = value;
    }
  }

  public IOLink.TensorView inputTensor5 {
    get {
      return m_inputTensor5;
    }
    set {
      SetTensorViewConst("inputTensor5", value);
      m_inputTensor5 = value;
    }
  }

  public IOLink.TensorView inputTensor6 {
    get {
      return m_inputTensor6;
    }
    set {
      SetTensorViewConst("inputTensor6", value);
      m_inputTensor6 = value;
    }
  }

  public IOLink.TensorView inputTensor7 {
    get {
      return m_inputTensor7;
    }
    set {
      SetTensorViewConst("inputTensor7", value);
      m_inputTensor7 = value;
    }
  }

  public IOLink.TensorView inputTensor8 {
    get {
      return m_inputTensor8;
    }
    set {
      SetTensorViewConst("inputTensor8", value);
      m_inputTensor8 = value;
    }
  }

  public IOLink.TensorView inputTensor9 {
    get {
      return m_inputTensor9;
    }
    set {
      SetTensorViewConst("inputTensor9", value);
      m_inputTensor9 = value;
    }
  }

  public IOLink.TensorView inputTensor10 {
    get {
      return m_inputTensor10;
    }
    set {
      SetTensorViewConst("inputTensor10", value);
      m_inputTensor10 = value;
    }
  }

  public ImageDev.OnnxModel inputOnnxModel {
    get {
      return m_inputOnnxModel;
    }
    set {
      m_inputOnnxModel = value;
      // This setter assigns the field before the base call. Assigning null stores null and then
      // throws NullReferenceException when m_dic is read.
      SetObjectModel("inputOnnxModel", m_inputOnnxModel.m_dic);
    }
  }

  public IOLink.TensorView outputTensor1 {
    get {
      return m_outputTensor1;
    }
    set {
      SetTensorView("outputTensor1", value);
      m_outputTensor1 = value;
    }
  }

  public IOLink.TensorView outputTensor2 {
    get {
      return m_outputTensor2;
    }
    set {
      SetTensorView("outputTensor2", value);
      m_outputTensor2 = value;
    }
  }

  public IOLink.TensorView outputTensor3 {
    get {
      return m_outputTensor3;
    }
    set {
      SetTensorView("outputTensor3", value);
      m_outputTensor3 = value;
    }
  }

  public IOLink.TensorView outputTensor4 {
    get {
      return m_outputTensor4;
    }
    set {
      SetTensorView("outputTensor4", value);
      m_outputTensor4 = value;
    }
  }

  public IOLink.TensorView outputTensor5 {
    get {
      return m_outputTensor5;
    }
    set {
      SetTensorView("outputTensor5", value);
      m_outputTensor5 = value;
    }
  }

  public IOLink.TensorView outputTensor6 {
    get {
      return m_outputTensor6;
    }
    set {
      SetTensorView("outputTensor6", value);
      m_outputTensor6 = value;
    }
  }

  public IOLink.TensorView outputTensor7 {
    get {
      return m_outputTensor7;
    }
    set {
      SetTensorView("outputTensor7", value);
      m_outputTensor7 = value;
    }
  }

  public IOLink.TensorView outputTensor8 {
    get {
      return m_outputTensor8;
    }
    set {
      SetTensorView("outputTensor8", value);
      m_outputTensor8 = value;
    }
  }

  public IOLink.TensorView outputTensor9 {
    get {
      return m_outputTensor9;
    }
    set {
      SetTensorView("outputTensor9", value);
      m_outputTensor9 = value;
    }
  }

  public IOLink.TensorView outputTensor10 {
    get {
      return m_outputTensor10;
    }
    set {
      SetTensorView("outputTensor10", value);
      m_outputTensor10 = value;
    }
  }

  public override void Execute() {
    // Each flag records whether this call created the matching output. Example: if only
    // outputTensor1 and outputTensor3 are set, eight slots get new tensors and eight flags become
    // true.
    var allocOut1 = false;
    if (m_outputTensor1 == null) {
      // Assigning through the property, not the field, makes the setter pass the new tensor to the
      // base by name.
      outputTensor1 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut1 = true;
    }
    var allocOut2 = false;
    if (m_outputTensor2 == null) {
      outputTensor2 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut2 = true;
    }
    var allocOut3 = false;
    if (m_outputTensor3 == null) {
      outputTensor3 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut3 = true;
    }
    var allocOut4 = false;
    if (m_outputTensor4 == null) {
      outputTensor4 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut4 = true;
    }
    var allocOut5 = false;
    if (m_outputTensor5 == null) {
      outputTensor5 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut5 = true;
    }
    var allocOut6 = false;
    if (m_outputTensor6 == null) {
      outputTensor6 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut6 = true;
    }
    var allocOut7 = false;
    if (m_outputTensor7 == null) {
      outputTensor7 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut7 = true;
    }
    var allocOut8 = false;
    if (m_outputTensor8 == null) {
      outputTensor8 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut8 = true;
    }
    var allocOut9 = false;
    if (m_outputTensor9 == null) {
      outputTensor9 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut9 = true;
    }
    var allocOut10 = false;
    if (m_outputTensor10 == null) {
      outputTensor10 = IOLink.TensorViewFactory.Allocate(new IOLink.VectorXu64(new ulong[2] { 1UL, 1UL }), DataTypeId.DOUBLE);
      allocOut10 = true;
    }
    try {
      base.Execute();
    } catch {
      if (allocOut1) {
        // Clearing the field lets the next Execute allocate again. In the example, slots 1 and 3
        // keep the caller's tensors and the other eight go back to null.
        m_outputTensor1 = null;
      }
      if (allocOut2) {
        m_outputTensor2 = null;
      }
      if (allocOut3) {
        m_outputTensor3 = null;
      }
      if (allocOut4) {
        m_outputTensor4 = null;
      }
      if (allocOut5) {
        m_outputTensor5 = null;
      }
      if (allocOut6) {
        m_outputTensor6 = null;
      }
      if (allocOut7) {
        m_outputTensor7 = null;
      }
      if (allocOut8) {
        m_outputTensor8 = null;
      }
      if (allocOut9) {
        m_outputTensor9 = null;
      }
      if (allocOut10) {
        m_outputTensor10 = null;
      }
      // A bare throw rethrows the original exception with its stack trace.
      throw;
    }
  } // Execute()
} // class OnnxTensorPrediction

} // namespace ImageDev
