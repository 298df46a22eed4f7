/*
 * AvBase keeps one engine's VirusTotal result and derives display text and highlight brushes from
 * it. Detection is three-state: true means detected, false means not detected, and null means no
 * result, which the report treats as the engine being unavailable.
 */
using System;
using System.Windows.Media;

namespace XRay.Interface
{
  public abstract class AvBase
  {
    public IFramework Framework { get; set; }
    /*! VirusTotal stuff */
    public bool? VirusTotalCurrentDetected { get; set; }
    public string VirusTotalCurrentVirusName { get; set; }
    public bool VirusTotalFileNotYetScanned { get; set; }
    public string VirusTotalSubmissionDate { get; set; }

    public string VirusTotalReport
    {
      get
      {
        // Null checks come first because the detection flag is nullable. Example: detected true
        // with name N and date D gives "VirusTotal detected N (D)", since {1} takes the name and
        // {0} the date. Once the detection check fails, a not-yet-scanned file always yields an
        // empty string.
        return VirusTotalCurrentDetected != null
          ? (VirusTotalCurrentDetected.Value
            ? String.Format("VirusTotal detected {1} ({0})", VirusTotalSubmissionDate, VirusTotalCurrentVirusName)
            : (VirusTotalFileNotYetScanned
              ? String.Empty
              : String.Format("VirusTotal did not detect file as suspicious ({0})", VirusTotalSubmissionDate)))
          : (VirusTotalFileNotYetScanned
            ? String.Empty
            : "Antivirus engine temporarily not available");
      }
    }

    public DateTime? SentForAnalysis { get; set; }

    protected bool HighlitedItem
    {
      get
      {
        // A null flag counts as not detected, so null and false both leave the row unhighlighted.
        return VirusTotalCurrentDetected != null && VirusTotalCurrentDetected.Value;
      }
    }

    public Brush BackgroundColor
    {
      get
      {
        // When the row is not highlighted, both brushes are null, which leaves the default colours
        // in place.
        return HighlitedItem ? Brushes.Red : null;
      }
    }

    public Brush ForegroundColor
    {
      get
      {
        return HighlitedItem ? Brushes.White : null;
      }
    }

    public bool IsCheckedByDefault { get; set; }
    public bool IsDisabled { get; set; }

    public bool CanNotHandleFile { get; set; }

    public SubmitType LastSubmitType { get; set; }

    public delegate void UpdateStatusHandler(string message);
  }
}
