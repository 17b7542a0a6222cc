/*
 * Writes ActiveCode's four bytes, in BitConverter's machine byte order, to ActiveAddress through
 * HostIO with the value 0x83; the constructor replaces the 0x00008000 default with its argument.
 */
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System.IO.Ports;
using System.Text;

namespace Ralmevik.Cps.Host.Write
{
    public class CpsWriteActiveTask : HostTaskBase
    {
        public uint ActiveCode { get; } = 0x00008000;

        public CpsWriteActiveTask(uint activeCode = 0x00008000)
        {
            ActiveCode = activeCode;
        }

        protected override HOST_RESULT ExecProcess(SerialPort serialPort)
        {
            var bytes = System.BitConverter.GetBytes(ActiveCode);

            return HostIO.Instance.WriteAddressSRAM(serialPort, bytes, ActiveAddress, 0x83);
        }
    }
}
