/*
 * Finds the board's USB serial port by its vendor and product ids, opens it at 9600 baud and
 * drives it with short ASCII commands that end in '#'. WMI watchers for USB creation and deletion
 * events rescan for the port, or close it, on the UI thread through Invoke. Mode radio buttons,
 * the screen-position buttons and the trackbars send single-letter commands or "W" register
 * writes, and each trackbar stays in step with its NumericUpDown. Replies arrive on the serial
 * port's event thread, collect in bufferList and are parsed by their leading letter into datas,
 * command_setting_regs, rgbs_mode_regs or av_mode_regs. getMode and updateUI then refresh the
 * controls through BeginInvoke. The mode held in command_setting_regs[0] decides which register
 * table is filled and shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace NRF0
{
    public partial class SerialPortForm : Form
    {
        /// <summary>
        /// Each call to USBWatcherSetUp replaces this shared watcher. After SerialPort_Load it
        /// refers to the creation watcher, and the deletion watcher can no longer be reached
        /// through it.
        /// </summary>
        static ManagementEventWatcher watchingObject;
        /// <summary>
        /// Replaced on each USBWatcherSetUp call together with watchingObject.
        /// </summary>
        static WqlEventQuery watcherQuery;

        /// <summary>
        /// Assigned in SerialPort_Load before either handler is added, because USBWatcherSetUp
        /// passes it to each new watcher.
        /// </summary>
        static ManagementScope scope;
        static Bootloader debugDialog;
        /// <summary>
        /// An empty string means no matching device was found. reLoadSerialPort sets it to the name
        /// of the last matching port.
        /// </summary>
        string serialPortName = "";

        /// <summary>
        /// Filled by 'R' replies at startAddress + i. Addresses are two hex digits (0 to 255),
        /// which matches its 256 entries.
        /// </summary>
        Byte[] datas = new Byte[256];
        /// <summary>
        /// Register table for modes 3 to 5. It is filled by 'L' or 'T' replies and read by
        /// updateUI.
        /// </summary>
        Byte[] av_mode_regs = new Byte[256];
        /// <summary>
        /// Register table for modes 0 to 2. It is filled by 'L' or 'T' replies and read by
        /// updateUI.
        /// </summary>
        Byte[] rgbs_mode_regs = new Byte[256];
        /// <summary>
        /// Element 0 holds the current mode, 0 to 5. A 'G' reply or a mode radio-button click sets
        /// it, and the reply parser and updateUI use it to pick a register table.
        /// </summary>
        Byte[] command_setting_regs = new Byte[256];
        String init_verison = "v0.1";
        /// <summary>
        /// Six bytes copied from offset 15 of a 'G' reply. getMode shows them as ASCII.
        /// </summary>
        byte[] version = new byte[6];
        /// <summary>
        /// Overwritten with the contrast trackbar value on every change of that trackbar.
        /// </summary>
        int contrastValue = 127;
        Delegate disp_delegate;
        int received_count;
        /// <summary>
        /// Delegate type used with BeginInvoke so that getMode and updateUI run on the UI thread
        /// rather than the serial event thread.
        /// </summary>
        public delegate void Displaydelegate();


        /// <summary>
        /// Order matters: scope must exist before the watchers are built, and the port scan runs
        /// last so it can fill the combo box.
        /// </summary>
        private void SerialPort_Load(object sender, EventArgs e)
        {
            scope = new ManagementScope("root\\CIMV2");
            scope.Options.EnablePrivileges = true;

            // Both watchers are started before the first scan, so a device plugged in later still
            // triggers scanSerialPort.
            AddInsetUSBHandler();
            AddRemoveUSBHandler();

            // These settings apply until openSerialPort, which sets them again with 500 ms
            // timeouts just before Open.
            serialPort1.BaudRate = 9600;
            serialPort1.DataBits = 8;
            serialPort1.StopBits = StopBits.One;
            serialPort1.Parity = Parity.None;
            serialPort1.DtrEnable = true;
            serialPort1.RtsEnable = true;
            serialPort1.ReadTimeout = 3000;
            serialPort1.WriteTimeout = 2000;



            // Besides looking for the device, reLoadSerialPort disables the four setting groups
            // until a port is opened.
            reLoadSerialPort();
            // The combo box is filled only when a matching device was found. Otherwise it stays
            // empty, and Open will fail on an empty port name.
            if (serialPortName != "")
            {
                serialNameComboBox.Items.Add(serialPortName);
                serialNameComboBox.SelectedIndex = 0;


                btnOpen.Enabled = true;
                btnClose.Enabled = false;
            }

        }
        public SerialPortForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks every USB serial port and reads the ids at fixed offsets of DeviceId. For a
        /// DeviceId that begins "VID_03EB&amp;PID_2404", Substring(4,4) gives "03EB" and
        /// Substring(13,4) gives "2404". A DeviceId shorter than 17 characters makes Substring
        /// throw.
        /// </summary>
        private void reLoadSerialPort()
        {

            // Cleared first, so that a scan with no match leaves it empty.
            serialPortName = "";

            foreach (UsbSerialPort port in UsbSerialPort.GetPorts())
            {
                String vid = port.DeviceId.Substring(4, 4);
                String pid = port.DeviceId.Substring(13, 4);
                // Every listed port is assigned to serialPort1.PortName, not only the match. With
                // several matching devices, the last one wins.
                serialPort1.PortName = port.PortName;
                if (vid == "03EB" && pid == "2404")
                {
                    serialPortName = serialPort1.PortName;
                }
            }
            // Each rescan disables these groups. Only a successful openSerialPort enables them
            // again.
            modeSelectGroupBox.Enabled = false;
            colorControlGroupBox.Enabled = false;
            screenPositonGroupBox.Enabled = false;
            filterGroupBox.Enabled = false;
        }

        /// <summary>
        /// Builds a WQL event query that polls every two seconds for Win32_USBControllerdevice
        /// instances. The event class passed in chooses between insertion and removal.
        /// </summary>
        private static void USBWatcherSetUp(String eventType)
        {
            watcherQuery = new WqlEventQuery();
            watcherQuery.EventClassName = eventType;
            // With a two-second polling interval, events can be reported up to about that long
            // after the device changes.
            watcherQuery.WithinInterval = new TimeSpan(0, 0, 2);
            watcherQuery.Condition = @"TargetInstance ISA 'Win32_USBControllerdevice'";
            watchingObject = new ManagementEventWatcher(scope, watcherQuery);
        }
        /// <summary>
        /// Any exception during setup is swallowed after stopping the watcher, so the form keeps
        /// working without removal notifications.
        /// </summary>
        public void AddRemoveUSBHandler()
        {
            try
            {
                USBWatcherSetUp("__InstanceDeletionEvent");
                watchingObject.EventArrived += new EventArrivedEventHandler(USBRemoved);
                watchingObject.Start();
            }
            catch (Exception)
            {
                if (watchingObject != null)
                    watchingObject.Stop();

            }
        }


        /// <summary>
        /// Runs on a WMI thread. Invoke blocks until closeSerialPort has finished on the UI thread,
        /// and any USB controller device removal triggers it, not only this board's.
        /// </summary>
        void USBRemoved(object sender, EventArrivedEventArgs e)
        {
            this.Invoke(new EventHandler(closeSerialPort));
        }
        /// <summary>
        /// The event-handler form, reached through Invoke from USBRemoved. It rescans through
        /// scanSerialPort, which also refills the combo box.
        /// </summary>
        private void closeSerialPort(object sender, EventArgs e)
        {

            // Dispose closes the port if it is open, so IsOpen is false afterwards for
            // scanSerialPort.
            serialPort1.Dispose();
            serialNameComboBox.Items.Clear();
            serialNameComboBox.Text = null;
            btnClose.Enabled = false;
            btnOpen.Enabled = true;
            toolStripStatusLabel1.Text = "The 2x device Disconnected.";
            // The removed device may be another one, so a port still found is listed again.
            scanSerialPort(sender, e);

        }
        /// <summary>
        /// The EventHandler overload's steps, for direct calls, without listing the port again.
        /// </summary>
        private void closeSerialPort()
        {

            // Called from btnClose_Click and bootloaderToolStripMenuItem_Click.
            serialPort1.Dispose();
            serialNameComboBox.Items.Clear();
            serialNameComboBox.Text = null;
            btnClose.Enabled = false;
            btnOpen.Enabled = true;
            toolStripStatusLabel1.Text = "The 2x device Disconnected.";
            // Rescans and disables the setting groups but leaves the combo box empty.
            // btnClose_Click refills it afterwards.
            reLoadSerialPort();

        }

        /// <summary>
        /// 插入新设备的时候响应
        /// </summary>
        public void AddInsetUSBHandler()
        {
            try
            {
                USBWatcherSetUp("__InstanceCreationEvent");
                watchingObject.EventArrived += new EventArrivedEventHandler(USBAdded);
                watchingObject.Start();
            }
            catch (Exception)
            {
                if (watchingObject != null)
                    watchingObject.Stop();
            }
        }

        /// <summary>
        /// Runs on a WMI thread. Invoke hands the rescan to the UI thread, where the combo box may
        /// be touched.
        /// </summary>
        void USBAdded(object sender, EventArrivedEventArgs e)
        {
            this.Invoke(new EventHandler(scanSerialPort));
        }
        /// <summary>
        /// This overload serves as the Bootloader dialog's FormClosing handler, so closing that
        /// dialog rescans for the device.
        /// </summary>
        private void USBAdded(object sender, EventArgs e)
        {
            this.Invoke(new EventHandler(scanSerialPort));
        }
        /// <summary>
        /// Also used by the removal path, so a device that is still present after an unrelated
        /// removal is listed again.
        /// </summary>
        private void scanSerialPort(object sender, EventArgs e)
        {
            // An open port keeps its name and controls; closing it scans the ports again.
            if (serialPort1.IsOpen)
            {
                return;
            }
            // The rescan replaces serialPortName, and on no match the combo box is left as it was.
            reLoadSerialPort();
            if (serialPortName != "")
            {
                // Cleared before adding, so repeated insert events don't list the same port twice.
                serialNameComboBox.Items.Clear();
                serialNameComboBox.Items.Add(serialPortName);
                serialNameComboBox.SelectedIndex = 0;

                btnClose.Enabled = false;
                btnOpen.Enabled = true;
            }
        }

        /// <summary>
        /// The base call raises the Closing event first. The buffers are then dropped and the port
        /// closed if it is still open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            if (serialPort1.IsOpen)
            {
                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();

                serialPort1.Close();
            }
        }
        /// <summary>
        /// Takes the port name from the combo box text and opens the port. On success it enables
        /// the setting groups and sends "G3#". DataReceived parses the 'G' reply into the mode and
        /// version and then calls getMode.
        /// </summary>
        void openSerialPort()
        {
            if (!serialPort1.IsOpen)
            {
                try
                {

                    // An empty combo box text makes the PortName setter throw ArgumentException,
                    // which the catch below shows as a message.
                    serialPort1.PortName = serialNameComboBox.Text;
                    serialPort1.BaudRate = 9600;
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                    serialPort1.Parity = Parity.None;
                    serialPort1.DtrEnable = true;
                    serialPort1.RtsEnable = true;
                    // Shorter timeouts than the ones set in SerialPort_Load, so a stalled write
                    // blocks the UI thread for at most half a second.
                    serialPort1.ReadTimeout = 500;
                    serialPort1.WriteTimeout = 500;
                    serialPort1.Open();
                    if (serialPort1.IsOpen)
                    {
                        modeSelectGroupBox.Enabled = true;
                        colorControlGroupBox.Enabled = true;
                        screenPositonGroupBox.Enabled = true;
                        filterGroupBox.Enabled = true;
                        btnOpen.Enabled = false;
                        btnClose.Enabled = true;
                        btnSaveConfig.Enabled = true;
                        // Drops bytes already waiting in the driver's receive buffer, so they
                        // don't come before the 'G' reply. Bytes already in bufferList are not
                        // touched.
                        serialPort1.DiscardInBuffer();
                        // WriteLine appends the port's NewLine string after "G3#". The handler in
                        // DataReceived only accepts a 'G' reply whose mode digit is 3.
                        serialPort1.WriteLine("G3#");
                        // Blocks the UI thread for 100 ms right after the request.
                        Thread.Sleep(100);
                        toolStripStatusLabel1.Text = "The 2x device connected.";

                    }
                }
                catch (Exception ee)
                {
                    // On failure only the message appears; the setting groups and buttons keep
                    // their disabled or previous state.
                    MessageBox.Show(ee.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            else
                MessageBox.Show("Serial Port already opened", "Warning", System.Windows.Forms.MessageBoxButtons.OK);
        }


        private void oPENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same path as btnOpen_Click.
            openSerialPort();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            openSerialPort();
        }

        /// <summary>
        /// closeSerialPort rescans but doesn't list the port, so a port still found is added back
        /// here and Open is enabled.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            closeSerialPort();
            if (serialPortName != "")
            {
                serialNameComboBox.Items.Add(serialPortName);
                serialNameComboBox.SelectedIndex = 0;


                btnOpen.Enabled = true;
                btnClose.Enabled = false;
            }

        }



        private void debugToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // This handler only warns when the port is closed and does nothing else.
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Please open the serial port.", "Warning", System.Windows.Forms.MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Releases the port before showing the non-modal dialog. Its FormClosing event runs
        /// USBAdded, which rescans once the dialog is closed.
        /// </summary>
        private void bootloaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Bootloader bootloaderDialog = new Bootloader();
            bootloaderDialog.FormClosing += new System.Windows.Forms.FormClosingEventHandler(USBAdded);
            closeSerialPort();

            bootloaderDialog.Show();


        }

        private void serialNameComboBox_ValueMemberChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets twelve entries of datas, spaced three apart from 0x05 to 0x26, then sends "S#". The
        /// datas array itself is not sent by this method.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            try
            {
                datas[0x05] = 0x80;
                datas[0x08] = 0x80;
                datas[0x0B] = 0x80;
                datas[0x0E] = 0x00;
                datas[0x11] = 0x00;
                datas[0x14] = 0x40;
                datas[0x17] = 0x00;
                datas[0x1A] = 0x00;
                datas[0x1D] = 0x60;
                datas[0x20] = 0x93;
                datas[0x23] = 0xEF;
                datas[0x26] = 0x08;
                serialPort1.WriteLine("S#");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The success message appears as soon as WriteLine returns. It doesn't wait for any reply
        /// from the device.
        /// </summary>
        private void btnSaveConfig_Click(object sender, EventArgs e)
        {
            try
            {

                serialPort1.DiscardOutBuffer();
                serialPort1.DiscardInBuffer();

                serialPort1.WriteLine("S#");
                MessageBox.Show("Save Success!", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The buttonN handlers each write one fixed command and have no try/catch, so an exception
        /// from WriteLine escapes the click event.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("I00#");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("I01#");
        }


        private void button3_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("G00#");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("G01#");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("G02#");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("M1A#");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("M00#");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("T#");
        }

        private void button10_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("M#");
        }

        /// <summary>
        /// Mirrors the value into the contrast NumericUpDown and writes register 0x08. A value of
        /// 200 gives "W80,00,08,c8#": only the first field uses uppercase hex, the others
        /// lowercase.
        /// </summary>
        private void LumaNumerictrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                serialPort1.DiscardInBuffer();
                // The inequality check ends the ping-pong. constrastUpdown_ValueChanged sees equal
                // values and leaves the trackbar alone.
                if (constrastUpdown.Value != LumaNumerictrackBar.Value)
                {
                    constrastUpdown.Value = LumaNumerictrackBar.Value;
                }
                contrastValue = LumaNumerictrackBar.Value;

                String str = String.Format("W{0:X2},{1:x2},{2:x2},{3:x2}#", 0x80, 0x00, 0x08, LumaNumerictrackBar.Value);
                serialPort1.WriteLine(str);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Writes register 0x0A. A value of 16 gives "W80,00,0a,10#".
        /// </summary>
        private void BrightnessNumerictrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (brightnessUpdown.Value != BrightnessNumerictrackBar.Value)
                {
                    brightnessUpdown.Value = BrightnessNumerictrackBar.Value;
                }
                String str = String.Format("W{0:X2},{1:x2},{2:x2},{3:x2}#", 0x80, 0x00, 0x0A, BrightnessNumerictrackBar.Value);
                serialPort1.WriteLine(str);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Writes register 0x0B. A value of 128 gives "W80,00,0b,80#".
        /// </summary>
        private void HueNumerictrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (hueUpdown.Value != HueNumerictrackBar.Value)
                {
                    hueUpdown.Value = HueNumerictrackBar.Value;
                }

                String str = String.Format("W{0:X2},{1:x2},{2:x2},{3:x2}#", 0x80, 0x00, 0x0B, HueNumerictrackBar.Value);
                serialPort1.WriteLine(str);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Writes register 0xE3. A value of 128 gives "W80,00,e3,80#".
        /// </summary>
        private void CbNumerictrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (CbNumerictrackBar.Value != cbUpDown.Value)
                {
                    cbUpDown.Value = CbNumerictrackBar.Value;
                }
                String str = String.Format("W{0:X2},{1:x2},{2:x2},{3:x2}#", 0x80, 0x00, 0xE3, CbNumerictrackBar.Value);
                serialPort1.WriteLine(str);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Mirrors the value into crUpDown. The guard stops crUpDown_ValueChanged from setting it
        /// back.
        /// </summary>
        private void CrNmerictrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (crUpDown.Value != CrNmerictrackBar.Value)
                {
                    crUpDown.Value = CrNmerictrackBar.Value;
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }



        /// <summary>
        /// Replaces the connection status text with a hint while the pointer rests on the contrast
        /// trackbar.
        /// </summary>
        private void LumaNumerictrackBar_MouseHover(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "This allows the user to control contrast adjustment of the picture.";
        }

        /// <summary>
        /// Packs the three CSFM bits into bits 7 to 5 of register 0x17, and YSFM supplies the low
        /// bits. CSFM 5 and YSFM 10 give 0xA0 | 0x0A = 0xAA, sent as "W80,00,17,aa#".
        /// </summary>
        private void csfmTrackBar_ValueChanged(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            String str;
            Int32 tempCSFM = 0;
            try
            {
                if (csfmTrackBar.Value != csfmUpDown.Value)
                {
                    csfmUpDown.Value = csfmTrackBar.Value;
                }
                // Shifting by 5 and masking with 0xE0 keeps three bits: 7 becomes 0xE0, and
                // anything larger loses its higher bits.
                tempCSFM = ((csfmTrackBar.Value << 5) & 0xE0);
                str = String.Format("W{0:x2},{1:x2},{2:x2},{3:x2}#", 0x80, 0x00, 0x17, ysfmTrackBar.Value | tempCSFM);
                serialPort1.WriteLine(str);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Writes the same combined register 0x17 as csfmTrackBar_ValueChanged. YSFM is masked to
        /// five bits, so YSFM 10 with CSFM 5 again gives 0xAA.
        /// </summary>
        private void ysfmTrackBar_ValueChanged(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            try
            {
                if (ysfmUpDown.Value != ysfmTrackBar.Value)
                {
                    ysfmUpDown.Value = ysfmTrackBar.Value;
                }
                String str;
                Int32 temp = ((ysfmTrackBar.Value & 0x1F) | ((csfmTrackBar.Value << 5) & 0xE0));
                str = String.Format("W{0:x2},{1:x2},{2:x2},{3:x2}#", 0x80, 0x00, 0x17, temp);
                serialPort1.WriteLine(str);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Writes register 0x18, masked with 0x9F, which keeps bits 0 to 4 and bit 7. A value of
        /// 100 (0x64) becomes 0x04 and is sent as "W80,00,18,04#".
        /// </summary>
        private void wysfmTrackBar_ValueChanged(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            try
            {
                if (wysfmUpDown.Value != wysfmTrackBar.Value)
                {
                    wysfmUpDown.Value = wysfmTrackBar.Value;
                }
                String str;
                Int32 temp = ((wysfmTrackBar.Value & 0x9f));
                str = String.Format("W{0:x2},{1:x2},{2:x2},{3:x2}#", 0x80, 0x00, 0x18, temp);
                serialPort1.WriteLine(str);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sends "V#", the same command as btnLEFT_Click.
        /// </summary>
        private void HSLeftBtn_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.WriteLine("V#");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Sends "H#", the same command as btnRIGHT_Click.
        /// </summary>
        private void HSRightBtn_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort1.WriteLine("H#");
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }


        }

        /// <summary>
        /// Runs on the UI thread after a 'G' reply. PerformClick raises the matching radio button's
        /// Click handler, so showing the reported mode also writes its "T" command back to the
        /// device.
        /// </summary>
        public void getMode()
        {
            // All six version bytes are decoded as ASCII, including any padding bytes the reply
            // carries.
            toolStripStatusLabel2.Text = "Firmware version is: " + Encoding.ASCII.GetString(version);
            switch (command_setting_regs[0])
            {
                case 0:
                    rbtnRGBS_2X.PerformClick();
                    break;
                case 1:
                    rbtnRGBS_2X_SOFF.PerformClick();
                    break;
                case 2:
                    rbtnRGBS_1X.PerformClick();
                    break;
                case 3:
                    rbtnCVBS_2X.PerformClick();
                    break;
                case 4:
                    rbtnCVBS_2X_SOFF.PerformClick();
                    break;
                case 5:
                    rbtnCVBS_1X.PerformClick();
                    break;
                // A mode above 5 leaves the radio buttons unchanged.
                default:
                    break;
            }
        }
        /// <summary>
        /// Picks the register table by mode and sets the NumericUpDowns. Their ValueChanged
        /// handlers move the trackbars, and most trackbar handlers then write the value back to the
        /// device.
        /// </summary>
        public void updateUI()
        {

            if (command_setting_regs[0] >= 0 && command_setting_regs[0] < 3)
            {
                constrastUpdown.Value = rgbs_mode_regs[0x0B];

                brightnessUpdown.Value = rgbs_mode_regs[0x1A];

                hueUpdown.Value = rgbs_mode_regs[0x1D];

                crUpDown.Value = rgbs_mode_regs[0x20];

                cbUpDown.Value = rgbs_mode_regs[0x23];

                // Unpacks the byte that the filter handlers pack. 0xAA gives YSFM 0x0A = 10 and
                // CSFM (0xA0 >> 5) = 5.
                ysfmUpDown.Value = rgbs_mode_regs[0x14] & 0x1F;

                csfmUpDown.Value = (rgbs_mode_regs[0x14] & 0xE0) >> 5;

                wysfmUpDown.Value = rgbs_mode_regs[0x17] & 0x1F;
            }
            else if (command_setting_regs[0] >= 3 && command_setting_regs[0] < 6)
            {
                // Modes 3 to 5 read av_mode_regs. A mode of 6 or more changes no control.
                constrastUpdown.Value = av_mode_regs[0x0B];

                brightnessUpdown.Value = av_mode_regs[0x1A];

                hueUpdown.Value = av_mode_regs[0x1D];

                crUpDown.Value = av_mode_regs[0x20];

                cbUpDown.Value = av_mode_regs[0x23];

                ysfmUpDown.Value = av_mode_regs[0x14] & 0x1F;

                csfmUpDown.Value = (av_mode_regs[0x14] & 0xE0) >> 5;

                wysfmUpDown.Value = av_mode_regs[0x17] & 0x1F;
            }
        }
        /// <summary>
        /// Holds bytes across DataReceived events until a whole reply is there. Only
        /// serialPort1_DataReceived touches it.
        /// </summary>
        List<Byte> bufferList = new List<Byte>();
        /// <summary>
        /// SerialPort raises this on a secondary thread, so controls are updated only through
        /// BeginInvoke. Each pass of the loop looks at the first buffered byte, and an incomplete
        /// reply leaves the loop until more bytes arrive.
        /// </summary>
        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {

            // Reads exactly the bytes counted at this moment. Later bytes raise another event and
            // are appended then.
            int bytes = serialPort1.BytesToRead;
            Byte[] buffer = new Byte[bytes];
            serialPort1.Read(buffer, 0, bytes);
            bufferList.AddRange(buffer);

            // Five bytes is the least that lets the 'G' and 'T' branches read the length byte at
            // offset 4.
            while (bufferList.Count >= 5)
            {
                if (bufferList[0] == 'R')
                {
                    Byte[] s1 = new Byte[2];
                    int startAddress;

                    // The reply is handled once all of it is buffered: 14 bytes up to "#\n", the
                    // data length at offset 14, and that many data bytes.
                    if (bufferList.Count < 15 || bufferList.Count < 15 + bufferList[14])
                    {
                        break;
                    }

                    // Both addresses are two ASCII hex digits, so "1A" gives 26. They are read
                    // from the buffered reply at fixed offsets 7 and 10.
                    bufferList.CopyTo(7, s1, 0, 2);//copy Low address
                    string str2 = System.Text.Encoding.ASCII.GetString(s1);
                    startAddress = Convert.ToInt32(str2, 16);

                    bufferList.CopyTo(10, s1, 0, 2);//copy High address
                    string str3 = System.Text.Encoding.ASCII.GetString(s1);
                    // When the end address is above the start, everything up to and including the
                    // first "#\n" is dropped. The next byte is the length, and the data follows.
                    // With start "10", end "1F" and length 4, the data lands in datas[16] to
                    // datas[19].
                    if (Convert.ToInt32(str3, 16) - startAddress > 0)
                    {
                        while (bufferList.Count > 2)
                        {
                            if ((bufferList[0] == '#') && (bufferList[1] == 10))//remove "#\n"
                            {
                                bufferList.RemoveAt(0);
                                bufferList.RemoveAt(0);
                                break;
                            }


                            bufferList.RemoveAt(0);
                        }

                        // After "#\n" is removed, the first byte is the data length, which is byte
                        // 14 of the original reply.
                        int dataLen = bufferList[0];


                        bufferList.RemoveAt(0);
                        for (int i = 0; i < dataLen; i++)
                        {

                            datas[startAddress + i] = bufferList[i];
                        }
                        // Removes the copied data, so the next reply in bufferList starts at index
                        // 0.
                        bufferList.RemoveRange(0, dataLen);
                    }
                    else
                    {
                        // No address range: the whole reply is dropped.
                        bufferList.RemoveRange(0, 15 + bufferList[14]);
                    }



                }
                else if (bufferList[0] == 'G')
                {
                    // The mode digit is ASCII, so '3' (0x33) minus 0x30 gives 3.
                    int mode = bufferList[1] - 0x30;
                    int dataLen = bufferList[4];
                    // Waits for at least 256 bytes. The reply is then handled and the whole buffer
                    // cleared, so any bytes after it are dropped.
                    if (bufferList.Count < 256)
                    {
                        break;
                    }

                    // Only mode 3 is handled here, matching the "G3#" request sent when the port
                    // is opened. A reply with another mode digit is dropped.
                    if (mode == 3)
                    {
                        // Copies dataLen bytes from offset 5, so command_setting_regs[0] becomes
                        // the reported mode. The version starts at offset 15, inside the copied
                        // range whenever dataLen is above 10.
                        bufferList.CopyTo(5, command_setting_regs, 0, dataLen);// copy to command_setting_regs[0]
                        bufferList.CopyTo(15, version, 0, version.Length);
                        bufferList.Clear();

                        // BeginInvoke doesn't wait, so getMode runs later on the UI thread while
                        // parsing goes on here.
                        this.BeginInvoke(new Displaydelegate(this.getMode));
                    }
                    else
                    {
                        bufferList.Clear();
                    }

                }
                else if (bufferList[0] == 'L')
                {

                    // An 'L' reply has its length at offset 3 and its data from offset 4. The
                    // target table is chosen by the mode stored on this side, not by the reply.
                    int dataLen = bufferList[3];
                    if (bufferList.Count < 256)
                    {
                        break;
                    }

                    if (command_setting_regs[0] >= 0 && command_setting_regs[0] < 3)
                    {
                        bufferList.CopyTo(4, rgbs_mode_regs, 0, dataLen);

                        bufferList.Clear();
                        this.BeginInvoke(new Displaydelegate(this.updateUI));

                    }
                    else if (command_setting_regs[0] >= 3 && command_setting_regs[0] < 6)
                    {
                        bufferList.CopyTo(4, av_mode_regs, 0, dataLen);

                        bufferList.Clear();
                        this.BeginInvoke(new Displaydelegate(this.updateUI));

                    }
                }
                else if (bufferList[0] == 'T')
                {


                    // A 'T' reply has its mode digit at offset 1, its length at offset 4 and its
                    // data from offset 5. Here the reply's own mode picks the table.
                    int dataLen = bufferList[4];
                    int mode = bufferList[1] - 0x30;
                    if (bufferList.Count < 256)
                    {
                        break;
                    }

                    if (mode >= 0 && mode < 3)
                    {
                        bufferList.CopyTo(5, rgbs_mode_regs, 0, dataLen);
                        bufferList.Clear();
                        this.BeginInvoke(new Displaydelegate(this.updateUI));
                    }
                    else if (mode >= 3 && mode < 6)
                    {
                        bufferList.CopyTo(5, av_mode_regs, 0, dataLen);
                        bufferList.Clear();
                        this.BeginInvoke(new Displaydelegate(this.updateUI));
                    }
                }

                else
                {
                    // An unknown leading byte is dropped one at a time until a known reply letter
                    // starts the buffer.
                    bufferList.RemoveAt(0);

                }
            }
        }

        private void YSFMtextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The guard stops the loop with LumaNumerictrackBar_ValueChanged. The cast is safe because
        /// Maximum is 255, and setting the trackbar makes its handler send the contrast write.
        /// </summary>
        private void constrastUpdown_ValueChanged(object sender, EventArgs e)
        {
            if (constrastUpdown.Value != LumaNumerictrackBar.Value)
            {
                LumaNumerictrackBar.Value = (Byte)constrastUpdown.Value;
            }
        }

        private void uiSwitchSerialPort_ActiveChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the brightness trackbar, whose handler sends the write. The guard ends the mutual
        /// updates.
        /// </summary>
        private void brightnessUpdown_ValueChanged(object sender, EventArgs e)
        {
            if (brightnessUpdown.Value != BrightnessNumerictrackBar.Value)
            {
                BrightnessNumerictrackBar.Value = (Byte)brightnessUpdown.Value;
            }
        }

        /// <summary>
        /// Moves the hue trackbar, whose handler sends the write. The guard ends the mutual
        /// updates.
        /// </summary>
        private void hueUpdown_ValueChanged(object sender, EventArgs e)
        {
            if (hueUpdown.Value != HueNumerictrackBar.Value)
            {
                HueNumerictrackBar.Value = (Byte)hueUpdown.Value;
            }
        }

        /// <summary>
        /// Moves the Cb trackbar, whose handler sends the write to register 0xE3.
        /// </summary>
        private void cbUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (cbUpDown.Value != CbNumerictrackBar.Value)
            {
                CbNumerictrackBar.Value = (Byte)cbUpDown.Value;
            }
        }

        /// <summary>
        /// Moves the Cr trackbar only when the values differ.
        /// </summary>
        private void crUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (crUpDown.Value != CrNmerictrackBar.Value)
            {
                CrNmerictrackBar.Value = (Byte)crUpDown.Value;
            }
        }

        /// <summary>
        /// Moves the WYSFM trackbar, whose handler masks the value with 0x9F before writing.
        /// </summary>
        private void wysfmUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (wysfmTrackBar.Value != wysfmUpDown.Value)
            {
                wysfmTrackBar.Value = (Byte)wysfmUpDown.Value;
            }
        }

        /// <summary>
        /// Moves the YSFM trackbar, whose handler rebuilds register 0x17 together with CSFM.
        /// </summary>
        private void ysfmUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (ysfmUpDown.Value != ysfmTrackBar.Value)
            {
                ysfmTrackBar.Value = (Byte)ysfmUpDown.Value;
            }
        }

        /// <summary>
        /// Moves the CSFM trackbar. Both the NumericUpDown and the trackbar have a maximum of 7,
        /// the three bits the register holds.
        /// </summary>
        private void csfmUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (csfmUpDown.Value != csfmTrackBar.Value)
            {
                csfmTrackBar.Value = (Byte)csfmUpDown.Value;
            }
        }

        /// <summary>
        /// Sends "L#" and blocks the UI thread for one second. An 'L' reply is parsed in
        /// serialPort1_DataReceived into the table for the current mode, and updateUI then
        /// refreshes the controls.
        /// </summary>
        private void restoreDefaultSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("Please open the serial port.", "Warning", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("L#");
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Records the mode locally as well, so later 'L' replies and updateUI use the RGBS table.
        /// </summary>
        private void rbtnRGBS_2X_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("T0#");
            command_setting_regs[0] = 0;
        }

        /// <summary>
        /// Mode 1 also selects the RGBS table in updateUI and in the 'L' parser.
        /// </summary>
        private void rbtnRGBS_2X_SOFF_Click(object sender, EventArgs e)
        {
            serialPort1.WriteLine("T1#");
            command_setting_regs[0] = 1;
        }

        /// <summary>
        /// Clears both driver buffers before switching, so stale bytes don't mix with the reply to
        /// "T2#".
        /// </summary>
        private void rbtnRGBS_1X_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("T2#");
            command_setting_regs[0] = 2;
        }

        /// <summary>
        /// Mode 3 and above selects av_mode_regs in updateUI and in the 'L' parser.
        /// </summary>
        private void rbtnCVBS_2X_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("T3#");
            command_setting_regs[0] = 3;
        }

        /// <summary>
        /// This handler alone checks IsOpen. With the port closed, a click sends nothing and leaves
        /// the stored mode unchanged.
        /// </summary>
        private void rbtnCVBS_2X_SOFF_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                serialPort1.WriteLine("T4#");
                command_setting_regs[0] = 4;
            }
        }

        /// <summary>
        /// Mode 5 is the highest value that updateUI and the reply parser map to a register table.
        /// </summary>
        private void rbtnCVBS_1X_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("T5#");
            command_setting_regs[0] = 5;
        }

        /// <summary>
        /// Up and down clear both buffers before writing. Left and right clear only the output
        /// buffer.
        /// </summary>
        private void btnUP_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("Z#");
        }

        private void btnDOWN_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("U#");
        }

        private void btnLEFT_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("V#");
        }

        private void btnRIGHT_Click(object sender, EventArgs e)
        {
            serialPort1.DiscardOutBuffer();
            serialPort1.WriteLine("H#");
        }

        /// <summary>
        /// Hands a web address to Process.Start. No try/catch surrounds the call, so a failure
        /// escapes the click event.
        /// </summary>
        private void getNewFirmwareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.firmware-vendor.example");
        }
    }
}
