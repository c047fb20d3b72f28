/*
 * Describes the connected unit by its tick resolution, FPGA version and input count. Setting the
 * count rebuilds the channel list from scratch.
 */
using System.Collections.Generic;

namespace GardeVia
{
    internal class DataModelType
    {
        private int no_channels;

        public double Resolution { get; set; }

        public int FPGAVersion { get; set; }

        // One Channel per input, Id 1 to No_channels.
        public List<Channel> Channels { get; private set; } = new List<Channel>();

        public int No_channels
        {
            get { return no_channels; }
            set
            {
                no_channels = value;
                // A new list replaces the old one, so every earlier delay and threshold is lost,
                // and a count of zero or less leaves the list empty.
                Channels = new List<Channel>();
                for (int id = 1; id <= value; id++)
                {
                    Channels.Add(new Channel { Id = id });
                }
            }
        }
    }
}
