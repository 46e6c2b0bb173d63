// Stand-in for the FTDI D2XX driver's .NET wrapper (a device driver; no package serves it).
// It holds only the members the program calls. The attached adapters are read from the
// environment variable FTDI_ADAPTERY, a list "description=COMn;description=COMn"; with the
// variable unset no adapter is attached.
using System;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        // Version 2.12.28.0 of the driver, in the form the driver reports it.
        private const uint VerzeOvladace = 0x00021228;

        private string port;

        public bool IsOpen
        {
            get { return port != null; }
        }

        public FT_STATUS OpenByDescription(string description)
        {
            string adaptery = Environment.GetEnvironmentVariable("FTDI_ADAPTERY") ?? "";
            foreach (string adapter in adaptery.Split(';'))
            {
                int i = adapter.LastIndexOf('=');
                if (i > 0 && adapter.Substring(0, i) == description)
                {
                    port = adapter.Substring(i + 1);
                    return FT_STATUS.FT_OK;
                }
            }
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS GetDriverVersion(ref uint driverVersion)
        {
            if (!IsOpen) return FT_STATUS.FT_DEVICE_NOT_OPENED;
            driverVersion = VerzeOvladace;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetCOMPort(out string comPortName)
        {
            comPortName = port ?? "";
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Close()
        {
            port = null;
            return FT_STATUS.FT_OK;
        }
    }
}
