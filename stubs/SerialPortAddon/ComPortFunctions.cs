// Stand-in for the maker's serial-port add-on library that ComPortLink.cs uses, which no
// registry serves. It holds only the members that ComPortLink.cs calls. The description of a port
// comes from the links that udev makes in /dev/serial/by-id; a port without one is "Serial Port".
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Spansion.UsbLib.SerialPortAddon
{
    public class ComPortInformation
    {
        public string ShortName;
        public string Description;

        public override string ToString()
        {
            return ShortName + " [" + Description + "]";
        }
    }

    public static class ComPortFunctions
    {
        private const string ByIdFolder = "/dev/serial/by-id";

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr realpath(string path, StringBuilder resolved);

        public static ComPortInformation GetInformationStruct(string port)
        {
            ComPortInformation information = new ComPortInformation();
            information.ShortName = StripTrailingNonDigits(port);
            information.Description = "Serial Port";

            string device = RealPath(port);
            if (device != null && Directory.Exists(ByIdFolder))
            {
                foreach (string link in Directory.GetFileSystemEntries(ByIdFolder))
                {
                    string name = Path.GetFileName(link);
                    if (name.StartsWith("usb-") && device.Equals(RealPath(link)))
                    {
                        information.Description = DescriptionFromById(name);
                        break;
                    }
                }
            }
            return information;
        }

        /// <summary>
        /// "COM3x" becomes "COM3"; a name with no digits becomes "COM_error", as in ComPortLink.Update.
        /// </summary>
        private static string StripTrailingNonDigits(string port)
        {
            string shortName = port;
            while (shortName.Length > 0 && ((shortName[shortName.Length - 1] < '0') || (shortName[shortName.Length - 1] > '9')))
            {
                shortName = shortName.Remove(shortName.Length - 1);
            }
            return shortName.Length == 0 ? "COM_error" : shortName;
        }

        /// <summary>
        /// "usb-ARM_DAPLink_CMSIS-DAP_0001-if01" gives "ARM DAPLink CMSIS-DAP": the serial number
        /// and the interface part are dropped, underscores become spaces.
        /// </summary>
        private static string DescriptionFromById(string name)
        {
            string s = name.Substring("usb-".Length);
            int ifPart = s.LastIndexOf("-if");
            if (ifPart > 0)
            {
                s = s.Substring(0, ifPart);
            }
            int serialPart = s.LastIndexOf('_');
            if (serialPart > 0)
            {
                s = s.Substring(0, serialPart);
            }
            return s.Replace('_', ' ');
        }

        private static string RealPath(string path)
        {
            StringBuilder resolved = new StringBuilder(4096);
            return realpath(path, resolved) == IntPtr.Zero ? null : resolved.ToString();
        }
    }
}
