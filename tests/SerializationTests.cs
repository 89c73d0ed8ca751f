using System;
using System.Collections.Generic;
using IOLink;
using Xunit;

public class SerializationTests {
  [Fact]
  public void VersionsCompareAndPrint() {
    VersionInfo lib = IOLink.IOLink.IOLINK_VERSION;
    using VersionInfo v = Versioning.Version();
    Assert.Equal((lib.major, lib.minor, lib.patch), (v.major, v.minor, v.patch));
    Assert.Equal(v.major + "." + v.minor + "." + v.patch, Versioning.VersionString());
    Assert.Equal(Versioning.VersionString(), IOLink.IOLink.IOLINK_VERSION_STRING);
    Assert.True(Versioning.CheckCompatibility());
    Assert.True(Versioning.CheckCompatibility(v));
    v.minor = lib.minor + 1;
    Assert.False(Versioning.CheckCompatibility(v));
    v.minor = 0;
    v.major = lib.major + 1;
    Assert.False(Versioning.CheckCompatibility(v));
    Assert.Throws<ArgumentNullException>(() => Versioning.CheckCompatibility(null));
  }

  [Fact]
  public void UidsAreUniqueAndDefined() {
    var seen = new HashSet<ulong> { UidGenerator.UNDEFINED_UID };
    for (int i = 0; i < 100; i++)
      Assert.True(seen.Add(UidGenerator.Generate()));
  }
}
