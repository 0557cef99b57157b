/*
 * Displays a parsed system information reply as a read-only list: the constructor copies the
 * payload's model, firmware version and MAC address into three rows of infoListView, and the close
 * button just closes the form.
 */
using System;
using System.Windows.Forms;
using Selvorio.Host.Messages.ACM;

namespace ALXB10ConfigurationTool.ViewModel
{
    /// <summary>
    /// Shows the fields of the system information reply.
    /// </summary>
    public partial class SystemInfoForm : Form
    {
        public SystemInfoForm(SystemInfoPayload payload)
        {
            InitializeComponent();
            // The tests read the second column of these rows back in this order: model, firmware,
            // MAC.
            infoListView.Items.Add(new ListViewItem(new string[] { "Model", payload.moduleModel }));
            infoListView.Items.Add(new ListViewItem(new string[] { "Firmware Version", payload.firmwareVersion }));
            infoListView.Items.Add(new ListViewItem(new string[] { "MAC Address", payload.macAddress.ToString() }));
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
