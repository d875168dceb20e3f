using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Exocortex.DSP;
using FlowmeterParamSW.ViewModel;
using Xunit;

namespace FlowmeterParamSW.Tests
{
    public class ScanTests
    {
        private const int SampleRate = 10000000;
        private const int Samples = 1000;
        private const int Delay = 7;

        /// <summary>
        /// A burst at 2000 kHz, inside the default band of 1500 to 2500 kHz, around sample 300,
        /// and a steady tone at 500 kHz outside it.
        /// </summary>
        private static double InBand(double n)
        {
            return 8000 * Math.Exp(-Math.Pow(n - 300, 2) / (2 * 30 * 30)) * Math.Cos(2 * Math.PI * 2000000 * (n - 300) / SampleRate);
        }

        private static double OutOfBand(double n)
        {
            return 300 * Math.Cos(2 * Math.PI * 500000 * n / SampleRate);
        }

        [Fact]
        public void A_scan_gives_its_spectrum_filtered_and_cut_off_signals_and_the_delay_in_the_cross_correlation()
        {
            // As the loader fills them: time in µs from T1, one Int16 a channel and sample.
            ScanVM.DataScanUp.Clear();
            ScanVM.DataScanDown.Clear();
            ScanVM.sampleRate = SampleRate;
            ScanVM.dataXValue = new float[Samples];
            for (int i = 0; i < Samples; i++)
            {
                float time = 10 + i * (1 / (SampleRate / 1000000.0f));
                ScanVM.dataXValue[i] = time;
                ScanVM.DataScanUp.Add(new KeyValuePair<float, int>(time, (short)Math.Round(InBand(i) + OutOfBand(i))));
                ScanVM.DataScanDown.Add(new KeyValuePair<float, int>(time, (short)Math.Round(InBand(i - Delay) + OutOfBand(i - Delay))));
            }
            typeof(ScanVM).GetField("nos", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Samples);

            ScanVM.calculateFFTandCrossCor();

            // The spectra run up to half the sample rate, in kHz, and peak at the burst's 2000 kHz.
            Assert.Equal((Samples + 1) / 2, ScanVM.DataFFTUp.Count);
            Assert.Equal(2000f, ScanVM.DataFFTUp.OrderByDescending(point => point.Value).First().Key);
            Assert.Equal(2000f, ScanVM.DataFFTDown.OrderByDescending(point => point.Value).First().Key);
            Assert.Equal(0f, ScanVM.DataFFTUpFiltered.Single(point => point.Key == 500f).Value);

            // Only the positive-frequency half of the band is kept, so the burst comes back at half
            // its size and the 500 kHz tone is gone.
            List<KeyValuePair<float, float>> filtered = ScanVM.DataScanUpFiltered.ToList();
            Assert.Equal(Samples, filtered.Count);
            for (int i = 0; i < Samples; i++)
            {
                Assert.Equal(ScanVM.dataXValue[i], filtered[i].Key);
                Assert.InRange(filtered[i].Value - InBand(i) / 2, -40, 40);
            }

            // The cut-off keeps 40 samples before and 120 after the first sample that reaches 90 %
            // of the filtered peak, and zeroes the rest.
            float peak = filtered.Max(point => Math.Abs(point.Value));
            int trigger = filtered.FindIndex(point => Math.Abs(point.Value) >= 0.9f * peak);
            List<KeyValuePair<float, float>> cutoff = ScanVM.DataScanUpCutoff.ToList();
            for (int i = 0; i < Samples; i++)
            {
                if (i < trigger - 40 || i > trigger + 120)
                    Assert.Equal(0f, cutoff[i].Value);
                else
                    Assert.Equal(filtered[i].Value, cutoff[i].Value);
            }

            // A trigger above 100 % is never reached: the scan stops at the last sample, and the
            // cut-off keeps it and the 40 before it.
            FieldInfo triggerField = typeof(ScanVM).GetField("cutoffTrigger", BindingFlags.NonPublic | BindingFlags.Static);
            triggerField.SetValue(null, 1.5f);
            try
            {
                ScanVM.calculateFFTandCrossCor();
                cutoff = ScanVM.DataScanUpCutoff.ToList();
                for (int i = 0; i < Samples; i++)
                    Assert.Equal(i < Samples - 41 ? 0f : filtered[i].Value, cutoff[i].Value);
            }
            finally
            {
                triggerField.SetValue(null, 0.9f);
                ScanVM.calculateFFTandCrossCor();
            }

            // Lag 0 sits in the middle; the downstream channel lags by 7 samples, 0.7 µs.
            foreach (var correlation in new[] { ScanVM.DataCrossCorrelation, ScanVM.DataCrossCorrelationFiltered, ScanVM.DataCrossCorrelationCutoff })
            {
                KeyValuePair<float, float> best = correlation.OrderByDescending(point => point.Value).First();
                Assert.Equal(Samples / 2 + Delay, correlation.IndexOf(best));
                Assert.Equal(0.7f, best.Key, 3);
            }
        }

        [Fact]
        public void Backward_undoes_Forward_for_a_length_that_is_no_power_of_two()
        {
            Random random = new Random(1);
            ComplexF[] signal = Enumerable.Range(0, 90).Select(i => new ComplexF((float)random.NextDouble() * 200 - 100)).ToArray();

            ComplexF[] spectrum = Fourier.FFT(signal, signal.Length, FourierDirection.Forward);
            ComplexF[] back = Fourier.FFT(spectrum, signal.Length, FourierDirection.Backward);

            Assert.NotEqual(signal[1].Re, spectrum[1].Re);
            for (int i = 0; i < signal.Length; i++)
            {
                Assert.Equal(signal[i].Re, back[i].Re, 3);
                Assert.Equal(0f, back[i].Im, 3);
            }
        }
    }
}
