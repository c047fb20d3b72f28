/*
 * Sorts long samples into fixed-width bins starting at an offset, counts out-of-range samples as
 * below or above, and renders the result as text. AddValue builds up counts and a running sum, and
 * FormatHist derives mean and sigma from them, stores both in public fields, and draws a scaled
 * bar per row through MakeBar.
 */
using System;
using System.Windows.Forms;
using com.idquantique.timetagger;


namespace TimetagExplorer
{
    class Histogram
    {
        private long[] values;
        public long below;
        public long above;
        public long offset;
        private long sum;
        private long count;
        public double sigma;
        public double mean;

        public Histogram(int size, long offset)
        {
            values = new long[size];
            this.offset = offset;
        }

        public void AddValue(long v)
        {
            // Shifting puts the offset in bin 0: with offset 100 and 10 bins, 105 lands in bin 5,
            // 99 in below and 110 in above.
            v -= offset;
            if (v < 0)
            {
                below++;
            }
            else if (v >= values.Length)
            {
                above++;
            }
            else
            {
                values[v]++;
            }

            count++;
            // The sum includes samples outside the bins, so the mean covers every added value.
            sum += v;
        }

        public string FormatHist(int displen, double res)
        {
            string s = "";
            long maximum = below;
            if (above > maximum)
            {
                maximum = above;
            }

            // The mean is in shifted units, and the offset is added back when printed.
            mean = (double)sum / (double)count;

            double sum_squares = 0;
            for (int i = 0; i < values.Length; i++)
            {
                if (values[i] > maximum)
                {
                    maximum = values[i];
                }
                double d = i - mean;
                // Only in-range bins add to the spread, each weighted by its count.
                sum_squares += values[i] * d * d;
            }

            sigma = Math.Sqrt(sum_squares / count);

            s += string.Format("Average {0,6:0.00} = {1,6:0.000} ns\n", (mean + offset), res * (mean + offset));
            s += string.Format("Sigma   {0,6:0.00} = {1,6:0.000} ns", sigma, res * sigma);

            s += "\n\nbelow " + String.Format("{0,8}", below) + " " + MakeBar(displen, maximum, below);
            for (int i = 0; i < values.Length; i++)
            {
                string b = MakeBar(displen, maximum, values[i]);
                s += "\n" + string.Format("{0,5}", i + offset) + " " + String.Format("{0,8}", values[i]) + " " + b;
            }
            s += "\nabove " + String.Format("{0,8}", above) + " " + MakeBar(displen, maximum, above) + "";
            return s;
        }

        private string MakeBar(int displen, long max, long len)
        {
            // Bars scale to the largest row: displen 50, max 200, len 80 gives 20 marks, and a
            // zero max gives an empty bar.
            int count = (int)(max == 0 ? 0 : (displen * len) / max);
            string s = "";
            for (int i = 0; i < count; i++)
            {
                s += "|";
            }

            return s;
        }
    }
}
