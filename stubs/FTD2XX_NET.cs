// Stand-in for FTD2XX_NET, the managed wrapper of the FTDI USB driver (a device).
// No FTDI device can be attached on these machines: OpenByDescription reports every
// description as not found, so the program keeps the serial port from its settings.
// Only the members the program calls are here.
namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_INVALID_HANDLE,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        private bool otevreno;

        public bool IsOpen
        {
            get { return otevreno; }
        }

        /// <summary>
        /// Opens the first device whose description matches. With no device attached none does.
        /// </summary>
        public FT_STATUS OpenByDescription(string description)
        {
            otevreno = false;
            return FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        /// <summary>
        /// The COM port of the open device; without one there is no port name.
        /// </summary>
        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = "";
            return otevreno ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Close()
        {
            otevreno = false;
            return FT_STATUS.FT_OK;
        }
    }
}
