/*
 * Contract for one engine: names, submit type, file check, then submission, disposable.
 */
using System;

namespace XRay.Interface
{
  public interface IAVProvider: IDisposable
  {
    string Name { get; }
    string VirusTotalName { get; }
    SubmitType SubmitType { get; }
    bool CanHandleFile(string filePath, out string comment);
    bool SendForAnalysis(string filePath, string comment, out string error);
  }
}
