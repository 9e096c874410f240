/*
 * Tests the firmware-update window from start to finish. Each test writes Intel HEX lines to a
 * temp file, types the file's path into the window and clicks update. It then checks the message
 * boxes that Window collected, the progress bar and the commands the device process logged. Each
 * test instance gets its own window, device process and temp file, and Dispose removes all three.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace NRF0.Tests
{
    public class BootloaderTests : IDisposable
    {
        const String Sixteen = ":10000000000102030405060708090A0B0C0D0E0F78";
        const String Four = ":0400200001020304D2";
        const String End = ":00000001FF";

        readonly Device device = new Device("");
        readonly Bootloader window = new Bootloader();
        readonly String file = Path.GetTempFileName();

        public void Dispose()
        {
            window.Dispose();
            device.Dispose();
            File.Delete(file);
        }

        T Get<T>(String name)
        {
            return Window.Get<T>(window, name);
        }

        /// <summary>
        /// Boxes is cleared just before the click, so the tests only assert on message boxes raised
        /// by this update.
        /// </summary>
        void Update(String file)
        {
            Window.Show(window);
            Get<TextBox>("fileTextBox").Text = file;
            Window.Boxes.Clear();
            Get<Button>("btnUpdate").PerformClick();
        }

        [Fact]
        public void AHexFileGoesThroughToTheDevice()
        {
            File.WriteAllLines(file, new[] { Sixteen, Four, End });
            // Takes a baseline line count, so Got only looks at output that this update produced.
            int from = device.Lines().Length;

            Update(file);

            Assert.Equal(device.Port, Get<ComboBox>("portComboBox").Text);
            Assert.Equal(new[] { "Success: Update Success!" }, Window.Boxes);
            Assert.True(device.Got(from, "Received 20 bytes of firmware."));
            // The progress bar reaches one step per line of the file, which is three here.
            Assert.Equal(3, Get<ProgressBar>("progressBar1").Value);
        }

        [Fact]
        public void UpdateStopsWithNoFileOrAtABadRecord()
        {
            Update("");
            Assert.Equal(new[] { "Warning: Please choose a firmware file." }, Window.Boxes);

            // Changing the second record's last two characters gets that line refused. The first
            // line still went through, which is why the progress value is 1.
            File.WriteAllLines(file, new[] { Sixteen, Four.Replace("D2", "D3"), End });
            Update(file);

            Assert.StartsWith("Error: Line 2 failed (ER)", Assert.Single(Window.Boxes));
            Assert.Equal(1, Get<ProgressBar>("progressBar1").Value);
        }
    }
}
