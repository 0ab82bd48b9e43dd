using System;

namespace TELNEVEX
{
    /// <summary>
    /// Common operating options block. Defaults come from the constructor, and Copy and Compare
    /// decide which fields count as edits.
    /// </summary>
    public class COMMON_DATA
    { 
        /// <summary>
        /// スタートヘッダ
        /// </summary>
        public int Start_Header { get; set; }
        /// <summary>
        /// 帯域[Band selection]
        /// 0:H
        /// 1:M
        /// 2:L
        /// </summary>
        public int Band { get; set; }
        /// <summary>
        /// PTT1 Active state
        /// 0:Low
        /// 1:High
        /// </summary>
        public int Ptt_1Stat { get; set; }
        /// <summary>
        /// PTT2 Active state
        /// 0:Low
        /// 1:High
        /// </summary>
        public int Ptt_2Stat { get; set; }
        /// <summary>
        /// Pre-Emphasis
        /// 0:OFF
        /// 1:ON
        /// </summary>
        public int Pre_Emphasis { get; set; }
        /// <summary>
        /// De-Emphasis
        /// 0:OFF
        /// 1:ON
        /// </summary>
        public int De_Emphasis { get; set; }
        /// <summary>
        /// external MIC level
        /// 0:sens=50mv
        /// 1:sens=200mv
        /// </summary>
        public int EMic_Lvl { get; set; }
        /// <summary>
        /// external MOD level
        /// 0:mod level=Lo
        /// 1:mod level=Hi
        /// </summary>
        public int EMod_Lvl { get; set; }
        /// <summary>
        /// dc-Loc Reference
        /// 0:Init_Reference
        /// 1:Last-Time Use Reference
        /// </summary>
        public int Ref { get; set; }
        /// <summary>
        /// 	E-TxTime
        /// 0 - 2550[msec]
        /// Setting of the unit is [10msec]
        /// </summary>
        public int Etx_Time { get; set; }
        /// <summary>
        /// 	P2D-Time
        /// 0-2550[msec]
        /// Setting of the unit is [10msec]
        /// </summary>
        public int P2D_Time { get; set; }
        /// <summary>
        /// CW-Time
        /// 0-2550[msec]
        /// Setting of the unit is [10msec]
        /// </summary>
        public int CW_Time { get; set; }
        /// <summary>
        /// Wait Time
        /// 0-65535[msec]
        /// Setting of the unit is [msec]
        /// </summary>
        public int Wait_Time { get; set; }
        /// <summary>
        /// Try-Counter
        /// 1-65535
        /// </summary>
        public int Try_Cnt { get; set; }
        /// <summary>
        /// 	Master-Interval
        /// 300-65535[msec]
        /// </summary>
        public int Mst_Interval { get; set; }
        /// <summary>
        /// Hang Timer
        /// 0=Hang Timer Off
        /// 1-250=1-250sec
        /// </summary>
        public int Hang_Timer { get; set; }
        /// <summary>
        /// 	Common-Data Reserved Byte
        /// Setting value = 0
        /// </summary>
        public int Rsv_If1 { get; set; }
        public int Rsv_If2 { get; set; }
        public int Rsv_If3 { get; set; }
        public int Rsv_If4 { get; set; }
        public int Rsv_Ref1 { get; set; }
        public int Rsv_Ref2 { get; set; }
        public int Rsv_Ref3 { get; set; }
        public int Rsv_Ref4 { get; set; }
        public int Rsv_Com2 { get; set; }
        /// <summary>
        /// ROM Version
        /// FW ver1.04,1.05,1.06:0000
        /// FW ver1.10, 1.11，1.12：0100
        /// </summary>
        public string Rom_Version { get; set; }

        /// <summary>
        /// コンストラクター
        /// </summary>
        public COMMON_DATA()
        {
            // Start_Header is not copied by Copy or checked by Compare. A copy always carries this
            // constructor default, whatever the source held.
            this.Start_Header = 0x5A;
            this.Ptt_1Stat = 0x01;
            this.Ptt_2Stat = 0x01;
            this.Pre_Emphasis = 0x00;
            this.De_Emphasis = 0x00;
            this.EMic_Lvl = 0x00;
            this.EMod_Lvl = 0x00;
            this.Hang_Timer = 0x19;
            this.Band = 0x00;
            this.Ref = 0x00;
            // Etx_Time and P2D_Time are in milliseconds and stored in 10 ms steps, so 200 here
            // becomes a raw value of 20.
            this.Etx_Time = 200;
            this.P2D_Time = 200;
            // CW_Time is documented as 0 to 2550 ms, but its default is 4800, so its range must
            // not be enforced against this constant as it stands.
            this.CW_Time = 4800;
            this.Wait_Time = 2000;
            this.Try_Cnt = 6;
            // Mst_Interval is documented as 300 to 65535 ms; 18000 is within range and fits the
            // two-byte slot at addresses 16 to 17.
            this.Mst_Interval = 18000;
            this.Rom_Version = "0000";
            // The reserved interface values come from the first row of CommonTool.DEF_RESERV_IF,
            // each filling a four-bit field at addresses 2 to 3.
            this.Rsv_If1 = CommonTool.DEF_RESERV_IF[0][0];
            this.Rsv_If2 = CommonTool.DEF_RESERV_IF[0][1];
            this.Rsv_If3 = CommonTool.DEF_RESERV_IF[0][2];
            this.Rsv_If4 = CommonTool.DEF_RESERV_IF[0][3];
            // Rsv_Ref1 to Rsv_Ref4 and Rsv_Com2 are set here but are neither copied nor compared,
            // so a copy resets them to these constants.
            this.Rsv_Ref1 = 1;
            this.Rsv_Ref2 = 2;
            this.Rsv_Ref3 = 8;
            this.Rsv_Ref4 = 0;
            this.Rsv_Com2 = 0;
        }

        /// <summary>
        /// Copies the options the user can edit. Start_Header, Rsv_Ref1 to Rsv_Ref4 and Rsv_Com2
        /// take constructor defaults, not the source values.
        /// </summary>
        public COMMON_DATA Copy()
        {
            COMMON_DATA comData = new COMMON_DATA();
            comData.Ptt_1Stat = this.Ptt_1Stat;
            comData.Ptt_2Stat = this.Ptt_2Stat;
            comData.Pre_Emphasis = this.Pre_Emphasis;
            comData.De_Emphasis = this.De_Emphasis;
            comData.EMic_Lvl = this.EMic_Lvl;
            comData.EMod_Lvl = this.EMod_Lvl;
            comData.Hang_Timer = this.Hang_Timer;
            comData.Band = this.Band;
            comData.Ref = this.Ref;
            comData.Etx_Time = this.Etx_Time;
            comData.P2D_Time = this.P2D_Time;
            comData.CW_Time = this.CW_Time;
            comData.Wait_Time = this.Wait_Time;
            comData.Try_Cnt = this.Try_Cnt;
            comData.Mst_Interval = this.Mst_Interval;
            comData.Rom_Version = this.Rom_Version;
            // The reserved interface fields are copied but not compared, so a change to them alone
            // does not count as an edit.
            comData.Rsv_If1 = this.Rsv_If1;
            comData.Rsv_If2 = this.Rsv_If2;
            comData.Rsv_If3 = this.Rsv_If3;
            comData.Rsv_If4 = this.Rsv_If4;
            return comData;
        }

        /// <summary>
        /// 設定変更した値が元の値と違うかチェック
        /// </summary>
        /// <param name="editComData">変更中の値</param>
        /// <returns>true:チェックした箇所の値が、ふタの値と違う</returns>
        public bool Compare(COMMON_DATA editComData)
        {
            if (editComData.Ptt_1Stat != this.Ptt_1Stat)
            {
                return true;
            }
            if (editComData.Ptt_2Stat != this.Ptt_2Stat)
            {
                return true;
            }
            if (editComData.Pre_Emphasis != this.Pre_Emphasis)
            {
                return true;
            }
            if (editComData.De_Emphasis != this.De_Emphasis)
            {
                return true;
            }
            if (editComData.EMic_Lvl != this.EMic_Lvl)
            {
                return true;
            }
            if (editComData.EMod_Lvl != this.EMod_Lvl)
            {
                return true;
            }
            if (editComData.Hang_Timer != this.Hang_Timer)
            {
                return true;
            }
            if (editComData.Ref != this.Ref)
            {
                return true;
            }
            if (editComData.Band != this.Band)
            {
                return true;
            }
            if (editComData.Etx_Time != this.Etx_Time)
            {
                return true;
            }
            if (editComData.P2D_Time != this.P2D_Time)
            {
                return true;
            }
            if (editComData.CW_Time != this.CW_Time)
            {
                return true;
            }
            if (editComData.Wait_Time != this.Wait_Time)
            {
                return true;
            }
            if (editComData.Try_Cnt != this.Try_Cnt)
            {
                return true;
            }
            if (editComData.Mst_Interval != this.Mst_Interval)
            {
                return true;
            }
            // Strings are compared by value with the C# != operator, so a null and an empty
            // version count as different.
            if (editComData.Rom_Version != this.Rom_Version)
            {
                return true;
            }
            return false;
        }
    }
}
