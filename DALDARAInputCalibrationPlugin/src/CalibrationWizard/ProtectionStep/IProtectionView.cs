/*
 * Declares the captcha page's view: the presenter can size an image to the reported dimensions,
 * read the typed text and mark it invalid.
 */
using System.Windows.Forms;
using CommonControls;
using System.Drawing;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.ProtectionStep
{
    public interface IProtectionView
    {
        Image CaptchaImage { get; set; }
        int CaptchaImageHeight { get; }
        int CaptchaImageWidth { get; }
        string CaptchaString { get; }
        string WarningLabel { set; }
        bool CaptchaStringInvalid { set; }
    }
}
