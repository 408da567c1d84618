using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using log4net;
using Microsoft.Win32;

namespace RoverBTUSW.Utilities
{
    /// <summary>
    /// Finds the Rover BT among the USB serial devices and has windows told when USB devices
    /// come and go.
    /// </summary>
    public class USBWatcher
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// USB vendor and product id of the Rover BT, as Windows names its key under Enum\USB.
        /// </summary>
        private const string ROVER_USB_ID = "VID_3E2A&PID_0001";
        private const string ROVER_ENUM_KEY = @"SYSTEM\CurrentControlSet\Enum\USB\" + ROVER_USB_ID;
        private const string ACTIVE_PORTS_KEY = @"HARDWARE\DEVICEMAP\SERIALCOMM";

        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        private const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;
        private static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        [StructLayout(LayoutKind.Sequential)]
        private struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);

        /// <summary>
        /// Asks Windows to send WM_DEVICECHANGE to the window when a USB device arrives or is
        /// removed. Where user32 does not exist the window goes on without the messages.
        /// </summary>
        public static void RegisterUsbDeviceNotification(IntPtr windowHandle)
        {
            DEV_BROADCAST_DEVICEINTERFACE filter = new DEV_BROADCAST_DEVICEINTERFACE();
            filter.dbcc_size = Marshal.SizeOf(filter);
            filter.dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
            filter.dbcc_classguid = GUID_DEVINTERFACE_USB_DEVICE;
            IntPtr buffer = Marshal.AllocHGlobal(filter.dbcc_size);
            try
            {
                Marshal.StructureToPtr(filter, buffer, false);
                if (RegisterDeviceNotification(windowHandle, buffer, DEVICE_NOTIFY_WINDOW_HANDLE) == IntPtr.Zero)
                {
                    _log.Error("USB device notifications not registered, error " + Marshal.GetLastWin32Error());
                }
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                _log.Warn("USB device notifications are unavailable here: " + e.Message);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// True when a COM port registered for the Rover BT is among the active serial ports.
        /// </summary>
        public bool IsDeviceConnected()
        {
            return FindRoverPort() != null;
        }

        /// <summary>
        /// The connected Rover BT; throws when none is connected.
        /// </summary>
        public DeviceInfo GetDeviceInfo()
        {
            string port = FindRoverPort();
            if (port == null)
            {
                throw new InvalidOperationException("No Rover BT connected.");
            }
            return new DeviceInfo { COMport = port };
        }

        /// <summary>
        /// Windows keeps each serial port a Rover was ever given under its USB id, and lists the
        /// ports active now under SERIALCOMM; the Rover is connected on a port found in both.
        /// </summary>
        private string FindRoverPort()
        {
            List<string> activePorts = new List<string>();
            using (RegistryKey serialComm = Registry.LocalMachine.OpenSubKey(ACTIVE_PORTS_KEY))
            {
                if (serialComm != null)
                {
                    foreach (string name in serialComm.GetValueNames())
                    {
                        activePorts.Add(serialComm.GetValue(name) as string);
                    }
                }
            }
            using (RegistryKey rover = Registry.LocalMachine.OpenSubKey(ROVER_ENUM_KEY))
            {
                if (rover == null)
                {
                    return null;
                }
                foreach (string instance in rover.GetSubKeyNames())
                {
                    using (RegistryKey parameters = rover.OpenSubKey(instance + @"\Device Parameters"))
                    {
                        string port = parameters == null ? null : parameters.GetValue("PortName") as string;
                        if (port != null && activePorts.Contains(port))
                        {
                            _log.Debug("Rover BT found on " + port);
                            return port;
                        }
                    }
                }
            }
            return null;
        }
    }
}
