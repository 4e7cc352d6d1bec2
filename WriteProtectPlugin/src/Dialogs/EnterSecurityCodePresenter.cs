/*
 * Checks the customer security code typed into a dialog view: OK closes the dialog only for a
 * well-formed code and otherwise shows an error and keeps it open, while Cancel closes it at once.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WriteProtectPlugin.Resources;

namespace WriteProtectPlugin.Dialogs
{
    class EnterSecurityCodePresenter
    {
        private readonly IEnterSecurityCodeView view;

        public EnterSecurityCodePresenter(IEnterSecurityCodeView view)
        {
            this.view = view;
            this.view.BtnOkClicked += this.view_BtnOkClicked;
            this.view.BtnCancelClicked += this.view_BtnCancelClicked;
        }

        private void view_BtnCancelClicked(object sender, EventArgs e)
        {
            this.view.Close(DialogResult.Cancel);
        }

        private void view_BtnOkClicked(object sender, EventArgs e)
        {
            var str = this.view.CustomerSecurityCode; 
            // Exactly eight hex digits in either case; \z, unlike $, rejects a trailing newline,
            // so "00FF12ab" passes while "00FF12ab\n" and "00FF12a" fail.
            var regex = new Regex(@"^[A-Fa-f0-9]{8}\z"); 
            var match = regex.Match(str);
            if (match.Success)
            {
                // Clears any earlier error before closing with OK.
                this.view.SetError("");
                this.view.Close(DialogResult.OK);
            }
            else
            {
                this.view.SetError(Resource.ThisIsNotValidCustomerSecurityCode); 
            }
        }
    }
}
