/*
 * Wraps named image operators whose settings are stored in the base class under fixed string keys.
 * Image inputs and outputs go through SetImage and are also kept in private fields. Scalar, vector
 * and enumeration settings live only in the base class and are read back through typed getters.
 * Before base.Execute runs, each Execute checks its output image fields. Any output still null
 * gets a 1x1 UINT8 view through the property setter, so that view is registered with the base. If
 * the run throws, only the outputs made in that call are set back to null, then the exception is
 * rethrown. Enumerations cross the boundary as plain integers.
 */
namespace ImageDev 
{ 
  /// <summary>
  /// This class implementats the TranslateImage2d operator.
  /// </summary>
  public sealed class TranslateImage2d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// The constructor only passes the operator name and sets no parameter defaults. Parameter
    /// getters therefore return whatever the base class holds for each key.
    /// </summary>
    public TranslateImage2d() : base( "TranslateImage2d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        // The field is written after SetImage, so a throwing SetImage leaves the getter returning
        // the old view. A null value is passed on as null.
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    /// <summary>
    /// Nothing is cached here. Each get calls GetVector2i32, and each set hands the array straight
    /// to SetVector2i32 under the same key.
    /// </summary>
    public int[] translationVector
    {
      get { return GetVector2i32("translationVector");}
      set { SetVector2i32("translationVector",value);}
    }
    		
    /// <summary>
    /// Stored as the enum's integer value (FIXED as 0, LOOPED as 1). The getter casts back without
    /// checking, so an integer outside the enum would come back as an unnamed BackgroundMode value.
    /// </summary>
    public BackgroundMode backgroundMode
    {
      get { return (BackgroundMode)GetEnumeration("backgroundMode"); }
      set { SetEnumeration("backgroundMode", (int)value); }
    }
    /// <summary>
    /// Kept as a 64-bit float in the base class under "paddingValue". No range is checked here.
    /// </summary>
    public double paddingValue
    {
      get { return GetFloat64("paddingValue");}
      set { SetFloat64("paddingValue",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    public override void Execute() 
    {
      // Tracks whether this call created the output. A caller-supplied outputImage is never
      // replaced or cleared, even when the run fails.
      bool alloc=false;
      if ( m_outputImage == null )
      {
        // Placeholder shape of 1 by 1, allocated as UINT8. It exists only so that an output view
        // is registered before base.Execute.
        ulong[] shape={1,1};
        // Assigned through the property, not the field, so SetImage registers the placeholder
        // under "outputImage" as well as storing it locally.
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        // Example: the caller never sets outputImage, so alloc becomes true. If base.Execute then
        // throws, the field returns to null and the next Execute allocates a new placeholder.
        if ( alloc ) 
        {  
          // Writes the field directly and skips SetImage, so only the local reference is cleared.
          m_outputImage=null;
        }
        throw;
      }
    }

    	/// <summary>
    	/// The integer values are what SetEnumeration receives, so they must stay 0 and 1 in this
    	/// order.
    	/// </summary>
    	public enum BackgroundMode
	{ 
		FIXED = 0,
		LOOPED = 1
	}

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the TranslateImage3d operator.
  /// </summary>
  public sealed class TranslateImage3d : Data.GenericAlgorithm 
  { 
    public TranslateImage3d() : base( "TranslateImage3d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    public int[] translationVector
    {
      // The same as the 2d class, except that it uses the Vector3i32 accessors for this key.
      get { return GetVector3i32("translationVector");}
      set { SetVector3i32("translationVector",value);}
    }
    		
    public BackgroundMode backgroundMode
    {
      get { return (BackgroundMode)GetEnumeration("backgroundMode"); }
      set { SetEnumeration("backgroundMode", (int)value); }
    }
    public double paddingValue
    {
      get { return GetFloat64("paddingValue");}
      set { SetFloat64("paddingValue",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    /// <summary>
    /// Identical allocate-on-null and reset-on-failure steps to TranslateImage2d, with the same 1x1
    /// UINT8 placeholder.
    /// </summary>
    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }

    	public enum BackgroundMode
	{ 
		FIXED = 0,
		LOOPED = 1
	}

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the TransposeImage2d operator.
  /// </summary>
  public sealed class TransposeImage2d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// This class sets no parameters besides its two images. Execute has only the
    /// output-placeholder logic.
    /// </summary>
    public TransposeImage2d() : base( "TransposeImage2d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        // Same placeholder as the other classes. The code here never reshapes it.
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }


    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the TransposeImage3d operator.
  /// </summary>
  public sealed class TransposeImage3d : Data.GenericAlgorithm 
  { 
    public TransposeImage3d() : base( "TransposeImage3d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    		
    /// <summary>
    /// Passed to the base class as the integer of the chosen TranspositionMode.
    /// </summary>
    public TranspositionMode transpositionMode
    {
      get { return (TranspositionMode)GetEnumeration("transpositionMode"); }
      set { SetEnumeration("transpositionMode", (int)value); }
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }

    	/// <summary>
    	/// Five modes, numbered 0 to 4. Their integers are what the base class receives, so
    	/// renumbering changes which mode is requested.
    	/// </summary>
    	public enum TranspositionMode
	{ 
		XYZ_TO_YXZ = 0,
		XYZ_TO_XZY = 1,
		XYZ_TO_YZX = 2,
		XYZ_TO_ZXY = 3,
		XYZ_TO_ZYX = 4
	}

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the TriplePoints2d operator.
  /// </summary>
  public sealed class TriplePoints2d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// Takes one binary input and one binary output, with no settings.
    /// </summary>
    public TriplePoints2d() : base( "TriplePoints2d" ) 
    { 
        }

    public IOLink.ImageView inputBinaryImage
    {
      get { return m_inputBinaryImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputBinaryImage",null);
        }
        else 
        {
          SetImage("inputBinaryImage",value);
        }
        m_inputBinaryImage=value; 
      }
    }     
    public IOLink.ImageView outputBinaryImage
    {
      get { return m_outputBinaryImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputBinaryImage",null);
        }
        else 
        {
          SetImage("outputBinaryImage",value);
        }
        m_outputBinaryImage=value; 
      }
    }     

    public override void Execute() 
    {
      bool alloc=false;
      // The check is on the field, not the property, so no SetImage call happens when an output
      // already exists.
      if ( m_outputBinaryImage == null )
      {
        ulong[] shape={1,1};
        // The placeholder is UINT8 here too, the same type used for non-binary outputs in this
        // file.
        outputBinaryImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputBinaryImage=null;
        }
        throw;
      }
    }


    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_outputBinaryImage;

  }

  /// <summary>
  /// This class implementats the UltimateErosion operator.
  /// </summary>
  public sealed class UltimateErosion : Data.GenericAlgorithm 
  { 
    public UltimateErosion() : base( "UltimateErosion" ) 
    { 
        }

    public IOLink.ImageView inputBinaryImage
    {
      get { return m_inputBinaryImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputBinaryImage",null);
        }
        else 
        {
          SetImage("inputBinaryImage",value);
        }
        m_inputBinaryImage=value; 
      }
    }     
    		
    /// <summary>
    /// Sent as an integer from 0 to 2 in the order of the Neighborhood enum below.
    /// </summary>
    public Neighborhood neighborhood
    {
      get { return (Neighborhood)GetEnumeration("neighborhood"); }
      set { SetEnumeration("neighborhood", (int)value); }
    }
    		
    public IOLink.ImageView outputBinaryImage
    {
      get { return m_outputBinaryImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputBinaryImage",null);
        }
        else 
        {
          SetImage("outputBinaryImage",value);
        }
        m_outputBinaryImage=value; 
      }
    }     

    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputBinaryImage == null )
      {
        ulong[] shape={1,1};
        outputBinaryImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputBinaryImage=null;
        }
        throw;
      }
    }

    	/// <summary>
    	/// This is a separate nested enum in UltimateErosion, not shared with any other class.
    	/// </summary>
    	public enum Neighborhood
	{ 
		CONNECTIVITY_6 = 0,
		CONNECTIVITY_18 = 1,
		CONNECTIVITY_26 = 2
	}

    private IOLink.ImageView m_inputBinaryImage;
    private IOLink.ImageView m_outputBinaryImage;

  }

  /// <summary>
  /// This class implementats the UnsharpMasking2d operator.
  /// </summary>
  public sealed class UnsharpMasking2d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// The three doubles below are each stored under their own key and read back from the base
    /// class on every get.
    /// </summary>
    public UnsharpMasking2d() : base( "UnsharpMasking2d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    /// <summary>
    /// Not validated here. Any double, negative or NaN included, is passed on as is.
    /// </summary>
    public double edgeSize
    {
      get { return GetFloat64("edgeSize");}
      set { SetFloat64("edgeSize",value);}
    }
    		
    public double edgeContrast
    {
      get { return GetFloat64("edgeContrast");}
      set { SetFloat64("edgeContrast",value);}
    }
    		
    public double brightnessThreshold
    {
      get { return GetFloat64("brightnessThreshold");}
      set { SetFloat64("brightnessThreshold",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    /// <summary>
    /// The same single-output placeholder pattern. Only an output created in this call is cleared
    /// when base.Execute throws.
    /// </summary>
    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }


    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the UnsharpMasking3d operator.
  /// </summary>
  public sealed class UnsharpMasking3d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// Same settings and keys as UnsharpMasking2d. Only the operator name differs.
    /// </summary>
    public UnsharpMasking3d() : base( "UnsharpMasking3d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    public double edgeSize
    {
      get { return GetFloat64("edgeSize");}
      set { SetFloat64("edgeSize",value);}
    }
    		
    public double edgeContrast
    {
      get { return GetFloat64("edgeContrast");}
      set { SetFloat64("edgeContrast",value);}
    }
    		
    public double brightnessThreshold
    {
      get { return GetFloat64("brightnessThreshold");}
      set { SetFloat64("brightnessThreshold",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    /// <summary>
    /// Same Execute steps as the 2d version.
    /// </summary>
    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }


    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the VarianceFilter2d operator.
  /// </summary>
  public sealed class VarianceFilter2d : Data.GenericAlgorithm 
  { 
    public VarianceFilter2d() : base( "VarianceFilter2d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    		
    /// <summary>
    /// The enum is cast to int for SetEnumeration, so SQUARE is sent as 0 and DISK as 1.
    /// </summary>
    public KernelShape kernelShape
    {
      get { return (KernelShape)GetEnumeration("kernelShape"); }
      set { SetEnumeration("kernelShape", (int)value); }
    }
    /// <summary>
    /// Unsigned, so negative radii cannot be expressed. Zero is allowed by the type and is passed
    /// through unchecked.
    /// </summary>
    public uint kernelRadius
    {
      get { return GetUInt32("kernelRadius");}
      set { SetUInt32("kernelRadius",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    /// <summary>
    /// Placeholder allocation and failure reset are the same as in the classes above.
    /// </summary>
    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }

    	/// <summary>
    	/// Nested enum local to VarianceFilter2d. Its integers match the 3d version's CUBE and
    	/// BALL, which are separate types.
    	/// </summary>
    	public enum KernelShape
	{ 
		SQUARE = 0,
		DISK = 1
	}

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the VarianceFilter3d operator.
  /// </summary>
  public sealed class VarianceFilter3d : Data.GenericAlgorithm 
  { 
    public VarianceFilter3d() : base( "VarianceFilter3d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    		
    /// <summary>
    /// Takes the 3d KernelShape, so passing a VarianceFilter2d.KernelShape needs an explicit cast.
    /// </summary>
    public KernelShape kernelShape
    {
      get { return (KernelShape)GetEnumeration("kernelShape"); }
      set { SetEnumeration("kernelShape", (int)value); }
    }
    public uint kernelRadius
    {
      get { return GetUInt32("kernelRadius");}
      set { SetUInt32("kernelRadius",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }

    	/// <summary>
    	/// CUBE is 0 and BALL is 1. These are the integers the base class receives.
    	/// </summary>
    	public enum KernelShape
	{ 
		CUBE = 0,
		BALL = 1
	}

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the VariationFilter2d operator.
  /// </summary>
  public sealed class VariationFilter2d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// Exposes the same parameter keys as VarianceFilter2d, with its own nested KernelShape.
    /// </summary>
    public VariationFilter2d() : base( "VariationFilter2d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    		
    public KernelShape kernelShape
    {
      get { return (KernelShape)GetEnumeration("kernelShape"); }
      set { SetEnumeration("kernelShape", (int)value); }
    }
    /// <summary>
    /// Stored as a 32-bit unsigned integer with no bounds checked here.
    /// </summary>
    public uint kernelRadius
    {
      get { return GetUInt32("kernelRadius");}
      set { SetUInt32("kernelRadius",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    /// <summary>
    /// The same single-output Execute as the variance filters.
    /// </summary>
    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }

    	public enum KernelShape
	{ 
		SQUARE = 0,
		DISK = 1
	}

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the VariationFilter3d operator.
  /// </summary>
  public sealed class VariationFilter3d : Data.GenericAlgorithm 
  { 
    public VariationFilter3d() : base( "VariationFilter3d" ) 
    { 
        }

    public IOLink.ImageView inputImage
    {
      get { return m_inputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImage",null);
        }
        else 
        {
          SetImage("inputImage",value);
        }
        m_inputImage=value; 
      }
    }     
    		
    /// <summary>
    /// Converted to int on set and cast back unchecked on get.
    /// </summary>
    public KernelShape kernelShape
    {
      get { return (KernelShape)GetEnumeration("kernelShape"); }
      set { SetEnumeration("kernelShape", (int)value); }
    }
    public uint kernelRadius
    {
      get { return GetUInt32("kernelRadius");}
      set { SetUInt32("kernelRadius",value);}
    }
    		
    public IOLink.ImageView outputImage
    {
      get { return m_outputImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputImage",null);
        }
        else 
        {
          SetImage("outputImage",value);
        }
        m_outputImage=value; 
      }
    }     

    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputImage == null )
      {
        ulong[] shape={1,1};
        outputImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          m_outputImage=null;
        }
        throw;
      }
    }

    	/// <summary>
    	/// Local to VariationFilter3d and numbered the same as VarianceFilter3d.KernelShape.
    	/// </summary>
    	public enum KernelShape
	{ 
		CUBE = 0,
		BALL = 1
	}

    private IOLink.ImageView m_inputImage;
    private IOLink.ImageView m_outputImage;

  }

  /// <summary>
  /// This class implementats the VectorToMagnitude2d operator.
  /// </summary>
  public sealed class VectorToMagnitude2d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// Takes two component images and can have two outputs. Each output is handled separately in
    /// Execute.
    /// </summary>
    public VectorToMagnitude2d() : base( "VectorToMagnitude2d" ) 
    { 
        }

    public IOLink.ImageView inputImageX
    {
      get { return m_inputImageX; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImageX",null);
        }
        else 
        {
          SetImage("inputImageX",value);
        }
        m_inputImageX=value; 
      }
    }     
    public IOLink.ImageView inputImageY
    {
      get { return m_inputImageY; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImageY",null);
        }
        else 
        {
          SetImage("inputImageY",value);
        }
        m_inputImageY=value; 
      }
    }     
    		
    /// <summary>
    /// One of three values, sent as 0, 1 or 2. Execute prepares both outputs whatever this is set
    /// to.
    /// </summary>
    public OutputType outputType
    {
      get { return (OutputType)GetEnumeration("outputType"); }
      set { SetEnumeration("outputType", (int)value); }
    }
    		
    public IOLink.ImageView outputAmplitudeImage
    {
      get { return m_outputAmplitudeImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputAmplitudeImage",null);
        }
        else 
        {
          SetImage("outputAmplitudeImage",value);
        }
        m_outputAmplitudeImage=value; 
      }
    }     
    		
    /// <summary>
    /// Registered under "outputOrientationImage" whether or not outputType asks for an orientation
    /// result.
    /// </summary>
    public IOLink.ImageView outputOrientationImage
    {
      get { return m_outputOrientationImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputOrientationImage",null);
        }
        else 
        {
          SetImage("outputOrientationImage",value);
        }
        m_outputOrientationImage=value; 
      }
    }     

    /// <summary>
    /// Each output has its own flag. Example: the caller sets outputAmplitudeImage but leaves the
    /// orientation null, so alloc is false and alloc1 is true. A failed run then clears only
    /// m_outputOrientationImage.
    /// </summary>
    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputAmplitudeImage == null )
      {
        ulong[] shape={1,1};
        outputAmplitudeImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      bool alloc1=false;
      if ( m_outputOrientationImage == null )
      {
        ulong[] shape={1,1};
        // The second placeholder is allocated on its own, so both outputs are distinct 1x1 UINT8
        // views when neither was supplied.
        outputOrientationImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc1=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        // Uses the flags captured before the try, so an output the caller supplied is never
        // cleared.
        if ( alloc ) 
        {  
          m_outputAmplitudeImage=null;
        }
        if ( alloc1 ) 
        {  
          m_outputOrientationImage=null;
        }
        throw;
      }
    }

    	/// <summary>
    	/// AMPLITUDE_AND_ORIENTATION, value 2, is the only name that mentions the orientation
    	/// output.
    	/// </summary>
    	public enum OutputType
	{ 
		AMPLITUDE_MAXIMUM = 0,
		AMPLITUDE_EUCLIDEAN = 1,
		AMPLITUDE_AND_ORIENTATION = 2
	}

    private IOLink.ImageView m_inputImageX;
    private IOLink.ImageView m_inputImageY;
    private IOLink.ImageView m_outputAmplitudeImage;
    private IOLink.ImageView m_outputOrientationImage;

  }

  /// <summary>
  /// This class implementats the VectorToMagnitude3d operator.
  /// </summary>
  public sealed class VectorToMagnitude3d : Data.GenericAlgorithm 
  { 
    /// <summary>
    /// Takes X, Y and Z component images but has only the amplitude output.
    /// </summary>
    public VectorToMagnitude3d() : base( "VectorToMagnitude3d" ) 
    { 
        }

    public IOLink.ImageView inputImageX
    {
      get { return m_inputImageX; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImageX",null);
        }
        else 
        {
          SetImage("inputImageX",value);
        }
        m_inputImageX=value; 
      }
    }     
    public IOLink.ImageView inputImageY
    {
      get { return m_inputImageY; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImageY",null);
        }
        else 
        {
          SetImage("inputImageY",value);
        }
        m_inputImageY=value; 
      }
    }     
    public IOLink.ImageView inputImageZ
    {
      get { return m_inputImageZ; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("inputImageZ",null);
        }
        else 
        {
          SetImage("inputImageZ",value);
        }
        m_inputImageZ=value; 
      }
    }     
    		
    /// <summary>
    /// Only 0 and 1 are named here. Casting 2, as used by the 2d class, gives an unnamed value.
    /// </summary>
    public OutputType outputType
    {
      get { return (OutputType)GetEnumeration("outputType"); }
      set { SetEnumeration("outputType", (int)value); }
    }
    		
    public IOLink.ImageView outputAmplitudeImage
    {
      get { return m_outputAmplitudeImage; }
      set 
      {
        if ( value == null ) 
        {
          SetImage("outputAmplitudeImage",null);
        }
        else 
        {
          SetImage("outputAmplitudeImage",value);
        }
        m_outputAmplitudeImage=value; 
      }
    }     

    /// <summary>
    /// One flag and one placeholder, because this class has no orientation output.
    /// </summary>
    public override void Execute() 
    {
      bool alloc=false;
      if ( m_outputAmplitudeImage == null )
      {
        ulong[] shape={1,1};
        outputAmplitudeImage=IOLink.ImageViewFactory.Allocate(new IOLink.VectorXu64(shape),(IOLink.DataType)(IOLink.DataTypeId.UINT8));
        alloc=true;
      }
      try 
      {  
        base.Execute();
      } 
      catch 
      {
        if ( alloc ) 
        {  
          // Clears only the local field. No SetImage call is made, as in the other classes.
          m_outputAmplitudeImage=null;
        }
        throw;
      }
    }

    	public enum OutputType
	{ 
		AMPLITUDE_MAXIMUM = 0,
		AMPLITUDE_EUCLIDEAN = 1
	}

    /// <summary>
    /// Only the image references are kept here. All other settings live in the base class under
    /// their string keys.
    /// </summary>
    private IOLink.ImageView m_inputImageX;
    private IOLink.ImageView m_inputImageY;
    private IOLink.ImageView m_inputImageZ;
    private IOLink.ImageView m_outputAmplitudeImage;

  }
} //end of namespace 
