/*
 * Closes the range-setting wizard with a page that only shows its view and turns the Next button
 * into an End button. Next ends the wizard. Previous rebuilds ThirdStepPresenter, which starts its
 * commands again.
 */
namespace HartCommonFunctionsPlugin.SetRangeWizard
{
	using System.Windows.Forms;
	using CommonWizard;
	using Progress;
	using HartCommonFunctionsPlugin;

	/// <summary>
	///     FourthStepPresenter.
	/// </summary>
	internal class FourthStepPresenter : IStep
	{
		/// <summary>
		///     wizard field.
		/// </summary>
		private IWizard wizard;

		/// <summary>
		/// logic field.
		/// </summary>
		private readonly WizardLogic logic;

		/// <summary>
		/// gui field.
		/// </summary>
		private readonly Control gui;

		/// <summary>
		/// Initializes a new instance of the <see cref="FourthStepPresenter"/> class.
		/// </summary>
		/// <param name="logic">
		/// Logika.
		/// </param>
		public FourthStepPresenter(WizardLogic logic)
		{
			this.logic = logic;
			this.gui = new FourthStep();
		}

		/// <summary>
		/// Gets or sets the wizard.
		/// </summary>
		public IWizard Wizard
		{
			set
			{
				this.wizard = value;
				// The new label stays on the shared wizard until a step sets it back.
				this.wizard.ButtonNextText = Properties.Resource.End;
			}
		}

		/// <summary>
		/// Gets Gui.
		/// </summary>
		public Control Gui
		{
			get
			{
				return this.gui;
			}
		}

		/// <summary>
		/// Executed when user clicks next btn.
		/// </summary>
		public void Next()
		{
			this.wizard.EndWizard();
		}

		/// <summary>
		/// Executed when user clicks prev btn.
		/// </summary>
		public void Previous()
		{
			// The label is reset before leaving, because ThirdStepPresenter's Wizard setter does
			// not change it.
			this.wizard.ButtonNextText = Properties.Resource.Next;
			this.wizard.SetStep(new ThirdStepPresenter(this.logic));
		}

		/// <summary>
		/// Executed when user clicks cancel btn.
		/// </summary>
		public void Cancel()
		{
		}

		/// <summary>
		/// Gets the description.
		/// </summary>
		public string StepDescription
		{
			get
			{
				return HartCommonFunctionsPlugin.SetRangeWizard.SetRangeWizardResource.Step4Description;
			}
		}
	}
}
