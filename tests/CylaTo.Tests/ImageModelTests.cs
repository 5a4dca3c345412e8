/*
 * Exercises the radio image without any window. Each test takes a fresh EtpData from Licence.Start
 * and changes it through its model, channel, fill-in or file methods. It then checks either the
 * bytes in Data or values decoded back from them. Decoding builds a new Channels over the same
 * bytes and calls SetFreq with the band limits, then Reverse.
 */
using System.IO;
using CylaTo;
using CylaTo.Datas.Data;
using Xunit;

namespace CylaTo.Tests
{
    [Collection("program")]
    public class ImageModelTests
    {
        [Fact]
        public void ChangingModelWritesModelByteAndLicenceLimits()
        {
            EtpData image = Licence.Start();
            image.Model = ModelType.ES400;

            // The model sits in the low five bits of its byte, hence the 0x1F mask. The band start
            // 400 is stored as high and low bytes, 1 * 256 + 144.
            Assert.Equal((byte)ModelType.ES400, image.Data[DataDefine.DEF_EP_MODEL] & 0x1F);
            Assert.Equal(400m, image.MinFreqLimit);
            Assert.Equal(470m, image.MaxFreqLimit);
            Assert.Equal(400, image.Data[DataDefine.DEF_EP_START_FRQ_HI] * 256 + image.Data[DataDefine.DEF_EP_START_FRQ_LOW]);
        }

        [Fact]
        public void ChannelFrequencyAndToneCompileIntoImageAndDecodeBack()
        {
            EtpData image = Licence.Start();
            // Channel[4] is the fifth channel, and Enabled is taken from its own check before the
            // modes are compiled into the bytes.
            Channel ch = image.Channels.Channel[4];
            ch.RxFreq = 150.0125m;
            ch.TxFreq = 151.5m;
            ch.RxToneIndex = 13;   // 100.0 Hz CTCSS
            ch.TxToneIndex = 80;   // a DCS code
            ch.Enabled = ch.IsEnabled();
            ch.CompileRxMode();
            ch.CompileTxMode();

            // A second Channels over the same bytes sees only what was compiled into them, which
            // is what makes this a round trip.
            Channel again = new Channels(image.Data).Channel[4];
            again.SetFreq(image.MinFreqLimit, image.MaxFreqLimit, 6.25m, 0);
            again.Reverse();
            Assert.Equal(150.0125m, again.RxFreq);
            Assert.Equal(151.5m, again.TxFreq);
            Assert.Equal(13, again.RxToneIndex);
            Assert.Equal(80, again.TxToneIndex);
            Assert.True(again.Enabled);
        }

        [Fact]
        public void SaveThenLoadRoundTripsAndForeignFileIsRefused()
        {
            EtpData image = Licence.Start();
            // Channels 1-3 get 140, 140.5 and 141, so the saved image is not blank.
            image.AutoGenerator(AutoEditTarget.aeBoth, 1, 3, 140m, 0.5m, BandType.Wide, SwitchType.On);
            string file = Path.GetTempFileName();
            image.SaveToFile(file);
            byte[] saved = (byte[])image.Data.Clone();

            EtpData other = Licence.Start();
            Assert.True(other.LoadFromFile(file));
            Assert.Equal(saved, other.Data);

            // A 200-byte file is not accepted as an image, and LoadFromFile returns false.
            File.WriteAllBytes(file, new byte[200]);
            Assert.False(other.LoadFromFile(file));
            File.Delete(file);
        }

        [Fact]
        public void AutoGeneratorFillsRangeAndClearsChannelsOutsideBand()
        {
            EtpData image = Licence.Start();   // EP100: 136 - 174 MHz
            // With a step of 1 from 170, channels 1-5 get 170 to 174. Channels 6-8 would get 175
            // to 177, above the 174 limit, so they are cleared and disabled. Channel 9 lies past
            // the 1-8 range.
            image.AutoGenerator(AutoEditTarget.aeRX, 1, 8, 170m, 1m, BandType.Narrow, SwitchType.On);

            Assert.Equal(170m, image.Channels.Channel[0].RxFreq);
            Assert.Equal(174m, image.Channels.Channel[4].RxFreq);
            Assert.Equal(BandType.Narrow, image.Channels.Channel[4].Band);
            Assert.Equal(0m, image.Channels.Channel[5].RxFreq);     // 175 MHz: cleared
            Assert.False(image.Channels.Channel[7].Enabled);
            Assert.Equal(0m, image.Channels.Channel[8].RxFreq);     // outside the range: untouched
        }

        [Fact]
        public void ToneAutoGeneratorStepsTonesOverRange()
        {
            EtpData image = Licence.Start();
            // Channels 2-4 step by 3 from tone index 5, giving 5, 8 and 11, while channel 1 and
            // the TX side stay 0.
            image.ToneAutoGenerator(true, false, 2, 4, 3, 5);

            Assert.Equal(0, image.Channels.Channel[0].RxToneIndex);
            Assert.Equal(5, image.Channels.Channel[1].RxToneIndex);
            Assert.Equal(8, image.Channels.Channel[2].RxToneIndex);
            Assert.Equal(11, image.Channels.Channel[3].RxToneIndex);
            Assert.Equal(0, image.Channels.Channel[1].TxToneIndex);

            // A range that runs past the last tone stops there.
            image.ToneAutoGenerator(false, true, 10, 13, 1, DataDefine.toneTable.Length - 2);
            // Channel 10 gets Length - 2 and channel 11 gets the last index; channel 12 would go
            // past the table and keeps 0.
            Assert.Equal(DataDefine.toneTable.Length - 1, image.Channels.Channel[10].TxToneIndex);
            Assert.Equal(0, image.Channels.Channel[11].TxToneIndex);
        }
    }
}
