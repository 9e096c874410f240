/*
 * Drives the main serial-port window against a device process started with mode and version
 * arguments. It checks what the controls show and which commands the process logs. Each test gets
 * a new form. Attach starts at most one device process per test and shows the form, and Open also
 * clicks open and waits until the mode-4 settings have been read back. Tests count the device's
 * lines before acting, so Got sees only the commands their action caused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NRF0.Tests
{
    /// <summary>
    /// What each control of the main window does, against the device stand-in, which starts in
    /// mode 4 (Composite 2X) with its factory image in every mode.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        readonly SerialPortForm form = new SerialPortForm();
        Device device;

        /// <summary>
        /// Removes the extra USB key that one test plugs in. Unplug passes false to
        /// DeleteSubKeyTree, so this also runs when the key is absent.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Window.Unplug("VID_1234&PID_5678");
            if (device != null)
            {
                device.Dispose();
            }
        }

        T Get<T>(String name)
        {
            return Window.Get<T>(form, name);
        }

        String Status()
        {
            return Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text;
        }

        bool PortOpen()
        {
            Object port = Get<Object>("serialPort1");
            return (bool)port.GetType().GetProperty("IsOpen").GetValue(port);
        }

        /// <summary>
        /// Returns true only if all four settings groups match the given state, so Groups(false)
        /// means every one is disabled.
        /// </summary>
        bool Groups(bool enabled)
        {
            return new[] { "modeSelectGroupBox", "colorControlGroupBox", "filterGroupBox", "screenPositonGroupBox" }.All(name => Get<GroupBox>(name).Enabled == enabled);
        }

        int Shown(String upDown)
        {
            return (int)Get<NumericUpDown>(upDown).Value;
        }

        void Attach()
        {
            // Reuses an existing device, so a test that calls Attach and later Open keeps one
            // process. The arguments give the starting mode and the version the status bar later
            // shows.
            device = device ?? new Device("4 v2.3.4");
            Window.Show(form);
        }

        void Open()
        {
            Attach();
            Get<Button>("btnOpen").PerformClick();
            // The CVBS 2X SOFF button is checked and hue reads 0x60 only once the mode-4 settings
            // have come back, so later steps act on a loaded form.
            Assert.True(Window.Until(() => Get<RadioButton>("rbtnCVBS_2X_SOFF").Checked && Shown("hueUpdown") == 0x60));
        }

        [Fact]
        public void StartingWithTheDeviceListsAndSelectsItsPort()
        {
            Attach();

            Assert.Equal(new[] { device.Port }, Get<ComboBox>("serialNameComboBox").Items.Cast<String>());
            Assert.Equal(device.Port, Get<ComboBox>("serialNameComboBox").Text);
            Assert.True(Get<Button>("btnOpen").Enabled);
        }

        [Fact]
        public void OpenShowsTheDevicesModeVersionAndImage()
        {
            Open();

            Assert.Equal("The 2x device connected.", Status());
            Assert.True(Groups(true));
            Assert.Equal("Firmware version is: v2.3.4", Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
            // The expected values are mode 4's factory image, in the order of the names below.
            Assert.Equal(new[] { 0x80, 0, 0x60, 0xEF, 0x93, 2, 0, 0 },
                new[] { "constrastUpdown", "brightnessUpdown", "hueUpdown", "cbUpDown", "crUpDown", "csfmUpDown", "ysfmUpDown", "wysfmUpDown" }.Select(Shown));
        }

        [Fact]
        public void EachModeButtonAsksForItsMode()
        {
            Open();
            int from = device.Lines().Length;

            foreach (String mode in new[] { "rbtnRGBS_2X", "rbtnRGBS_2X_SOFF", "rbtnRGBS_1X", "rbtnCVBS_2X", "rbtnCVBS_2X_SOFF", "rbtnCVBS_1X" })
            {
                Get<RadioButton>(mode).PerformClick();
            }

            // The six buttons are expected to send T0# to T5#. Got checks them as a set, not in
            // click order.
            Assert.True(device.Got(from, "T0#", "T1#", "T2#", "T3#", "T4#", "T5#"));
        }

        [Fact]
        public void SlidersAndUpDownsWriteRegistersThatTheModeReadsBack()
        {
            Open();
            int from = device.Lines().Length;

            Get<NumericUpDown>("constrastUpdown").Value = 50;
            Get<TrackBar>("BrightnessNumerictrackBar").Value = 40;
            Get<NumericUpDown>("hueUpdown").Value = 100;
            Get<TrackBar>("CbNumerictrackBar").Value = 200;
            Get<TrackBar>("CrNmerictrackBar").Value = 10;
            Get<TrackBar>("csfmTrackBar").Value = 5;
            Get<NumericUpDown>("ysfmUpDown").Value = 5;
            Get<TrackBar>("wysfmTrackBar").Value = 20;

            // Each write ends with its new value in hex: contrast 50 is 32, brightness 40 is 28,
            // hue 100 is 64, Cb 200 is c8 and wysfm 20 is 14.
            Assert.True(device.Got(from, "W80,00,08,32#", "W80,00,0a,28#", "W80,00,0b,64#", "W80,00,e3,c8#", "W80,00,17,a5#", "W80,00,18,14#"));
            // Moving the Cr track bar to 10 also shows 10 in its up-down.
            Assert.Equal(10, Shown("crUpDown"));

            // An RGBS mode shows the RGBS image; the composite mode then shows what was written.
            Get<RadioButton>("rbtnRGBS_2X").PerformClick();
            Assert.True(Window.Until(() => Shown("constrastUpdown") == 0x80));
            Get<RadioButton>("rbtnCVBS_2X_SOFF").PerformClick();
            // Waiting on contrast alone marks the reload as done, before all seven values are
            // compared.
            Assert.True(Window.Until(() => Shown("constrastUpdown") == 50));
            Assert.Equal(new[] { 50, 40, 100, 200, 5, 5, 20 },
                new[] { "constrastUpdown", "brightnessUpdown", "hueUpdown", "cbUpDown", "csfmUpDown", "ysfmUpDown", "wysfmUpDown" }.Select(Shown));
        }

        [Fact]
        public void PositionButtonsMoveThePicture()
        {
            Open();
            int from = device.Lines().Length;

            foreach (String button in new[] { "btnUP", "btnDOWN", "btnLEFT", "btnRIGHT" })
            {
                Get<Button>(button).PerformClick();
            }

            // Up, down, left and right are expected to send Z#, U#, V# and H#. Only their arrival
            // is checked, not their order.
            Assert.True(device.Got(from, "Z#", "U#", "V#", "H#"));
        }

        [Fact]
        public void SaveSettingsSavesAndSaysSo()
        {
            Open();
            int from = device.Lines().Length;
            // Cleared after Open, so only the save's confirmation box is counted.
            Window.Boxes.Clear();

            Get<Button>("btnSaveConfig").PerformClick();

            Assert.True(device.Got(from, "S#"));
            Assert.Equal(new[] { "Success: Save Success!" }, Window.Boxes);
        }

        [Fact]
        public void RestoreDefaultSettingsShowsTheFactoryValues()
        {
            Attach();
            Window.Boxes.Clear();
            Get<ToolStripMenuItem>("restoreDefaultSettingsToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "Warning: Please open the serial port." }, Window.Boxes);

            Open();
            // Contrast is changed first, so the later wait for 0x80 shows that the restore really
            // reloaded the factory values.
            Get<NumericUpDown>("constrastUpdown").Value = 50;
            int from = device.Lines().Length;

            Get<ToolStripMenuItem>("restoreDefaultSettingsToolStripMenuItem").PerformClick();

            Assert.True(device.Got(from, "L#"));
            Assert.True(Window.Until(() => Shown("constrastUpdown") == 0x80));
        }

        [Fact]
        public void CloseClosesThePortAndListsItAgain()
        {
            Open();

            Get<Button>("btnClose").PerformClick();

            Assert.False(PortOpen());
            Assert.Equal("The 2x device Disconnected.", Status());
            Assert.True(Groups(false));
            Assert.True(Get<Button>("btnOpen").Enabled);
            Assert.Equal(new[] { device.Port }, Get<ComboBox>("serialNameComboBox").Items.Cast<String>());
        }

        [Fact]
        public void AnotherUsbDeviceComingOrGoingLeavesTheDevicesPortUsable()
        {
            Open();

            Window.Plug("VID_1234&PID_5678", "1", "/dev/other-port");
            // The condition never holds, so this pumps messages for a fixed three seconds. That
            // gives the form time to see the new registry key before the checks that nothing
            // changed.
            Window.Until(() => false, 3000);
            Assert.True(PortOpen());
            Assert.True(Groups(true));
            Assert.True(Get<Button>("btnClose").Enabled);

            Window.Unplug("VID_1234&PID_5678");
            // Removing the other device's key still sets the Disconnected status, yet the device's
            // port stays listed and can be reopened.
            Assert.True(Window.Until(() => Status() == "The 2x device Disconnected."));
            Assert.Equal(new[] { device.Port }, Get<ComboBox>("serialNameComboBox").Items.Cast<String>());
            Get<Button>("btnOpen").PerformClick();
            Assert.True(PortOpen());
        }

        [Fact]
        public void UpdateFirmwareClosesThePortAndClosingItsWindowListsThePortAgain()
        {
            Open();

            Get<ToolStripMenuItem>("bootloaderToolStripMenuItem").PerformClick();

            Assert.False(PortOpen());
            // While the update window is open, the port is closed and the list is empty. Closing
            // that window refills the list with the device's port.
            Assert.Empty(Get<ComboBox>("serialNameComboBox").Items);
            Application.OpenForms.OfType<Bootloader>().Single().Close();
            Assert.Equal(new[] { device.Port }, Get<ComboBox>("serialNameComboBox").Items.Cast<String>());
        }

        [Fact]
        public void PluggingInListsThePortAndUnpluggingClosesIt()
        {
            Window.Show(form);
            // The device process starts after the form is shown, so the form must pick up its port
            // while running, hence the wait.
            device = new Device("");
            Assert.True(Window.Until(() => Get<ComboBox>("serialNameComboBox").Text == device.Port));

            Get<Button>("btnOpen").PerformClick();
            Assert.True(PortOpen());
            // The form has to notice the device process ending. The field keeps the device, so the
            // class Dispose finds it exited and does nothing.
            device.Dispose();

            Assert.True(Window.Until(() => Status() == "The 2x device Disconnected."));
            Assert.False(PortOpen());
            Assert.Empty(Get<ComboBox>("serialNameComboBox").Items);
        }
    }
}
