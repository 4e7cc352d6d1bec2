/*
 * Guards entry to the calibration wizard with a five-letter picture check. The constructor draws
 * random uppercase letters onto a bitmap that the view shows. Next moves to the lower point step
 * only when the text typed into the view matches those letters. Otherwise it flags the input as
 * invalid and stays on this step.
 */
using System;
using DALDARAInputCalibrationPlugin;
using ConvertersLib;
using CommandExeLib;
using CommonWizard;
using System.Drawing;

namespace DALDARAInputCalibrationPlugin.CalibrationWizard.ProtectionStep
{
	public class ProtectionPresenter : IStep
	{
		private readonly IProtectionView gui;
		private readonly WizardLogic logic;
		private IWizard wizard;
		private string captchaString;

		public ProtectionPresenter(WizardLogic logic)
		{
			this.logic = logic;

			gui = new Protection();
			GenerateCaptcha();
		}

		#region IStep Members

		public IWizard Wizard
		{
			set
			{
				wizard = value;
				// Previous is disabled while this step is shown, and Previous() here does nothing.
				wizard.ButtonPreviousEnabled = false;
			}
		}

		public System.Windows.Forms.Control Gui
		{
			get { return gui as System.Windows.Forms.Control; }
		}

		public void Next()
		{
			// String == is an ordinal, case-sensitive comparison, so the right letters typed in
			// lowercase are rejected.
			if (gui.CaptchaString == captchaString)
			{
				gui.CaptchaStringInvalid = false;
				wizard.SetStep(new DALDARAInputCalibrationPlugin.CalibrationWizard.LowerPointStep.SetLowerPointValuePresenter(logic));
			}
			else
			{
				gui.CaptchaStringInvalid = true;
			}
		}

		public void Previous()
		{
		}

		public void Cancel()
		{
		}

		public string StepDescription
		{
			get { return Properties.Resource.WarningCalibration; }
		}

		#endregion

		private void GenerateCaptcha()
		{
			Bitmap myBitmap = new Bitmap(gui.CaptchaImageWidth, gui.CaptchaImageHeight);
			Graphics g = Graphics.FromImage(myBitmap);

			// Настройка холста...
			g.Clear(Color.Wheat);
			Font f = new Font("Arial", 12, FontStyle.Italic);
			Char[] letters = new Char[5];
			Random _rnd = new Random();

			for (int i = 0; i < 5; i++)
			{
				// Next(65, 90) excludes its upper bound, so each character code is 65 to 89; for
				// example, 72 becomes 'H'. captchaString starts null, and null plus a char gives
				// that char as a string, so five passes build a five-letter string.
				letters[i] = Convert.ToChar(_rnd.Next(65, 90));
				captchaString += letters[i];
			}

			Brush b = new SolidBrush(Color.Red);
			g.DrawString(captchaString, f, b, 20, 15);
			b.Dispose();
			f.Dispose();
			g.Dispose();

			gui.CaptchaImage = myBitmap;
		}
	}
}
