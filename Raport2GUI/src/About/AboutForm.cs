/*
 * Shows company details, the program version and a list of loaded plugins. The caller sets
 * MainAppVersion and adds plugin names, then opens the form through IAboutView.Show, which shows
 * it modelessly.
 */
using System;
using System.Windows.Forms;
using Raport2_Application.About;

namespace Raport2_GUI.About
{
    public partial class AboutForm : Form, IAboutView
    {
        #region IAboutView Members

        public void AddItemToPluginsList(string item)
        {
            lbxPlugins.Items.Add(item);
        }

        public Version MainAppVersion
        {
            set
            {
                // The version value sits between the two description texts, with the second text
                // on its own line.
                this.leftText.Text = AboutResource.DescriptionOfTheProgram1 + " " + value +
                                     "\r\n" + AboutResource.DescriptionOfTheProgram2;
            }
        }

        void IAboutView.Show()
        {
            this.Show();
        }

        #endregion

        public AboutForm()
        {
            this.InitializeComponent();
            this.label1.Text = AboutResource.DescriptionOfTheCompany;
        }
    }
}
