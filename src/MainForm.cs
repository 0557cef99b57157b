/*
 * Drives the configuration window: each feature's Read or Write button checks comboBoxMode, then
 * either calls a Wi-Fi helper object (index 0) or builds an ACM request, sends it over the chosen
 * COM port and decodes the reply (index 1). Each decoded serial reply goes to a matching response
 * method, which moves to the UI thread through the static mainForm when needed and then fills
 * controls, opens a result dialog or shows a message box. The constructor starts two loops beside
 * the UI: one refreshes the COM port list every 100 ms, and one checks the TCP link every 5
 * seconds and resets the link button while it is offline. flagAP is shared state that sends an AP
 * reply either into the AP boxes or into a separate information form. Each serial request creates
 * a new port object and sender and stores them in portobj and acmPortSender, and FormClosing stops
 * the latest sender.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Utilities;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ALXB10ConfigurationTool;
using ALXB10ConfigurationTool.SelvorioWiFiAcm;
using Selvorio.Tools.SelvorioLibraries;
using Selvorio.Sqa.Product;
using Selvorio.Comm.SerialPort;
using Selvorio.Host.Messages.ACM;
using System.Diagnostics;//启动pdf进程
using Selvorio.Tools.ALXB10Tool.SelvorioWiFiAcm;

namespace Selvorio.Tools.ALXB10Tool
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one shared TCP client from TcpClientConnect.getInstance; the link button, the
        /// handleSc loops, changeButton, DisconnectBtn and FormClosing all act on this same
        /// instance, so closing it anywhere affects the whole form.
        /// </summary>
        private TcpClientConnect tcc = TcpClientConnect.getInstance;
        /// <summary>
        /// ap, rcn, syscon and counCodeCon carry the Wi-Fi path (comboBoxMode index 0). The calls
        /// made on them here return only true or false; this form shows a failure box on false and
        /// nothing on true.
        /// </summary>
        private ApConfiguration ap = new ApConfiguration();
        private RoamingConfiguration rcn = new RoamingConfiguration();
        private SystemConfiguration syscon = new SystemConfiguration();
        private NetworkInterfaceIp network = new NetworkInterfaceIp();
        private CountryCodeConfiguration counCodeCon = new CountryCodeConfiguration();
        private IpConfiguration ipcon = new IpConfiguration();
        /// <summary>
        /// Holds the port-polling thread started in the constructor. It is marked as a background
        /// thread, so it does not keep the process alive once the foreground threads have ended.
        /// </summary>
        private Thread task = null;
        /// <summary>
        /// DetectDutPort reads this at the start of each pass and returns as soon as it is true,
        /// which ends the port-polling thread.
        /// </summary>
        private bool nSerialThreadabort = false;
        /// <summary>
        /// Set to this in the constructor. The response methods reach controls and Invoke through
        /// it, which lets them be called from a thread other than the UI thread.
        /// </summary>
        public static MainForm mainForm;
        /// <summary>
        /// Each serial request replaces this with a new port from LocalSerialPortServer for the COM
        /// number selected at that moment. Only the most recent port stays referenced here.
        /// </summary>
        protected SerialPortBase portobj;
        /// <summary>
        /// acmBuilder builds the serial requests, while acmMessageBuilder below parses their replies
        /// and return codes.
        /// </summary>
        protected AcmBuilder acmBuilder = AcmBuilder.Instance;
        protected DownloadMessageBuilder downloadBuilder = DownloadMessageBuilder.Instance;
        /// <summary>
        /// Wraps the current portobj. Each serial request creates a new sender, the failure paths
        /// call Stop on it, and FormClosing stops whichever sender was created last, if any.
        /// </summary>
        protected AcmMessageSenderPort acmPortSender;
        protected AcmMessageBuilder acmMessageBuilder = AcmMessageBuilder.Instance;
        /// <summary>
        /// 委托接调用条方法
        /// </summary>
        /// <param name="acmstruct"></param>
        public delegate void SetTextHandler(AcmStruct acmstruct);

        /// <summary>
        /// 重复界面操作
        /// </summary>
        /// <param name="msg"></param>
        public delegate void SetTextHandlerStr(string msg);
        //判断是配置AP还是获取Ap信息标志位
        private int flagAP = 0;
        //判断string类型是否为IP的正则表达式
        public const string PATTERN = @"^((2[0-4]\d|25[0-5]|[1]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[1]?\d\d?)$";
        /// <summary>
        /// Starts false to match pwtextBox, which the designer sets to mask its text with the
        /// system password character.
        /// </summary>
        private bool passwordShown = false;

        /// <summary>
        /// InitializeComponent runs first so every control exists before the loops touch it, and
        /// mainForm is set before either thread starts. The handleSc thread is not a background
        /// thread, so it would keep the process running after the window closes; FormClosing ends
        /// it through Environment.Exit. The port list, link button and disconnect button start
        /// disabled, and comboBoxMode_SelectedIndexChanged enables them to suit the chosen mode.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            buttonLink.ForeColor = Color.Black;
            mainForm = this;
            Thread serialPortThread = new Thread(handleSc);
            serialPortThread.Start();
            task = new System.Threading.Thread(new ThreadStart(DetectDutPort));
            task.IsBackground = true;
            task.Start();
            cbxSerialPort.Enabled = false;
            buttonLink.Enabled = false;
            DisconnectBtn.Enabled = false;
        }

        /// <summary>
        /// Polls the COM port names every 100 ms. The list is rebuilt only when the number of names
        /// differs from the number of items in cbxSerialPort, so a port swapped for another while
        /// the count stays equal is not picked up. Example: with items COM3 and COM4 and ports
        /// COM3, COM4 and COM7, 2 differs from 3 and the list becomes the three current names.
        /// </summary>
        private void DetectDutPort()
        {
            int nPortCount = 0;
            while (true)
            {
                try
                {
                    if (nSerialThreadabort)
                    {
                        return;
                    }
                    // The work runs through Invoke because it reads and changes cbxSerialPort,
                    // which belongs to the UI thread. Until the window handle exists, Invoke
                    // throws; the catch prints the message and continue skips the 100 ms sleep, so
                    // the next attempt starts at once.
                    this.Invoke(new EventHandler(delegate
                   {
                       nPortCount = cbxSerialPort.Items.Count;
                       string[] str = System.IO.Ports.SerialPort.GetPortNames();
                       if (nPortCount != str.Length)
                       {
                           // Clearing the items also drops the current selection, so after any
                           // port is added or removed the user must pick a port again before a
                           // serial request can run.
                           cbxSerialPort.Items.Clear();                          
                           cbxSerialPort.Text = "";
                           cbxSerialPort.Items.AddRange(str);
                       }
                   }));
                }
                catch (Exception ex)
                {

                    System.Console.WriteLine(ex.Message);
                    continue;
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Checks the TCP link every 5 seconds. When tcc reports online, the pass does nothing;
        /// when it reports offline, the pass sets the link button text back to CreateConnect and
        /// closes the client, and repeats this on each later pass while the link stays offline. The
        /// constructor starts one loop and each successful connect starts another, and no loop
        /// returns.
        /// </summary>
        private void handleSc()
        {
            while (true)
            {
                Thread.Sleep(5000);
                bool state = tcc.IsOnlineState();
                if (state)
                {
                    continue;
                }
                else
                {
                    // invokeForm is needed because this loop runs off the UI thread, and
                    // buttonLink may only be changed on the UI thread.
                    invokeForm("CreateConnect");
                    tcc.closeClient();
                }
            }
        }

        /// <summary>
        /// Off the UI thread, it wraps itself in a SetTextHandlerStr and runs again through
        /// MainForm.mainForm.Invoke, which blocks the calling thread until the UI thread has
        /// finished. On the UI thread, it sets buttonLink's text to msg and its colour to black.
        /// </summary>
        public void invokeForm(string msg)
        {
            //判断窗口是否存在     
            if (MainForm.mainForm.InvokeRequired)
            {
                //声明委托，调用自己                     
                MainForm.SetTextHandlerStr stcallback = new MainForm.SetTextHandlerStr(invokeForm);
                MainForm.mainForm.Invoke(stcallback, new object[] { msg });
            }
            else
            {
                //设置窗口中某空间信息                     
               buttonLink.Text = msg;
               buttonLink.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 防止comboBox报错
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Lets the country box suggest and complete entries from its own four items as the
            // user types. The designer also wires this handler to APgb's LocationChanged and
            // Validated events, so it can run more than once; each run sets the same two values.
            countryComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            countryComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation on each close. Yes closes the TCP client, stops the last
            // serial sender if one was created and ends the process with Environment.Exit(0),
            // which also stops the handleSc loops. No sets Cancel so the window stays open.
            DialogResult dr = MessageBoxEX.Show("Are you sure you want it quit?", "Tips :", MessageBoxButtons.YesNo, new string[] { "Yes", "No" });
            if (DialogResult.Yes == dr)
            {
                e.Cancel = false;
                tcc.closeClient();
                if (acmPortSender != null)
                {
                    acmPortSender.Stop();
                }
                Environment.Exit(0);
            }
            else if (DialogResult.No == dr)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 创建连接，通过tcp连接获取Tcp客户端
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void buttonLink_Click(object sender, EventArgs e)
        {
            // connect and then connected must both succeed before the listener starts. Either
            // failure shows the same message.
            bool bt = tcc.connect();
            if (bt)
            {
                if (tcc.connected())
                {
                    // Listen runs on its own thread so this click handler can return and the
                    // window keeps responding while it runs.
                    Thread ts = new Thread(new ThreadStart(tcc.Listen));
                    ts.Start();
                    buttonLink.Text = "Connected";
                    buttonLink.ForeColor = Color.Blue;
                    DisconnectBtn.Enabled = true;
                    // Each successful connect starts one more handleSc loop, in addition to the
                    // one the constructor started.
                    Thread tss = new Thread(new ThreadStart(handleSc));
                    tss.Start();
                }
                else
                {
                    MessageBoxEX.Show("Create Connection Failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                return;
            }

            else
            {
                MessageBoxEX.Show("Create Connection Failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
            }
        }

        /// <summary>
        /// 发送软件复位消息
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void softWareBtn_Click(object sender, EventArgs e) //软件复位
        {
            // Index 0 is Wi-Fi and 1 is Serial Port, following the designer's item order in
            // comboBoxMode; -1 means no mode has been chosen yet. Each feature's click handler
            // repeats this three-way split.
            if (comboBoxMode.SelectedIndex == 0)
            {
                bool bl = syscon.SetSoftwareReset();
                if (!bl)
                {
                    MessageBoxEX.Show("SetSoftware Reset failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                SoftwareResetPort();
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Shows the serial request steps that each feature repeats: take the selected port name,
        /// create a port and an AcmMessageSenderPort, open it, send one request with 2000 as the
        /// wait argument, then decode the reply with AnalysisResponse using the branch and leaf
        /// that match the request. An access error, or any other exception during open or send,
        /// shows a message, stops the sender and returns.
        /// </summary>
        private void SoftwareResetPort()
        {         
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                // The port number is the text after the first three characters of the port name,
                // e.g. "COM12" gives "12" and portnum 12. Convert.ToInt16 throws FormatException
                // when that tail is not a number and OverflowException above 32767.
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    // A new port object is created for each request with 115200 and false as its
                    // settings, so the port selected when the button is pressed is the one used,
                    // even if a different port was used before.
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);

                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildSystemSoftwareResetRequest(false);
                        // SendMessage sits inside the try, so its exceptions reach the catch
                        // blocks below. The bare catch reports any exception other than
                        // UnauthorizedAccessException as a timeout.
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM"+ portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    // A reply whose Response is null is also reported as a timeout, and the sender
                    // is stopped before returning.
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.SystemManagement, AcmMessageLeafType.SoftwareReset, response);
                        //回传结果　
                        SetSoftwareResetResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Counts as success only when AnalysisReturnCode gives AcmReturnCode.Success. When called
        /// off the UI thread, it runs itself again through Invoke before touching any control. On
        /// success, changeButton resets the link button and closes the TCP client, and this also
        /// happens when the reset was sent over the serial port.
        /// </summary>
        public void SetSoftwareResetResponse(AcmStruct acmstruct)
        {
            // 获取返回码
            Boolean bl = false;
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                //判断调用界面的线程
                if (MainForm.mainForm.softWareBtn.InvokeRequired)
                {
                    SetTextHandler tt = new SetTextHandler(SetSoftwareResetResponse);
                    MainForm.mainForm.Invoke(tt, new object[] { acmstruct });
                }
                else
                {
                    bl = acmMessageBuilder.AnalysisReturnCode(acmstruct) == AcmReturnCode.Success ? true : false;
                    if (bl)
                    {
                        MessageBoxEX.Show("Set Software Reset successfully！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        changeButton();
                    }
                    else
                    {
                        MessageBoxEX.Show("Set Software Reset failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// 发送漫游配置消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        /// 
        private void RoamingReadBtn_Click(object sender, EventArgs e) //读取漫游参数
        {
            if (comboBoxMode.SelectedIndex == 0)
            {
                // The Wi-Fi helper returns only true or false here. Any values it reads are not
                // placed in the numeric boxes by this handler.
                bool bl = rcn.ReadRoamingControlInfo();
                if (!bl)
                {
                    MessageBoxEX.Show("Failed to get Roaming parameters！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    return;
                }

            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                ReadRoamingControlPort();
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Follows the same serial steps with a get-roaming-control request. The decoded reply goes
        /// to ReadRoamingControlInfoResponse, which fills the three numeric boxes.
        /// </summary>
        private void ReadRoamingControlPort()
        {
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);
                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildWifiGetRoamingControlRequest(false);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetRoamingControl, response);
                        //回传结果　
                        ReadRoamingControlInfoResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Fills the boxes only when the payload parses and its result byte equals AcmAck.Success.
        /// A null payload or any other result shows "No data received" and leaves the boxes as they
        /// were.
        /// </summary>
        public void ReadRoamingControlInfoResponse(AcmStruct acmstruct)
        {
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                //判断调用界面的线程
                if (MainForm.mainForm.numericUpDown1.InvokeRequired)
                {
                    SetTextHandler tt = new SetTextHandler(ReadRoamingControlInfoResponse);
                    MainForm.mainForm.Invoke(tt, new object[] { acmstruct });
                }
                else
                {
                    RoamingPayload payload = acmMessageBuilder.AnalysisRoamingPayload(acmstruct);
                    if (payload != null)
                    {
                        if (payload.result.Equals((byte)AcmAck.Success))
                        {
                            // numericUpDown1 receives the trigger, 2 the delta and 3 the period,
                            // the same order in which RoamingWriteBtn_Click reads them back.
                            MainForm.mainForm.numericUpDown1.Text = payload.roamingTrigger.ToString();
                            MainForm.mainForm.numericUpDown2.Text = payload.roamingDelta.ToString();
                            MainForm.mainForm.numericUpDown3.Text = payload.roamingPeriod.ToString();
                        }
                        else
                        {
                            MessageBoxEX.Show("No data received", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            return;
                        }

                    }
                    else
                    {
                        MessageBoxEX.Show("No data received", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                }
            }
        }

        /// <summary>
        ///写入写漫游配置消息 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        /// 
        private void RoamingWriteBtn_Click(object sender, EventArgs e) //写入漫游触发参数
        {
            // The blank-text check catches boxes emptied by roamClearBtn_Click, which sets all
            // three Text values to "", and stops before any parsing.
            if ((numericUpDown1.Text == "") || (numericUpDown2.Text == "") || (numericUpDown3.Text == ""))
            {
                MessageBoxEX.Show("Parameters cannot be empty！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                numericUpDown1.Focus();
                return;
            }
            else
            {
                // The trigger is parsed as sbyte (-128 to 127); delta and period are parsed as
                // byte (0 to 255). numericUpDown1 accepts values down to -300, so a trigger such
                // as -200 makes sbyte.Parse throw OverflowException. Delta and period keep the
                // default NumericUpDown range, which fits in a byte.
                sbyte roamingTrigger = sbyte.Parse(numericUpDown1.Text);
                byte roamingDelta = byte.Parse(numericUpDown2.Text);
                byte roamingPeriod = byte.Parse(numericUpDown3.Text);
                if (comboBoxMode.SelectedIndex == 0)
                {
                    bool bl = rcn.WriteRoamingControlInfo(roamingTrigger, roamingDelta, roamingPeriod);
                    if (!bl)
                    {
                        MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
                else if (comboBoxMode.SelectedIndex == 1)
                {
                    WriteRoamingControlInfoPort(roamingTrigger, roamingDelta, roamingPeriod);
                }
                else
                {
                    MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
            }
        }

        /// <summary>
        /// Sends all three values in one set-roaming-control request in the order trigger, delta,
        /// period, and passes the decoded reply to WriteRoamingControlInfoResponse.
        /// </summary>
        private void WriteRoamingControlInfoPort(sbyte roamingTrigger, byte roamingDelta, byte roamingPeriod)
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);

                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildWifiSetRoamingControlRequest(false, roamingTrigger, roamingDelta, roamingPeriod);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetRoamingControl, response);
                        //回传结果　
                        WriteRoamingControlInfoResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Has no Invoke step; on the serial path, WriteRoamingControlInfoPort calls it on the UI
        /// thread. Success is only AcmReturnCode.Success from AnalysisReturnCode.
        /// </summary>
        public void WriteRoamingControlInfoResponse(AcmStruct acmstruct)
        {
            // 获取返回码
            Boolean bl = false;
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received!", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                bl = acmMessageBuilder.AnalysisReturnCode(acmstruct) == AcmReturnCode.Success ? true : false;
                if (bl)
                {
                    MessageBoxEX.Show("Write message successfully！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                else
                {
                    MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                return;
            }
        }

        /// <summary>
        /// 发送获取ap信息写ap消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        /// 
        private void ReadbtnReadWifi_Click(object sender, EventArgs e) //读取AP信息
        {
            // flagAP = 1 sends the next AP reply into the AP text boxes. getAPInfoBtn sets
            // flagAP to 0, so its reply opens GetAPInformationForm instead.
            flagAP = 1;
            ReadAPInfo();
        }

        /// <summary>
        /// ReadbtnReadWifi_Click and getAPInfoBtn_Click both call this. Each sets flagAP first so
        /// the reply handler knows where to put the data. On the serial path, the reply reaches
        /// ReadWifiApInfoResponse before this method returns.
        /// </summary>
        private void ReadAPInfo()
        {
            if (comboBoxMode.SelectedIndex == 0)
            {
                bool bl = ap.ReadWifiApInfo();
                if (!bl)
                {
                    MessageBoxEX.Show("Failed to get AP！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    return;
                }

            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                ReadWiFiAPPort();
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Sends a get-AP-info request and passes the decoded reply to ReadWifiApInfoResponse,
        /// which reads flagAP to choose between filling the AP boxes and opening
        /// GetAPInformationForm.
        /// </summary>
        private void ReadWiFiAPPort()
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);
                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildWifiGetApInfoRequest(false);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetWiFiAp, response);
                        //回传结果　
                        ReadWifiApInfoResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        //配置AP
        private void WritebtnSend_Click(object sender, EventArgs e)//写入AP信息
        {
            //取输入框密码内容
            //此处输入不合法 给出相应错误
            string ssid = ssidtextBox.Text;
            //安全模式
            string security = sercomboBox.Text.Trim();
            string password = pwtextBox.Text;
            // The SSID is measured in GB2312 bytes, not characters. ssidtextBox's MaxLength of 32
            // limits characters, but each character outside ASCII takes two bytes here, so 16 such
            // characters give 32 bytes and pass, while 17 give 34 and are rejected.
            byte[] ssidByte = System.Text.Encoding.GetEncoding("GB2312").GetBytes(ssid);
            // The checks run in order and stop at the first failure, so an empty SSID is reported
            // before the byte length or the password.
            if (ssid.Length == 0)
            {
                MessageBoxEX.Show("SSID cannot be empty！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                ssidtextBox.Focus();
                return;
            }
            else if (ssidByte.Length > 32)
            {
                MessageBoxEX.Show("SSID length is too long (1-32 bytes)！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                ssidtextBox.Focus();
                return;
            }
            else if ((!(security.ToLower().Contains("open"))) && (password.Length < 8))
            {
                MessageBoxEX.Show("Please enter your password, the length cannot be less than 8 and greater than 64！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                pwtextBox.Focus();
                return;
            }
            else if (comboBoxMode.SelectedIndex == 0)
            {
                bool bl = ap.WriteWiFiApInfo(ssid, security, password);
                if (!bl)
                {
                    MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                setWifiAp(ssid, security, password);
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Builds a join request from the SSID, security code and password. Channel 0,
        /// WifiBssType.Infrastructure, WifiBandType.Band24G and a null last argument are fixed. The
        /// decoded reply is passed to WriteWiFiApResponse.
        /// </summary>
        private void setWifiAp(string ssid, string security, string password)
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    // Enum.Parse matches case and throws ArgumentException unless the security
                    // text is exactly a WifiSecurityCode member name. sercomboBox accepts typed
                    // text, and this call sits outside the try, so a bad name leaves the method
                    // before any port is opened.
                    WifiSecurityCode securityCode = (WifiSecurityCode)Enum.Parse(typeof(WifiSecurityCode), security);
                    byte channel = 0;
                    WifiBssType bss = WifiBssType.Infrastructure;
                    WifiBandType band = WifiBandType.Band24G;

                    AcmResponsePackPort response = null;
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildWifiJoinRequest(false, ssid, securityCode, password, channel, bss, band, null);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.JoinWiFiAp, response);
                        //回传结果　
                        WriteWiFiApResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// 发送系统信息消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getSystemBtn_Click(object sender, EventArgs e)//读取系统信息
        {
            if (comboBoxMode.SelectedIndex == 0)
            {
                // The Wi-Fi helper returns only true or false; this handler opens no
                // SystemInfoForm on that path.
                bool bl = syscon.GetSystemInfo();
                if (!bl)
                {
                    MessageBoxEX.Show("Failed to get system information！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    return;
                }

            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                GetSystemInfoPort();
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Sends a get-system-info request; the reply is decoded with the GetSysInfoRsp leaf and
        /// shown by GetSystemInfoResponse.
        /// </summary>
        private void GetSystemInfoPort()
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);
                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildSystemGetSystemInfoRequest(false);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.SystemManagement, AcmMessageLeafType.GetSysInfoRsp, response);
                        //回传结果　
                        GetSystemInfoResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// When the payload parses, it opens SystemInfoForm as a modal dialog, so the call returns
        /// only after the user closes that dialog. A null payload shows "No data received". When
        /// called off the UI thread, it first runs itself again through Invoke.
        /// </summary>
        public void GetSystemInfoResponse(AcmStruct acmstruct)
        {
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received!", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                //判断调用界面的线程
                if (MainForm.mainForm.getSystemBtn.InvokeRequired)
                {
                    SetTextHandler tt = new SetTextHandler(GetSystemInfoResponse);
                    MainForm.mainForm.Invoke(tt, new object[] { acmstruct });
                }
                else
                {
                    SystemInfoPayload payload = acmMessageBuilder.AnalysisSystemInfoPayload(acmstruct);
                    if (payload != null)
                    {
                        ALXB10ConfigurationTool.ViewModel.SystemInfoForm SystemInfo = new ALXB10ConfigurationTool.ViewModel.SystemInfoForm(payload);
                        SystemInfo.ShowDialog();
                        return;
                    }
                    else
                    {
                        MessageBoxEX.Show("No data received !", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the link button to its unconnected text and colour and closes the TCP client. It
        /// changes controls directly, so it must run on the UI thread, as it does when
        /// SetSoftwareResetResponse calls it.
        /// </summary>
        public void changeButton()
        {
            buttonLink.Text = "CreateConnect";
            buttonLink.ForeColor = Color.Black;
            tcc.closeClient();
        }

        /// <summary>
        /// Reports success only for AcmReturnCode.Success. It also writes "response" to the console
        /// on each call that has a non-null reply. It has no Invoke step.
        /// </summary>
        public void WriteWiFiApResponse(AcmStruct acmstruct)
        {
            // 获取返回码
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received !", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                var bl = acmMessageBuilder.AnalysisReturnCode(acmstruct) == AcmReturnCode.Success ? true : false;
                System.Console.WriteLine("response");

                if (bl)
                {
                    MessageBoxEX.Show("Write message successfully！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                else
                {
                    MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                return;
            }
        }

        /// <summary>
        /// Uses a reply only when its payload parses and its result byte equals AcmAck.Success.
        /// Otherwise it shows "No data received" and leaves flagAP unchanged.
        /// </summary>
        public void ReadWifiApInfoResponse(AcmStruct acmstruct)
        {
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received!", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                //判断调用界面的线程
                if (MainForm.mainForm.ssidtextBox.InvokeRequired)
                {
                    SetTextHandler tt = new SetTextHandler(ReadWifiApInfoResponse);
                    MainForm.mainForm.Invoke(tt, new object[] { acmstruct });
                }
                else
                {
                    WiFiApPayload payload = acmMessageBuilder.AnalysisWiFiApPayload(acmstruct);
                    if (payload != null)
                    {
                        if (payload.result.Equals((byte)AcmAck.Success))
                        {
                            //判断是获取还是设置Ap信息
                            if (flagAP == 1)
                            {
                                // An empty SSID shows a prompt and leaves flagAP at 1, so the next
                                // AP reply also goes to the text boxes unless getAPInfoBtn asked for it.
                                if (payload.cfg_ssid.Equals(""))
                                {
                                    MessageBoxEX.Show("Configure AP information！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                                }
                                else
                                {
                                    // pwtextBox receives the password as it came back, masked or
                                    // shown according to passwordShown. The security mode is shown
                                    // as its ToString text, and resetting flagAP to 0 sends later
                                    // replies to the information form unless the Read button sets
                                    // it again.
                                    MainForm.mainForm.ssidtextBox.Text = payload.cfg_ssid;
                                    MainForm.mainForm.pwtextBox.Text = payload.cfg_pwd;
                                    MainForm.mainForm.sercomboBox.Text = payload.cfg_securityMode.ToString();
                                    flagAP = 0;
                                }
                            }
                            else
                            {
                                // GetAPInformationForm is modal, so this method returns only after
                                // that form closes.
                                ALXB10ConfigurationTool.ViewModel.GetAPInformationForm GetAPInformation = new ALXB10ConfigurationTool.ViewModel.GetAPInformationForm(payload);
                                GetAPInformation.ShowDialog();
                            }
                        }
                        else
                        {
                            MessageBoxEX.Show("No data received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            return;
                        }

                    }
                    else
                    {
                        MessageBoxEX.Show("No data received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                }
            }
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About window is shown modeless and a new one is created on each click, so
            // repeated clicks open several windows.
            AboutProgramManagement about = new AboutProgramManagement();
            about.Show();


        }

        private void useMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual is looked up by this fixed file name in the application's base directory
            // and opened by passing its path to Process.Start.
            string manualPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ALXB10x  User Manual V1.0.pdf");
            Process.Start(manualPath);//启动pdf进程
        }

        /// <summary>
        /// 发送配置国家码消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void CountryWriteBtn_Click(object sender, EventArgs e)//写入国家
        {
            //必须选择国家否则报错
            string region = countryComboBox.Text.Trim();
            // Only empty or all-space text is rejected. Any other text passes to the mapping
            // below, even if it is not one of the four items.
            if (region == "")
            {
                MessageBoxEX.Show("CountryCode cannot be empty！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                countryComboBox.Focus();
                return;
            }

            // Selected items map to two-letter codes by index: 0 China to CN, 1 USA to US, 2 Hong
            // Kong,China to HK, 3 Sweden to SE; this order must match the designer's item list.
            // When no item is selected (SelectedIndex -1), the trimmed typed text is sent
            // unchanged, so typing "JP" sends "JP".
            if (countryComboBox.SelectedIndex == 0)
            {
                region = "CN";
            }
            else if (countryComboBox.SelectedIndex == 1)
            {
                region = "US";
            }
            else if (countryComboBox.SelectedIndex == 2)
            {
                region = "HK";
            }
            else if (countryComboBox.SelectedIndex == 3)
            {
                region = "SE";
            }

            if (comboBoxMode.SelectedIndex == 0)
            {
                // The Wi-Fi helper gets the two-letter code, or the typed text, chosen above; the
                // serial path below sends the same string.
                bool bl = counCodeCon.WriteCountryCodeControlInfo(region);
                if (!bl)
                {
                    MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                SetCountryCodePort(region);
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Sends a set-country-code request that carries the code string, and passes the decoded
        /// reply to WriteCountryCodeInfoResponse.
        /// </summary>
        private void SetCountryCodePort(string countryCode)
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);
                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildWifiSetCountryCodeRequest(false, countryCode);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetCountryCode, response);
                        //回传结果　
                        WriteCountryCodeInfoResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Turns the payload bytes into text with ParseBytesToString. If the return code is not a
        /// success, the first two characters are compared with "65" to choose between the
        /// incorrect-country-code message and the general failure message. The Substring runs
        /// before the success test, so at least two characters of text are needed even when the
        /// write succeeded.
        /// </summary>
        public void WriteCountryCodeInfoResponse(AcmStruct acmstruct)
        {
            // 获取返回码
            Boolean bl = false;
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                bl = acmMessageBuilder.AnalysisReturnCode(acmstruct) == AcmReturnCode.Success ? true : false;
                string textMessage = acmMessageBuilder.ParseBytesToString(acmstruct.payload.ToArray());
                string returnCodeText = textMessage.Substring(0, 2);
                if (bl)
                {
                    MessageBoxEX.Show("Write message successfully ！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                else
                {
                    if (returnCodeText == "65") { MessageBoxEX.Show("The country code is incorrect！", "Tips", MessageBoxButtons.OK, new string[] { "OK" }); }
                    else
                    {
                        MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Maps the four known codes back to their combo box names, the reverse of the mapping in
        /// CountryWriteBtn_Click. Any other code leaves the box unchanged and shows no message.
        /// </summary>
        public void ReadCountryCodeInfoResponse(AcmStruct acmstruct)
        {
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                //判断调用界面的线程
                if (MainForm.mainForm.countryComboBox.InvokeRequired)
                {
                    SetTextHandler tt = new SetTextHandler(ReadCountryCodeInfoResponse);
                    MainForm.mainForm.Invoke(tt, new object[] { acmstruct });
                }
                else
                {
                    CountryCodePayload payload = acmMessageBuilder.AnalysisCountryCodePayload(acmstruct);
                    if (payload != null)
                    {
                        String countryCode = payload.countryCode;
                        if (countryCode.Equals("CN"))
                        {
                            MainForm.mainForm.countryComboBox.Text = "China";
                        }
                        else if (countryCode.Equals("US"))
                        {
                            MainForm.mainForm.countryComboBox.Text = "USA";
                        }
                        else if (countryCode.Equals("HK"))
                        {
                            MainForm.mainForm.countryComboBox.Text = "Hong Kong,China";
                        }
                        else if (countryCode.Equals("SE"))
                        {
                            MainForm.mainForm.countryComboBox.Text = "Sweden";
                        }
                    }
                    else
                    {
                        MessageBoxEX.Show("No data received", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 发国家码读指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void CountryReadBtn_Click(object sender, EventArgs e) //读取国家
        {
            // The serial branch of this handler is written inline rather than in its own method.
            // It uses the same open, send and decode steps, and the decoded reply goes to
            // ReadCountryCodeInfoResponse.
            if (comboBoxMode.SelectedIndex == 0)
            {
                bool bl = counCodeCon.ReadCountryCodeControlInfo();
                if (!bl)
                {
                    MessageBoxEX.Show("Failed to get Country Code！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    return;
                }
            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                //获得serialPort1当前选中的值
                Object port = cbxSerialPort.SelectedItem;
                if (port != null)
                {
                    string portStr = cbxSerialPort.SelectedItem.ToString();
                    int portnum = Convert.ToInt16(portStr.Substring(3));
                    if (portnum < 0)
                    {
                        MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                    else
                    {
                        portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                        acmPortSender = new AcmMessageSenderPort(portobj);
                        AcmResponsePackPort response = null;
                        try
                        {
                            acmPortSender.Open();
                            SelvorioControllerMessageRequest message = acmBuilder.BuildWifiGetCountryCodeRequest(false);
                            response = acmPortSender.SendMessage(message, 2000);
                        }
                        catch (UnauthorizedAccessException error)
                        {
                            MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            acmPortSender.Stop();
                            return;
                        }
                        catch
                        {
                            MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            acmPortSender.Stop();
                            return;
                        }
                        if (response.Response == null)
                        {
                            MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            acmPortSender.Stop();
                            return;
                        }
                        else
                        {
                            //解析数据
                            AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetCountryCode, response);
                            //回传结果　
                            ReadCountryCodeInfoResponse(acmstruct);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// 判断string类型是否为IP
        /// </summary>
        /// <param name="text">string字符串</param>
        /// <returns>true(是)，false(不是)</returns>
        /// 
        public bool IsIpAddress(string text)
        {
            return Regex.IsMatch(text, PATTERN);
        }

        /// <summary>
        /// Accepts a dotted mask only if its bits, read from the highest bit down, are ones
        /// followed only by zeros. flag turns true at the first zero bit; after that, a one bit
        /// later in the same octet, or any non-zero later octet, fails the check.
        /// </summary>
        public bool checkMask(string mask)
        {
            string[] nArray = mask.Split(new char[] { '.' });
            // Any count of parts other than four, such as "255.255.0", fails before parsing. A
            // part that is not an integer or lies outside 0 to 255 also fails.
            if (nArray.Length != 4)
                return false;
            else
            {
                bool flag = false;

                for (int index = 0; index < nArray.Length; ++index)
                {
                    int number;

                    if (!int.TryParse(nArray[index], out number))
                        return false;
                    if ((number < 0) || (number > 255))
                        return false;
                    if (flag)
                    {
                        if (number != 0)
                            return false;
                    }
                    else
                    {
                        for (int i = 7; i >= 0; --i)
                        {
                            if (((number >> i) & 1) == 0)
                                flag = true;
                            else
                            {
                                if (flag)
                                    return false;
                            }
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 发送串口升级消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void SerialPortBtn_Click(object sender, EventArgs e)
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            // Needs only a selected port, not a chosen communication mode. The port number goes to
            // UartDownload, which is shown as a modal dialog, so this handler waits until the
            // dialog closes.
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    UartDownload uartDownload = new UartDownload(portnum);
                    uartDownload.ShowDialog();
                    return;
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        //设置密码可见控件
        private void pictureBoxeye_Click(object sender, EventArgs e)
        {
            // When passwordShown is true, a click masks the password and shows eye_close; when
            // false, a click reveals it and shows eye_open. Image.FromFile reads from the image folder
            // under the startup path and throws FileNotFoundException if the file is missing.
            // The image shown so far is disposed once the new one is set, which releases its file.
            Image shown = pictureBoxeye.BackgroundImage;
            if (passwordShown == true)
            {
                pictureBoxeye.BackgroundImage = Image.FromFile(Path.Combine(System.Windows.Forms.Application.StartupPath, "image", "eye_close.png"));
                shown.Dispose();
                passwordShown = false;
                pwtextBox.UseSystemPasswordChar = true;
                return;
            }
            else
            {
                pictureBoxeye.BackgroundImage = Image.FromFile(Path.Combine(System.Windows.Forms.Application.StartupPath, "image", "eye_open.png"));
                shown.Dispose();
                pwtextBox.UseSystemPasswordChar = false;
                passwordShown = true;
                return;
            }
        }
        /// <summary>
        /// 选择通讯方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //选择 wife

            if (comboBoxMode.SelectedIndex == 0)
            {
                // Choosing Wi-Fi enables only the link button; DisconnectBtn stays disabled until
                // a successful connect enables it. Choosing Serial Port enables the port list and
                // disables both connection buttons. The port list keeps its selection while it is
                // disabled.
                buttonLink.Enabled = true;
                cbxSerialPort.Enabled = false;
            } //选择  串口
            else if (comboBoxMode.SelectedIndex == 1)
            {
                cbxSerialPort.Enabled = true;
                buttonLink.Enabled = false;
                DisconnectBtn.Enabled = false;
            }
        }

        private void upgradeModeBtn_Click(object sender, EventArgs e)
        {
            // The request is sent only after Yes; any other answer does nothing. The Wi-Fi path
            // shows a message only when the helper returns false.
            DialogResult result = MessageBoxEX.Show("Are you sure you want to upgrade ?", "Tips :", MessageBoxButtons.YesNo, new string[] { "Yes", "No" });
            if (DialogResult.Yes == result)
            {
                if (comboBoxMode.SelectedIndex == 0)
                {
                    bool bl = syscon.SetUpgradeMode();
                    if (!bl)
                    {
                        MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    }
                    else
                    {
                    }
                }
                else if (comboBoxMode.SelectedIndex == 1)
                {
                    setUpgradeModePort();
                }
                else
                {
                    MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
            }
            else if (DialogResult.Cancel == result)
            {
            }
        }

        /// <summary>
        /// Sends an enter-upgrade-mode request with AcmUpgradeType.NormalAll and reports the return
        /// code through SetUpgradeModeResponse.
        /// </summary>
        private void setUpgradeModePort()
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);
                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildSystemEnterUpgradeModeRequest(false, AcmUpgradeType.NormalAll);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.SystemManagement, AcmMessageLeafType.SetUpgradeMode, response);
                        //回传结果　
                        SetUpgradeModeResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Reports success only for AcmReturnCode.Success. When called off the UI thread, it runs
        /// itself again through Invoke first.
        /// </summary>
        public void SetUpgradeModeResponse(AcmStruct acmstruct)
        {
            // 获取返回码
            Boolean bl = false;
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received!", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                //判断调用界面的线程
                if (MainForm.mainForm.upgradeModeBtn.InvokeRequired)
                {
                    SetTextHandler tt = new SetTextHandler(SetUpgradeModeResponse);
                    MainForm.mainForm.Invoke(tt, new object[] { acmstruct });
                }
                else
                {
                    bl = acmMessageBuilder.AnalysisReturnCode(acmstruct) == AcmReturnCode.Success ? true : false;
                    if (bl)
                    {
                        MessageBoxEX.Show("Upgrade Set write successful！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    }
                    else
                    {
                        MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    }
                    return;
                }
            }
        }

        private void clearAP_Click(object sender, EventArgs e)
        {
            // Only clears the boxes; nothing is sent to the device. An empty security text does
            // not contain "open", so a later write needs a password of 8 or more characters, and
            // on the serial path Enum.Parse rejects the empty text.
            ssidtextBox.Text = "";
            pwtextBox.Text = "";
            sercomboBox.Text = "";
        }

        private void roamClearBtn_Click(object sender, EventArgs e)
        {
            // Blank Text values make RoamingWriteBtn_Click refuse to write until all three boxes
            // are filled again.
            numericUpDown1.Text = "";
            numericUpDown2.Text = "";
            numericUpDown3.Text = "";
        }

        private void ClearBtnCountry_Click(object sender, EventArgs e)
        {
            // An empty country text makes CountryWriteBtn_Click stop with its empty-code message
            // before anything is sent.
            countryComboBox.Text = "";
        }

        //配置SoftAp
        private void ApButton_Click(object sender, EventArgs e)//写入Soft Ap信息
        {
            //此处输入不合法 给出相应错误
            string softAp = ApcomboBox.Text.Trim();
            if (softAp == "")
            {
                MessageBoxEX.Show("Soft AP cannot be empty！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                ApcomboBox.Focus();
                return;
            }
            // The Wi-Fi path goes through counCodeCon, the same helper used for the country code,
            // and passes it the trimmed combo box text.
            if (comboBoxMode.SelectedIndex == 0)
            {
                bool bl = counCodeCon.WriteSoftApControlInfo(softAp);
                if (!bl)
                {
                    MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                else
                {
                    return;
                }
            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                SetSoftAPPort(softAp);
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        private void SetSoftAPPort(string softAp)
        {
            //获得serialPort1当前选中的值
            Object port = cbxSerialPort.SelectedItem;
            if (port != null)
            {
                string portStr = cbxSerialPort.SelectedItem.ToString();
                int portnum = Convert.ToInt16(portStr.Substring(3));
                if (portnum < 0)
                {
                    MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
                else
                {
                    portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                    acmPortSender = new AcmMessageSenderPort(portobj);
                    // Enum.Parse needs the text to match an AcmSoftApHidden member name exactly,
                    // including case; the combo box offers "Disable" and "Enable". The call runs
                    // after the sender is created but before it is opened and outside the try, so
                    // a bad name throws ArgumentException out of this method.
                    AcmSoftApHidden softApSwitch = (AcmSoftApHidden)Enum.Parse(typeof(AcmSoftApHidden), softAp);

                    AcmResponsePackPort response = null;
                    try
                    {
                        acmPortSender.Open();
                        SelvorioControllerMessageRequest message = acmBuilder.BuildWifiSetSoftApSwitchRequest(false, softApSwitch);
                        response = acmPortSender.SendMessage(message, 2000);
                    }
                    catch (UnauthorizedAccessException error)
                    {
                        MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    catch
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    if (response.Response == null)
                    {
                        MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        acmPortSender.Stop();
                        return;
                    }
                    else
                    {
                        //解析数据
                        AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.SetSoftApSwitch, response);
                        //回传结果　
                        WriteSoftAPInfoResponse(acmstruct);
                        return;
                    }
                }
            }
            else
            {
                MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        /// <summary>
        /// Reports success only for AcmReturnCode.Success. It has no Invoke step; SetSoftAPPort
        /// calls it on the UI thread.
        /// </summary>
        public void WriteSoftAPInfoResponse(AcmStruct acmstruct)
        {
            // 获取返回码
            Boolean bl = false;
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                bl = acmMessageBuilder.AnalysisReturnCode(acmstruct) == AcmReturnCode.Success ? true : false;
                if (bl)
                {
                    MessageBoxEX.Show("Write message successfully！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                else
                {
                    MessageBoxEX.Show("Configuration parameters failed！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                return;
            }
        }

        /// <summary>
        /// On success, the combo box receives softApSwitch's ToString text. Any other result byte
        /// leaves the box unchanged and shows nothing, while a null payload shows "No data
        /// received".
        /// </summary>
        public void ReadSoftAPInfoResponse(AcmStruct acmstruct)
        {
            if (acmstruct == null)
            {
                MessageBoxEX.Show("The response failed and no data was received！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
            else
            {
                //判断调用界面的线程
                if (MainForm.mainForm.ApcomboBox.InvokeRequired)
                {
                    SetTextHandler tt = new SetTextHandler(ReadSoftAPInfoResponse);
                    MainForm.mainForm.Invoke(tt, new object[] { acmstruct });
                }
                else
                {
                    SoftApSwitchPayload payload = acmMessageBuilder.AnalysisSoftApSwitchPayload(acmstruct);
                    if (payload != null)
                    {
                        if (payload.result.Equals((byte)AcmAck.Success))
                        {
                            MainForm.mainForm.ApcomboBox.Text = payload.softApSwitch.ToString();
                        }
                    }
                    else
                    {
                        MessageBoxEX.Show("No data received", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                }
            }
        }

        //读取SoftAp信息
        private void softApRead_Click(object sender, EventArgs e)
        {
            // The Wi-Fi helper returns only true or false. The serial branch is written inline and
            // passes its decoded reply to ReadSoftAPInfoResponse.
            if (comboBoxMode.SelectedIndex == 0)
            {
                bool bl = counCodeCon.ReadSoftApControlInfo();
                if (!bl)
                {
                    MessageBoxEX.Show("Failed to get SoftAp Switch！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                }
                else
                {
                }
            }
            else if (comboBoxMode.SelectedIndex == 1)
            {
                //获得serialPort1当前选中的值
                Object port = cbxSerialPort.SelectedItem;
                if (port != null)
                {
                    string portStr = cbxSerialPort.SelectedItem.ToString();
                    int portnum = Convert.ToInt16(portStr.Substring(3));
                    if (portnum < 0)
                    {
                        MessageBoxEX.Show("Port Number Error！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                        return;
                    }
                    else
                    {
                        portobj = LocalSerialPortServer.GetLocalSerialPort(portnum, 115200, false);
                        acmPortSender = new AcmMessageSenderPort(portobj);
                        AcmResponsePackPort response = null;
                        try
                        {
                            acmPortSender.Open();
                            SelvorioControllerMessageRequest message = acmBuilder.BuildWifiGetSoftApSwitchRequest(false);
                            response = acmPortSender.SendMessage(message, 2000);
                        }
                        catch (UnauthorizedAccessException error)
                        {
                            MessageBoxEX.Show("COM" + portnum.ToString() + "  Access denied, please check whether the serial port is occupied", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            acmPortSender.Stop();
                            return;
                        }
                        catch
                        {
                            MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            acmPortSender.Stop();
                            return;
                        }
                        if (response.Response == null)
                        {
                            MessageBoxEX.Show("The request timeout！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                            acmPortSender.Stop();
                            return;
                        }
                        else
                        {
                            //解析数据
                            AcmStruct acmstruct = acmMessageBuilder.AnalysisResponse(AcmMessageBranchType.WifiManagement, AcmMessageLeafType.GetSoftApSwitch, response);
                            //回传结果　
                            ReadSoftAPInfoResponse(acmstruct);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBoxEX.Show("Please confirm to select the communication serial port！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                    return;
                }
            }
            else
            {
                MessageBoxEX.Show("Please select the communication mode first！", "Tips", MessageBoxButtons.OK, new string[] { "OK" });
                return;
            }
        }

        private void SoftApClear_Click(object sender, EventArgs e)
        {
            // An empty box makes ApButton_Click stop with its empty-value message before anything
            // is sent.
            ApcomboBox.Text = "";
        }

        private void DisconnectBtn_Click(object sender, EventArgs e)
        {
            // Only closes the client. The link button text changes later, when a handleSc pass
            // finds tcc offline and sets it back to CreateConnect. DisconnectBtn itself stays
            // enabled.
            tcc.closeClient();
        }

        private void getAPInfoBtn_Click(object sender, EventArgs e)
        {
            // flagAP = 0, so the reply opens GetAPInformationForm even after an earlier Read that
            // got no answer left flagAP at 1.
            flagAP = 0;
            ReadAPInfo();
        }
    }
}
