// Stands in for the native IOLink library, which can't be had: streams, random access, storage and HTTP, done in managed code.
// A StreamAccess handle reaches a StreamObject, a RandomAccess handle a RandomAccessObject. A StreamAccess made in C#
// (new StreamAccess() in a subclass) is a DirectorStreamObject: every call on it goes through the delegates its
// subclass connected; the *SwigExplicitStreamAccess entries, and the DataAccess entries, run the base class instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace IOLink {

// A byte stream with a position: the model behind every StreamAccess handle.
internal abstract class StreamObject : SharedObject {
  protected bool eof, fail;                                     // set when a read reaches the end; Seek clears them

  public virtual DataStorageObject Storage { get { return null; } }  // storage the stream was opened from, or null
  public virtual string ResourceId { get { return ""; } }            // id of the stream in that storage
  public abstract StreamAccessCapability Capabilities { get; }
  public virtual bool Eof { get { return eof; } }
  public virtual bool Fail { get { return fail; } }
  public virtual bool Good { get { return !Eof && !Fail; } }
  public abstract int Read(byte[] dst, int index, int count);  // count read; fewer at the end, which sets Eof and Fail
  public abstract byte Peek();                                  // next byte, not consumed
  public abstract int Write(byte[] src, int index, int count);
  public virtual void Flush() { }
  public abstract long Tell();
  public abstract void Seek(long offset, SeekOrigin origin);

  // Reads until count bytes or the end, from a read that may return fewer.
  internal static int Fill(byte[] dst, int index, int count, Func<byte[], int, int, int> read) {
    int done = 0, n;
    while (done < count && (n = read(dst, index + done, count - done)) > 0)
      done += n;
    return done;
  }

  protected int Counted(int read, int count) {
    if (read < count)
      eof = fail = true;
    return read;
  }

  protected byte Peeked(int value) {
    if (value < 0) {
      eof = fail = true;
      throw new EndOfStreamException("IOLink stand-in: peek at the end of the stream");
    }
    return (byte)value;
  }
}

// Bytes addressed by offset: the model behind every RandomAccess handle.
internal abstract class RandomAccessObject : SharedObject {
  public virtual DataStorageObject Storage { get { return null; } }  // storage it was opened from, or null
  public virtual string ResourceId { get { return ""; } }
  public abstract RandomAccessCapability Capabilities { get; }
  public abstract long Size { get; }
  public abstract int Read(long offset, byte[] dst, int index, int count);   // count read; fewer past the end
  public abstract int Write(long offset, byte[] src, int index, int count);  // grows the bytes when resizable
  public virtual void Resize(long size) { throw new NotSupportedException("IOLink stand-in: " + this + " can't be resized"); }
}

// Where resources live and are opened by id: here a directory, whose resources are its files.
internal class DataStorageObject {
  public readonly string Directory;  // full path of the directory

  public DataStorageObject(string directory) {
    Directory = directory;
  }

  public string PathOf(string resourceId) {
    return Path.Combine(Directory, resourceId);
  }
}

// A System.IO.Stream (memory or file) seen as a StreamObject.
internal class NetStreamObject : StreamObject {
  public readonly Stream Stream;  // the bytes
  public readonly string File;    // full path of the file, or null in memory

  public NetStreamObject(Stream stream, string file) {
    Stream = stream;
    File = file;
  }

  public override DataStorageObject Storage { get { return File == null ? null : new DataStorageObject(Path.GetDirectoryName(File)); } }
  public override string ResourceId { get { return File == null ? "" : Path.GetFileName(File); } }

  public override StreamAccessCapability Capabilities {
    get {
      return (Stream.CanRead ? StreamAccessCapability.READ : 0) | (Stream.CanWrite ? StreamAccessCapability.WRITE : 0)
        | (Stream.CanSeek ? StreamAccessCapability.SEEK : 0);
    }
  }

  public override int Read(byte[] dst, int index, int count) {
    return Counted(Fill(dst, index, count, Stream.Read), count);
  }

  public override byte Peek() {
    int value = Stream.ReadByte();
    if (value >= 0)
      Stream.Seek(-1, SeekOrigin.Current);
    return Peeked(value);
  }

  public override int Write(byte[] src, int index, int count) {
    Stream.Write(src, index, count);
    return count;
  }

  public override void Flush() { Stream.Flush(); }
  public override long Tell() { return Stream.Position; }
  protected internal override void Release() { Stream.Dispose(); }

  public override void Seek(long offset, SeekOrigin origin) {
    Stream.Seek(offset, origin);
    eof = fail = false;
  }

  public override string ToString() {
    return File == null ? "StreamAccess in memory (" + Stream.Length + " bytes)" : "StreamAccess on file " + File;
  }
}

// A stream whose StreamAccess was made in C#: each call goes to the delegate the subclass connected, else to Base.
internal class DirectorStreamObject : StreamObject {
  public readonly StreamObject Base;  // what the native base class does
  public StreamAccess.SwigDelegateStreamAccess_0 GetStorage;
  public StreamAccess.SwigDelegateStreamAccess_1 GetResourceId;
  public StreamAccess.SwigDelegateStreamAccess_2 GetCapabilities;
  public StreamAccess.SwigDelegateStreamAccess_3 GetGood;
  public StreamAccess.SwigDelegateStreamAccess_4 GetEof;
  public StreamAccess.SwigDelegateStreamAccess_5 GetFail;
  public StreamAccess.SwigDelegateStreamAccess_6 ReadBytes;
  public StreamAccess.SwigDelegateStreamAccess_7 PeekByte;
  public StreamAccess.SwigDelegateStreamAccess_8 WriteBytes;
  public StreamAccess.SwigDelegateStreamAccess_9 FlushStream;
  public StreamAccess.SwigDelegateStreamAccess_10 TellPosition;
  public StreamAccess.SwigDelegateStreamAccess_11 SeekPosition;

  public DirectorStreamObject() {
    Base = new BaseStreamObject(this);
  }

  public override DataStorageObject Storage {
    get {
      if (GetStorage == null)
        return Base.Storage;
      IntPtr p = GetStorage();
      return p == IntPtr.Zero ? null : IOLinkPINVOKE.Get<DataStorageObject>(p);
    }
  }

  public override string ResourceId { get { return GetResourceId == null ? Base.ResourceId : GetResourceId(); } }

  public override StreamAccessCapability Capabilities {
    get {
      if (GetCapabilities == null)
        return Base.Capabilities;
      return (StreamAccessCapability)IOLinkPINVOKE.Get<CapabilitySetObject>(GetCapabilities()).Value;
    }
  }

  public override bool Good { get { return GetGood == null ? Base.Good : GetGood(); } }
  public override bool Eof { get { return GetEof == null ? Base.Eof : GetEof(); } }
  public override bool Fail { get { return GetFail == null ? Base.Fail : GetFail(); } }

  public override unsafe int Read(byte[] dst, int index, int count) {
    if (ReadBytes == null)
      return Base.Read(dst, index, count);
    fixed (byte* p = dst)
      return (int)ReadBytes((uint)count, (IntPtr)(p + index));
  }

  public override byte Peek() { return PeekByte == null ? Base.Peek() : PeekByte(); }

  public override unsafe int Write(byte[] src, int index, int count) {
    if (WriteBytes == null)
      return Base.Write(src, index, count);
    fixed (byte* p = src)
      return (int)WriteBytes((uint)count, (IntPtr)(p + index));
  }

  public override void Flush() {
    if (FlushStream == null)
      Base.Flush();
    else
      FlushStream();
  }

  public override long Tell() { return TellPosition == null ? Base.Tell() : TellPosition(); }

  public override void Seek(long offset, SeekOrigin origin) {
    if (SeekPosition == null)
      Base.Seek(offset, origin);
    else
      SeekPosition(offset, (int)origin);
  }

  public override string ToString() {
    return "StreamAccess implemented in .NET" + (ResourceId == "" ? "" : " (" + ResourceId + ")");
  }
}

// The native base class of a StreamAccess made in C#: it has no bytes, so it only answers what needs none.
internal class BaseStreamObject : StreamObject {
  private readonly StreamObject self;  // the director, for the calls the base class makes virtually

  public BaseStreamObject(StreamObject self) {
    this.self = self;
  }

  private static NotSupportedException Missing(string method) {
    return new NotSupportedException("IOLink stand-in: StreamAccess." + method + " is not implemented by this subclass");
  }

  public override StreamAccessCapability Capabilities { get { throw Missing("GetCapabilities"); } }
  public override bool Eof { get { throw Missing("GetEof"); } }
  public override bool Good { get { return !self.Eof && !self.Fail; } }
  public override int Read(byte[] dst, int index, int count) { throw Missing("Read"); }
  public override byte Peek() { throw Missing("Peek"); }
  public override int Write(byte[] src, int index, int count) { throw Missing("Write"); }
  public override long Tell() { throw Missing("Tell"); }
  public override void Seek(long offset, SeekOrigin origin) { throw Missing("Seek"); }
}

// A stream over a random access, with a position of its own.
internal class RandomAccessStreamObject : StreamObject {
  public readonly RandomAccessObject Source;
  public long Position;

  public RandomAccessStreamObject(RandomAccessObject source) {
    Source = IOLinkPINVOKE.Hold(source);
  }

  protected internal override void Release() { IOLinkPINVOKE.Drop(Source); }

  public override DataStorageObject Storage { get { return Source.Storage; } }
  public override string ResourceId { get { return Source.ResourceId; } }

  public override StreamAccessCapability Capabilities {
    get { return (StreamAccessCapability)(Source.Capabilities & (RandomAccessCapability.READ | RandomAccessCapability.WRITE)) | StreamAccessCapability.SEEK; }
  }

  public override int Read(byte[] dst, int index, int count) {
    int n = Source.Read(Position, dst, index, count);
    Position += n;
    return Counted(n, count);
  }

  public override byte Peek() {
    byte[] one = new byte[1];
    return Peeked(Source.Read(Position, one, 0, 1) == 1 ? one[0] : -1);
  }

  public override int Write(byte[] src, int index, int count) {
    int n = Source.Write(Position, src, index, count);
    Position += n;
    return n;
  }

  public override long Tell() { return Position; }

  public override void Seek(long offset, SeekOrigin origin) {
    long position = offset + (origin == SeekOrigin.Begin ? 0 : origin == SeekOrigin.Current ? Position : Source.Size);
    if (position < 0)
      throw new IOException("IOLink stand-in: seek to " + position + ", before the beginning of the stream");
    Position = position;
    eof = fail = false;
  }

  public override string ToString() { return "StreamAccess over " + Source; }
}

// Bytes written to a URL: kept in Body and sent with Method and Headers on each Flush.
internal class HttpWriteStreamObject : StreamObject {
  public readonly string Url;
  public readonly string Method;
  public readonly List<HTTPHeaderObject> Headers;  // copy of the headers given, or null
  public readonly MemoryStream Body = new MemoryStream();

  public HttpWriteStreamObject(string url, string method, List<HTTPHeaderObject> headers) {
    Url = url;
    Method = method;
    Headers = headers;
  }

  public override StreamAccessCapability Capabilities { get { return StreamAccessCapability.WRITE; } }
  public override int Read(byte[] dst, int index, int count) { throw new NotSupportedException("IOLink stand-in: an HTTP write stream can't be read"); }
  public override byte Peek() { throw new NotSupportedException("IOLink stand-in: an HTTP write stream can't be read"); }

  public override int Write(byte[] src, int index, int count) {
    Body.Write(src, index, count);
    return count;
  }

  public override void Flush() {
    try {
      IOLinkPINVOKE.SendHttp(Url, Method, Headers, Body.ToArray());
    } catch {
      fail = true;
      throw;
    }
  }

  public override long Tell() { return Body.Position; }
  public override void Seek(long offset, SeekOrigin origin) { throw new NotSupportedException("IOLink stand-in: an HTTP write stream can't seek"); }
  public override string ToString() { return "StreamAccess to HTTP " + Method + " " + Url; }
}

// Bytes in memory; Writable and Resizable say what may change.
internal class MemoryRandomAccessObject : RandomAccessObject {
  public byte[] Data;
  public readonly bool Writable, Resizable;
  public readonly string Origin;  // where the bytes came from (a URL), or null

  public MemoryRandomAccessObject(byte[] data, bool writable, bool resizable, string origin) {
    Data = data;
    Writable = writable;
    Resizable = resizable;
    Origin = origin;
  }

  public override RandomAccessCapability Capabilities {
    get { return RandomAccessCapability.READ | (Writable ? RandomAccessCapability.WRITE : 0) | (Resizable ? RandomAccessCapability.RESIZE : 0); }
  }

  public override long Size { get { return Data.Length; } }

  public override int Read(long offset, byte[] dst, int index, int count) {
    int n = (int)Math.Max(0, Math.Min(count, Data.Length - offset));
    Array.Copy(Data, offset, dst, index, n);
    return n;
  }

  public override int Write(long offset, byte[] src, int index, int count) {
    if (!Writable)
      throw new NotSupportedException("IOLink stand-in: " + this + " is read-only");
    if (offset + count > Data.Length)
      Resize(offset + count);
    Array.Copy(src, index, Data, offset, count);
    return count;
  }

  public override void Resize(long size) {
    if (!Resizable)
      throw new ArgumentOutOfRangeException("size", "IOLink stand-in: " + this + " can't be resized to " + size + " bytes");
    Array.Resize(ref Data, (int)size);
  }

  public override string ToString() { return "RandomAccess in memory (" + Data.Length + " bytes" + (Origin == null ? "" : " from " + Origin) + ")"; }
}

// A file read and written in place.
internal class FileRandomAccessObject : RandomAccessObject {
  public readonly FileStream File;

  public FileRandomAccessObject(FileStream file) {
    File = file;
  }

  public override DataStorageObject Storage { get { return new DataStorageObject(Path.GetDirectoryName(File.Name)); } }
  public override string ResourceId { get { return Path.GetFileName(File.Name); } }

  public override RandomAccessCapability Capabilities {
    get { return (File.CanRead ? RandomAccessCapability.READ : 0) | (File.CanWrite ? RandomAccessCapability.WRITE | RandomAccessCapability.RESIZE : 0); }
  }

  public override long Size { get { return File.Length; } }

  public override int Read(long offset, byte[] dst, int index, int count) {
    File.Position = offset;
    return StreamObject.Fill(dst, index, count, File.Read);
  }

  public override int Write(long offset, byte[] src, int index, int count) {
    File.Position = offset;
    File.Write(src, index, count);
    return count;
  }

  public override void Resize(long size) { File.SetLength(size); }
  protected internal override void Release() { File.Dispose(); }
  public override string ToString() { return "RandomAccess on file " + File.Name; }
}

// Bytes [Offset, Offset + Length) of another random access; Length null means up to its end.
internal class RegionRandomAccessObject : RandomAccessObject {
  public readonly RandomAccessObject Source;
  public readonly long Offset;
  public readonly long? Length;

  public RegionRandomAccessObject(RandomAccessObject source, long offset, long? length) {
    long end = offset + (length ?? 0);
    if (end > source.Size)
      throw new ArgumentOutOfRangeException("offset", "IOLink stand-in: region [" + offset + ", " + end + ") is outside " + source);
    Source = IOLinkPINVOKE.Hold(source);
    Offset = offset;
    Length = length;
  }

  protected internal override void Release() { IOLinkPINVOKE.Drop(Source); }

  public override DataStorageObject Storage { get { return Source.Storage; } }
  public override string ResourceId { get { return Source.ResourceId; } }
  public override RandomAccessCapability Capabilities { get { return Source.Capabilities & ~RandomAccessCapability.RESIZE; } }
  public override long Size { get { return Length ?? Math.Max(0, Source.Size - Offset); } }

  public override int Read(long offset, byte[] dst, int index, int count) {
    return Source.Read(Offset + offset, dst, index, (int)Math.Max(0, Math.Min(count, Size - offset)));
  }

  public override int Write(long offset, byte[] src, int index, int count) {
    if (offset + count > Size)
      throw new ArgumentOutOfRangeException("offset", "IOLink stand-in: writing " + count + " bytes at " + offset + " goes past the end of " + this);
    return Source.Write(Offset + offset, src, index, count);
  }

  public override string ToString() { return "RandomAccess on bytes " + Offset + " to " + (Offset + Size) + " of " + Source; }
}

// A seekable stream read and written in place by offset: each call seeks the stream first.
internal class StreamRandomAccessObject : RandomAccessObject {
  public readonly StreamObject Source;

  public StreamRandomAccessObject(StreamObject source) {
    Source = IOLinkPINVOKE.Hold(source);
  }

  protected internal override void Release() { IOLinkPINVOKE.Drop(Source); }

  public override DataStorageObject Storage { get { return Source.Storage; } }
  public override string ResourceId { get { return Source.ResourceId; } }
  public override RandomAccessCapability Capabilities { get { return (RandomAccessCapability)(Source.Capabilities & (StreamAccessCapability.READ | StreamAccessCapability.WRITE)); } }

  public override long Size {
    get {
      Source.Seek(0, SeekOrigin.End);
      return Source.Tell();
    }
  }

  public override int Read(long offset, byte[] dst, int index, int count) {
    Source.Seek(offset, SeekOrigin.Begin);
    return StreamObject.Fill(dst, index, count, Source.Read);
  }

  public override int Write(long offset, byte[] src, int index, int count) {
    Source.Seek(offset, SeekOrigin.Begin);
    return Source.Write(src, index, count);
  }

  public override string ToString() { return "RandomAccess over " + Source; }
}

// One HTTP header.
internal class HTTPHeaderObject {
  public string Name;
  public string Value;

  public HTTPHeaderObject(string name, string value) {
    Name = name;
    Value = value;
  }
}

// Writes data to a destination in a format; Options holds what SetOption gave (option name -> VariantObject).
internal abstract class WriterObject {
  public readonly Dictionary<string, VariantObject> Options = new Dictionary<string, VariantObject>();
  public abstract string Name { get; }
  public abstract string Version { get; }
  public abstract void WriteInit();
  public abstract void WriteData();
  public abstract void WriteFinish();
}

partial class IOLinkPINVOKE {
  private static readonly HttpClient Http = new HttpClient(new HttpClientHandler { UseProxy = false });

  // Sends one request; returns the body of the answer, or throws IOException when its status is not a success.
  internal static byte[] SendHttp(string url, string method, List<HTTPHeaderObject> headers, byte[] body) {
    using (HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), url)) {
      if (body != null)
        request.Content = new ByteArrayContent(body);
      foreach (HTTPHeaderObject h in headers ?? new List<HTTPHeaderObject>())
        if (!request.Headers.TryAddWithoutValidation(h.Name, h.Value) && request.Content != null)
          request.Content.Headers.TryAddWithoutValidation(h.Name, h.Value);
      using (HttpResponseMessage response = Http.Send(request)) {
        if (!response.IsSuccessStatusCode)
          throw new IOException("IOLink stand-in: HTTP " + method + " " + url + " answered " + (int)response.StatusCode + " " + response.ReasonPhrase);
        MemoryStream answer = new MemoryStream();
        response.Content.ReadAsStream().CopyTo(answer);
        return answer.ToArray();
      }
    }
  }

  private static List<HTTPHeaderObject> CopyHeaders(HandleRef h) {
    return Get<List<HTTPHeaderObject>>(h).ConvertAll(e => new HTTPHeaderObject(e.Name, e.Value));
  }

  private static string HttpUrl(HandleRef uri) {
    System.Uri u = Get<System.Uri>(uri);
    if (u.Scheme != "http" && u.Scheme != "https")
      throw new ArgumentException("IOLink stand-in: " + u + " is not an HTTP URI");
    return u.AbsoluteUri;
  }

  // A file opened as the capabilities ask: READ an existing file, WRITE a new one, both a file created if missing.
  private static FileStream OpenFileStream(string path, AccessCapabilities access) {
    if (access == AccessCapabilities.NONE)
      throw new ArgumentException("IOLink stand-in: opening " + path + " with no access");
    FileMode mode = access == AccessCapabilities.READ ? FileMode.Open : access == AccessCapabilities.WRITE ? FileMode.Create : FileMode.OpenOrCreate;
    return new FileStream(Path.GetFullPath(path), mode, (FileAccess)access, FileShare.ReadWrite | FileShare.Delete, 0);
  }

  private static IntPtr NewStream(Func<StreamObject> f) { return New(() => f()); }
  private static IntPtr NewRandom(Func<RandomAccessObject> f) { return New(() => f()); }
  private static StreamObject StreamOf(HandleRef h) { return Get<StreamObject>(h); }
  private static RandomAccessObject RandomOf(HandleRef h) { return Get<RandomAccessObject>(h); }

  // The object whose own code an explicit call runs: the base class of a StreamAccess made in C#, else the stream itself.
  private static StreamObject BaseOf(object o) {
    DirectorStreamObject d = o as DirectorStreamObject;
    return d != null ? d.Base : (StreamObject)o;
  }

  private static byte[] ReadToEnd(StreamObject s) {
    MemoryStream copy = new MemoryStream();
    byte[] chunk = new byte[65536];
    int n;
    while ((n = s.Read(chunk, 0, chunk.Length)) > 0)
      copy.Write(chunk, 0, n);
    return copy.ToArray();
  }

  private static uint ReadTo(IntPtr dst, int count, Func<byte[], int> read) {
    byte[] buffer = new byte[count];
    int n = read(buffer);
    Marshal.Copy(buffer, 0, dst, n);
    return (uint)n;
  }

  private static byte[] Bytes(IntPtr src, uint count) {
    byte[] buffer = new byte[count];
    Marshal.Copy(src, buffer, 0, (int)count);
    return buffer;
  }

  public static IntPtr new_Uri(string arg0) { return New(() => new System.Uri(arg0, UriKind.Absolute)); }
  public static void delete_Uri(HandleRef arg0) { Free(arg0); }
  public static void delete_DataAccess(HandleRef arg0) { Free(arg0); }

  public static IntPtr DataAccess_GetStorage(HandleRef arg0) {
    return New(() => { object o = Get<object>(arg0); return o is RandomAccessObject ? ((RandomAccessObject)o).Storage : BaseOf(o).Storage; });
  }

  public static string DataAccess_GetResourceId(HandleRef arg0) {
    return Call(() => { object o = Get<object>(arg0); return o is RandomAccessObject ? ((RandomAccessObject)o).ResourceId : BaseOf(o).ResourceId; });
  }

  public static void delete_DataStorage(HandleRef arg0) { Free(arg0); }

  public static IntPtr DataStorage_OpenStreamAccess(HandleRef arg0, string arg1, int arg2) {
    return NewStream(() => { string path = Get<DataStorageObject>(arg0).PathOf(arg1); return new NetStreamObject(OpenFileStream(path, (AccessCapabilities)arg2), Path.GetFullPath(path)); });
  }

  public static IntPtr DataStorage_OpenRandomAccess(HandleRef arg0, string arg1, int arg2) {
    return NewRandom(() => new FileRandomAccessObject(OpenFileStream(Get<DataStorageObject>(arg0).PathOf(arg1), (AccessCapabilities)arg2)));
  }

  public static string DataStorage_GetSource(HandleRef arg0) { return Call(() => Get<DataStorageObject>(arg0).Directory); }

  public static void delete_HTTPHeaders(HandleRef arg0) { Free(arg0); }
  public static IntPtr new_HTTPHeaders__SWIG_0() { return New(() => new List<HTTPHeaderObject>()); }
  public static IntPtr new_HTTPHeaders__SWIG_1(HandleRef arg0) { return New(() => CopyHeaders(arg0)); }
  public static uint HTTPHeaders_Size(HandleRef arg0) { return Call(() => (uint)Get<List<HTTPHeaderObject>>(arg0).Count); }

  public static IntPtr HTTPHeaders_At(HandleRef arg0, uint arg1) {
    return New(() => {
      List<HTTPHeaderObject> headers = Get<List<HTTPHeaderObject>>(arg0);
      if (arg1 >= headers.Count)
        throw new IndexOutOfRangeException("IOLink stand-in: header " + arg1 + " of " + headers.Count);
      return new HTTPHeaderObject(headers[(int)arg1].Name, headers[(int)arg1].Value);
    });
  }

  public static void HTTPHeaders_Add__SWIG_0(HandleRef arg0, HandleRef arg1) {
    Call(() => { HTTPHeaderObject e = Get<HTTPHeaderObject>(arg1); Get<List<HTTPHeaderObject>>(arg0).Add(new HTTPHeaderObject(e.Name, e.Value)); });
  }

  public static void HTTPHeaders_Add__SWIG_1(HandleRef arg0, string arg1, string arg2) { Call(() => Get<List<HTTPHeaderObject>>(arg0).Add(new HTTPHeaderObject(arg1, arg2))); }
  public static void delete_HTTPHeaders_Entry(HandleRef arg0) { Free(arg0); }
  public static void HTTPHeaders_Entry_name_set(HandleRef arg0, string arg1) { Call(() => { Get<HTTPHeaderObject>(arg0).Name = arg1; }); }
  public static string HTTPHeaders_Entry_name_get(HandleRef arg0) { return Call(() => Get<HTTPHeaderObject>(arg0).Name); }
  public static void HTTPHeaders_Entry_value_set(HandleRef arg0, string arg1) { Call(() => { Get<HTTPHeaderObject>(arg0).Value = arg1; }); }
  public static string HTTPHeaders_Entry_value_get(HandleRef arg0) { return Call(() => Get<HTTPHeaderObject>(arg0).Value); }
  public static IntPtr new_HTTPHeaders_Entry() { return New(() => new HTTPHeaderObject("", "")); }

  public static IntPtr RandomAccess_SWIGSmartPtrUpcast(IntPtr arg0) { return Ref(Get<object>(arg0)); }
  public static void delete_RandomAccess(HandleRef arg0) { Free(arg0); }
  public static IntPtr RandomAccess_GetCapabilities(HandleRef arg0) { return New(() => new CapabilitySetObject((ulong)RandomOf(arg0).Capabilities)); }

  public static bool RandomAccess_Support(HandleRef arg0, HandleRef arg1) {
    return Call(() => new CapabilitySetObject((ulong)RandomOf(arg0).Capabilities).Has(Caps(arg1)));
  }

  public static uint RandomAccess_GetSize(HandleRef arg0) { return Call(() => (uint)RandomOf(arg0).Size); }
  public static string RandomAccess_ToString(HandleRef arg0) { return Call(() => RandomOf(arg0).ToString()); }
  public static uint RandomAccess_Read(HandleRef arg0, uint arg1, uint arg2, IntPtr arg3) { return Call(() => ReadTo(arg3, (int)arg2, b => RandomOf(arg0).Read(arg1, b, 0, b.Length))); }
  public static uint RandomAccess_Write(HandleRef arg0, uint arg1, uint arg2, IntPtr arg3) { return Call(() => (uint)RandomOf(arg0).Write(arg1, Bytes(arg3, arg2), 0, (int)arg2)); }
  public static void RandomAccess_Resize(HandleRef arg0, uint arg1) { Call(() => RandomOf(arg0).Resize(arg1)); }
  public static void delete_RandomAccessFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr RandomAccessFactory_Allocate(uint arg0) { return NewRandom(() => new MemoryRandomAccessObject(new byte[arg0], true, true, null)); }

  public static IntPtr RandomAccessFactory_CopyInMemory(HandleRef arg0) {
    return NewRandom(() => {
      RandomAccessObject src = RandomOf(arg0);
      byte[] data = new byte[src.Size];
      src.Read(0, data, 0, data.Length);
      return new MemoryRandomAccessObject(data, true, true, null);
    });
  }

  public static IntPtr RandomAccessFactory_MapFile(string arg0) { return NewRandom(() => new FileRandomAccessObject(new FileStream(Path.GetFullPath(arg0), FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite | FileShare.Delete, 0))); }
  // The wrapper pins the buffer only during the call, so the random access keeps a copy of it, of fixed size.
  public static IntPtr RandomAccessFactory_FromBuffer(IntPtr arg0, uint arg1) { return NewRandom(() => new MemoryRandomAccessObject(Bytes(arg0, arg1), true, false, null)); }

  public static IntPtr RandomAccessFactory_OpenURIRead(HandleRef arg0) {
    return NewRandom(() => {
      System.Uri u = Get<System.Uri>(arg0);
      if (u.IsFile)
        return new FileRandomAccessObject(OpenFileStream(u.LocalPath, AccessCapabilities.READ));
      return new MemoryRandomAccessObject(SendHttp(HttpUrl(arg0), "GET", null, null), false, false, u.AbsoluteUri);
    });
  }

  public static IntPtr RandomAccessFactory_OpenHTTPRead(HandleRef arg0, string arg1, HandleRef arg2) {
    return NewRandom(() => new MemoryRandomAccessObject(SendHttp(HttpUrl(arg0), arg1, arg2.Handle == IntPtr.Zero ? null : CopyHeaders(arg2), null), false, false, HttpUrl(arg0)));
  }

  public static IntPtr RandomAccessFactory_ExtractRegion__SWIG_0(HandleRef arg0, uint arg1) { return NewRandom(() => new RegionRandomAccessObject(RandomOf(arg0), arg1, null)); }
  public static IntPtr RandomAccessFactory_ExtractRegion__SWIG_1(HandleRef arg0, uint arg1, uint arg2) { return NewRandom(() => new RegionRandomAccessObject(RandomOf(arg0), arg1, arg2)); }
  public static IntPtr RandomAccessFactory_FromStream(HandleRef arg0) { return NewRandom(() => new StreamRandomAccessObject(StreamOf(arg0))); }
  public static void delete_RandomAccessProvider(HandleRef arg0) { Free(arg0); }
  public static bool RandomAccessProvider_IsRandomAccess(HandleRef arg0) { return Call(() => arg0.Handle != IntPtr.Zero && Get<object>(arg0) is RandomAccessObject); }

  // A random access is itself; a stream is read and written in place by offset.
  public static IntPtr RandomAccessProvider_ToRandom(HandleRef arg0) {
    return New(() => { object o = Get<object>(arg0); return o is StreamObject ? new StreamRandomAccessObject((StreamObject)o) : o as RandomAccessObject; });
  }

  public static IntPtr new_RandomAccessProvider() { return New(() => new object()); }
  public static IntPtr StreamAccess_SWIGSmartPtrUpcast(IntPtr arg0) { return Ref(Get<object>(arg0)); }
  public static void delete_StreamAccess(HandleRef arg0) { Free(arg0); }
  public static IntPtr StreamAccess_GetCapabilitiesSwigExplicitStreamAccess(HandleRef arg0) { return New(() => new CapabilitySetObject((ulong)BaseOf(Get<object>(arg0)).Capabilities)); }
  public static IntPtr StreamAccess_GetCapabilities(HandleRef arg0) { return New(() => new CapabilitySetObject((ulong)StreamOf(arg0).Capabilities)); }

  public static bool StreamAccess_Support(HandleRef arg0, HandleRef arg1) {
    return Call(() => new CapabilitySetObject((ulong)StreamOf(arg0).Capabilities).Has(Caps(arg1)));
  }

  public static bool StreamAccess_GetGoodSwigExplicitStreamAccess(HandleRef arg0) { return Call(() => BaseOf(Get<object>(arg0)).Good); }
  public static bool StreamAccess_GetGood(HandleRef arg0) { return Call(() => StreamOf(arg0).Good); }
  public static bool StreamAccess_GetEofSwigExplicitStreamAccess(HandleRef arg0) { return Call(() => BaseOf(Get<object>(arg0)).Eof); }
  public static bool StreamAccess_GetEof(HandleRef arg0) { return Call(() => StreamOf(arg0).Eof); }
  public static bool StreamAccess_GetFailSwigExplicitStreamAccess(HandleRef arg0) { return Call(() => BaseOf(Get<object>(arg0)).Fail); }
  public static bool StreamAccess_GetFail(HandleRef arg0) { return Call(() => StreamOf(arg0).Fail); }
  public static string StreamAccess_ToString(HandleRef arg0) { return Call(() => StreamOf(arg0).ToString()); }
  public static uint StreamAccess_ReadSwigExplicitStreamAccess(HandleRef arg0, uint arg1, IntPtr arg2) { return Call(() => ReadTo(arg2, (int)arg1, b => BaseOf(Get<object>(arg0)).Read(b, 0, b.Length))); }
  public static uint StreamAccess_Read(HandleRef arg0, uint arg1, IntPtr arg2) { return Call(() => ReadTo(arg2, (int)arg1, b => StreamOf(arg0).Read(b, 0, b.Length))); }
  public static byte StreamAccess_PeekSwigExplicitStreamAccess(HandleRef arg0) { return Call(() => BaseOf(Get<object>(arg0)).Peek()); }
  public static byte StreamAccess_Peek(HandleRef arg0) { return Call(() => StreamOf(arg0).Peek()); }
  public static uint StreamAccess_WriteSwigExplicitStreamAccess(HandleRef arg0, uint arg1, IntPtr arg2) { return Call(() => (uint)BaseOf(Get<object>(arg0)).Write(Bytes(arg2, arg1), 0, (int)arg1)); }
  public static uint StreamAccess_Write(HandleRef arg0, uint arg1, IntPtr arg2) { return Call(() => (uint)StreamOf(arg0).Write(Bytes(arg2, arg1), 0, (int)arg1)); }
  public static void StreamAccess_FlushSwigExplicitStreamAccess(HandleRef arg0) { Call(() => BaseOf(Get<object>(arg0)).Flush()); }
  public static void StreamAccess_Flush(HandleRef arg0) { Call(() => StreamOf(arg0).Flush()); }
  public static uint StreamAccess_TellSwigExplicitStreamAccess(HandleRef arg0) { return Call(() => (uint)BaseOf(Get<object>(arg0)).Tell()); }
  public static uint StreamAccess_Tell(HandleRef arg0) { return Call(() => (uint)StreamOf(arg0).Tell()); }
  public static void StreamAccess_SeekSwigExplicitStreamAccess(HandleRef arg0, long arg1, int arg2) { Call(() => BaseOf(Get<object>(arg0)).Seek(arg1, (SeekOrigin)arg2)); }
  public static void StreamAccess_Seek(HandleRef arg0, long arg1, int arg2) { Call(() => StreamOf(arg0).Seek(arg1, (SeekOrigin)arg2)); }

  // Owners of the stream besides its C# wrappers: the random accesses over it. A null handle holds nothing.
  public static long StreamAccess_SharedCount(HandleRef arg0) {
    if (arg0.Handle == IntPtr.Zero) return 0;
    return Call(() => { lock (Sharing) return (long)StreamOf(arg0).Holders; });
  }

  public static IntPtr new_StreamAccess() { return NewStream(() => new DirectorStreamObject()); }

  public static void StreamAccess_director_connect(HandleRef arg0, StreamAccess.SwigDelegateStreamAccess_0 arg1, StreamAccess.SwigDelegateStreamAccess_1 arg2, StreamAccess.SwigDelegateStreamAccess_2 arg3, StreamAccess.SwigDelegateStreamAccess_3 arg4, StreamAccess.SwigDelegateStreamAccess_4 arg5, StreamAccess.SwigDelegateStreamAccess_5 arg6, StreamAccess.SwigDelegateStreamAccess_6 arg7, StreamAccess.SwigDelegateStreamAccess_7 arg8, StreamAccess.SwigDelegateStreamAccess_8 arg9, StreamAccess.SwigDelegateStreamAccess_9 arg10, StreamAccess.SwigDelegateStreamAccess_10 arg11, StreamAccess.SwigDelegateStreamAccess_11 arg12) {
    Call(() => {
      DirectorStreamObject d = Get<DirectorStreamObject>(arg0);
      d.GetStorage = arg1; d.GetResourceId = arg2; d.GetCapabilities = arg3; d.GetGood = arg4; d.GetEof = arg5; d.GetFail = arg6;
      d.ReadBytes = arg7; d.PeekByte = arg8; d.WriteBytes = arg9; d.FlushStream = arg10; d.TellPosition = arg11; d.SeekPosition = arg12;
    });
  }

  public static void delete_StreamAccessFactory(HandleRef arg0) { Free(arg0); }
  public static IntPtr StreamAccessFactory_Allocate__SWIG_0(uint arg0) { return NewStream(() => { MemoryStream m = new MemoryStream(); m.SetLength(arg0); return new NetStreamObject(m, null); }); }
  public static IntPtr StreamAccessFactory_Allocate__SWIG_1() { return NewStream(() => new NetStreamObject(new MemoryStream(), null)); }

  // The bytes from the position of the stream to its end, in a new in-memory stream at position 0.
  public static IntPtr StreamAccessFactory_CopyInMemory(HandleRef arg0) {
    return NewStream(() => {
      MemoryStream copy = new MemoryStream();
      byte[] data = ReadToEnd(StreamOf(arg0));
      copy.Write(data, 0, data.Length);
      copy.Position = 0;
      return new NetStreamObject(copy, null);
    });
  }

  public static IntPtr StreamAccessFactory_OpenFileRead(string arg0) { return NewStream(() => new NetStreamObject(OpenFileStream(arg0, AccessCapabilities.READ), Path.GetFullPath(arg0))); }
  public static IntPtr StreamAccessFactory_OpenFileWrite(string arg0) { return NewStream(() => new NetStreamObject(OpenFileStream(arg0, AccessCapabilities.WRITE), Path.GetFullPath(arg0))); }
  public static IntPtr StreamAccessFactory_OpenFile(string arg0) { return NewStream(() => new NetStreamObject(OpenFileStream(arg0, AccessCapabilities.READ | AccessCapabilities.WRITE), Path.GetFullPath(arg0))); }

  // A file URI is a file written from its start; an HTTP one receives what is written with PUT on each Flush.
  public static IntPtr StreamAccessFactory_OpenURIWrite(HandleRef arg0) {
    return NewStream(() => {
      System.Uri u = Get<System.Uri>(arg0);
      if (u.IsFile)
        return new NetStreamObject(OpenFileStream(u.LocalPath, AccessCapabilities.WRITE), u.LocalPath);
      return new HttpWriteStreamObject(HttpUrl(arg0), "PUT", null);
    });
  }

  public static IntPtr StreamAccessFactory_OpenHTTPWrite(HandleRef arg0, string arg1, HandleRef arg2) { return NewStream(() => new HttpWriteStreamObject(HttpUrl(arg0), arg1, arg2.Handle == IntPtr.Zero ? null : CopyHeaders(arg2))); }
  public static IntPtr StreamAccessFactory_FromRandomAccess(HandleRef arg0) { return NewStream(() => new RandomAccessStreamObject(RandomOf(arg0))); }
  public static void delete_StreamAccessProvider(HandleRef arg0) { Free(arg0); }
  public static bool StreamAccessProvider_IsStreamAccess(HandleRef arg0) { return Call(() => arg0.Handle != IntPtr.Zero && Get<object>(arg0) is StreamObject); }

  // A stream is itself; a random access is read and written through a stream over it.
  public static IntPtr StreamAccessProvider_ToStream(HandleRef arg0) {
    return New(() => { object o = Get<object>(arg0); return o is RandomAccessObject ? new RandomAccessStreamObject((RandomAccessObject)o) : o as StreamObject; });
  }

  public static IntPtr new_StreamAccessProvider() { return New(() => new object()); }
  public static void delete_Writer(HandleRef arg0) { Free(arg0); }

  public static void Writer_WriteAll(HandleRef arg0) {
    Call(() => {
      WriterObject w = Get<WriterObject>(arg0);
      w.WriteInit();
      w.WriteData();
      w.WriteFinish();
    });
  }

  public static void Writer_WriteInit(HandleRef arg0) { Call(() => Get<WriterObject>(arg0).WriteInit()); }
  public static void Writer_WriteData(HandleRef arg0) { Call(() => Get<WriterObject>(arg0).WriteData()); }
  public static void Writer_WriteFinish(HandleRef arg0) { Call(() => Get<WriterObject>(arg0).WriteFinish()); }
  public static string Writer_Name(HandleRef arg0) { return Call(() => Get<WriterObject>(arg0).Name); }
  public static string Writer_Version(HandleRef arg0) { return Call(() => Get<WriterObject>(arg0).Version); }
  public static void Writer_SetOption(HandleRef arg0, string arg1, HandleRef arg2) { Call(() => { Get<WriterObject>(arg0).Options[arg1] = Get<VariantObject>(arg2); }); }
  public static string Writer_ToString(HandleRef arg0) { return Call(() => { WriterObject w = Get<WriterObject>(arg0); return "Writer " + w.Name + " " + w.Version; }); }
}

}
