/*
 * Holds one input's number, delay and threshold.
 */
namespace GardeVia
{
    internal class Channel
    {
        public int Id { get; set; }

        public double Delay { get; set; }

        public double Threshold { get; set; }
    }
}
