using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NRF0.Tests
{
    /// <summary>
    /// Drives a real window as a user does, with a registry of the tests' own, and closes every
    /// message box it shows, keeping its caption and text (Mono's message box holds the text in
    /// msgbox_text).
    /// </summary>
    static class Window
    {
        public const String Usb = @"SYSTEM\CurrentControlSet\Enum\USB";

        public static readonly List<String> Boxes = new List<String>();

        /// <summary>
        /// The folder that holds Mono's registry for the tests and the device stand-ins they start.
        /// </summary>
        public static readonly String Registry = Path.Combine(Path.GetTempPath(), "nrf0-tests-" + Guid.NewGuid().ToString("N"));

        static Window()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    Boxes.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
        }

        public static void Plug(String device, String instance, String portName)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(Usb + "\\" + device + "\\" + instance + @"\Device Parameters"))
            {
                key.SetValue("PortName", portName);
            }
        }

        public static void Unplug(String device)
        {
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(Usb + "\\" + device, false);
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Form form, String name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Pumps messages until the condition holds or the time is up, and says which.
        /// </summary>
        public static bool Until(Func<bool> condition, int milliseconds = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }
    }
}
