/*
 * IFramework is the host contract for the window, proxy, settings, providers and version. It
 * tracks files the user adds and closes, records when a provider was sent a file, and queries or
 * uploads to VirusTotal. Most operations report success as a bool and give error text through an
 * out parameter.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows;

namespace XRay.Interface
{
  public interface IFramework
  {
    Window MainWindow { get; set; }
    IWebProxy Proxy { get; set; }
    bool RefreshSettings(Dictionary<string, object> settings);
    IAVProvider[] Providers { get; }
    string Version { get; }
    bool FileAddedByUser(string filePath, string hash, out IAVProvider[] providers, out string error);
    bool FileClosedByUser(string filePath, out string error);
    void BeforeSendForAnalysis(IAVProvider[] providers);
    bool UpdateSendForAnalysis(string filePath, string hash, IAVProvider provider, DateTime dt, out string error);
    /// <summary>
    /// Status text goes through the callback. The submission method actually used comes back
    /// through the out parameter.
    /// </summary>
    bool CheckVirusTotal(string filePath, string hash, IAVProvider[] providers, string submissionMethod, AvBase.UpdateStatusHandler updateStatus, out string usedSubmissionMethod, out string error);
    bool UploadVirusTotal(string filePath, string submissionMethod, AvBase.UpdateStatusHandler updateStatus, out string usedSubmissionMethod, out string error);
    void SetComment(string comment);
    SolveCaptchaDelegate solveCaptcha{ get; set; }
  }
}
