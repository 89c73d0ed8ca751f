/*
 * Exercises IOLink's stream and random-access classes over memory, files, .NET streams, regions,
 * memory-mapped files and HTTP. Most tests use the shared six-byte array, whose values are 10 plus
 * their offset, so each expected byte shows where it was read. Objects are disposed through using,
 * and explicit Dispose calls show how long files and sources stay held. The HTTP test serves three
 * requests from a background task on a loopback port found just before.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using IOLink;
using Xunit;
using RandomAccess = IOLink.RandomAccess;

public class StreamTests {
  /// <summary>
  /// Each byte equals 10 plus its offset, so offset 2 holds 12.
  /// </summary>
  static readonly byte[] Data = { 10, 11, 12, 13, 14, 15 };

  [Theory]
  [InlineData(false)]
  [InlineData(true)]
  public void WrittenBytesAreCopiedBackByTheLibrary(bool net) {
    using StreamAccess s = net ? new NetStreamAccess(new MemoryStream()) : StreamAccessFactory.Allocate();
    s.Write(6, Data);
    s.Seek(2, StreamAccess.SeekOrigin.BEGIN);
    // The library reads s to its end: through the Read callback of a NetStreamAccess.
    using StreamAccess copy = StreamAccessFactory.CopyInMemory(s);
    // The copy starts at offset 2, so it holds the last four bytes.
    Assert.Equal(new byte[] { 12, 13, 14, 15 }, copy.Read(4));
  }

  [Fact]
  public void FileIsWrittenThenReadAndAMissingOneFails() {
    string path = Path.GetTempFileName();
    // The writer is disposed before the file is opened for reading.
    using (StreamAccess w = StreamAccessFactory.OpenFileWrite(path))
      w.Write(6, Data);
    using (StreamAccess r = StreamAccessFactory.OpenFileRead(path)) {
      Assert.Equal(Data, r.Read(6));
      // ResourceId is the file name alone, without its directory.
      Assert.Equal(Path.GetFileName(path), r.ResourceId);
    }
    File.Delete(path);
    Assert.Throws<FileNotFoundException>(() => StreamAccessFactory.OpenFileRead(path));
  }

  [Fact]
  public void StreamSeenAsANetStreamReadsAndWritesAtTheOffsetsGiven() {
    using StreamAccess s = StreamAccessFactory.Allocate();
    s.Write(10, Encoding.ASCII.GetBytes("0123456789"));
    Stream net = StreamAccessFactory.ToNetStream(s);
    Assert.Equal(10, net.Length);
    net.Position = 2;
    byte[] buffer = new byte[8];
    // Reading 3 bytes from position 2 fills buffer[3..5] with "234" and leaves the other bytes
    // zero.
    Assert.Equal(3, net.Read(buffer, 3, 3));
    Assert.Equal("\0\0\0234\0\0", Encoding.ASCII.GetString(buffer));
    // Writes the 2 bytes "ab" from index 1 of the array at position 5, where the read above
    // stopped, leaving the position at 7.
    net.Write(Encoding.ASCII.GetBytes("xab"), 1, 2);
    // Only the 3 bytes from position 7 to the end of 10 remain, and the next read returns 0.
    Assert.Equal(3, net.Read(buffer, 0, 8));
    Assert.Equal(0, net.Read(buffer, 0, 8));
    net.Position = 0;
    MemoryStream all = new MemoryStream();
    net.CopyTo(all);
    Assert.Equal("01234ab789", Encoding.ASCII.GetString(all.ToArray()));
  }

  [Fact]
  public void NetStreamAccessHasNotFailedAtItsEnd() {
    using StreamAccess s = new NetStreamAccess(new MemoryStream(Encoding.ASCII.GetBytes("ab")));
    Assert.False(s.IsFail);
    Assert.Equal(2u, s.Read(2, new byte[2]));
    Assert.True(s.IsEof);
    // Reaching the end sets IsEof but not IsFail.
    Assert.False(s.IsFail);
  }

  /// <summary>
  /// Each override only calls its base implementation.
  /// </summary>
  class BaseCallingStream : StreamAccess {
    public override bool GetEof() { return base.GetEof(); }
    public override bool GetFail() { return base.GetFail(); }
    public override StreamAccessCapabilitySet GetCapabilities() { return base.GetCapabilities(); }
  }

  [Fact]
  public void AnOverrideCallingItsBaseRunsTheLibrarysOwnCode() {
    using StreamAccess s = new BaseCallingStream();
    Assert.False(s.IsFail);
    // The base implementations of the end-of-stream and capability queries throw
    // NotSupportedException, while the failure query returns false.
    Assert.Throws<NotSupportedException>(() => s.IsEof);
    Assert.Throws<NotSupportedException>(() => s.Capabilities);
  }

  [Fact]
  public void AStreamDisposedTwiceIsNoError() {
    StreamAccess net = new NetStreamAccess(new MemoryStream(Data));
    using RandomAccess random = RandomAccessFactory.FromStream(net);
    // Disposing twice must not throw.
    net.Dispose();
    net.Dispose();
    // The random access still reads its source after that source was disposed: offset 2 gives 12
    // and 13.
    Assert.Equal(new byte[] { 12, 13 }, random.Read(2, 2));
    StreamAccess allocated = StreamAccessFactory.Allocate(3);
    allocated.Dispose();
    allocated.Dispose();
  }

  [Fact]
  public void AFileIsClosedOnceNothingHoldsItsStream() {
    string path = Path.GetTempFileName();
    using (StreamAccess w = StreamAccessFactory.OpenFileWrite(path))
      w.Write(6, Data);
    // An exclusive open succeeds only when no other handle holds the file.
    using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }

    // An image over the mapped file holds it after its random access is disposed.
    RandomAccess mapped = RandomAccessFactory.MapFile(path);
    // A 3x2 UINT8 image spans all six bytes of the file.
    ImageView img = ImageViewFactory.FromRandomAccess(mapped, new VectorXu64(new ulong[] { 3, 2 }), (DataType)DataTypeId.UINT8);
    mapped.Dispose();
    // Pixel (1, 1) is at offset 1 + 1*3 = 4, which holds 14.
    Assert.Equal(new byte[] { 14 }, img.Read(new VectorXu64(new ulong[] { 1, 1 })));
    // The exclusive open fails while the image still holds the mapped file.
    Assert.Throws<IOException>(() => new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None));
    img.Dispose();
    // After the image is disposed, the file can be opened exclusively again.
    using (new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
    File.Delete(path);
  }

  [Fact]
  public void RandomAccessOverNetStreamGoesThroughItsCallbacks() {
    MemoryStream ms = new MemoryStream();
    using StreamAccess net = StreamAccessFactory.FromNetStream(ms);
    using RandomAccess random = RandomAccessFactory.FromStream(net);
    // Writing 3 bytes at offset 2 of an empty stream zero-fills offsets 0 and 1.
    random.Write(2, 3, new byte[] { 7, 8, 9 });
    Assert.Equal(new byte[] { 0, 0, 7, 8, 9 }, ms.ToArray());
    Assert.Equal(5u, random.Size);
    Assert.Equal(new byte[] { 8, 9 }, random.Read(3, 2));
    Assert.True(random.Support(new RandomAccessCapabilitySet(RandomAccessCapability.READ | RandomAccessCapability.WRITE)));
  }

  [Fact]
  public void StreamOverRandomAccessSeeksFromEachOrigin() {
    using RandomAccess random = RandomAccessFactory.FromBuffer(Data, 6);
    using StreamAccess s = random.ToStream();
    s.Seek(1, StreamAccess.SeekOrigin.BEGIN);
    // Seeking 1 from the start and then 2 from there reaches offset 3, which holds 13.
    s.Seek(2, StreamAccess.SeekOrigin.CURRENT);
    Assert.Equal((byte)13, s.Peek());
    s.Seek(-1, StreamAccess.SeekOrigin.END);
    // One byte back from the end of 6 is offset 5.
    Assert.Equal(5u, s.Tell());
    // Only 1 of the 4 bytes requested is left, and the short read sets end-of-stream.
    Assert.Equal(1u, s.Read(4, new byte[4]));
    Assert.True(s.IsEof);
    s.Seek(0, StreamAccess.SeekOrigin.BEGIN);
    // Seeking back to the start clears the end-of-stream state.
    Assert.True(s.IsGood);
    // Moving 1 back from offset 0 would go before the start.
    Assert.Throws<IOException>(() => s.Seek(-1, StreamAccess.SeekOrigin.CURRENT));
  }

  [Fact]
  public void AReadPastTheEndGivesOnlyTheBytesThere() {
    using RandomAccess random = RandomAccessFactory.FromBuffer(Data, 6);
    // A read of 8 bytes at offset 4 returns only the 2 bytes left.
    Assert.Equal(new byte[] { 14, 15 }, random.Read(4, 8));
    using StreamAccess s = random.ToStream();
    Assert.Equal(Data, s.Read(8));
  }

  [Fact]
  public void RegionReadsAndWritesItsSourceWithinItsBounds() {
    using RandomAccess all = RandomAccessFactory.FromBuffer(Data, 6);
    using RandomAccess region = all.ExtractRegion(2, 3);
    Assert.Equal(new byte[] { 12, 13, 14 }, region.Read(0, 3));
    // Region offset 1 is source offset 2 + 1 = 3.
    region.Write(1, 1, new byte[] { 99 });
    Assert.Equal(99, all.Read(3, 1)[0]);
    // Without a size, the region runs to the source's end: 6 - 2 = 4 bytes.
    Assert.Equal(4u, all.ExtractRegion(2).Size);
    // Two bytes at offset 2 would pass the region's 3-byte end.
    Assert.Throws<ArgumentOutOfRangeException>(() => region.Write(2, 2, new byte[2]));
    // Offset 5 plus 2 bytes passes the source's 6-byte end.
    Assert.Throws<ArgumentOutOfRangeException>(() => all.ExtractRegion(5, 2));
  }

  [Fact]
  public async Task HttpWriteThenReadWithAHeader() {
    // Binding to port 0 lets the system pick a free port; the probe is stopped so HttpListener can
    // take that port.
    TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
    probe.Start();
    int port = ((IPEndPoint)probe.LocalEndpoint).Port;
    probe.Stop();
    HttpListener listener = new HttpListener();
    listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    listener.Start();
    byte[] stored = null;
    string token = null;
    Task server = Task.Run(() => {
      // The server handles exactly three requests: the PUT, the GET and the request for the
      // missing path.
      for (int i = 0; i < 3; i++) {
        HttpListenerContext c = listener.GetContext();
        token = c.Request.Headers["X-Token"];
        MemoryStream body = new MemoryStream();
        c.Request.InputStream.CopyTo(body);
        // Any path other than /data gets 404, which the read of "missing" turns into an
        // IOException.
        if (c.Request.Url.AbsolutePath != "/data")
          c.Response.StatusCode = 404;
        else if (c.Request.HttpMethod == "PUT")
          stored = body.ToArray();
        else
          c.Response.OutputStream.Write(stored);
        c.Response.Close();
      }
    });
    string root = "http://127.0.0.1:" + port + "/";
    using HTTPHeaders headers = new HTTPHeaders();
    headers.Add("X-Token", "abc");
    // Disposing the writer at the end of this block completes the PUT before the token is checked.
    using (StreamAccess w = StreamAccessFactory.OpenHTTPWrite(new IOLink.Uri(root + "data"), "PUT", headers)) {
      w.Write(6, Data);
      w.Flush();
    }
    Assert.Equal("abc", token);
    using RandomAccess r = RandomAccessFactory.OpenHTTPRead(new IOLink.Uri(root + "data"), "GET", null);
    Assert.Equal(Data, r.Read(0, r.Size));
    Assert.Throws<IOException>(() => RandomAccessFactory.OpenURIRead(new IOLink.Uri(root + "missing")));
    // Awaiting the server ensures all three requests were served before the listener stops.
    await server;
    listener.Stop();
  }
}
