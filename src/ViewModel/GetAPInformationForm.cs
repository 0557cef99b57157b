/*
 * Shows a WiFiApPayload as Item/Value rows in a two-column list. The rows are filled once in the
 * constructor, so later changes to the payload do not appear, and Close only closes the dialog.
 */
using System;
using System.Windows.Forms;
using Selvorio.Host.Messages.ACM;

namespace ALXB10ConfigurationTool.ViewModel
{
    /// <summary>
    /// Shows the fields of the AP information reply.
    /// </summary>
    public partial class GetAPInformationForm : Form
    {
        public GetAPInformationForm(WiFiApPayload payload)
        {
            InitializeComponent();
            // SSID and password are shown as the strings they hold; the other fields go through
            // ToString, so enums and numbers show their default text.
            infoListView.Items.Add(new ListViewItem(new string[] { "SSID", payload.cfg_ssid }));
            infoListView.Items.Add(new ListViewItem(new string[] { "Password", payload.cfg_pwd }));
            infoListView.Items.Add(new ListViewItem(new string[] { "Security Mode", payload.cfg_securityMode.ToString() }));
            infoListView.Items.Add(new ListViewItem(new string[] { "Channel", payload.cfg_channel.ToString() }));
            infoListView.Items.Add(new ListViewItem(new string[] { "BSS Type", payload.cfg_bssType.ToString() }));
            infoListView.Items.Add(new ListViewItem(new string[] { "Band", payload.cfg_band.ToString() }));
            infoListView.Items.Add(new ListViewItem(new string[] { "BSSID", payload.cfg_bssid.ToString() }));
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
