/*
 * Converts between a MemoryBean settings object and a 450-byte memory image. SetMemoryData builds
 * the image from SetBean, and GetMemoryData parses such an image back into the same SetBean. Both
 * place each field through ByteReturn helpers, using the address descriptors in DEALER_MAP,
 * FACTORY_MAP, CHANNEL_MAP, CHAREA_MAP and CTCSSDCS_MAP. Decimal values are first scaled by 10 or
 * 1000 and then stored as one decimal digit per field. Channels sit in consecutive blocks that are
 * edited as separate sub-lists and copied back. SetMemoryData also writes a mode-dependent write
 * command, two running 8-bit checksums and an EOF marker, and it rewrites SetBean's reserved IF
 * values as a side effect.
 */
using System;
using System.Collections.Generic;

namespace TELNEVEX
{
    /// <summary>
    /// ﾃﾞｰﾀﾃｰﾌﾞﾙ変換
    /// </summary>
    class DataConvert
    {
		/// <summary>
		/// These are the settings both conversions work on. The constructor replaces this initial
		/// MemoryBean(0). SetMemoryData reads it and also rewrites its Rsv_If1 to Rsv_If4, while
		/// GetMemoryData overwrites its fields from a byte image, so callers see the parsed result
		/// through this field.
		/// </summary>
		public MemoryBean SetBean = new MemoryBean(0);

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public DataConvert(MemoryBean rcvBean)
        {
			// Stores what rcvBean.Copy() returns rather than rcvBean itself, so the Rsv_If writes
			// in SetMemoryData and all writes in GetMemoryData land on that returned object.
			SetBean = rcvBean.Copy();
        }

        /// <summary>
        /// ﾒﾓﾘﾃﾞｰﾀ作成
        /// </summary>
        /// <returns>ﾊﾞｲﾅﾘﾃﾞｰﾀ</returns>
        public List<byte> SetMemoryData()
        {
            // Every field below is written at the address its map descriptor gives, not appended,
            // so the list must already be full length before the first write.
            List<byte> dstByte = new List<byte>();

            // 最初にfalseで埋める
            for (int i = 0; i < 450; i++)
            {
                // Pre-fills 450 zero bytes, so any address no map names stays 0x00 and each Set_*
                // call writes into an existing slot; the checksum loops and the channel GetRange
                // calls also rely on this length.
                dstByte.Add(0x00);
            }
            

            // Start Header
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Start_Header, DEALER_MAP.STARTHEADER);
            // Set Band Index
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Band, DEALER_MAP.BAND);
            // PTT Active
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Ptt_1Stat, DEALER_MAP.PTT1ACTIVESTATE);
            // PTT2 Active
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Ptt_2Stat, DEALER_MAP.PTT2ACTIVESTATE);
            // Pre-emphasis
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Pre_Emphasis, DEALER_MAP.PREEMPHASIS);
            // De-emphasis
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.De_Emphasis, DEALER_MAP.DEEMPHASIS);
            // Exit MIC Level
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.EMic_Lvl, DEALER_MAP.EXTMICLEVEL);
            // Exit MODLevel
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.EMod_Lvl, DEALER_MAP.EXTMODLEVEL);
            // Reference Level
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Ref, DEALER_MAP.REF);
            // Reserved for IF Level
            SetBean.Mem_ComData.Rsv_If1 = CommonTool.DEF_RESERV_IF[SetBean.Mem_ComData.Band][0];
            // Rsv_If1 to Rsv_If4 are not taken from the caller: they are overwritten in SetBean
            // from row Band of CommonTool.DEF_RESERV_IF, so Band must index a row with at least
            // four entries, and the bean keeps these table values after the call.
            SetBean.Mem_ComData.Rsv_If2 = CommonTool.DEF_RESERV_IF[SetBean.Mem_ComData.Band][1];
            SetBean.Mem_ComData.Rsv_If3 = CommonTool.DEF_RESERV_IF[SetBean.Mem_ComData.Band][2];
            SetBean.Mem_ComData.Rsv_If4 = CommonTool.DEF_RESERV_IF[SetBean.Mem_ComData.Band][3];
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_If1, DEALER_MAP.RSVIF1);
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_If2, DEALER_MAP.RSVIF2);
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_If3, DEALER_MAP.RSVIF3);
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_If4, DEALER_MAP.RSVIF4);
            // Reference Level for Reserved
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_Ref1, DEALER_MAP.RSVREF1);
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_Ref2, DEALER_MAP.RSVREF2);
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_Ref3, DEALER_MAP.RSVREF3);
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Rsv_Ref4, DEALER_MAP.RSVREF4);
            // End Transmit Time
            ByteReturn.Set_IntByte(dstByte, SetBean.Mem_ComData.Etx_Time, DEALER_MAP.ETXTIME);
            // Connect Wait Time
            ByteReturn.Set_IntByte(dstByte, SetBean.Mem_ComData.CW_Time, DEALER_MAP.CONNECTWAITTIME);
            // Wait Time
            ByteReturn.Set_IntByte(dstByte, SetBean.Mem_ComData.Wait_Time, DEALER_MAP.WAITINGTIME);
            // Try Counter
            ByteReturn.Set_IntByte(dstByte, SetBean.Mem_ComData.Try_Cnt, DEALER_MAP.TRYCOUNTER);
            // PTT2 Detect Time
            ByteReturn.Set_IntByte(dstByte, SetBean.Mem_ComData.P2D_Time, DEALER_MAP.PTT2DETECTTIME);
            // Master Interval
            ByteReturn.Set_IntByte(dstByte, SetBean.Mem_ComData.Mst_Interval, DEALER_MAP.MASTERINTERVAL);
            // Common Hang
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_ComData.Hang_Timer, DEALER_MAP.HANGTIMER);

            int iVal = 0;
            string strVer = "0000";
            // If Rom_Version does not parse as an integer, strVer stays "0000" and four zero
            // digits are written. Example: "12" parses to 12, formats as "0012" and writes 0, 0,
            // 1, 2 into ROMVERSION1 to ROMVERSION4. A value above 9999 formats with more than four
            // characters and only its first four digits are written.
            if (int.TryParse(SetBean.Mem_ComData.Rom_Version, out iVal) == true)
            {
                strVer = iVal.ToString("0000");
            }
            // 入力状態のｱｯﾌﾟﾊﾞｰｼﾞｮﾝに変更する ※DLCT用仕様
            // Version
            ByteReturn.Set_IntBit(dstByte, int.Parse(strVer.Substring(0, 1)), DEALER_MAP.ROMVERSION1);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strVer.Substring(1, 1)), DEALER_MAP.ROMVERSION2);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strVer.Substring(2, 1)), DEALER_MAP.ROMVERSION3);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strVer.Substring(3, 1)), DEALER_MAP.ROMVERSION4);

            double dTmp;
            string strTmp;
            
            // SQL Freq High
            dTmp = SetBean.Mem_Hardware.High_SFreq * 10;
			// Scaling by 10 turns one decimal place into an integer: High_SFreq 25.0 gives 250,
			// formatted as "0250" and written as digits 0, 2, 5, 0 into SQLFREQHIGH1 to
			// SQLFREQHIGH4. Convert.ToInt32 parses the text of dTmp, so that text must read as a
			// whole number; a value with a second decimal place gives a fractional string it
			// cannot parse.
			int iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("0000");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.SQLFREQHIGH1);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.SQLFREQHIGH2);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(2, 1)), FACTORY_MAP.SQLFREQHIGH3);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(3, 1)), FACTORY_MAP.SQLFREQHIGH4);
            // SQL Freq Low
            dTmp = SetBean.Mem_Hardware.Low_SFreq * 10;
            // Low_SFreq uses the same one-decimal, four-digit encoding; GetMemoryData reverses it
            // by joining the four digits and dividing by 10.
            iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("0000");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.SQLFREQLOW1);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.SQLFREQLOW2);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(2, 1)), FACTORY_MAP.SQLFREQLOW3);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(3, 1)), FACTORY_MAP.SQLFREQLOW4);
            // SQL Threshold High
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_Hardware.High_SThres, FACTORY_MAP.SQLTHRESHOLDHIGH);
            // SQL Threshold Mid
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_Hardware.Mid_SThres, FACTORY_MAP.SQLTHRESHOLDMID);
            // SQL Threshold Low
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_Hardware.Low_SThres, FACTORY_MAP.SQLTHRESHOLDLOW);
            // SQL WN
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_Hardware.Sql_Wn, FACTORY_MAP.SQLWNADJUSTLVL);
            // SQL Hyst
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_Hardware.Sql_Hyst, FACTORY_MAP.SQLHYSTERESISLVL);
            // TXPOW Freq High
            dTmp = SetBean.Mem_TxPowers.High_TPFreq * 10;
			// The transmit power frequency limits use the same four-digit, tenths encoding as the
			// squelch frequencies above.
			iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("0000");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.TXPOWFREQHIGH1);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.TXPOWFREQHIGH2);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(2, 1)), FACTORY_MAP.TXPOWFREQHIGH3);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(3, 1)), FACTORY_MAP.TXPOWFREQHIGH4);
            // TXPOW Freq Low
            dTmp = SetBean.Mem_TxPowers.Low_TPFreq * 10;
            iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("0000");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.TXPOWFREQLOW1);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.TXPOWFREQLOW2);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(2, 1)), FACTORY_MAP.TXPOWFREQLOW3);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(3, 1)), FACTORY_MAP.TXPOWFREQLOW4);
            // TXPOW Display High
            dTmp = SetBean.Mem_TxPowers.Pwr1_Band * 10;
            // Display values get only two digits: Pwr1_Band 2.5 becomes 25, written as 2 and then
            // 5. A value of 10.0 or more formats as three or more characters and only its first
            // two digits are stored, so the range that reads back unchanged is 0.0 to 9.9.
            iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("00");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.TXPOWDISPLAYHIGH1);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.TXPOWDISPLAYHIGH2);
            // TXPOW Display Mid1
            dTmp = SetBean.Mem_TxPowers.Pwr2_Band * 10;
            iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("00");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.TXPOWDISPLAYMID11);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.TXPOWDISPLAYMID12);
            // TXPOW Display Mid2
            dTmp = SetBean.Mem_TxPowers.Pwr3_Band * 10;
            iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("00");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.TXPOWDISPLAYMID21);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.TXPOWDISPLAYMID22);
            // TXPOW Display Low
            dTmp = SetBean.Mem_TxPowers.Pwr4_Band * 10;
            iTmp = System.Convert.ToInt32(dTmp.ToString());
            strTmp = iTmp.ToString("00");
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(0, 1)), FACTORY_MAP.TXPOWDISPLAYLOW1);
            ByteReturn.Set_IntBit(dstByte, int.Parse(strTmp.Substring(1, 1)), FACTORY_MAP.TXPOWDISPLAYLOW2);
            // TXPOW Level High
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.H1_TPBand, FACTORY_MAP.TXPOWLVLHIGBHHIGH);
            // TXPOW Level High-Mid1
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.H2_TPBand, FACTORY_MAP.TXPOWLVLHIGBHMID1);
            // TXPOW Level High-Mid2
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.H3_TPBand, FACTORY_MAP.TXPOWLVLHIGBHMID2);
            // TXPOW Level High-Low
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.H4_TPBand, FACTORY_MAP.TXPOWLVLHIGBHLOW);
            // TXPOW Level Mid-High
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.M1_TPBand, FACTORY_MAP.TXPOWLVLMIDBHIGH);
            // TXPOW Level Mid-Mid1
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.M2_TPBand, FACTORY_MAP.TXPOWLVLMIDBMID1);
            // TXPOW Level Mid-Mid2
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.M3_TPBand, FACTORY_MAP.TXPOWLVLMIDBMID2);
            // TXPOW Level Mid-Low
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.M4_TPBand, FACTORY_MAP.TXPOWLVLMIDBLOW);
            // TXPOW Level Low-High
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.L1_TPBand, FACTORY_MAP.TXPOWLVLLOWBHIGH);
            // TXPOW Level Low-Mid1
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.L2_TPBand, FACTORY_MAP.TXPOWLVLLOWBMID1);
            // TXPOW Level Low-Mid2
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.L3_TPBand, FACTORY_MAP.TXPOWLVLLOWBMID2);
            // TXPOW Level Low-Low
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_TxPowers.L4_TPBand, FACTORY_MAP.TXPOWLVLLOWBLOW);
            // Market
            ByteReturn.Set_IntBit(dstByte, SetBean.Mem_Hardware.Market, FACTORY_MAP.MARKET);

            // Serial No
            MEMORYINDEX workIndex = FACTORY_MAP.SERIALNO.Copy();
            // Writes exactly ten characters, one per byte, starting at FACTORY_MAP.SERIALNO. A
            // shorter Serial_No is padded with single spaces and a longer one is cut after ten.
            // Example: "AB12" writes A, B, 1, 2 and then six spaces.
            for (int i = 0; i < 10; i++)
            {
                string strTmpPar = " ";
                if (SetBean.Mem_Hardware.Serial_No.Length > i)
                {
                    strTmpPar = SetBean.Mem_Hardware.Serial_No.Substring(i, 1);
                }
                ByteReturn.Set_String(dstByte, strTmpPar, workIndex);

                // Both ends of workIndex move one byte per character, so each Set_String call
                // targets the next single-byte slot.
                workIndex.StartAddress += 1;
                workIndex.EndAddress += 1;
            }

            // Write Command
            int iCmd = 255;
            // The write command depends only on Mode_Flag: 105 for FACTORY, 150 for DEALER, and
            // 255 for any other value.
            switch (SetBean.Mode_Flag)
            {
                case (int)MODE_FLAG.FACTORY:
                    iCmd = 105;
                    break;
                case (int)MODE_FLAG.DEALER:
                    iCmd = 150;
                    break;
            }
            ByteReturn.Set_IntBit(dstByte, iCmd, FACTORY_MAP.WRITECOMMAND);

            //-------------------------------------------------
            // ﾁｬﾝﾈﾙ情報
            //-------------------------------------------------
            MEMORYINDEX memChArea = CHAREA_MAP.CH_AREA.Copy();
            // These descriptors come from Copy(). Their StartAddress values begin at each map's
            // first entry and are advanced once per channel inside the loop.
            MEMORYINDEX memDecArea = CTCSSDCS_MAP.DEC_AREA.Copy();
            MEMORYINDEX memEncArea = CTCSSDCS_MAP.ENC_AREA.Copy();

            // The loop makes one pass per element of Mem_Ch, so the bean's channel count decides
            // how many blocks are written. Each block must still lie inside the 450 bytes, or
            // GetRange throws.
            for (int i = 0; i < SetBean.Mem_Ch.Length; i++)
            {
                // List.GetRange returns a new list holding copies of the bytes. CHANNEL_MAP
                // addresses are therefore offsets within this channel block, and the writes below
                // do not reach dstByte until the copy-back loop after HANG.
                List<byte> chByteData = dstByte.GetRange(memChArea.StartAddress, CHAREA_MAP.CH_AREA.Count);

                MEMORY_CH ch = SetBean.Mem_Ch[i];

                ByteReturn.Set_IntBit(chByteData, ch.Ch_Use, CHANNEL_MAP.CHANNELUSE);
                // Channel No.
                strTmp = ch.Ch_No.ToString("00");
                // The channel number becomes two decimal digits: Ch_No 7 formats as "07" and
                // writes 0 then 7. A number of 100 or more keeps only its first two digits.
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(0, 1)), CHANNEL_MAP.CHNO1);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(1, 1)), CHANNEL_MAP.CHNO2);

                ByteReturn.Set_IntBit(chByteData, ch.Trunking, CHANNEL_MAP.TRUNKING);
                ByteReturn.Set_IntBit(chByteData, ch.Cour_Blip, CHANNEL_MAP.COURTESYBLIP);
                ByteReturn.Set_IntBit(chByteData, ch.Mbl_Mon, CHANNEL_MAP.MBLMONITOR);
                ByteReturn.Set_IntBit(chByteData, ch.Mbl_Mic, CHANNEL_MAP.MBLMIC);
                ByteReturn.Set_IntBit(chByteData, ch.Mic_Ctrl, CHANNEL_MAP.MICCONTROL);
                ByteReturn.Set_IntBit(chByteData, ch.Dcs_Type, CHANNEL_MAP.DCSTYPE);
                ByteReturn.Set_IntBit(chByteData, ch.DDec_Type, CHANNEL_MAP.DCSDECODETYPE);
                ByteReturn.Set_IntBit(chByteData, ch.MS_Mode, CHANNEL_MAP.MASTERSLAVE);
                ByteReturn.Set_IntBit(chByteData, ch.Extr_Ctrl, CHANNEL_MAP.EXTRADIOCONTROL);
                ByteReturn.Set_IntBit(chByteData, ch.Pri_Timer, CHANNEL_MAP.PRIORITYTIMER);
                // Master Tone
                dTmp = ch.M_Tone * 10;
                // The master tone is stored in tenths as five digits: 88.5 becomes 885, formatted
                // as "00885" and written as 0, 0, 8, 8, 5. As with the other scaled values, the
                // text of dTmp must be a whole number for Convert.ToInt32 to parse it.
                iTmp = System.Convert.ToInt32(dTmp.ToString());
                strTmp = iTmp.ToString("00000");
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(0, 1)), CHANNEL_MAP.MASTERTONE1);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(1, 1)), CHANNEL_MAP.MASTERTONE2);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(2, 1)), CHANNEL_MAP.MASTERTONE3);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(3, 1)), CHANNEL_MAP.MASTERTONE4);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(4, 1)), CHANNEL_MAP.MASTERTONE5);

                ByteReturn.Set_IntBit(chByteData, ch.Arts_OnOff, CHANNEL_MAP.ARTS);
                ByteReturn.Set_IntBit(chByteData, ch.Arts_Int, CHANNEL_MAP.ARTS2555SEC);
                ByteReturn.Set_IntBit(chByteData, ch.Arts_Tx, CHANNEL_MAP.ARTSTX);
                ByteReturn.Set_IntBit(chByteData, ch.Arts_Rx, CHANNEL_MAP.ARTSRX);
                ByteReturn.Set_IntBit(chByteData, ch.Tx_Pwr, CHANNEL_MAP.TXPOWER);
                ByteReturn.Set_IntBit(chByteData, ch.Dec_CtcssDcs, CHANNEL_MAP.DCSCTCSSDEC);
                // Dec DCS/CTCSS code
                ByteReturn.Set_IntBit(chByteData, ch.Dec_Code, CHANNEL_MAP.DCSCTCSSDECCODE);
                ByteReturn.Set_IntBit(chByteData, ch.Enc_CtcssDcs, CHANNEL_MAP.DCSCTCSSENC);
                // Enc DCS/CTCSS code
                ByteReturn.Set_IntBit(chByteData, ch.Enc_Code, CHANNEL_MAP.DCSCTCSSENCCODE);
                // RX Frequency
                dTmp = ch.Rx_Freq * 1000;
                // Frequencies are stored as six whole digits in thousandths of the input unit.
                // Multiplying by 1000 can leave binary error just below the intended integer, so
                // rounding to three places first lets Floor land on that integer instead of the
                // one below. Floor then drops any remaining fraction, which also makes the string
                // a plain integer for Convert.ToInt32.
                dTmp = Math.Floor(Math.Round(dTmp, 3));
                iTmp = System.Convert.ToInt32(dTmp.ToString());
                // Example: Rx_Freq 145.125 gives 145125, written as 1, 4, 5, 1, 2, 5 from the 100M
                // field down to the 1K field. A result of 1000000 or more formats with seven
                // digits, and only the first six are written.
                strTmp = iTmp.ToString("000000");
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(0, 1)), CHANNEL_MAP.RXFREQ100M);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(1, 1)), CHANNEL_MAP.RXFREQ10M);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(2, 1)), CHANNEL_MAP.RXFREQ1M);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(3, 1)), CHANNEL_MAP.RXFREQ100K);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(4, 1)), CHANNEL_MAP.RXFREQ10K);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(5, 1)), CHANNEL_MAP.RXFREQ1K);
                // TX Frequency
                dTmp = ch.Tx_Freq * 1000;
                dTmp = Math.Floor(Math.Round(dTmp, 3));
                // The transmit frequency follows the same round, floor and six-digit steps as the
                // receive frequency.
                strTmp = System.Convert.ToInt32(dTmp.ToString()).ToString("000000");
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(0, 1)), CHANNEL_MAP.TXFREQ100M);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(1, 1)), CHANNEL_MAP.TXFREQ10M);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(2, 1)), CHANNEL_MAP.TXFREQ1M);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(3, 1)), CHANNEL_MAP.TXFREQ100K);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(4, 1)), CHANNEL_MAP.TXFREQ10K);
                ByteReturn.Set_IntBit(chByteData, int.Parse(strTmp.Substring(5, 1)), CHANNEL_MAP.TXFREQ1K);

                // The clock-shift field written below is not taken from ch.Clk_Sft. Create_ClkSft
                // recomputes it from Rx_Freq, so the image's clock-shift bit always follows the
                // receive frequency, whatever Clk_Sft holds.
                ByteReturn.Set_IntBit(chByteData, ch.Wn, CHANNEL_MAP.WIDENARROW);
                ByteReturn.Set_IntBit(chByteData, ch.Encrypt, CHANNEL_MAP.ENCRYPTION);
                ByteReturn.Set_IntBit(chByteData, ch.Mod_Inp, CHANNEL_MAP.MODINPUT);
                // Clock Shiftを自動でセットします。 ※BTP詳細動作仕様書 p14（14）参照
                ByteReturn.Set_IntBit(chByteData, Create_ClkSft(ch.Rx_Freq), CHANNEL_MAP.CLOCKSHIFT);

                ByteReturn.Set_IntBit(chByteData, ch.Sql_Ofst, CHANNEL_MAP.SQUELCHOFFSET);
                ByteReturn.Set_IntBit(chByteData, ch.MS_Dcs, CHANNEL_MAP.MSDCSCODE);

                // Hang Timer
                ByteReturn.Set_IntBit(chByteData, ch.Hang_Timer, CHANNEL_MAP.HANG);

                // Copies the edited channel block back into dstByte at this channel's start.
                // Without this step every channel setting written above would be lost, because
                // chByteData is a separate list.
                for (int k = 0; k < chByteData.Count; k++)
                {
                    dstByte[memChArea.StartAddress + k] = chByteData[k];
                }

                // Dec Tone No Function時は、ﾄｰﾝ番号を最大として出力する
                int iLId = 0x01;
                // The decoder entry lies outside the channel block and is written straight into
                // dstByte. It is 128 only when Dec_CtcssDcs is 0 and Dec_Code is positive, and 1
                // otherwise. Example: Dec_CtcssDcs 0 with Dec_Code 12 gives 128; Dec_CtcssDcs 0
                // with Dec_Code 0, or any nonzero Dec_CtcssDcs, gives 1.
                if (ch.Dec_CtcssDcs == 0 && 0 < ch.Dec_Code)
                {
                    iLId = 128;
                }
                ByteReturn.Set_IntBit(dstByte, iLId, memDecArea);

                // Enc Tone No Function時は、ﾄｰﾝ番号を最大として出力する
                iLId = 0x01;
                // The encoder entry uses the same rule with Enc_CtcssDcs and Enc_Code.
                if (ch.Enc_CtcssDcs == 0 && 0 < ch.Enc_Code)
                {
                    iLId = 128;
                }
                ByteReturn.Set_IntBit(dstByte, iLId, memEncArea);
                // Only StartAddress moves, so channel i's decoder and encoder entries begin 2 * i
                // bytes past their area's first entry; for i = 3 that is 6 bytes.
                memDecArea.StartAddress = memDecArea.StartAddress + 2;          // １CH分、２Byteで設定
                memEncArea.StartAddress = memEncArea.StartAddress + 2;          // 同上

                // Channel blocks are contiguous: channel i starts i * CH_AREA.Count bytes after
                // CH_AREA's first address.
                memChArea.StartAddress = memChArea.StartAddress + CHAREA_MAP.CH_AREA.Count;           // 次のチャンネルへ
            }

            // CheckSum
            int iSum = 0x00;
            // The first checksum covers bytes 0 through 398 and the second covers bytes 401
            // through 447, leaving 399, 400, 448 and 449 out of both sums. Both run after every
            // data field and channel is in place, since a later write inside these ranges would
            // not be counted.
            for (int i = 0; i < 399; i++)
            {
                // Because + binds tighter than &, this evaluates as (iSum + byte) & 0xFF, a
                // running sum modulo 256. Example: adding 0x80 and then 0x90 gives 0x80, then
                // 0x110 & 0xFF = 0x10.
                iSum = iSum + dstByte[i] & 0xFF;
            }
            ByteReturn.Set_IntBit(dstByte, iSum, DEALER_MAP.CHECK_SUM1);
            // The reset makes the second sum start from zero rather than continuing from the
            // first.
            iSum = 0x00;
            for (int i = 401; i < 448; i++)
            {
                iSum = iSum + dstByte[i] & 0xFF;
            }
            ByteReturn.Set_IntBit(dstByte, iSum, DEALER_MAP.CHECK_SUM2);
            // EOF
            ByteReturn.Set_IntBit(dstByte, 0x5A, DEALER_MAP.EOF);

            // The EOF marker 0x5A was set after both sums were computed, so it never contributes
            // to them.
            return dstByte;
        }

        /// <summary>
        /// ﾊﾞｲﾅﾘﾃﾞｰﾀ変換
        /// </summary>
        /// <param name="srcByte">ﾊﾞｲﾅﾘﾃﾞｰﾀ</param>
        public void GetMemoryData(List<byte> srcByte)
        {
            // Reads a byte image into SetBean field by field, reversing SetMemoryData's mapping.
            // It does not read the start header, write command, checksums or EOF, verifies none of
            // them, and leaves Mode_Flag untouched. The channel count comes from
            // SetBean.Mem_Ch.Length, not from the data.
            int iTmp;

            SetBean.Mem_ComData.Band = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.BAND);
            SetBean.Mem_ComData.Ptt_1Stat = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.PTT1ACTIVESTATE);
            SetBean.Mem_ComData.Ptt_2Stat = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.PTT2ACTIVESTATE);
            SetBean.Mem_ComData.Pre_Emphasis = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.PREEMPHASIS);
            SetBean.Mem_ComData.De_Emphasis = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.DEEMPHASIS);
            SetBean.Mem_ComData.EMic_Lvl = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.EXTMICLEVEL);
            SetBean.Mem_ComData.EMod_Lvl = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.EXTMODLEVEL);
            SetBean.Mem_ComData.Ref = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.REF);
            // The reserved IF values are taken from the image here, although SetMemoryData
            // overwrites them from DEF_RESERV_IF by Band on the next write.
            SetBean.Mem_ComData.Rsv_If1 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVIF1);
            SetBean.Mem_ComData.Rsv_If2 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVIF2);
            SetBean.Mem_ComData.Rsv_If3 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVIF3);
            SetBean.Mem_ComData.Rsv_If4 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVIF4);
            SetBean.Mem_ComData.Rsv_Ref1 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVREF1);
            SetBean.Mem_ComData.Rsv_Ref2 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVREF2);
            SetBean.Mem_ComData.Rsv_Ref3 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVREF3);
            SetBean.Mem_ComData.Rsv_Ref4 = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.RSVREF4);
            // The timing and counter fields use Get_IntByte, matching the Set_IntByte calls that
            // stored them.
            SetBean.Mem_ComData.Etx_Time = ByteReturn.Get_IntByte(srcByte, DEALER_MAP.ETXTIME);
            SetBean.Mem_ComData.CW_Time = ByteReturn.Get_IntByte(srcByte, DEALER_MAP.CONNECTWAITTIME);
            SetBean.Mem_ComData.Wait_Time = ByteReturn.Get_IntByte(srcByte, DEALER_MAP.WAITINGTIME);
            SetBean.Mem_ComData.Try_Cnt = ByteReturn.Get_IntByte(srcByte, DEALER_MAP.TRYCOUNTER);
            SetBean.Mem_ComData.P2D_Time = ByteReturn.Get_IntByte(srcByte, DEALER_MAP.PTT2DETECTTIME);
            SetBean.Mem_ComData.Mst_Interval = ByteReturn.Get_IntByte(srcByte, DEALER_MAP.MASTERINTERVAL);
            SetBean.Mem_ComData.Hang_Timer = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.HANGTIMER);


            // Each version field becomes one hexadecimal character, so values 0 to 9 read back as
            // themselves and 10 to 15 as A to F. Example: fields 0, 0, 1, 2 give "0012", which
            // SetMemoryData parses as 12 and writes back as the same four digits.
            string strVersion = ByteReturn.Get_IntBit(srcByte, DEALER_MAP.ROMVERSION1).ToString("X1") +
                                ByteReturn.Get_IntBit(srcByte, DEALER_MAP.ROMVERSION2).ToString("X1") +
                                ByteReturn.Get_IntBit(srcByte, DEALER_MAP.ROMVERSION3).ToString("X1") +
                                ByteReturn.Get_IntBit(srcByte, DEALER_MAP.ROMVERSION4).ToString("X1");
            SetBean.Mem_ComData.Rom_Version = strVersion;

            // -------------------------------------------------------
            // HardWARE共通部
            // -------------------------------------------------------
            // SQL Freq High
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQHIGH1).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQHIGH2).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQHIGH3).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQHIGH4).ToString());
            // Joins the four stored digits and divides by 10, reversing the write: digits 0, 2, 5,
            // 0 make "0250", then 250, then 25.0.
            SetBean.Mem_Hardware.High_SFreq = (double)iTmp / 10;
            // SQL Freq Low
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQLOW1).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQLOW2).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQLOW3).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLFREQLOW4).ToString());
            SetBean.Mem_Hardware.Low_SFreq = (double)iTmp / 10;
            // SQL Threshold High
            SetBean.Mem_Hardware.High_SThres = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLTHRESHOLDHIGH);
            // SQL Threshold Mid
            SetBean.Mem_Hardware.Mid_SThres = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLTHRESHOLDMID);
            // SQL Threshold Low
            SetBean.Mem_Hardware.Low_SThres = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLTHRESHOLDLOW);
            // SQL WN
            SetBean.Mem_Hardware.Sql_Wn = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLWNADJUSTLVL);
            // SQL Hyst
            SetBean.Mem_Hardware.Sql_Hyst = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.SQLHYSTERESISLVL);
            // Tx Power Freq High
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQHIGH1).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQHIGH2).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQHIGH3).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQHIGH4).ToString());
            SetBean.Mem_TxPowers.High_TPFreq = (double)iTmp / 10;
            // Tx Power Freq Low
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQLOW1).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQLOW2).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQLOW3).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWFREQLOW4).ToString());
            SetBean.Mem_TxPowers.Low_TPFreq = (double)iTmp / 10;
            // Tx Power Display High
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYHIGH1).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYHIGH2).ToString());
            // Two-digit display values read back in tenths: digits 2 and 5 give 2.5.
            SetBean.Mem_TxPowers.Pwr1_Band = (double)iTmp / 10;
            // Tx Power Display Mid1
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYMID11).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYMID12).ToString());
            SetBean.Mem_TxPowers.Pwr2_Band = (double)iTmp / 10;
            // Tx Power Display Mid2
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYMID21).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYMID22).ToString());
            SetBean.Mem_TxPowers.Pwr3_Band = (double)iTmp / 10;
            // Tx Power Display Low
            iTmp = int.Parse(ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYLOW1).ToString() +
                             ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWDISPLAYLOW2).ToString());
            SetBean.Mem_TxPowers.Pwr4_Band = (double)iTmp / 10;
            // Tx Power Level High
            SetBean.Mem_TxPowers.H1_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLHIGBHHIGH);
            // Tx Power Level High-Mid1
            SetBean.Mem_TxPowers.H2_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLHIGBHMID1);
            // Tx Power Level High-Mid2
            SetBean.Mem_TxPowers.H3_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLHIGBHMID2);
            // Tx Power Level High-Low
            SetBean.Mem_TxPowers.H4_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLHIGBHLOW);
            // Tx Power Level Mid-High
            SetBean.Mem_TxPowers.M1_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLMIDBHIGH);
            // Tx Power Level Mid-Mid1
            SetBean.Mem_TxPowers.M2_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLMIDBMID1);
            // Tx Power Level Mid-Mid2
            SetBean.Mem_TxPowers.M3_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLMIDBMID2);
            // Tx Power Level Mid-Low
            SetBean.Mem_TxPowers.M4_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLMIDBLOW);
            // Tx Power Level Low-High
            SetBean.Mem_TxPowers.L1_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLLOWBHIGH);
            // Tx Power Level Low-Mid1
            SetBean.Mem_TxPowers.L2_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLLOWBMID1);
            // Tx Power Level Low-Mid2
            SetBean.Mem_TxPowers.L3_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLLOWBMID2);
            // Tx Power Level Low-Low
            SetBean.Mem_TxPowers.L4_TPBand = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.TXPOWLVLLOWBLOW);
            // Market
            SetBean.Mem_Hardware.Market = ByteReturn.Get_IntBit(srcByte, FACTORY_MAP.MARKET);

            // Serial No
            SetBean.Mem_Hardware.Serial_No = "";
            // Serial_No is rebuilt from ten single-byte reads starting at FACTORY_MAP.SERIALNO,
            // advancing the same way as the write. Nothing is trimmed here, so the result carries
            // whatever the padding positions read back as.
            MEMORYINDEX workIndex = FACTORY_MAP.SERIALNO.Copy();
            for (int i = 0; i < 10; i++)
            {
                SetBean.Mem_Hardware.Serial_No = SetBean.Mem_Hardware.Serial_No + ByteReturn.Get_String(srcByte, workIndex);

                workIndex.StartAddress += 1;
                workIndex.EndAddress += 1;
            }

            //-------------------------------------------------
            // ﾁｬﾝﾈﾙ情報
            //-------------------------------------------------
            MEMORYINDEX memChArea = CHAREA_MAP.CH_AREA.Copy();

            // Walks the same contiguous channel blocks as SetMemoryData, one per Mem_Ch element.
            // Only the channel area is read, so the decoder and encoder entries written from
            // CTCSSDCS_MAP are not read back.
            for (int i = 0; i < SetBean.Mem_Ch.Length; i++)
            {
                // GetRange gives this channel's bytes as a separate list, so CHANNEL_MAP offsets
                // apply from the block start. srcByte must hold every block in full, or GetRange
                // throws.
                List<byte> chByteData = srcByte.GetRange(memChArea.StartAddress, CHAREA_MAP.CH_AREA.Count);

                MEMORY_CH ch = SetBean.Mem_Ch[i];

                ch.Ch_Use = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.CHANNELUSE);
                // Joins the two digits and parses them: 0 and 7 give "07", so Ch_No becomes 7.
                iTmp = int.Parse(ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.CHNO1).ToString() +
                                 ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.CHNO2).ToString());
                ch.Ch_No = iTmp;
                ch.Trunking = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TRUNKING);
                ch.Cour_Blip = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.COURTESYBLIP);
                ch.Mbl_Mon = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MBLMONITOR);
                ch.Mbl_Mic = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MBLMIC);
                ch.Mic_Ctrl = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MICCONTROL);
                ch.Dcs_Type = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.DCSTYPE);
                ch.DDec_Type = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.DCSDECODETYPE);
                ch.MS_Mode = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MASTERSLAVE);
                ch.Extr_Ctrl = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.EXTRADIOCONTROL);
                ch.Pri_Timer = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.PRIORITYTIMER);
                // Master Tone
                iTmp = 0;
				// TryParse leaves iTmp at 0 when the joined digits do not parse, so an unreadable
				// master tone becomes 0.0 instead of throwing. Example: 0, 0, 8, 8, 5 give 885,
				// then 88.5.
				int.TryParse((ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MASTERTONE1).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MASTERTONE2).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MASTERTONE3).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MASTERTONE4).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MASTERTONE5).ToString()), out iTmp);
                ch.M_Tone = (double)iTmp / 10;

                ch.Arts_OnOff = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.ARTS);
                ch.Arts_Int = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.ARTS2555SEC);
                ch.Arts_Tx = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.ARTSTX);
                ch.Arts_Rx = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.ARTSRX);
                ch.Tx_Pwr = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TXPOWER);
                ch.Dec_CtcssDcs = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.DCSCTCSSDEC);
                // Dec DCS/CTCSS code
                ch.Dec_Code = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.DCSCTCSSDECCODE);
                ch.Enc_CtcssDcs = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.DCSCTCSSENC);
                // Enc DCS/CTCSS code
                ch.Enc_Code = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.DCSCTCSSENCCODE);
                // RX Frequency
                iTmp = 0;
				// Joins six digits from the 100M field down to the 1K field, with the same
				// TryParse fallback to 0: 1, 4, 5, 1, 2, 5 give 145125, and 145.125 after the
				// division.
				int.TryParse((ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.RXFREQ100M).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.RXFREQ10M).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.RXFREQ1M).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.RXFREQ100K).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.RXFREQ10K).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.RXFREQ1K).ToString()), out iTmp);
                ch.Rx_Freq = (double)iTmp / 1000;
                string strStyle;
                double drOut;
                // The frequency is passed through CommonTool.IsGetFreqStyle with the common data,
                // and the value it returns in drOut replaces Rx_Freq. The style string and the
                // method's return value are not used here.
                CommonTool.IsGetFreqStyle(SetBean.Mem_ComData, ch.Rx_Freq, out strStyle, out drOut);
                ch.Rx_Freq = drOut;
                // TX Frequency
                iTmp = 0;
				int.TryParse((ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TXFREQ100M).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TXFREQ10M).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TXFREQ1M).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TXFREQ100K).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TXFREQ10K).ToString() +
                              ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.TXFREQ1K).ToString()), out iTmp);
                ch.Tx_Freq = (double)iTmp / 1000;
                // The transmit frequency gets the same post-processing, reusing the strStyle and
                // drOut variables from the receive step.
                CommonTool.IsGetFreqStyle(SetBean.Mem_ComData, ch.Tx_Freq, out strStyle, out drOut);
                ch.Tx_Freq = drOut;

                ch.Wn = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.WIDENARROW);
                ch.Encrypt = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.ENCRYPTION);
                ch.Mod_Inp = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MODINPUT);
                // Clk_Sft is read from the image here, but SetMemoryData ignores it and recomputes
                // the bit from Rx_Freq.
                ch.Clk_Sft = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.CLOCKSHIFT);
                ch.Sql_Ofst = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.SQUELCHOFFSET);
                ch.MS_Dcs = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.MSDCSCODE);

                // Hang Timer
                ch.Hang_Timer = ByteReturn.Get_IntBit(chByteData, CHANNEL_MAP.HANG);

                memChArea.StartAddress = memChArea.StartAddress + CHAREA_MAP.CH_AREA.Count;           // 次のチャンネルへ
            }
        }
		/// <summary>
		/// Clk_Shift作成
		/// </summary>
		/// <param name="rxFreq">受信周波数</param>
		/// <returns>Clk_Shiftのﾃﾞﾌｫﾙﾄ値</returns>
		private int Create_ClkSft(double rxFreq)
		{
			// Returns ON when rxFreq falls inside any range of CommonTool.Check_ClockShift, and
			// OFF otherwise, including when that list is empty. Starting from OFF means a scan
			// with no match leaves that default.
			int iRetVal = (int)CommonTool.CLKSHIFT.OFF;

			for (int i = 0; i < CommonTool.Check_ClockShift.Count; i++)
			{
				CommonTool.Freq_Range chkRange = CommonTool.Check_ClockShift[i];

				// Each range is half-open: MinFreq is included and MaxFreq is excluded. Example:
				// for a range from 150.0 to 160.0, 150.0 matches and 160.0 does not match that
				// range.
				if (rxFreq >= chkRange.MinFreq &&
				    rxFreq < chkRange.MaxFreq)
				{
					// The first matching range decides. Break stops the scan, and skipping later
					// ranges cannot change the result, since any match can only give ON.
					iRetVal = (int)CommonTool.CLKSHIFT.ON;
					break;
				}
			}

			return iRetVal;
		}
    }
}
