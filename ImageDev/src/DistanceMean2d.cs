using System;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using static ImageDev.Data;
using IOLink;

namespace ImageDev
{
/**** CLASSES ****/

// Class DistanceMean2d
/**** Documentation ****/
/**
 * Distance probability mean of a 2D segmented image
**/
public sealed class DistanceMean2d : GenericAlgorithm
{
  //// FIELDS ////

  ////// Inputs ///////
  private ImageView m_inputBinaryImage;

  ///////// Outputs ////////
  private DistanceMeanMsr m_outputMeasurement;

  //// CONSTRUCTORS ////
  public DistanceMean2d() : base ("DistanceMean2d")
  {
   // The measurement object exists from construction, so outputMeasurement is never null; it only
   // gets an interface after a successful Execute.
   m_outputMeasurement = new DistanceMeanMsr();
  }

  //// DESTRUCTOR ////
   ~DistanceMean2d ()
   {
     // Called from the finalizer with false, so only unmanaged cleanup in the base class applies.
     Dispose(false);
   }

   /// <summary>
   /// Adds nothing itself; all disposal is done by the base class.
   /// </summary>
   protected override void Dispose (bool disposing)
   {
     // call super class dispose function
      base.Dispose (disposing);
   }

  //// PROPERTIES ////

  //#### Inputs ####
  //// inputBinaryImage ////
  /**** Documentation ****/
  /// <summary>
  /// binary input image storage id
  /// </summary>
  public ImageView inputBinaryImage
  {
    // The engine is updated before the cached field.
    set
    {
      // Null is forwarded to the engine.
      if (value==null)
        this.SetImage("inputBinaryImage", null);
      else
        this.SetImage("inputBinaryImage", value);
      m_inputBinaryImage = value;
    }
    get
    {
      return m_inputBinaryImage;
    }
  }

  //#### Outputs ####
  //// outputMeasurement ////
  /**** Documentation ****/
  /// <summary>
  /// distanceMeanMsr object
  /// </summary>

  public DistanceMeanMsr outputMeasurement
  {
    // There is no setter; the measurement is owned by this algorithm and replaced only through
    // SetInterface.
    get
    {
      return m_outputMeasurement;
    }
  }

  //// METHODS ////

  //// Execute ////
  public override void Execute()
  {
    try
    {
      // The proxy must be obtained before the run, so that the engine fills the object it refers
      // to.
      IntPtr iProxy = InitObjectModel("outputMeasurement");
       // The interface is attached only after this returns, so a failed run never exposes a
       // half-filled result.
       base.Execute();
      // This is reached only when the run succeeds.
      outputMeasurement.SetInterface(iProxy);
    }
    catch
    {
      // Resetting to IntPtr.Zero detaches any earlier result, so a failed run leaves no stale
      // measurement.
      m_outputMeasurement.SetInterface(System.IntPtr.Zero);
      // The original exception is rethrown unchanged.
      throw;
    }
  }

}

}
