/*
 * Event payload carrying a current index, a byte channel type and a Dir.
 */
using System;

namespace Ralmevik.Cps.Ucs
{
    public class ChannelPanelEventArgs:EventArgs
    {
        public int CurrentIndex { get; set; }
        public byte ChannelType { get; set; }
        public Dir Dir { get; set; }
    }
}
