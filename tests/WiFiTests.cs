using System.Linq;
using System.Windows.Forms;
using ALXB10ConfigurationTool.ViewModel;
using NUnit.Framework;

namespace Selvorio.Tools.ALXB10Tool.Tests
{
    /// <summary>
    /// The commands in Wi-Fi mode against the module stand-in over TCP.
    /// </summary>
    [TestFixture]
    public class WiFiTests
    {
        private MainForm form = ToolFixture.Form;

        [SetUp]
        public void Connect()
        {
            form.Do(() => form.Find<ComboBox>("comboBoxMode").SelectedIndex = 0);
            if (!SelvorioWiFiAcm.TcpClientConnect.getInstance.IsOnlineState())
            {
                form.Press("buttonLink");
                // The link comes up asynchronously, so the test waits on the client's state.
                Ui.WaitFor(() => SelvorioWiFiAcm.TcpClientConnect.getInstance.IsOnlineState());
            }
        }

        [Test]
        public void LinkConnectsAndDisconnectIsWatched()
        {
            Assert.IsTrue(form.Get(() => form.DisconnectBtn.Enabled));
            form.Press("DisconnectBtn");
            // Disconnecting sets the Link button's text back to CreateConnect.
            Ui.WaitFor(() => form.Get(() => form.buttonLink.Text) == "CreateConnect");
        }

        [Test]
        public void CreateConnectWithNothingListeningFails()
        {
            form.Press("DisconnectBtn");
            ToolFixture.StopStandIn();
            try
            {
                form.Press("buttonLink");
                Assert.AreEqual("Create Connection Failed！", Ui.Answer());
            }
            finally
            {
                ToolFixture.StartStandIn();
            }
        }

        [Test]
        public void CommandWithNoLinkFails()
        {
            form.Press("DisconnectBtn");
            // Pressed right after Disconnect, so no link exists when the command runs.
            form.Press("getSystemBtn");
            Assert.AreEqual("Failed to get system information！", Ui.Answer());
        }

        [Test]
        public void GetSystemInfoShowsTheModuleValues()
        {
            form.Press("getSystemBtn");
            SystemInfoForm info = Ui.WaitForForm<SystemInfoForm>();
            CollectionAssert.AreEqual(new string[] { ToolFixture.Model, ToolFixture.Firmware, ToolFixture.Mac }, Values(info));
            info.Do(() => info.Close());
        }

        [Test]
        public void ApWriteClearAndRead()
        {
            // Index 5 of the security list reads back as Wpa2_Aes_Psk below; the SSID mixes CJK
            // and ASCII text.
            form.Do(() => { form.ssidtextBox.Text = "办公室-5G"; form.pwtextBox.Text = "secret-pass"; form.sercomboBox.SelectedIndex = 5; });
            form.Press("WritebtnSend");
            Assert.AreEqual("Write message successfully！", Ui.Answer());
            form.Press("clearAP");
            // All three inputs must be empty before the read, so only the read can refill them.
            Ui.WaitFor(() => form.Get(() => form.ssidtextBox.Text + form.pwtextBox.Text + form.sercomboBox.Text) == "");
            form.Press("ReadbtnReadWifi");
            Ui.WaitFor(() => form.Get(() => form.ssidtextBox.Text) == "办公室-5G");
            Assert.AreEqual("secret-pass", form.Get(() => form.pwtextBox.Text));
            Assert.AreEqual("Wpa2_Aes_Psk", form.Get(() => form.sercomboBox.Text));
        }

        [Test]
        public void GetApInformationOpensItsDialogAfterAnUnansweredRead()
        {
            form.Do(() => { form.ssidtextBox.Text = "Lab"; form.pwtextBox.Text = ""; form.sercomboBox.Text = "Open"; });
            form.Press("WritebtnSend");
            Assert.AreEqual("Write message successfully！", Ui.Answer());
            form.Press("DisconnectBtn");
            // The read fails on the closed link and shows its error, and Connect is then called
            // directly to restore the link.
            form.Press("ReadbtnReadWifi");
            Assert.AreEqual("Failed to get AP！", Ui.Answer());
            Connect();
            form.Press("getAPInfoBtn");
            GetAPInformationForm info = Ui.WaitForForm<GetAPInformationForm>();
            // Rows come in the dialog's order, and the SSID, empty password and Open security are
            // the values written above.
            CollectionAssert.AreEqual(new string[] { "Lab", "", "Open", "0", "Infrastructure", "Band24G", "00:00:00:00:00:00" }, Values(info));
            info.Do(() => info.Close());
        }

        [Test]
        public void RoamingWriteClearAndRead()
        {
            form.Do(() => { form.numericUpDown1.Value = -75; form.numericUpDown2.Value = 5; form.numericUpDown3.Value = 30; });
            form.Press("RoamingWriteBtn");
            Assert.AreEqual("Write message successfully！", Ui.Answer());
            form.Press("roamClearBtn");
            form.Press("RoamingReadBtn");
            // The three fields are joined so that one condition waits for all of them to be
            // refilled.
            Ui.WaitFor(() => form.Get(() => form.numericUpDown1.Text + "/" + form.numericUpDown2.Text + "/" + form.numericUpDown3.Text) == "-75/5/30");
        }

        [Test]
        public void CountryCodeWriteReadAndRefusal()
        {
            ComboBox country = form.Find<ComboBox>("countryComboBox");
            // Index 3 is the entry that reads back as Sweden.
            form.Do(() => country.SelectedIndex = 3);
            form.Press("CountryWriteBtn");
            Assert.AreEqual("Write message successfully ！", Ui.Answer());
            form.Press("ClearBtnCountry");
            form.Press("CountryReadBtn");
            Ui.WaitFor(() => form.Get(() => country.Text) == "Sweden");
            // Typing ZZ with no item selected sends an unknown code, which ends in the incorrect
            // country code message.
            form.Do(() => { country.SelectedIndex = -1; country.Text = "ZZ"; });
            form.Press("CountryWriteBtn");
            Assert.AreEqual("The country code is incorrect！", Ui.Answer());
        }

        [Test]
        public void SoftApWriteClearAndRead()
        {
            ComboBox softAp = form.Find<ComboBox>("ApcomboBox");
            form.Do(() => softAp.SelectedIndex = 1);
            form.Press("ApButton");
            Assert.AreEqual("Write message successfully！", Ui.Answer());
            form.Press("SoftApClear");
            form.Press("softApRead");
            // Index 1 reads back as Enable.
            Ui.WaitFor(() => form.Get(() => softAp.Text) == "Enable");
        }

        [Test]
        public void SoftwareResetClosesTheLink()
        {
            form.Press("softWareBtn");
            Assert.AreEqual("Set Software Reset successfully！", Ui.Answer());
            // A reset ends the TCP link, which shows in the button text and in the client's state.
            Ui.WaitFor(() => form.Get(() => form.buttonLink.Text) == "CreateConnect");
            Assert.IsFalse(SelvorioWiFiAcm.TcpClientConnect.getInstance.IsOnlineState());
        }

        [Test]
        public void UpgradeModeAfterYes()
        {
            form.Press("upgradeModeBtn");
            // The first box asks for confirmation; answering Yes sends the command, and a second
            // box reports the result.
            Assert.AreEqual("Are you sure you want to upgrade ?", Ui.Answer("Yes"));
            Assert.AreEqual("Upgrade Set write successful！", Ui.Answer());
        }

        /// <summary>
        /// Returns the second-column text of every row in the dialog's infoListView, in row order.
        /// </summary>
        public static string[] Values(Form info)
        {
            ListView list = info.Find<ListView>("infoListView");
            return info.Get(() => list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray());
        }
    }
}
