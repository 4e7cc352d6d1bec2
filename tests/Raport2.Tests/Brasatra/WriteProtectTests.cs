/*
 * Tests the presenters of the two security code dialogs through view doubles. Each double stores
 * the error message and the close result the presenter gives it. Its Ok raises the OK event that
 * the presenter subscribed to when it was constructed.
 */
using System;
using System.Windows.Forms;
using WriteProtectPlugin.Dialogs;
using Xunit;

namespace Raport2.Tests.Brasatra
{
    class SecurityCodeView : IEnterSecurityCodeView
    {
        public string CustomerSecurityCode { get; set; }
        public string Error;
        public DialogResult? Result;

        public void Close(DialogResult result) { Result = result; }
        public event EventHandler BtnOkClicked;
        public event EventHandler BtnCancelClicked;
        public void SetError(string message) { Error = message; }
        /// <summary>
        /// Needs a presenter subscribed first: with none, the event is null and invoking it throws.
        /// </summary>
        public void Ok() { BtnOkClicked(this, EventArgs.Empty); }
    }

    class ChangeCodeView : IChangeSecurityCodeView
    {
        public string OldSecurityCode { get; set; }
        public string NewSecurityCode { get; set; }
        public string RepeatedSecurityCode { get; set; }
        public string Error;
        public DialogResult? Result;

        /// <summary>
        /// All three error setters write the same field, so the tests see the last message
        /// whichever field it was meant for.
        /// </summary>
        public void SetErrorOldSecurityCode(string message) { Error = message; }
        public void SetErrorNewSecurityCode(string message) { Error = message; }
        public void SetErrorRetypeNewSecurityCode(string message) { Error = message; }
        public event EventHandler OnBtnOkClicked;
        public event EventHandler OnBtnCancelClicked;
        public void Close(DialogResult result) { Result = result; }
        public void Ok() { OnBtnOkClicked(this, EventArgs.Empty); }
    }

    public class WriteProtectTests
    {
        [Fact]
        public void ACodeOfOtherThanEightHexDigitsIsRefused()
        {
            var view = new SecurityCodeView { CustomerSecurityCode = "12AB34CG" };
            // The presenter is not kept; subscribing to the view's events in its constructor is
            // all that ties it to the view.
            new EnterSecurityCodePresenter(view);
            view.Ok();
            // A null Result means the presenter left the dialog open after refusing the code.
            Assert.Null(view.Result);
            Assert.Equal("Customer security code entered is not valid", view.Error);

            // Lower-case hex digits are accepted, and CustomerSecurityCode prints the code in
            // upper case as two-digit pairs joined by dashes.
            view.CustomerSecurityCode = "12ab34CD";
            view.Ok();
            Assert.Equal(DialogResult.OK, view.Result);
            Assert.Equal("12-AB-34-CD", new WriteProtectCommandsLib.CustomerSecurityCode(view.CustomerSecurityCode).ToString());
        }

        [Fact]
        public void ANewCodeIsTakenOnlyWhenTheRepeatedOneMatches()
        {
            // The new and repeated codes differ only in their last digit.
            var view = new ChangeCodeView { OldSecurityCode = "12AB34CD", NewSecurityCode = "0000ABCD", RepeatedSecurityCode = "0000ABCE" };
            new ChangeSecurityCodePresenter(view);
            view.Ok();
            Assert.Null(view.Result);
            Assert.Equal("These codes do not match", view.Error);

            view.RepeatedSecurityCode = "0000ABCD";
            view.Ok();
            Assert.Equal(DialogResult.OK, view.Result);
        }
    }
}
