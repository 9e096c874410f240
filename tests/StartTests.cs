/*
 * Checks how the main window starts and how it reacts to USB entries written straight into the
 * tests' registry, with no device process. It looks at which ports are listed, the status and
 * enabled state shown, and a hover hint. Dispose removes both vendor keys that any test may have
 * added, so no key carries into the next test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace NRF0.Tests
{
    public class StartTests : IDisposable
    {
        readonly SerialPortForm form = new SerialPortForm();

        public void Dispose()
        {
            Window.Unplug("VID_03EB&PID_2404");
            Window.Unplug("VID_1234&PID_5678");
            form.Dispose();
        }

        String[] Ports()
        {
            return Window.Get<ComboBox>(form, "serialNameComboBox").Items.Cast<String>().ToArray();
        }

        [Fact]
        public void WithNoDeviceTheListIsEmptyAndOpenShowsTheError()
        {
            Window.Show(form);

            // There are no USB keys at start, so nothing is listed and every settings group stays
            // disabled.
            Assert.Empty(Ports());
            Assert.Equal("No Device connected", Window.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            foreach (String group in new[] { "modeSelectGroupBox", "colorControlGroupBox", "filterGroupBox", "screenPositonGroupBox" })
            {
                Assert.False(Window.Get<GroupBox>(form, group).Enabled, group);
            }

            Window.Boxes.Clear();
            Window.Get<Button>(form, "btnOpen").PerformClick();
            // Opening with nothing selected raises exactly one error box and leaves the open
            // button usable.
            Assert.StartsWith("Error: ", Assert.Single(Window.Boxes));
            Assert.True(Window.Get<Button>(form, "btnOpen").Enabled);
        }

        [Fact]
        public void OnlyTheDevicesPortIsListedAndSelected()
        {
            // Two ports are plugged under different ids, and only the one under VID_03EB&PID_2404
            // may appear.
            Window.Plug("VID_03EB&PID_2404", "1", "/dev/nrf0-port");
            Window.Plug("VID_1234&PID_5678", "1", "/dev/other-port");
            Window.Show(form);

            Assert.Equal(new[] { "/dev/nrf0-port" }, Ports());
            Assert.Equal("/dev/nrf0-port", Window.Get<ComboBox>(form, "serialNameComboBox").Text);
            Assert.True(Window.Get<Button>(form, "btnOpen").Enabled);
        }

        [Fact]
        public void PluggingAndUnpluggingUpdateTheList()
        {
            Window.Show(form);

            // The port is plugged after the form is shown, so the list has to update while the
            // form runs, and the wait allows for that.
            Window.Plug("VID_03EB&PID_2404", "2", "/dev/nrf0-port");
            Assert.True(Window.Until(() => Ports().SequenceEqual(new[] { "/dev/nrf0-port" })));

            Window.Unplug("VID_03EB&PID_2404");
            Assert.True(Window.Until(() => Window.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text == "The 2x device Disconnected."));
            Assert.Empty(Ports());
        }

        [Fact]
        public void HoveringOverContrastExplainsIt()
        {
            Window.Show(form);
            Control contrast = Window.Get<Control>(form, "LumaNumerictrackBar");

            // OnMouseHover is protected, so reflection raises the hover that a real pointer would.
            typeof(Control).GetMethod("OnMouseHover", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(contrast, new object[] { EventArgs.Empty });

            Assert.Equal("This allows the user to control contrast adjustment of the picture.", Window.Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
        }
    }
}
