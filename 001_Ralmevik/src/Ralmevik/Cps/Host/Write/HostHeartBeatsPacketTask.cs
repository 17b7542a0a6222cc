/*
 * Sends the heartbeat-confirm command, with its code taken from HostHeartBeatsComfirmPacket. The
 * bytes from the base GetWriteBytes are written to HeartBeatsAddress with mode 0x83. That write
 * sits between the preSuspend and preActive writes to preSAAddress with mode 0x84, each step
 * running only after a success.
 */
using Ralmevik.Cps.StructEntities;
using Ralmevik.Host;
using Ralmevik.Host.Contact;
using System;



namespace Ralmevik.Cps.Host.Write
{
    public class HostHeartBeatsPacketTask : CommandFormatDevicePacket
    {
        public uint HeartBeatsAddress { get; private set; }
        public override ushort SendCmd
        {
            get
            {
                return new HostHeartBeatsComfirmPacket().Cmd;
            }
        }
        public HostHeartBeatsPacketTask(uint address)
        {
            this.HeartBeatsAddress = address;

        }

        protected override HOST_RESULT ExecProcess(System.IO.Ports.SerialPort serialPort)
        {
            // Each run logs the local time to the console before any write.
            Console.WriteLine("Write Heart date : " + DateTime.Now.ToString("yyyyMMdd hh:mm:ss"));
            HOST_RESULT rez = HostIO.Instance.WriteAddressSRAM(serialPort, preSuspend, preSAAddress, (byte)0x84);
            if (rez == HOST_RESULT.Success)
            {
                byte[] data = GetWriteBytes();
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, data, this.HeartBeatsAddress, (byte)(0x080 + 0x03));
            }
            if (rez == HOST_RESULT.Success)
                rez = HostIO.Instance.WriteAddressSRAM(serialPort, preActive, preSAAddress, (byte)0x84);

            return rez;
        }


    }
}
