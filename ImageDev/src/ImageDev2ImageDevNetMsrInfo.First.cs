/*
 * Declares sealed MsrInfo descriptors, each of which ties one measurement name to one Measurements
 * class. The constructor writes the name into the inherited m_name field. The internal Create
 * override passes a native dictionary handle to a new instance of the matching class and returns
 * it as the base Measurement type. Code that holds only an MsrInfo can thereby read the name and
 * build the typed measurement without knowing the concrete class. The descriptors keep no state of
 * their own apart from the name, so nothing has to be called before Create.
 */
using System;

namespace ImageDev {

  // The measurement descriptors from Anisotropy to FeretMaxOrientation2d; ImageDev2ImageDevNetMsrInfo.cs
  // holds the rest. Each names its measurement and wraps a native dictionary handle in it.
  public sealed class AnisotropyInfo : MsrInfo {
    /// <summary>
    /// dic goes to the Measurements.Anisotropy constructor unchanged, and the result is returned as
    /// the base Measurement, so the concrete type is reached through this override. Nothing here
    /// checks dic, so IntPtr.Zero reaches the constructor as it is. Each call builds a fresh
    /// object, so two calls with one handle give two wrappers over the same native dictionary.
    /// </summary>
    internal override Measurement Create(IntPtr dic) { return new Measurements.Anisotropy(dic); }
    /// <summary>
    /// m_name is inherited from MsrInfo and is set only here. In every descriptor of this file, the
    /// string is the class name without its Info suffix and is also the name of the Measurements
    /// class that Create builds: AnisotropyInfo stores "Anisotropy" and creates
    /// Measurements.Anisotropy. The three spellings move together, so renaming one alone breaks
    /// that match.
    /// </summary>
    public AnisotropyInfo() { m_name = "Anisotropy"; }
  }
  /// <summary>
  /// The 2d and 3d suffixes are part of the name strings. Area2d and Area3d are therefore two
  /// separate descriptors with two Measurements classes, not one descriptor with a dimension
  /// switch.
  /// </summary>
  public sealed class Area2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Area2d(dic); }
    public Area2dInfo() { m_name = "Area2d"; }
  }
  public sealed class Area3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Area3d(dic); }
    public Area3dInfo() { m_name = "Area3d"; }
  }
  /// <summary>
  /// There is one descriptor per axis. BarycenterX, BarycenterY and BarycenterZ each carry their
  /// own name and build their own Measurements class, so the axis is chosen by picking the
  /// descriptor, not by an argument to Create.
  /// </summary>
  public sealed class BarycenterXInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BarycenterX(dic); }
    public BarycenterXInfo() { m_name = "BarycenterX"; }
  }
  /// <summary>
  /// Every class here is sealed, so no subclass can change the name-to-class pair fixed in a
  /// descriptor.
  /// </summary>
  public sealed class BarycenterYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BarycenterY(dic); }
    public BarycenterYInfo() { m_name = "BarycenterY"; }
  }
  public sealed class BarycenterZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BarycenterZ(dic); }
    public BarycenterZInfo() { m_name = "BarycenterZ"; }
  }
  public sealed class BorderDistance2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BorderDistance2d(dic); }
    public BorderDistance2dInfo() { m_name = "BorderDistance2d"; }
  }
  /// <summary>
  /// BorderPixelCount and BoundaryPixelCount differ by one word of the name. Their strings are
  /// distinct and each Create builds its own Measurements class, so one cannot stand in for the
  /// other.
  /// </summary>
  public sealed class BorderPixelCountInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BorderPixelCount(dic); }
    public BorderPixelCountInfo() { m_name = "BorderPixelCount"; }
  }
  public sealed class BoundaryPixelCountInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BoundaryPixelCount(dic); }
    public BoundaryPixelCountInfo() { m_name = "BoundaryPixelCount"; }
  }
  /// <summary>
  /// The BoundingBox descriptors form a grid of the letters D and O with the axes X, Y and Z, six
  /// classes in all, with D first. Each name keeps both capitals; for example, BoundingBoxOZInfo
  /// stores "BoundingBoxOZ" and builds Measurements.BoundingBoxOZ.
  /// </summary>
  public sealed class BoundingBoxDXInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BoundingBoxDX(dic); }
    public BoundingBoxDXInfo() { m_name = "BoundingBoxDX"; }
  }
  public sealed class BoundingBoxDYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BoundingBoxDY(dic); }
    public BoundingBoxDYInfo() { m_name = "BoundingBoxDY"; }
  }
  public sealed class BoundingBoxDZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BoundingBoxDZ(dic); }
    public BoundingBoxDZInfo() { m_name = "BoundingBoxDZ"; }
  }
  public sealed class BoundingBoxOXInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BoundingBoxOX(dic); }
    public BoundingBoxOXInfo() { m_name = "BoundingBoxOX"; }
  }
  public sealed class BoundingBoxOYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BoundingBoxOY(dic); }
    public BoundingBoxOYInfo() { m_name = "BoundingBoxOY"; }
  }
  public sealed class BoundingBoxOZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BoundingBoxOZ(dic); }
    public BoundingBoxOZInfo() { m_name = "BoundingBoxOZ"; }
  }
  /// <summary>
  /// Breadth2d and Breadth3d head the breadth group. After Breadth3d come eight 3d entries: three
  /// Input axes, the Phi and Theta orientations, and three Output axes. Each pairs one name string
  /// with one Measurements class of the same spelling.
  /// </summary>
  public sealed class Breadth2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Breadth2d(dic); }
    public Breadth2dInfo() { m_name = "Breadth2d"; }
  }
  public sealed class Breadth3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Breadth3d(dic); }
    public Breadth3dInfo() { m_name = "Breadth3d"; }
  }
  /// <summary>
  /// In these names the axis letter comes before the 3d suffix, as in "BreadthInputX3d", and the
  /// Measurements class that Create uses follows the same order.
  /// </summary>
  public sealed class BreadthInputX3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthInputX3d(dic); }
    public BreadthInputX3dInfo() { m_name = "BreadthInputX3d"; }
  }
  public sealed class BreadthInputY3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthInputY3d(dic); }
    public BreadthInputY3dInfo() { m_name = "BreadthInputY3d"; }
  }
  public sealed class BreadthInputZ3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthInputZ3d(dic); }
    public BreadthInputZ3dInfo() { m_name = "BreadthInputZ3d"; }
  }
  /// <summary>
  /// Orientation is split into a Phi descriptor and a Theta descriptor, two entries rather than
  /// one, each with its own name and Measurements class.
  /// </summary>
  public sealed class BreadthOrientationPhi3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthOrientationPhi3d(dic); }
    public BreadthOrientationPhi3dInfo() { m_name = "BreadthOrientationPhi3d"; }
  }
  public sealed class BreadthOrientationTheta3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthOrientationTheta3d(dic); }
    public BreadthOrientationTheta3dInfo() { m_name = "BreadthOrientationTheta3d"; }
  }
  public sealed class BreadthOutputX3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthOutputX3d(dic); }
    public BreadthOutputX3dInfo() { m_name = "BreadthOutputX3d"; }
  }
  public sealed class BreadthOutputY3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthOutputY3d(dic); }
    public BreadthOutputY3dInfo() { m_name = "BreadthOutputY3d"; }
  }
  public sealed class BreadthOutputZ3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.BreadthOutputZ3d(dic); }
    public BreadthOutputZ3dInfo() { m_name = "BreadthOutputZ3d"; }
  }
  /// <summary>
  /// Create does not compare dic with the 2d or 3d suffix of the name. Any handle is passed on, and
  /// how it fits is left to the Measurements constructor.
  /// </summary>
  public sealed class ConvexArea2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ConvexArea2d(dic); }
    public ConvexArea2dInfo() { m_name = "ConvexArea2d"; }
  }
  public sealed class ConvexPerimeter2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ConvexPerimeter2d(dic); }
    public ConvexPerimeter2dInfo() { m_name = "ConvexPerimeter2d"; }
  }
  /// <summary>
  /// The co-occurrence descriptors are the largest group here, 55 classes. The plain set has the
  /// thirteen suffixes Asm, Con, Cor, Den, Dva, Ent, Ic1, Ic2, Idm, Sav, Sen, Ssv and Sva, plus
  /// DirX, DirY and PixelCount. The Mean, Range and Stddev sets each repeat the thirteen suffixes,
  /// so one suffix appears in four names, e.g. CooccurrenceCor, CooccurrenceMeanCor,
  /// CooccurrenceRangeCor and CooccurrenceStddevCor.
  /// </summary>
  public sealed class CooccurrenceAsmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceAsm(dic); }
    public CooccurrenceAsmInfo() { m_name = "CooccurrenceAsm"; }
  }
  public sealed class CooccurrenceConInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceCon(dic); }
    public CooccurrenceConInfo() { m_name = "CooccurrenceCon"; }
  }
  public sealed class CooccurrenceCorInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceCor(dic); }
    public CooccurrenceCorInfo() { m_name = "CooccurrenceCor"; }
  }
  public sealed class CooccurrenceDenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceDen(dic); }
    public CooccurrenceDenInfo() { m_name = "CooccurrenceDen"; }
  }
  /// <summary>
  /// DirX and DirY appear only in the plain set. They sit between Den and Dva because the classes
  /// follow the ordinal alphabetical order of their names.
  /// </summary>
  public sealed class CooccurrenceDirXInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceDirX(dic); }
    public CooccurrenceDirXInfo() { m_name = "CooccurrenceDirX"; }
  }
  public sealed class CooccurrenceDirYInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceDirY(dic); }
    public CooccurrenceDirYInfo() { m_name = "CooccurrenceDirY"; }
  }
  public sealed class CooccurrenceDvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceDva(dic); }
    public CooccurrenceDvaInfo() { m_name = "CooccurrenceDva"; }
  }
  public sealed class CooccurrenceEntInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceEnt(dic); }
    public CooccurrenceEntInfo() { m_name = "CooccurrenceEnt"; }
  }
  public sealed class CooccurrenceIc1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceIc1(dic); }
    public CooccurrenceIc1Info() { m_name = "CooccurrenceIc1"; }
  }
  public sealed class CooccurrenceIc2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceIc2(dic); }
    public CooccurrenceIc2Info() { m_name = "CooccurrenceIc2"; }
  }
  public sealed class CooccurrenceIdmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceIdm(dic); }
    public CooccurrenceIdmInfo() { m_name = "CooccurrenceIdm"; }
  }
  /// <summary>
  /// The Mean block runs from here to CooccurrenceMeanSva, thirteen classes. Each name inserts Mean
  /// after the Cooccurrence prefix, and the Measurements class built by Create carries the same
  /// insertion; for example, CooccurrenceMeanDen builds Measurements.CooccurrenceMeanDen.
  /// </summary>
  public sealed class CooccurrenceMeanAsmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanAsm(dic); }
    public CooccurrenceMeanAsmInfo() { m_name = "CooccurrenceMeanAsm"; }
  }
  public sealed class CooccurrenceMeanConInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanCon(dic); }
    public CooccurrenceMeanConInfo() { m_name = "CooccurrenceMeanCon"; }
  }
  public sealed class CooccurrenceMeanCorInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanCor(dic); }
    public CooccurrenceMeanCorInfo() { m_name = "CooccurrenceMeanCor"; }
  }
  public sealed class CooccurrenceMeanDenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanDen(dic); }
    public CooccurrenceMeanDenInfo() { m_name = "CooccurrenceMeanDen"; }
  }
  public sealed class CooccurrenceMeanDvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanDva(dic); }
    public CooccurrenceMeanDvaInfo() { m_name = "CooccurrenceMeanDva"; }
  }
  public sealed class CooccurrenceMeanEntInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanEnt(dic); }
    public CooccurrenceMeanEntInfo() { m_name = "CooccurrenceMeanEnt"; }
  }
  public sealed class CooccurrenceMeanIc1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanIc1(dic); }
    public CooccurrenceMeanIc1Info() { m_name = "CooccurrenceMeanIc1"; }
  }
  public sealed class CooccurrenceMeanIc2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanIc2(dic); }
    public CooccurrenceMeanIc2Info() { m_name = "CooccurrenceMeanIc2"; }
  }
  public sealed class CooccurrenceMeanIdmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanIdm(dic); }
    public CooccurrenceMeanIdmInfo() { m_name = "CooccurrenceMeanIdm"; }
  }
  public sealed class CooccurrenceMeanSavInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanSav(dic); }
    public CooccurrenceMeanSavInfo() { m_name = "CooccurrenceMeanSav"; }
  }
  public sealed class CooccurrenceMeanSenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanSen(dic); }
    public CooccurrenceMeanSenInfo() { m_name = "CooccurrenceMeanSen"; }
  }
  public sealed class CooccurrenceMeanSsvInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanSsv(dic); }
    public CooccurrenceMeanSsvInfo() { m_name = "CooccurrenceMeanSsv"; }
  }
  public sealed class CooccurrenceMeanSvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceMeanSva(dic); }
    public CooccurrenceMeanSvaInfo() { m_name = "CooccurrenceMeanSva"; }
  }
  /// <summary>
  /// PixelCount falls between the Mean and Range blocks by alphabetical order. It has no Mean,
  /// Range or Stddev variant among these descriptors.
  /// </summary>
  public sealed class CooccurrencePixelCountInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrencePixelCount(dic); }
    public CooccurrencePixelCountInfo() { m_name = "CooccurrencePixelCount"; }
  }
  /// <summary>
  /// The Range block matches the Mean block suffix for suffix, thirteen classes from
  /// CooccurrenceRangeAsm to CooccurrenceRangeSva.
  /// </summary>
  public sealed class CooccurrenceRangeAsmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeAsm(dic); }
    public CooccurrenceRangeAsmInfo() { m_name = "CooccurrenceRangeAsm"; }
  }
  public sealed class CooccurrenceRangeConInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeCon(dic); }
    public CooccurrenceRangeConInfo() { m_name = "CooccurrenceRangeCon"; }
  }
  public sealed class CooccurrenceRangeCorInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeCor(dic); }
    public CooccurrenceRangeCorInfo() { m_name = "CooccurrenceRangeCor"; }
  }
  public sealed class CooccurrenceRangeDenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeDen(dic); }
    public CooccurrenceRangeDenInfo() { m_name = "CooccurrenceRangeDen"; }
  }
  public sealed class CooccurrenceRangeDvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeDva(dic); }
    public CooccurrenceRangeDvaInfo() { m_name = "CooccurrenceRangeDva"; }
  }
  public sealed class CooccurrenceRangeEntInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeEnt(dic); }
    public CooccurrenceRangeEntInfo() { m_name = "CooccurrenceRangeEnt"; }
  }
  public sealed class CooccurrenceRangeIc1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeIc1(dic); }
    public CooccurrenceRangeIc1Info() { m_name = "CooccurrenceRangeIc1"; }
  }
  public sealed class CooccurrenceRangeIc2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeIc2(dic); }
    public CooccurrenceRangeIc2Info() { m_name = "CooccurrenceRangeIc2"; }
  }
  public sealed class CooccurrenceRangeIdmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeIdm(dic); }
    public CooccurrenceRangeIdmInfo() { m_name = "CooccurrenceRangeIdm"; }
  }
  public sealed class CooccurrenceRangeSavInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeSav(dic); }
    public CooccurrenceRangeSavInfo() { m_name = "CooccurrenceRangeSav"; }
  }
  public sealed class CooccurrenceRangeSenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeSen(dic); }
    public CooccurrenceRangeSenInfo() { m_name = "CooccurrenceRangeSen"; }
  }
  public sealed class CooccurrenceRangeSsvInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeSsv(dic); }
    public CooccurrenceRangeSsvInfo() { m_name = "CooccurrenceRangeSsv"; }
  }
  public sealed class CooccurrenceRangeSvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceRangeSva(dic); }
    public CooccurrenceRangeSvaInfo() { m_name = "CooccurrenceRangeSva"; }
  }
  /// <summary>
  /// The plain set resumes here. Sav, Sen and Ssv sort after "Range", since S follows R, and before
  /// "Stddev", since Sa, Se and Ss come before St. They therefore sit between the Range and Stddev
  /// blocks.
  /// </summary>
  public sealed class CooccurrenceSavInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceSav(dic); }
    public CooccurrenceSavInfo() { m_name = "CooccurrenceSav"; }
  }
  public sealed class CooccurrenceSenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceSen(dic); }
    public CooccurrenceSenInfo() { m_name = "CooccurrenceSen"; }
  }
  public sealed class CooccurrenceSsvInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceSsv(dic); }
    public CooccurrenceSsvInfo() { m_name = "CooccurrenceSsv"; }
  }
  /// <summary>
  /// The Stddev block, again thirteen classes with the Mean suffixes, sorts between Ssv and Sva
  /// because t falls between s and v.
  /// </summary>
  public sealed class CooccurrenceStddevAsmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevAsm(dic); }
    public CooccurrenceStddevAsmInfo() { m_name = "CooccurrenceStddevAsm"; }
  }
  public sealed class CooccurrenceStddevConInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevCon(dic); }
    public CooccurrenceStddevConInfo() { m_name = "CooccurrenceStddevCon"; }
  }
  public sealed class CooccurrenceStddevCorInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevCor(dic); }
    public CooccurrenceStddevCorInfo() { m_name = "CooccurrenceStddevCor"; }
  }
  public sealed class CooccurrenceStddevDenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevDen(dic); }
    public CooccurrenceStddevDenInfo() { m_name = "CooccurrenceStddevDen"; }
  }
  public sealed class CooccurrenceStddevDvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevDva(dic); }
    public CooccurrenceStddevDvaInfo() { m_name = "CooccurrenceStddevDva"; }
  }
  public sealed class CooccurrenceStddevEntInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevEnt(dic); }
    public CooccurrenceStddevEntInfo() { m_name = "CooccurrenceStddevEnt"; }
  }
  public sealed class CooccurrenceStddevIc1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevIc1(dic); }
    public CooccurrenceStddevIc1Info() { m_name = "CooccurrenceStddevIc1"; }
  }
  public sealed class CooccurrenceStddevIc2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevIc2(dic); }
    public CooccurrenceStddevIc2Info() { m_name = "CooccurrenceStddevIc2"; }
  }
  public sealed class CooccurrenceStddevIdmInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevIdm(dic); }
    public CooccurrenceStddevIdmInfo() { m_name = "CooccurrenceStddevIdm"; }
  }
  public sealed class CooccurrenceStddevSavInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevSav(dic); }
    public CooccurrenceStddevSavInfo() { m_name = "CooccurrenceStddevSav"; }
  }
  public sealed class CooccurrenceStddevSenInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevSen(dic); }
    public CooccurrenceStddevSenInfo() { m_name = "CooccurrenceStddevSen"; }
  }
  public sealed class CooccurrenceStddevSsvInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevSsv(dic); }
    public CooccurrenceStddevSsvInfo() { m_name = "CooccurrenceStddevSsv"; }
  }
  public sealed class CooccurrenceStddevSvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceStddevSva(dic); }
    public CooccurrenceStddevSvaInfo() { m_name = "CooccurrenceStddevSva"; }
  }
  /// <summary>
  /// Sva is the last plain co-occurrence descriptor and closes the 55 Cooccurrence names.
  /// CroftonPerimeter2d follows in alphabetical order.
  /// </summary>
  public sealed class CooccurrenceSvaInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CooccurrenceSva(dic); }
    public CooccurrenceSvaInfo() { m_name = "CooccurrenceSva"; }
  }
  public sealed class CroftonPerimeter2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.CroftonPerimeter2d(dic); }
    public CroftonPerimeter2dInfo() { m_name = "CroftonPerimeter2d"; }
  }
  public sealed class Eccentricity2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eccentricity2d(dic); }
    public Eccentricity2dInfo() { m_name = "Eccentricity2d"; }
  }
  /// <summary>
  /// The eigenvalue index 1 to 3 is part of the name, one class each. The index is fixed by the
  /// class and is not passed to Create.
  /// </summary>
  public sealed class Eigenvalue1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvalue1(dic); }
    public Eigenvalue1Info() { m_name = "Eigenvalue1"; }
  }
  public sealed class Eigenvalue2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvalue2(dic); }
    public Eigenvalue2Info() { m_name = "Eigenvalue2"; }
  }
  public sealed class Eigenvalue3Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvalue3(dic); }
    public Eigenvalue3Info() { m_name = "Eigenvalue3"; }
  }
  /// <summary>
  /// The eigenvector descriptors form a 3 by 3 grid, index first and axis second, nine classes from
  /// Eigenvector1X to Eigenvector3Z. For example, index 2 on the Y axis is Eigenvector2YInfo, named
  /// "Eigenvector2Y", which builds Measurements.Eigenvector2Y.
  /// </summary>
  public sealed class Eigenvector1XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector1X(dic); }
    public Eigenvector1XInfo() { m_name = "Eigenvector1X"; }
  }
  public sealed class Eigenvector1YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector1Y(dic); }
    public Eigenvector1YInfo() { m_name = "Eigenvector1Y"; }
  }
  public sealed class Eigenvector1ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector1Z(dic); }
    public Eigenvector1ZInfo() { m_name = "Eigenvector1Z"; }
  }
  public sealed class Eigenvector2XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector2X(dic); }
    public Eigenvector2XInfo() { m_name = "Eigenvector2X"; }
  }
  public sealed class Eigenvector2YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector2Y(dic); }
    public Eigenvector2YInfo() { m_name = "Eigenvector2Y"; }
  }
  public sealed class Eigenvector2ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector2Z(dic); }
    public Eigenvector2ZInfo() { m_name = "Eigenvector2Z"; }
  }
  public sealed class Eigenvector3XInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector3X(dic); }
    public Eigenvector3XInfo() { m_name = "Eigenvector3X"; }
  }
  public sealed class Eigenvector3YInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector3Y(dic); }
    public Eigenvector3YInfo() { m_name = "Eigenvector3Y"; }
  }
  public sealed class Eigenvector3ZInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Eigenvector3Z(dic); }
    public Eigenvector3ZInfo() { m_name = "Eigenvector3Z"; }
  }
  public sealed class ElongationInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Elongation(dic); }
    public ElongationInfo() { m_name = "Elongation"; }
  }
  public sealed class EnclosingCircleDifference2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.EnclosingCircleDifference2d(dic); }
    public EnclosingCircleDifference2dInfo() { m_name = "EnclosingCircleDifference2d"; }
  }
  public sealed class EnclosingEllipseDifference2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.EnclosingEllipseDifference2d(dic); }
    public EnclosingEllipseDifference2dInfo() { m_name = "EnclosingEllipseDifference2d"; }
  }
  /// <summary>
  /// Names without a 2d or 3d suffix, such as Anisotropy, Elongation and EquivalentDiameter, carry
  /// no dimension in the string, and nothing in these descriptors ties them to one.
  /// </summary>
  public sealed class EquivalentDiameterInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.EquivalentDiameter(dic); }
    public EquivalentDiameterInfo() { m_name = "EquivalentDiameter"; }
  }
  public sealed class Euler2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Euler2d(dic); }
    public Euler2dInfo() { m_name = "Euler2d"; }
  }
  public sealed class Euler3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.Euler3d(dic); }
    public Euler3dInfo() { m_name = "Euler3d"; }
  }
  /// <summary>
  /// ExtentMax1 to ExtentMax3 and ExtentMin1 to ExtentMin3 make six descriptors. Max sorts before
  /// Min because a comes before i, so all three Max entries come first.
  /// </summary>
  public sealed class ExtentMax1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ExtentMax1(dic); }
    public ExtentMax1Info() { m_name = "ExtentMax1"; }
  }
  public sealed class ExtentMax2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ExtentMax2(dic); }
    public ExtentMax2Info() { m_name = "ExtentMax2"; }
  }
  public sealed class ExtentMax3Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ExtentMax3(dic); }
    public ExtentMax3Info() { m_name = "ExtentMax3"; }
  }
  public sealed class ExtentMin1Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ExtentMin1(dic); }
    public ExtentMin1Info() { m_name = "ExtentMin1"; }
  }
  public sealed class ExtentMin2Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ExtentMin2(dic); }
    public ExtentMin2Info() { m_name = "ExtentMin2"; }
  }
  public sealed class ExtentMin3Info : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.ExtentMin3(dic); }
    public ExtentMin3Info() { m_name = "ExtentMin3"; }
  }
  /// <summary>
  /// The Feret group mixes dimensions. FeretInputX2d and FeretInputY2d cover two axes, while
  /// FeretMaxInputX3d, FeretMaxInputY3d and FeretMaxInputZ3d cover three, each as a separate class
  /// with its own name.
  /// </summary>
  public sealed class FeretDiameter2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretDiameter2d(dic); }
    public FeretDiameter2dInfo() { m_name = "FeretDiameter2d"; }
  }
  public sealed class FeretInputX2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretInputX2d(dic); }
    public FeretInputX2dInfo() { m_name = "FeretInputX2d"; }
  }
  public sealed class FeretInputY2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretInputY2d(dic); }
    public FeretInputY2dInfo() { m_name = "FeretInputY2d"; }
  }
  /// <summary>
  /// FeretMax2d and FeretMax3d sort ahead of FeretMaxInputX3d because the digits 2 and 3 come
  /// before the letter I. FeretMaxOrientation2d follows the Input entries because O sorts after I.
  /// </summary>
  public sealed class FeretMax2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMax2d(dic); }
    public FeretMax2dInfo() { m_name = "FeretMax2d"; }
  }
  public sealed class FeretMax3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMax3d(dic); }
    public FeretMax3dInfo() { m_name = "FeretMax3d"; }
  }
  public sealed class FeretMaxInputX3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxInputX3d(dic); }
    public FeretMaxInputX3dInfo() { m_name = "FeretMaxInputX3d"; }
  }
  public sealed class FeretMaxInputY3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxInputY3d(dic); }
    public FeretMaxInputY3dInfo() { m_name = "FeretMaxInputY3d"; }
  }
  public sealed class FeretMaxInputZ3dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxInputZ3d(dic); }
    public FeretMaxInputZ3dInfo() { m_name = "FeretMaxInputZ3d"; }
  }
  /// <summary>
  /// FeretMaxOrientation2dInfo is the last descriptor here. Like the others, its Create returns a
  /// new Measurements.FeretMaxOrientation2d over dic, and its constructor sets m_name to
  /// "FeretMaxOrientation2d".
  /// </summary>
  public sealed class FeretMaxOrientation2dInfo : MsrInfo {
    internal override Measurement Create(IntPtr dic) { return new Measurements.FeretMaxOrientation2d(dic); }
    public FeretMaxOrientation2dInfo() { m_name = "FeretMaxOrientation2d"; }
  }
}
