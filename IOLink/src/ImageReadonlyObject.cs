/*
 * Wraps four mutable property objects in read-only views that forward each getter to the wrapped
 * instance at call time and expose no setters. Each wrapper keeps the reference passed to its
 * constructor. It converts implicitly from the mutable type and explicitly back to it. getCPtr
 * hands out the inner object's handle, so the wrapper can go wherever the wrapped type's native
 * pointer is expected. ReadonlyImageProperties builds its calibration and info wrappers once, in
 * its constructor, and returns those same instances on every access. Clone on properties and
 * metadata nodes is the route to an editable copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace IOLink
{
    /// <summary>
    /// Read-only view of a spatial calibration: origin, spacing, directions and unit are read from
    /// the wrapped object on each access, so they show its state at the moment of the call.
    /// </summary>
    public class ReadonlySpatialCalibrationProperty
    {
        private SpatialCalibrationProperty _calibration;

        /// <summary>
        /// A null wrapper maps to the handle that SpatialCalibrationProperty.getCPtr gives for
        /// null, so callers passing a possibly null wrapper need no separate check.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr( ReadonlySpatialCalibrationProperty obj )
        {
            if ( obj == null )
                return SpatialCalibrationProperty.getCPtr( null );
            return SpatialCalibrationProperty.getCPtr( obj._calibration );
        }

        /// <summary>
        /// Returns the wrapped instance itself, not a copy, so the caller regains write access to
        /// it; a null wrapper throws NullReferenceException here.
        /// </summary>
        public static explicit operator SpatialCalibrationProperty( ReadonlySpatialCalibrationProperty obj )
        {
            return obj._calibration;
        }

        /// <summary>
        /// Allocates a new wrapper on every conversion, even for a null argument; two conversions
        /// of one object give distinct wrappers around the same instance.
        /// </summary>
        public static implicit operator ReadonlySpatialCalibrationProperty( SpatialCalibrationProperty obj )
        {
            return new ReadonlySpatialCalibrationProperty( obj );
        }

        #region Public API

        /// <summary>
        /// The reference is stored as given; a null argument is accepted here and only fails at the
        /// first property read.
        /// </summary>
        public ReadonlySpatialCalibrationProperty( SpatialCalibrationProperty calibration )
        {
            _calibration = calibration;
        }
        
        public Vector3d Origin
        {
            get
            {
                return _calibration.Origin;
            }
        }

        public Vector3d Spacing
        {
            get
            {
                return _calibration.Spacing;
            }
        }
        
        public SpatialDirections Directions
        {
            get
            {
                return _calibration.Directions;
            }
        }

        public System.String Unit
        {
            get
            {
                return _calibration.Unit;
            }
        }

        #endregion

        #region Operator Overloading

        public override System.String ToString()
        {
            return _calibration.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Read-only view of image info with Alpha exposed as HasAlpha; the other getters pass the
    /// wrapped values through under the same names.
    /// </summary>
    public class ReadonlyImageInfoProperty
    {
        private ImageInfoProperty _info;

        /// <summary>
        /// Same null mapping as the calibration wrapper: a null wrapper yields
        /// ImageInfoProperty.getCPtr(null).
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr( ReadonlyImageInfoProperty obj )
        {
            if ( obj == null )
                return ImageInfoProperty.getCPtr( null );
            return ImageInfoProperty.getCPtr( obj._info );
        }

        /// <summary>
        /// Hands back the wrapped instance itself, restoring write access to it.
        /// </summary>
        public static explicit operator ImageInfoProperty( ReadonlyImageInfoProperty obj )
        {
            return obj._info;
        }

        public static implicit operator ReadonlyImageInfoProperty( ImageInfoProperty obj )
        {
            return new ReadonlyImageInfoProperty( obj );
        }

        #region Public API

        public ReadonlyImageInfoProperty( ImageInfoProperty info )
        {
            _info = info;
        }

        public ImageType AxesInterpretation
        {
            get
            {
                return _info.AxesInterpretation;
            }
        }

        public ImageInterpretation Interpretation
        {
            get
            {
                return _info.Interpretation;
            }
        }

        public bool HasAlpha
        {
            get
            {
                return _info.Alpha;
            }
        }

        public uint BitDepth
        {
            get
            {
                return _info.BitDepth;
            }
        }

        public Vector2d ValueRange
        {
            get
            {
                return _info.ValueRange;
            }
        }

        #endregion

        #region Operator Overloading

        public override System.String ToString()
        {
            return _info.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Read-only view of a whole property set, where calibration and image info are reached only
    /// through their own read-only wrappers.
    /// </summary>
    public class ReadonlyImageProperties
    {
        private ImageProperties _properties;
        /// <summary>
        /// Built once in the constructor, so every read of Calibration returns the same wrapper
        /// object.
        /// </summary>
        private ReadonlySpatialCalibrationProperty _calibration;
        private ReadonlyImageInfoProperty _imageInfo;

        public static System.Runtime.InteropServices.HandleRef getCPtr( ReadonlyImageProperties obj )
        {
            if ( obj == null )
                return ImageProperties.getCPtr( null );
            return ImageProperties.getCPtr( obj._properties );
        }

        public static explicit operator ImageProperties( ReadonlyImageProperties obj )
        {
            return obj._properties;
        }

        public static implicit operator ReadonlyImageProperties(ImageProperties obj )
        {
            return new ReadonlyImageProperties(obj);
        }

        #region Public API

        /// <summary>
        /// Reads Calibration and ImageInfo from the argument immediately, so unlike the
        /// single-object wrappers a null argument throws at construction.
        /// </summary>
        public ReadonlyImageProperties( ImageProperties properties )
        {
            _properties = properties;
            _calibration = new ReadonlySpatialCalibrationProperty(properties.Calibration);
            _imageInfo = new ReadonlyImageInfoProperty(properties.ImageInfo);
        }

        /// <summary>
        /// Returns a mutable copy made by the wrapped object, which is how to get editable
        /// properties from a read-only view.
        /// </summary>
        public ImageProperties Clone()
        {
            return _properties.Clone();
        }

        public ReadonlySpatialCalibrationProperty Calibration
        {
            get
            {
                return _calibration;
            }
        }

        public ReadonlyImageInfoProperty ImageInfo
        {
            get
            {
                return _imageInfo;
            }
        }

        #endregion

        #region Operator overloading

        public override System.String ToString()
        {
            return _properties.ToString();
        } 

        #endregion
    }

    /// <summary>
    /// Read-only view of a metadata tree node; enumeration yields the children as the mutable
    /// MetadataNode type, not as wrappers.
    /// </summary>
    public class ReadonlyMetadataNode : IEnumerable<MetadataNode>
    {
        private MetadataNode _node;

        public static System.Runtime.InteropServices.HandleRef getCPtr( ReadonlyMetadataNode obj )
        {
            if ( obj == null )
                return MetadataNode.getCPtr( null );
            return MetadataNode.getCPtr( obj._node );
        }

        public static explicit operator MetadataNode( ReadonlyMetadataNode obj )
        {
            return obj._node;
        }

        public static implicit operator ReadonlyMetadataNode( MetadataNode obj )
        {
            return new ReadonlyMetadataNode( obj );
        }

        #region Public API

        public ReadonlyMetadataNode( MetadataNode node )
        {
            _node = node;
        }

        public MetadataNode Clone()
        {
            return _node.Clone();
        }

        public System.String Key
        {
            get
            {
                return _node.Key;
            }
        }
        
        public VariantDataValue Value
        {
            get
            {
                return _node.Value;
            }
        }

        public uint ChildCount
        {
            get
            {
                return _node.ChildCount;
            }
        }
        
        public bool HasChild( System.String key )
        {
            return _node.HasChild(key);
        }

        /// <summary>
        /// The MetadataNode returned by the node is wrapped by the implicit conversion, so
        /// navigating down the tree through Child stays read-only.
        /// </summary>
        public ReadonlyMetadataNode Child( System.String key )
        {
           return _node.Child(key);
        }

        #endregion

        #region Inheritance implementation

        /// <summary>
        /// Forwards to the node's own enumerator, so foreach over the wrapper visits the same
        /// children as foreach over the node.
        /// </summary>
        public System.Collections.Generic.IEnumerator<MetadataNode> GetEnumerator()
        {
            return _node.GetEnumerator();
        }

        /// <summary>
        /// The non-generic IEnumerable path goes through the generic enumerator above.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region Operator Overloading

        public override System.String ToString()
        {
            return _node.ToString();
        } 

        #endregion
    }
}
