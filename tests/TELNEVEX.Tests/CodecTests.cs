/*
 * Checks the codec that turns a MemoryBean into a 450-byte memory image and back, the bit and byte
 * packing helpers under it, the frequency parsing that restores a dropped last digit, and that the
 * XML settings survive a save. Encoding and then decoding must give a bean for which Compare
 * returns false against the source.
 */
using System.Collections.Generic;
using Xunit;

namespace TELNEVEX.Tests
{
    public class CodecTests
    {
        /// <summary>
        /// Adds the bytes from index from up to, but not including, to, keeping only the low 8 bits
        /// after each step; for example 200 + 100 gives 300, stored as 44.
        /// </summary>
        private static int Sum(List<byte> image, int from, int to)
        {
            int sum = 0;
            for (int i = from; i < to; i++)
            {
                sum = (sum + image[i]) & 0xFF;
            }
            return sum;
        }

        [Fact]
        public void The_image_gives_back_the_encoded_values_with_its_checksums_and_EOF()
        {
            MemoryBean bean = new MemoryBean((int)MODE_FLAG.FACTORY);
            bean.Mem_ComData.Ptt_1Stat = 0;
            bean.Mem_ComData.Try_Cnt = 300;
            bean.Mem_ComData.Mst_Interval = 25000;
            bean.Mem_Hardware.Serial_No = "AB12345678";
            bean.Mem_Hardware.Market = 85;
            bean.Mem_TxPowers.M3_TPBand = 0xA5;
            bean.Mem_TxPowers.Pwr2_Band = 3.5;
            MEMORY_CH ch = bean.Mem_Ch[4];
            ch.Rx_Freq = 450.0125;
            ch.Tx_Freq = 512.04;
            ch.Dec_CtcssDcs = 1;
            ch.Dec_Code = 12;
            ch.Enc_CtcssDcs = 1;
            ch.Enc_Code = 100;
            ch.M_Tone = 123.4;
            ch.Tx_Pwr = 1;
            ch.Arts_Int = 1;
            ch.MS_Dcs = 0x33;
            ch.Hang_Timer = 250;

            List<byte> image = new DataConvert(bean).SetMemoryData();

            // The checksum at index 400 covers bytes 0 to 398, the one at 448 covers 401 to 447,
            // and the last byte must be 0x5A.
            Assert.Equal(450, image.Count);
            Assert.Equal(Sum(image, 0, 399), image[400]);
            Assert.Equal(Sum(image, 401, 448), image[448]);
            Assert.Equal(0x5A, image[449]);
            Assert.Equal(105, image[FACTORY_MAP.WRITECOMMAND.StartAddress]);
            // The image is decoded into a fresh MemoryBean(0) and compared with the source, so any
            // field that was lost or misplaced would show up here.
            DataConvert convert = new DataConvert(new MemoryBean(0));
            convert.GetMemoryData(image);
            Assert.False(bean.Compare(convert.SetBean));
        }

        [Fact]
        public void ByteReturn_puts_bits_high_first_and_bytes_big_endian()
        {
            // BAND and REF, each written as 1, make byte 1 equal 0x81, so they land on its top and
            // bottom bits.
            List<byte> image = new List<byte>(new byte[64]);
            ByteReturn.Set_IntBit(image, 1, DEALER_MAP.BAND);
            ByteReturn.Set_IntBit(image, 1, DEALER_MAP.REF);
            ByteReturn.Set_IntBit(image, 0xF, DEALER_MAP.RSVIF2);
            // RSVIF1 is given 9 and then 0, and byte 2 must still read only 0x0F, the value
            // written to RSVIF2.
            ByteReturn.Set_IntBit(image, 0x9, DEALER_MAP.RSVIF1);
            ByteReturn.Set_IntBit(image, 0x0, DEALER_MAP.RSVIF1);
            // 18000 is 0x4650, so the big-endian write puts 0x46 at index 16 and 0x50 at index 17.
            ByteReturn.Set_IntByte(image, 18000, DEALER_MAP.MASTERINTERVAL);
            ByteReturn.Set_String(image, "Z", FACTORY_MAP.SERIALNO);

            Assert.Equal(0x81, image[1]);
            Assert.Equal(0x0F, image[2]);
            Assert.Equal(0x46, image[16]);
            Assert.Equal(0x50, image[17]);
            Assert.Equal(1, ByteReturn.Get_IntBit(image, DEALER_MAP.BAND));
            Assert.Equal(0, ByteReturn.Get_IntBit(image, DEALER_MAP.PTT1ACTIVESTATE));
            Assert.Equal(0xF, ByteReturn.Get_IntBit(image, DEALER_MAP.RSVIF2));
            Assert.Equal(18000, ByteReturn.Get_IntByte(image, DEALER_MAP.MASTERINTERVAL));
            Assert.Equal("Z", ByteReturn.Get_String(image, FACTORY_MAP.SERIALNO));

            // In a 21-byte channel record, MICCONTROL 2 appears as 0x08 in byte 1, which is 2
            // shifted left by 2. Writing 0x1FF to DCSCTCSSDECCODE leaves bit 7 of byte 7 clear.
            List<byte> channel = new List<byte>(new byte[21]);
            ByteReturn.Set_IntBit(channel, 2, CHANNEL_MAP.MICCONTROL);
            ByteReturn.Set_IntBit(channel, 0x1FF, CHANNEL_MAP.DCSCTCSSDECCODE);
            Assert.Equal(0x08, channel[1]);
            Assert.Equal(0x7F, channel[7]);
        }

        private static void AssertStyle(COMMON_DATA com, double freq, string text, double value)
        {
            string style;
            double dOut;
            Assert.True(CommonTool.IsGetFreqStyle(com, freq, out style, out dOut));
            Assert.Equal(text, style);
            Assert.Equal(value, dOut);
        }

        /// <summary>
        /// A refusal must also hand back the input unchanged as the output number.
        /// </summary>
        private static void AssertRefused(COMMON_DATA com, double freq)
        {
            string style;
            double dOut;
            Assert.False(CommonTool.IsGetFreqStyle(com, freq, out style, out dOut));
            Assert.Equal(freq, dOut);
        }

        [Fact]
        public void IsGetFreqStyle_recovers_the_digit_the_image_drops_on_the_band_step()
        {
            // Each accepted result lies on a grid: 450.0125 is 36001 × 0.0125, 150.00625 is 24001
            // × 0.00625, and, once Ref is 1, 150.0025 is 60001 × 0.0025. The values 450.013,
            // 399.99, 150.002 before Ref is set, and 450.0 with Band 1 are refused.
            COMMON_DATA uhf = new COMMON_DATA();
            AssertStyle(uhf, 450.012, "450.01250", 450.0125);
            AssertStyle(uhf, 450.01, "450.01000", 450.01);
            AssertRefused(uhf, 450.013);
            AssertRefused(uhf, 399.99);

            COMMON_DATA vhf = new COMMON_DATA();
            vhf.Band = 1;
            AssertStyle(vhf, 150.006, "150.00625", 150.00625);
            AssertRefused(vhf, 150.002);
            vhf.Ref = 1;
            AssertStyle(vhf, 150.002, "150.00250", 150.0025);
            AssertRefused(vhf, 450.0);
        }

        [Fact]
        public void CE22Config_keeps_a_value_through_SaveXml()
        {
            // The config file is deleted first so the new CE22Config starts with nothing stored.
            // It is deleted again at the end so later runs start clean too.
            System.IO.File.Delete(Ui.ConfigFile);
            CE22Config config = new CE22Config();
            config.SetValue(CE22Config.CONF_KEY_FILE1, "a.dat");
            config.SaveXml();

            CE22Config again = new CE22Config();
            Assert.Equal("a.dat", again.GetValue(CE22Config.CONF_KEY_FILE1));
            // A key never set reads back as its default "1000" after the reload.
            Assert.Equal("1000", again.GetValue(CE22Config.CONF_KEY_SNDSLP_READ));
            System.IO.File.Delete(Ui.ConfigFile);
        }
    }
}
