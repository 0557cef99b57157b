/*
 * Runs system info, AP write, software reset, an unanswered read, a missing port choice and a
 * firmware download in Serial Port mode. Each test calls SelectPort before pressing a button,
 * because the command uses whatever the port list has selected when it starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALXB10ConfigurationTool.ViewModel;
using NUnit.Framework;

namespace Selvorio.Tools.ALXB10Tool.Tests
{
    /// <summary>
    /// The commands in Serial Port mode: COM5 reaches the module stand-in, COM7 reaches nothing.
    /// </summary>
    [TestFixture]
    public class SerialTests
    {
        private MainForm form = ToolFixture.Form;

        /// <summary>
        /// Puts the port in place of the first system port, so the list keeps the count that
        /// DetectDutPort compares with, and selects it.
        /// </summary>
        private void SelectPort(string port)
        {
            form.Do(() =>
            {
                // Index 1 is Serial Port mode, which enables the port list.
                form.Find<ComboBox>("comboBoxMode").SelectedIndex = 1;
                ComboBox ports = form.Find<ComboBox>("cbxSerialPort");
                string[] names = System.IO.Ports.SerialPort.GetPortNames();
                // At least one system port must exist; with none, names[0] throws.
                names[0] = port;
                ports.Items.Clear();
                ports.Items.AddRange(names);
                ports.SelectedIndex = 0;
            });
        }

        [Test]
        public void GetSystemInfoOverTheSerialPort()
        {
            SelectPort("COM5");
            form.Press("getSystemBtn");
            SystemInfoForm info = Ui.WaitForForm<SystemInfoForm>();
            CollectionAssert.AreEqual(new string[] { ToolFixture.Model, ToolFixture.Firmware, ToolFixture.Mac }, WiFiTests.Values(info));
            info.Do(() => info.Close());
        }

        [Test]
        public void ApWriteOverTheSerialPort()
        {
            SelectPort("COM5");
            // Index 7 of the security list is chosen, and with it the eight-digit password is
            // accepted.
            form.Do(() => { form.ssidtextBox.Text = "Workshop"; form.pwtextBox.Text = "12345678"; form.sercomboBox.SelectedIndex = 7; });
            form.Press("WritebtnSend");
            Assert.AreEqual("Write message successfully！", Ui.Answer());
        }

        [Test]
        public void SoftwareResetOverTheSerialPort()
        {
            SelectPort("COM5");
            form.Press("softWareBtn");
            Assert.AreEqual("Set Software Reset successfully！", Ui.Answer());
        }

        [Test]
        public void NoModuleAnsweringTimesOut()
        {
            // Nothing serves the other end of COM7, so the read never gets a reply.
            SelectPort("COM7");
            form.Press("RoamingReadBtn");
            Assert.AreEqual("The request timeout！", Ui.Answer());
        }

        [Test]
        public void NoPortChosen()
        {
            SelectPort("COM5");
            // Clearing the selection after SelectPort leaves Serial Port mode set but no port
            // chosen.
            form.Do(() => form.Find<ComboBox>("cbxSerialPort").SelectedIndex = -1);
            form.Press("CountryReadBtn");
            Assert.AreEqual("Please confirm to select the communication serial port！", Ui.Answer());
        }

        [Test]
        public void FirmwareDownload()
        {
            SelectPort("COM5");
            form.Press("SerialPortBtn");
            UartDownload download = Ui.WaitForForm<UartDownload>();
            download.Press("downloadButton");
            Assert.AreEqual("Please select the firmware file！", Ui.Answer());
            byte[] image = new byte[3000];
            // A fixed seed makes the 3000-byte image the same on every run.
            new Random(7).NextBytes(image);
            string file = Path.GetFullPath("firmware-test.bin");
            File.WriteAllBytes(file, image);
            download.Do(() => download.Find<TextBox>("fileTextBox").Text = file);
            download.Press("downloadButton");
            Assert.AreEqual("Firmware download successfully！", Ui.Answer());
            Assert.IsTrue(image.SequenceEqual(File.ReadAllBytes(ToolFixture.ReceivedImage)));
            // The progress bar ends at the image length, so its value counts the bytes sent.
            Assert.AreEqual(image.Length, download.Get(() => download.Find<ProgressBar>("downloadProgressBar").Value));
            download.Do(() => download.Close());
        }
    }
}
