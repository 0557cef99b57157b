/*
 * Exercises the shared main window through the Ui helpers without needing a working link. The
 * tests cover the startup layout, the controls each communication mode enables, the password eye
 * toggle, the About dialog, the manual file and the quit question. They also check the order in
 * which inputs are validated before anything is sent. Every read and write of a control runs on
 * the form's UI thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Selvorio.Sqa.Product;

namespace Selvorio.Tools.ALXB10Tool.Tests
{
    [TestFixture]
    public class MainWindowTests
    {
        /// <summary>
        /// The one window from ToolFixture is shared with the other fixtures, so state such as the
        /// selected mode or text box contents carries into later tests.
        /// </summary>
        private MainForm form = ToolFixture.Form;

        [Test]
        public void StartShowsIconLogoGroupsAndThePortList()
        {
            Assert.IsNotNull(form.Get(() => form.Icon));
            Assert.IsNotNull(form.Find<PictureBox>("pictureBox1").Image);
            foreach (string group in new string[] { "connectCB", "APgb", "Roaminggb", "countrygb", "APgroupBox" })
            {
                Assert.IsTrue(form.Get(() => form.Find<GroupBox>(group).Visible), group);
            }
            ComboBox ports = form.Find<ComboBox>("cbxSerialPort");
            // The port list is filled after startup, so the test polls until it holds as many
            // entries as the system reports ports.
            Ui.WaitFor(() => form.Get(() => ports.Items.Count) == System.IO.Ports.SerialPort.GetPortNames().Length);
        }

        [Test]
        public void EachModeEnablesItsControls()
        {
            ComboBox mode = form.Find<ComboBox>("comboBoxMode");
            // Index 0 enables Link and locks the port list; index 1 unlocks the port list and
            // leaves Link and Disconnect disabled.
            form.Do(() => mode.SelectedIndex = 0);
            Assert.IsTrue(form.Get(() => form.buttonLink.Enabled && !form.Find<ComboBox>("cbxSerialPort").Enabled));
            form.Do(() => mode.SelectedIndex = 1);
            Assert.IsTrue(form.Get(() => !form.buttonLink.Enabled && !form.DisconnectBtn.Enabled && form.Find<ComboBox>("cbxSerialPort").Enabled));
        }

        [Test]
        public void EyeRevealsThenHidesThePassword()
        {
            Assert.IsTrue(form.Get(() => form.pwtextBox.UseSystemPasswordChar));
            form.Press("pictureBoxeye");
            Ui.WaitFor(() => !form.Get(() => form.pwtextBox.UseSystemPasswordChar));
            form.Press("pictureBoxeye");
            Ui.WaitFor(() => form.Get(() => form.pwtextBox.UseSystemPasswordChar));
        }
    

        [Test]
        public void AboutShowsTheAssemblyVersion()
        {
            // BeginInvoke is used because the menu item opens a dialog, and a blocking Invoke
            // would not return while a modal dialog stayed open.
            form.BeginInvoke((Action)(() => ((ToolStripMenuItem)form.Find<MenuStrip>("menuStrip1").Items[0]).DropDownItems[0].PerformClick()));
            AboutProgramManagement about = Ui.WaitForForm<AboutProgramManagement>();
            StringAssert.Contains(typeof(MainForm).Assembly.GetName().Version.ToString(), about.Get(() => about.Controls.Find("versionLabel", true)[0].Text));
            about.Do(() => about.Close());
        }

        [Test]
        public void UseManualIsBesideTheExecutable()
        {
            // The manual must sit next to the assembly under exactly this file name.
            Assert.IsTrue(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "ALXB10x  User Manual V1.0.pdf")));
        }

        [Test]
        public void NoOnTheQuitQuestionKeepsTheWindow()
        {
            // Closing asks a question first, so the close is posted without waiting and the answer
            // is given from the test thread.
            form.BeginInvoke((Action)(() => form.Close()));
            Assert.AreEqual("Are you sure you want it quit?", Ui.Answer("No"));
            Assert.IsTrue(form.Get(() => form.Visible && !form.IsDisposed));
        }

        [Test]
        public void InputsAreCheckedBeforeAnythingIsSent()
        {
            form.Do(() => form.Find<ComboBox>("comboBoxMode").SelectedIndex = -1);
            form.Press("getSystemBtn");
            Assert.AreEqual("Please select the communication mode first！", Ui.Answer());
            // The checks fire in turn: empty SSID, then length, then password, and the missing
            // mode is reported only when all of them pass.
            form.Do(() => { form.ssidtextBox.Text = ""; form.pwtextBox.Text = "password1"; form.sercomboBox.Text = "Wpa2_Aes_Psk"; });
            form.Press("WritebtnSend");
            Assert.AreEqual("SSID cannot be empty！", Ui.Answer());
            // These 17 characters are fewer than 32, yet they are refused, so the limit counts
            // bytes of an encoding that uses more than one byte for each.
            form.Do(() => form.ssidtextBox.Text = "无线网络无线网络无线网络无线网络无");
            form.Press("WritebtnSend");
            Assert.AreEqual("SSID length is too long (1-32 bytes)！", Ui.Answer());
            form.Do(() => { form.ssidtextBox.Text = "Office"; form.pwtextBox.Text = "short"; });
            form.Press("WritebtnSend");
            StringAssert.StartsWith("Please enter your password", Ui.Answer());
            // With Open security the short password passes, so the next failure is the mode that
            // was cleared at the start.
            form.Do(() => form.sercomboBox.Text = "Open");
            form.Press("WritebtnSend");
            Assert.AreEqual("Please select the communication mode first！", Ui.Answer());
            // Each group's clear button empties its inputs, and writing with them empty is refused
            // before anything is sent.
            form.Press("roamClearBtn");
            form.Press("RoamingWriteBtn");
            Assert.AreEqual("Parameters cannot be empty！", Ui.Answer());
            form.Press("ClearBtnCountry");
            form.Press("CountryWriteBtn");
            Assert.AreEqual("CountryCode cannot be empty！", Ui.Answer());
            form.Press("SoftApClear");
            form.Press("ApButton");
            Assert.AreEqual("Soft AP cannot be empty！", Ui.Answer());
        }
    }
}
