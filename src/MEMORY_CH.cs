using System;

namespace TELNEVEX
{
    /// <summary>
    /// One memory channel's settings. Codes follow the lists on each property, and Copy and Compare
    /// cover every property.
    /// </summary>
    public class MEMORY_CH
    {
        /// <summary>
        /// Channel使用状態
        /// 0:不使用
        /// 1:使用
        /// </summary>
        public int Ch_Use { get; set; }
        /// <summary>
        /// Channel No
        /// </summary>
        public int Ch_No { get; set; }
        /// <summary>
        /// 受信周波数[Rx Freq]
        /// 帯域に準ずる[MHz]
        /// 125「5k step」
        /// </summary>
        public double Rx_Freq { get; set; }
        /// <summary>
        /// 送信周波数[Tx Freq]
        /// 帯域に準ずる[MHz]
        /// 125「5k step」
        /// </summary>
        public double Tx_Freq { get; set; }
        /// <summary>
        /// Dec CTCSS/DCS
        /// 0:Off
        /// 1:CTCSS
        /// 2:DCSN
        /// 3:DCSR
        /// </summary>
        public int Dec_CtcssDcs { get; set; }
        /// <summary>
        /// CTCSS-Decode Code
        /// 0～31
        /// </summary>
        public int Dec_Code { get; set; }
        /// <summary>
        /// CTCSS/DCS Encode
        /// 0:Off
        /// 1:CTCSS
        /// 2:DCSN
        /// 3:DCSR
        /// </summary>
        public int Enc_CtcssDcs { get; set; }
        /// <summary>
        /// CTCSS-Encode Code
        /// 0～31
        /// </summary>
        public int Enc_Code { get; set; }
        /// <summary>
        /// ARTS　ON/OFF
        /// 0:OFF
        /// 1:ON
        /// </summary>
        public int  Arts_OnOff { get; set; }
        /// <summary>
        /// ARST Interval
        /// 6～60
        /// </summary>
        public int Arts_Int { get; set; }
        /// <summary>
        /// ARST ALERT TX
        /// 0:OFF
        /// 1:ON
        /// 2:ON FAST
        /// </summary>
        public int Arts_Tx { get; set; }
        /// <summary>
        /// ARST ALERT RX
        /// 0:OFF
        /// 1:ON
        /// 2:ON FAST
        /// </summary>
        public int Arts_Rx { get; set; }
        /// <summary>
        /// DCS_Type
        /// 0:nomal
        /// 1:inverted
        /// </summary>
        public int Dcs_Type { get; set; }
        /// <summary>
        /// DDec Type
        /// 0:nomal
        /// 1:inverted
        /// </summary>
        public int DDec_Type { get; set; }
        /// <summary>
        /// SQL OFFSET(dB)
        /// 0～15
        /// </summary>
        public int Sql_Ofst { get; set; }
        /// <summary>
        /// Encrypt
        /// 0:Off
        /// 1:Scramble
        /// 2:Digital
        /// </summary>
        public int Encrypt { get; set; }
        /// <summary>
        /// W/N
        /// 0:W
        /// 1:N
        /// 2:NA
        /// </summary>
        public int Wn { get; set; }
        /// <summary>
        /// Mod Input
        /// 0:MIK
        /// 1:MIKEXT
        /// 2:DATA
        /// 3:DATA25
        /// </summary>
        public int Mod_Inp { get; set; }
        /// <summary>
        /// Mbl Monitor
        /// 0:Normal
        /// 1:Momentary
        /// </summary>
        public int Mbl_Mon { get; set; }
        /// <summary>
        /// Tx Power
        /// 0:HIGH
        /// 1:MID
        /// 2:LOW
        /// </summary>
        public int Tx_Pwr { get; set; }
        /// <summary>
        /// Trunking
        /// 0:OFF
        /// 1:ON
        /// </summary>
        public int Trunking { get; set; }
        /// <summary>
        /// CWID & FD Blip
        /// 0:OFF
        /// 1:CW-ID ONLY
        /// 2:Freqency Down Blip ONLY
        /// 3:CW-ID & Freqency Down Blip
        /// </summary>
        public int Cour_Blip { get; set; }
        /// <summary>
        /// Mbl Mic
        /// 0:INT
        /// 1:EXT MIC
        /// </summary>
        public int Mbl_Mic { get; set; }
        /// <summary>
        /// MIC UP/DOWN Ctrl
        /// 0:NOT USE
        /// 1:LITE
        /// 2:USE
        /// </summary>
        public int Mic_Ctrl { get; set; }
        /// <summary>
        /// External UP/DOWN Ctrl
        /// </summary>
        public int Extr_Ctrl { get; set; }
        /// <summary>
        /// Pri-Timer
        /// 0-6500.0秒以下、100mS単位の値（0～65000）
        /// </summary>
        public int Pri_Timer { get; set; }
        /// <summary>
        /// Monitor Tone
        /// 0-500.0Hz以下、100mHz単位の値（0～5000）
        /// </summary>
        public double M_Tone { get; set; }
        /// <summary>
        /// Mute State
        /// 0:Noise Sql
        /// 1:Squelch tight
        /// 2:Single-Mute
        /// 3:Dual-Mute
        /// </summary>
        public int MS_Mode { get; set; }
        /// <summary>
        /// Dual-Mute code(DCS) sel
        /// </summary>
        public int MS_Dcs { get; set; }
        /// <summary>
        /// Hang Timer
        /// 1-250=1-250secだ0 = Hang Timer off
        /// </summary>
        public int Hang_Timer { get; set; }
        /// <summary>
        /// CLK_Sft
        /// 0～31
        /// </summary>
        public int Clk_Sft { get; set; }
        
        /// <summary>
        /// コンストラクター
        /// </summary>
        public MEMORY_CH()
        {
            // A fresh channel is in use and numbered 0. MemoryBean overwrites the number with a
            // value from 1 to 16 and its frequencies with the band default.
            this.Ch_Use = 0x01;
            this.Ch_No = 0;
            // Rx and Tx are in MHz; the 125 noted in the doc is described as a 5 kHz step.
            this.Rx_Freq = 450.00000;
            this.Tx_Freq = 450.00000;
            this.Dec_CtcssDcs = 0x00;
            this.Dec_Code = 0x00;
            this.Enc_CtcssDcs = 0x00;
            this.Enc_Code = 0x00;
            this.Arts_OnOff = 0x00;
            // Arts_Int is documented as 6 to 60, but it starts at 0, outside that range.
            this.Arts_Int = 0;
            this.Arts_Tx = 0x00;
            this.Arts_Rx = 0x00;
            this.Dcs_Type = 0x00;
            this.DDec_Type = 0x00;
            this.Sql_Ofst = 0;
            this.Encrypt = 0x00;
            // Wn 1 is N from the list, and Mod_Inp 1 is MIKEXT.
            this.Wn = 0x01;
            this.Mod_Inp = 0x01;
            this.Mbl_Mon = 0x00;
            // Tx_Pwr 3 is outside the listed codes 0 to 2.
            this.Tx_Pwr = 0x03;
            this.Trunking = 0x00;
            this.Cour_Blip = 0x00;
            this.Mbl_Mic = 0x00;
            // Mic_Ctrl 2 is USE. Extr_Ctrl has no documented codes and starts at the same value.
            this.Mic_Ctrl = 0x02;
            this.Extr_Ctrl = 0x02;
            this.Pri_Timer = 0x00;
            // M_Tone is documented as 0 to 500.0 Hz, stored in 100 mHz units, yet it defaults to
            // 847.5. In those units, 847.5 Hz would be a raw value of 8475, above the documented
            // maximum of 5000.
            this.M_Tone = 847.5;
            this.MS_Mode = 0x00;
            // MS_Dcs is 0x80, which is 128. Hang_Timer 0x19 is 25 seconds, within 1 to 250, the
            // same as the common block's default.
            this.MS_Dcs = 0x80;
            this.Hang_Timer = 0x19;
            this.Clk_Sft = 0x00;
        }
        /// <summary>
        /// Copies every property, including Ch_No and Ch_Use, so a copy compares equal to its
        /// source.
        /// </summary>
        public MEMORY_CH Copy()
        {
            MEMORY_CH ch = new MEMORY_CH();
            ch.Ch_Use = this.Ch_Use;
            ch.Ch_No = this.Ch_No;
            ch.Rx_Freq = this.Rx_Freq;
            ch.Tx_Freq = this.Tx_Freq;
            ch.Dec_CtcssDcs = this.Dec_CtcssDcs;
            ch.Dec_Code = this.Dec_Code;
            ch.Enc_CtcssDcs = this.Enc_CtcssDcs;
            ch.Enc_Code = this.Enc_Code;
            ch.Arts_OnOff = this.Arts_OnOff;
            ch.Arts_Int = this.Arts_Int;
            ch.Arts_Tx = this.Arts_Tx;
            ch.Arts_Rx = this.Arts_Rx;
            ch.Dcs_Type = this.Dcs_Type;
            ch.DDec_Type = this.DDec_Type;
            ch.Sql_Ofst = this.Sql_Ofst;
            ch.Encrypt = this.Encrypt;
            ch.Wn = this.Wn;
            ch.Mod_Inp = this.Mod_Inp;
            ch.Mbl_Mon = this.Mbl_Mon;
            ch.Tx_Pwr = this.Tx_Pwr;
            ch.Trunking = this.Trunking;
            ch.Cour_Blip = this.Cour_Blip;
            ch.Mbl_Mic = this.Mbl_Mic;
            ch.Mic_Ctrl = this.Mic_Ctrl;
            ch.Extr_Ctrl = this.Extr_Ctrl;
            ch.Pri_Timer = this.Pri_Timer;
            ch.M_Tone = this.M_Tone;
            ch.MS_Mode = this.MS_Mode;
            ch.MS_Dcs = this.MS_Dcs;
            ch.Hang_Timer = this.Hang_Timer;
            ch.Clk_Sft = this.Clk_Sft;

            return ch;
        }

        /// <summary>
        /// メモリ変更チャンネルデータチェック
        /// </summary>
        /// <param name="editCh">変更中の値</param>
        /// <returns>true:チェックした箇所の値が、編集元の値と違う</returns>
        public bool Compare(MEMORY_CH editCh)
        {
            //Ch_Use
            if (this.Ch_Use != editCh.Ch_Use)
            {
                return true;
            }
            //Ch_No
            if (this.Ch_No != editCh.Ch_No)
            {
                return true;
            }
            //Rx_Freq
            if (editCh.Rx_Freq != this.Rx_Freq)
            {
                return true;
            }
            //Tx_Freq
            if (editCh.Tx_Freq != this.Tx_Freq)
            {
                return true;
            }
            //Dec_CtcssDcs
            if (editCh.Dec_CtcssDcs != this.Dec_CtcssDcs)
            {
                return true;
            }
            //Dec_Code
            if (editCh.Dec_Code != this.Dec_Code)
            {
                return true;
            }
            //Enc_CtcssDcs
            if (editCh.Enc_CtcssDcs != this.Enc_CtcssDcs)
            {
                return true;
            }
            //Enc_Code
            if (editCh.Enc_Code != this.Enc_Code)
            {
                return true;
            }
            //Arts_OnOff
            if (editCh.Arts_OnOff != this.Arts_OnOff)
            {
                return true;
            }
            //Arts_Int
            if (editCh.Arts_Int != this.Arts_Int)
            {
                return true;
            }
            //Arts_Tx
            if (editCh.Arts_Tx != this.Arts_Tx)
            {
                return true;
            }
            //Arts_Rx
            if (editCh.Arts_Rx != this.Arts_Rx)
            {
                return true;
            }
            //Dcs_Type
            if (editCh.Dcs_Type != this.Dcs_Type)
            {
                return true;
            }
            //DDec_Type
            if (editCh.DDec_Type != this.DDec_Type)
            {
                return true;
            }
            //Sql_Ofst
            if (editCh.Sql_Ofst != this.Sql_Ofst)
            {
                return true;
            }
            //Encrypt
            if (editCh.Encrypt != this.Encrypt)
            {
                return true;
            }
            //Wn
            if (editCh.Wn != this.Wn)
            {
                return true;
            }
            //Mod_Inp
            if (editCh.Mod_Inp != this.Mod_Inp)
            {
                return true;
            }
            //Mbl_Mon
            if (editCh.Mbl_Mon != this.Mbl_Mon)
            {
                return true;
            }
            //Tx_Pwr
            if (editCh.Tx_Pwr != this.Tx_Pwr)
            {
                return true;
            }
            //Trunking
            if (editCh.Trunking != this.Trunking)
            {
                return true;
            }
            //Cour_Blip
            if (editCh.Cour_Blip != this.Cour_Blip)
            {
                return true;
            }
            //Mbl_Mic
            if (editCh.Mbl_Mic != this.Mbl_Mic)
            {
                return true;
            }
            //Mic_Ctrl
            if (editCh.Mic_Ctrl != this.Mic_Ctrl)
            {
                return true;
            }
            //Extr_Ctrl
            if (editCh.Extr_Ctrl != this.Extr_Ctrl)
            {
                return true;
            }
            //Pri_Timer
            if (editCh.Pri_Timer != this.Pri_Timer)
            {
                return true;
            }
            //M_Tone
            if (editCh.M_Tone != this.M_Tone)
            {
                return true;
            }
            //MS_Mode
            if (editCh.MS_Mode != this.MS_Mode)
            {
                return true;
            }
            //MS_Dcs
            if (editCh.MS_Dcs != this.MS_Dcs)
            {
                return true;
            }
            //Hang_Timer
            if (editCh.Hang_Timer != this.Hang_Timer)
            {
                return true;
            }
            //Clk_Sft
            if (editCh.Clk_Sft != this.Clk_Sft)
            {
                return true;
            }

            return false;
        }
    }
}
