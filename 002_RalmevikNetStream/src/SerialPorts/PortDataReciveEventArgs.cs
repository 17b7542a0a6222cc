/*
 * Event arguments holding a received byte array. The parameterless constructor leaves Data null,
 * and the setter lets it be filled in afterwards.
 */
using System;
using System.IO.Ports;

namespace Ralmevik.NetStream.SerialPorts
{
    public class PortDataReciveEventArgs : EventArgs
    {
        private byte[] data;
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }
        public PortDataReciveEventArgs() {
            data = null;
        }
        public PortDataReciveEventArgs(byte[] data) {
            this.data = data;
        }
    }
}
