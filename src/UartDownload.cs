/*
 * Downloads a firmware image to the module over a serial port chosen by the caller. The download
 * click reads the whole file, opens the port, then sends a start message with the image size, one
 * data message per block and an end message, each through Step, which waits for the reply and
 * checks its return code. The first failure stops the sequence and its text is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Utilities;
using Selvorio.Comm.SerialPort;
using Selvorio.Host.Messages.ACM;
using Selvorio.Tools.SelvorioLibraries;

namespace Selvorio.Tools.ALXB10Tool
{
    /// <summary>
    /// SerialPort Upgrade: downloads a firmware file to the module over COM and the port number,
    /// as a start message, data blocks and an end message, each answered with a return code.
    /// </summary>
    public partial class UartDownload : Form
    {
        /// <summary>
        /// COM port number from the caller, used to open the port and in the title and error texts.
        /// </summary>
        private int portnum;
        protected DownloadMessageBuilder downloadBuilder = DownloadMessageBuilder.Instance;
        protected AcmMessageBuilder acmMessageBuilder = AcmMessageBuilder.Instance;

        public UartDownload(int portnum)
        {
            InitializeComponent();
            this.portnum = portnum;
            Text = "SerialPort Upgrade (COM" + portnum.ToString() + ")";
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Firmware (*.bin)|*.bin|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    fileTextBox.Text = dialog.FileName;
                }
            }
        }

        private void downloadButton_Click(object sender, EventArgs e)
        {
            string path = fileTextBox.Text.Trim();
            // An empty or missing path stops here, before the port is opened.
            if (path == "" || !File.Exists(path))
            {
                MessageBoxEX.Show("Please select the firmware file！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            byte[] image = File.ReadAllBytes(path);
            AcmMessageSenderPort acmPortSender = new AcmMessageSenderPort(LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false));
            string failure = null;
            // Progress counts bytes, so the bar ends at image.Length; an empty image skips the
            // data loop and goes straight to the end message.
            downloadProgressBar.Maximum = image.Length;
            downloadProgressBar.Value = 0;
            try
            {
                acmPortSender.Open();
                failure = Step(acmPortSender, downloadBuilder.BuildDownloadStartRequest(false, (uint)image.Length), AcmMessageLeafType.DownloadStart);
                // Each block waits for its reply before the next, and a failure ends the loop. For
                // a 2500-byte image and a BlockSize of 1024, blocks of 1024, 1024 and 452 bytes go
                // at offsets 0, 1024 and 2048.
                for (int offset = 0; failure == null && offset < image.Length; offset += DownloadMessageBuilder.BlockSize)
                {
                    int count = Math.Min(DownloadMessageBuilder.BlockSize, image.Length - offset);
                    failure = Step(acmPortSender, downloadBuilder.BuildDownloadDataRequest(false, (uint)offset, image, count), AcmMessageLeafType.DownloadData);
                    // Update repaints at once, since this handler keeps the UI thread busy for the
                    // whole download.
                    downloadProgressBar.Value = offset + count;
                    downloadProgressBar.Update();
                }
                if (failure == null)
                {
                    failure = Step(acmPortSender, downloadBuilder.BuildDownloadEndRequest(false, image), AcmMessageLeafType.DownloadEnd);
                }
            }
            catch (UnauthorizedAccessException)
            {
                failure = "COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied";
            }
            catch
            {
                // Any other exception, from opening the port or a send, is reported with the
                // timeout text.
                failure = "The request timeout！";
            }
            if (failure != null)
            {
                acmPortSender.Stop();
                MessageBoxEX.Show(failure, "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            MessageBoxEX.Show("Firmware download successfully！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
        }

        /// <summary>
        /// Sends one download message. Gives null when the module accepted it, else the message
        /// to show.
        /// </summary>
        private string Step(AcmMessageSenderPort acmPortSender, SelvorioControllerMessageRequest message, AcmMessageLeafType leaf)
        {
            // Waits for a reply, passing 2000 as the limit; a null Response means none came.
            AcmResponsePackPort response = acmPortSender.SendMessage(message, 2000);
            if (response.Response == null)
            {
                return "The request timeout！";
            }
            AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.FirmwareDownload, leaf, response);
            // A reply that doesn't parse for the FirmwareDownload branch and the expected leaf
            // fails, as does any return code other than Success.
            if (acmstruct == null || acmMessageBuilder.AnalysisReturnCode(acmstruct) != AcmReturnCode.Success)
            {
                return "Firmware download failed！";
            }
            return null;
        }
    }
}
