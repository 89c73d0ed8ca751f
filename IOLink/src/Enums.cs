namespace IOLink {

/// <summary>
/// Ids of the common data types: the interpretation, element count, primitive type and bit depth
/// packed as interpretation &lt;&lt; 32 | count &lt;&lt; 16 | primitive &lt;&lt; 8 | bits.
/// </summary>
public enum DataTypeId : ulong {
  UINT8 = 65800,
  UINT16 = 65808,
  UINT32 = 65824,
  UINT64 = 65856,
  INT8 = 66056,
  INT16 = 66064,
  INT32 = 66080,
  INT64 = 66112,
  FLOAT = 66336,
  DOUBLE = 66368
}

public enum PrimitiveTypeId {
  UNKNOWN = 0,
  UNSIGNED_INTEGER = 1,
  SIGNED_INTEGER = 2,
  FLOATING_POINT = 3
}

public enum DataTypeInterpretation {
  RAW = 0
}

public enum ImageDimension {
  COLUMNS = 0,
  ROWS = 1,
  SLICES = 2,
  CHANNELS = 3,
  SEQUENCE = 4
}

public enum ImageInterpretation {
  UNKNOWN = 0,
  GRAYSCALE = 1,
  LABEL = 2,
  BINARY = 3,
  RGB = 4,
  MULTISPECTRAL = 5
}

/// <summary>
/// FORTRAN: the first dimension varies fastest; C: the last one does.
/// </summary>
public enum MemoryLayout {
  FORTRAN = 0,
  C = 1
}

public enum ViewDataOrigin {
  UNKNOWN = 0,
  MEMORY = 1,
  DRIVE = 2,
  NETWORK = 3
}

public enum CommonAncestorStatus {
  UNKNOWN = 0,
  NO = 1,
  YES = 2
}

[System.Flags]
public enum AccessCapabilities {
  NONE = 0,
  READ = 1,
  WRITE = 2
}

[System.Flags]
public enum DataFrameCapability {
  NONE = 0,
  READ = 1,
  WRITE = 2,
  RESHAPE = 4
}

[System.Flags]
public enum ImageCapability {
  NONE = 0,
  READ = 1,
  WRITE = 2,
  RESHAPE = 4
}

[System.Flags]
public enum MultiImageCapability {
  NONE = 0,
  READ = 1,
  WRITE = 2,
  RESHAPE = 4
}

[System.Flags]
public enum ParallelAccessCapability {
  NONE = 0,
  PARALLEL_READ = 1,
  PARALLEL_WRITE = 2
}

[System.Flags]
public enum RandomAccessCapability {
  NONE = 0,
  READ = 1,
  WRITE = 2,
  RESIZE = 4
}

[System.Flags]
public enum StreamAccessCapability {
  NONE = 0,
  READ = 1,
  WRITE = 2,
  SEEK = 4
}

[System.Flags]
public enum TensorCapability {
  NONE = 0,
  READ = 1,
  WRITE = 2,
  RESHAPE = 4
}

}
