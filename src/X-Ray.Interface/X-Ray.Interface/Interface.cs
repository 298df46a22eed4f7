/*
 * Shared submit-channel values, plus a callback that turns a captcha bitmap into text.
 */
using System.Drawing;

namespace XRay.Interface
{
  public enum SubmitType
  {
    None = 0,
    Default,
    Web,
    Email,
    WebAndEmail
  }
  public delegate string SolveCaptchaDelegate(Bitmap b);

}
