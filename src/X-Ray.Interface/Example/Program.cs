/*
 * Builds four sample entries (one detected, one clean, one not yet scanned, and one with no
 * verdict set) and prints each name beside the report text AvBase derives from those fields.
 */
using System;

namespace XRay.Interface.Example
{
  /*! One antivirus entry, as the X-Ray program keeps it */
  class Entry : AvBase
  {
    public string Name { get; set; }
  }

  static class Program
  {
    static void Main()
    {
      var entries = new[]
      {
        new Entry { Name = "Kaspersky", VirusTotalCurrentDetected = true, VirusTotalCurrentVirusName = "Trojan.Win32.Agent", VirusTotalSubmissionDate = "2026-12-10" },
        new Entry { Name = "ESET", VirusTotalCurrentDetected = false, VirusTotalSubmissionDate = "2026-12-10" },
        new Entry { Name = "Avira", VirusTotalFileNotYetScanned = true },
        new Entry { Name = "Sophos" }
      };
      foreach (var entry in entries)
      {
        Console.WriteLine(String.Format("{0}: {1}", entry.Name, entry.VirusTotalReport));
      }
    }
  }
}
