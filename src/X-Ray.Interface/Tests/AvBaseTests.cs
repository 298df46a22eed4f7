/*
 * Tests fix how AvBase turns its VirusTotal fields into a report text and a highlight flag,
 * reading both through a nested subclass.
 */
using Xunit;

namespace XRay.Interface.Tests
{
  public class AvBaseTests
  {
    class Entry : AvBase
    {
      public bool Highlited { get { return HighlitedItem; } }
    }

    [Fact]
    public void VirusTotalReportFollowsTheVerdict()
    {
      // When a detection is set, the detected report wins even though the not-yet-scanned flag is
      // also true.
      Assert.Equal("VirusTotal detected Trojan.Agent (2026-12-01)", new Entry { VirusTotalCurrentDetected = true, VirusTotalCurrentVirusName = "Trojan.Agent", VirusTotalSubmissionDate = "2026-12-01", VirusTotalFileNotYetScanned = true }.VirusTotalReport);
      Assert.Equal("VirusTotal did not detect file as suspicious (2026-12-01)", new Entry { VirusTotalCurrentDetected = false, VirusTotalSubmissionDate = "2026-12-01" }.VirusTotalReport);
      // A not-yet-scanned file gives an empty report instead of the clean message.
      Assert.Equal("", new Entry { VirusTotalCurrentDetected = false, VirusTotalFileNotYetScanned = true }.VirusTotalReport);
      Assert.Equal("", new Entry { VirusTotalFileNotYetScanned = true }.VirusTotalReport);
      // An entry with no fields set gets the engine-unavailable text.
      Assert.Equal("Antivirus engine temporarily not available", new Entry().VirusTotalReport);
    }

    [Fact]
    public void OnlyADetectedFileIsHighlited()
    {
      Assert.True(new Entry { VirusTotalCurrentDetected = true }.Highlited);
      Assert.False(new Entry { VirusTotalCurrentDetected = false }.Highlited);
      Assert.False(new Entry().Highlited);
    }
  }
}
