using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace NRF0
{
    /// <summary>
    /// A serial port that Windows' USB serial driver recorded under
    /// HKLM\SYSTEM\CurrentControlSet\Enum\USB\&lt;device&gt;\&lt;instance&gt;\Device Parameters.
    /// </summary>
    public class UsbSerialPort
    {
        /// <summary>
        /// The device key's name, for example "VID_03EB&amp;PID_2404".
        /// </summary>
        public String DeviceId { get; set; }
        public String PortName { get; set; }

        public static List<UsbSerialPort> GetPorts()
        {
            List<UsbSerialPort> ports = new List<UsbSerialPort>();
            using (RegistryKey usbKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum\USB"))
            {
                if (usbKey == null)
                {
                    return ports;
                }
                foreach (String device in usbKey.GetSubKeyNames())
                {
                    using (RegistryKey deviceKey = usbKey.OpenSubKey(device))
                    {
                        // A device unplugged while the keys are read has no key any more.
                        if (deviceKey == null)
                        {
                            continue;
                        }
                        foreach (String instance in deviceKey.GetSubKeyNames())
                        {
                            using (RegistryKey parameters = deviceKey.OpenSubKey(instance + @"\Device Parameters"))
                            {
                                Object portName = parameters == null ? null : parameters.GetValue("PortName");
                                if (portName != null)
                                {
                                    // Mono's registry gives key names back in lower case.
                                    ports.Add(new UsbSerialPort { DeviceId = device.ToUpper(), PortName = portName.ToString() });
                                }
                            }
                        }
                    }
                }
            }
            return ports;
        }
    }
}
