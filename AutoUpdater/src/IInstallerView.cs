/*
 * Window contract for the updater: Presenter sets the header, adds lines, enables OK and handles
 * OkClicked.
 */
using System;

namespace AutoUpdater
{
    public interface IInstallerView
    {
        event EventHandler ShownView;
        event EventHandler OkClicked;

        void ShowView();
        void AddItem(string itemName);
        void AddHItem(string hitemName);
        void SetHeaderText(string headerText);
        void BtnOkEnable();
    }
}
