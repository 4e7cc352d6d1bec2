/*
 * Drives the change-security-code dialog. The constructor hooks the view's OK and Cancel events.
 * Cancel closes the dialog with DialogResult.Cancel. OK checks the format of the old, new and
 * repeated codes, then either closes with DialogResult.OK or writes error text back through the
 * view.
 */
using System;
using System.Text.RegularExpressions;
using WriteProtectPlugin.Resources;

namespace WriteProtectPlugin.Dialogs
{
    class ChangeSecurityCodePresenter
    {
        readonly IChangeSecurityCodeView _view;

        public ChangeSecurityCodePresenter(IChangeSecurityCodeView view)
        {
            _view = view;
            view.OnBtnOkClicked += ReadView;
            view.OnBtnCancelClicked += view_OnBtnCancelClicked;
        }

        void view_OnBtnCancelClicked(object sender, EventArgs e)
        {
            _view.Close(System.Windows.Forms.DialogResult.Cancel);
        }

        /// <summary>
        /// Errors are reported in field order, and only the first failing field is acted on. If the
        /// old code fails, the new and repeated fields are not touched. The new and repeated codes
        /// are compared for equality only after all three pass the format check.
        /// </summary>
        void ReadView(object sender, EventArgs e)
        {
            bool pass1 = ValidateSecurityCode(_view.OldSecurityCode);
            bool pass2 = ValidateSecurityCode(_view.NewSecurityCode);
            bool pass3 = ValidateSecurityCode(_view.RepeatedSecurityCode);

            if (pass1 && pass2 && pass3)
            {
                // Ordinal comparison, so case matters: "abcdef12" and "ABCDEF12" both pass the
                // format check but count as different.
                if (_view.NewSecurityCode == _view.RepeatedSecurityCode)
                {
                    _view.Close(System.Windows.Forms.DialogResult.OK);
                }
                else
                {
                    _view.SetErrorRetypeNewSecurityCode(Resource.TypeTheSameCodeAsAbove);
                }
            }
            else
            {
                if (!pass1)
                {
                    _view.SetErrorOldSecurityCode(Resource.ThisIsNotValidCustomerSecurityCode);
                }
                else
                {
                    _view.SetErrorOldSecurityCode("");
                    if (!pass2)
                    {
                        _view.SetErrorNewSecurityCode(Resource.ProtectCodeIsIncorrect);
                    }
                    else
                    {
                        _view.SetErrorNewSecurityCode("");
                        if (!pass3)
                        {
                            _view.SetErrorRetypeNewSecurityCode(Resource.ProtectCodeIsIncorrect);
                        }
                        else
                        {
                            _view.SetErrorRetypeNewSecurityCode("");
                        }
                    }
                }
            }
        }

        private bool ValidateSecurityCode(string code)
        {
            // The pattern has no anchors, so any run of eight hex digits anywhere in the string
            // succeeds: "x12345678y" passes and "1234567" fails.
            Regex regex = new Regex("[A-Fa-f0-9]{8}");
            var match = regex.Match(code);

            if (match.Success)
                return true;

            return false;
        }
    }
}
