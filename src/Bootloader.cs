/*
 * Bootloader_Load fills the port list from UsbSerialPort, and btnBrowse_Click fills the file box.
 * btnUpdate_Click reads both, so an update needs a chosen file and uses whatever port text the
 * combo box shows. The progress bar counts acknowledged lines. Once the port is open, every way
 * out of the update closes it: success, a bad reply or an exception.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace NRF0
{
    /// <summary>
    /// The firmware updater: sends an Intel HEX file to the device one record a line, and waits
    /// for the device's "OK" after each.
    /// </summary>
    public partial class Bootloader : Form
    {
        public Bootloader()
        {
            InitializeComponent();
        }

        private void Bootloader_Load(object sender, EventArgs e)
        {
            // The device's port is found as SerialPortForm.reLoadSerialPort finds it.
            foreach (UsbSerialPort port in UsbSerialPort.GetPorts())
            {
                // GetPorts upper-cases DeviceId, so for "VID_03EB&PID_2404" Substring(4, 4) is
                // "03EB" and Substring(13, 4) is "2404".
                if (port.DeviceId.Substring(4, 4) == "03EB" && port.DeviceId.Substring(13, 4) == "2404")
                {
                    portComboBox.Items.Add(port.PortName);
                    // Index 0 stays the first item added, so setting it on each match keeps the
                    // first matching port selected.
                    portComboBox.SelectedIndex = 0;
                }
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileTextBox.Text = openFileDialog1.FileName;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Only an empty box is caught here; a wrong path makes ReadAllLines throw, and the
            // catch below shows its message.
            if (fileTextBox.Text == "")
            {
                MessageBox.Show("Please choose a firmware file.", "Warning", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            try
            {
                // The whole file is read before the port opens, so a file that cannot be read
                // never leaves the port open.
                String[] records = File.ReadAllLines(fileTextBox.Text);
                // The same settings as the main window's port.
                serialPort1.PortName = portComboBox.Text;
                serialPort1.BaudRate = 9600;
                serialPort1.DataBits = 8;
                serialPort1.StopBits = StopBits.One;
                serialPort1.Parity = Parity.None;
                serialPort1.DtrEnable = true;
                serialPort1.RtsEnable = true;
                serialPort1.ReadTimeout = 3000;
                serialPort1.WriteTimeout = 2000;
                serialPort1.Open();
                // Bytes that are already waiting are dropped so that the first ReadLine gets the
                // reply to the first record.
                serialPort1.DiscardInBuffer();

                progressBar1.Maximum = records.Length;
                progressBar1.Value = 0;
                for (int i = 0; i < records.Length; i++)
                {
                    serialPort1.WriteLine(records[i]);
                    String reply;
                    try
                    {
                        reply = serialPort1.ReadLine();
                    }
                    catch (TimeoutException)
                    {
                        // A timeout becomes a reply text so that it takes the same
                        // close-and-report path as a wrong reply.
                        reply = "no reply";
                    }
                    if (reply != "OK")
                    {
                        serialPort1.Close();
                        MessageBox.Show("Line " + (i + 1) + " failed (" + reply + "): " + records[i], "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                    progressBar1.Value = i + 1;
                }
                serialPort1.Close();
                MessageBox.Show("Update Success!", "Success", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ee)
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                MessageBox.Show(ee.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
}
