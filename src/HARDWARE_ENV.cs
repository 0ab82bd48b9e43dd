namespace TELNEVEX
{
    /// <summary>
    /// Factory tuning block: market, serial number, squelch tuning frequencies, and thresholds kept
    /// in the unit's factory map area.
    /// </summary>
    public class HARDWARE_ENV
    {
        /// <summary>
        /// Serial No.
        /// 10桁の英数
        /// </summary>
        public string Serial_No { get; set;}
        /// <summary>
        /// Market
        /// 0:No Factory Map
        /// 1:EU
        /// 2:USA
        /// 3:JAPAN AMATEUR
        /// 4:JAPAN VOLUNTEER
        /// 5:CHINA
        /// 6:SOUTH AFRICA
        /// 7:MOROCCO
        /// 9:TEST
        /// </summary>
        public int Market { get; set; }
        /// <summary>
        /// High SQL 調整用周波数
        /// 520～800MHz（500.0000MHz）
        /// UVRAMのFactory map領域に保存する
        /// </summary>
        public double High_SFreq { get; set; }
        /// <summary>
        /// Low SQL調整用周波数
        /// 365～520MHz（450.0000MHz）
        /// </summary>
        public double Low_SFreq { get; set; }
        /// <summary>
        /// High SQL閾値
        /// 0-100(55)
        /// </summary>
        public int High_SThres { get; set; }
        /// <summary>
        /// Mid SQL閾値
        /// 0-100(55)
        /// </summary>
        public int Mid_SThres { get; set; }
        /// <summary>
        /// Low SQL閾値
        /// 0-255(55)
        /// </summary>
        public int Low_SThres { get; set; }
        /// <summary>
        /// Rsv_SQL　W/Ni sel
        /// 0:W/Nw       
        /// 1:W/Nx
        /// 2:W/Ny
        /// 3:W/Nz
        /// </summary>
        public int Sql_Wn { get; set; }
        /// <summary>
        /// Sql_Hyst SQL Hysteresis
        /// 0-15(10)
        /// </summary>
        public int Sql_Hyst { get; set; }

        /// <summary>
        /// Rsv_Env1
        /// Setting value = 0
        /// </summary>
        public int Rsv_Env1 { get; set; }
        /// <summary>
        /// Rsv_Env2
        /// Setting value = 0
        /// </summary>
        public int Rsv_Env2 { get; set; }
        /// <summary>
        /// Write command
        /// 0:Normal
        /// 54:WRITE Command
        /// </summary>
        public int Write_Command { get; set; }

        /// <summary>
        /// コンストラクター
        /// </summary>
        public HARDWARE_ENV()
        { 
            //UVRAM
            this.Serial_No = "1234567890";
            // Market's default of 69 is not one of the listed market codes.
            this.Market = 69;
            //デフォルト値
            this.High_SFreq = 500.0000;    //High SQL周波数_出荷時の標準値は500.0000
            this.Low_SFreq = 450.0000;  //Low SQL周波数_出荷時の標準値は450.0000
            this.High_SThres = 55; //55   
            this.Mid_SThres = 55;  //55   
            this.Low_SThres = 55;  //55   
            // Sql_Wn is documented as 0 to 3, but its default is 22; a range check would reject
            // the constructor's own value.
            this.Sql_Wn = 22;      //SQLのW/N
            this.Sql_Hyst = 10;    //10

            this.Rsv_Env1 = 0x00;
            this.Rsv_Env2 = 0x00;
            // Write_Command defaults to 0xFF, which is neither 0 nor 54 from its list. It is not
            // copied, so a copy always carries 0xFF.
            this.Write_Command = 0xFF;
        }

        /// <summary>
        /// Rsv_Env1, Rsv_Env2 and Write_Command are not copied; a copy holds their constructor
        /// defaults.
        /// </summary>
        public HARDWARE_ENV Copy()
        {
            HARDWARE_ENV env = new HARDWARE_ENV();
            //UVRAM

            env.Serial_No = this.Serial_No;
            env.Market = this.Market;

            //デフォルト値
            env.High_SFreq = this.High_SFreq;    //High SQL周波数_出荷時の標準値は500.0000
            // Frequencies are doubles copied as is, so Compare's exact equality holds between a
            // copy and its source.
            env.Low_SFreq = this.Low_SFreq;  //Low SQL周波数_出荷時の標準値は450.0000
            env.High_SThres = this.High_SThres; 
            env.Mid_SThres = this.Mid_SThres;  
            env.Low_SThres = this.Low_SThres;  
            env.Sql_Wn = this.Sql_Wn;     
            env.Sql_Hyst = this.Sql_Hyst;

            return env;
        }

        /// <summary>
        /// ハードウェア環境データ確認
        /// </summary>
        /// <param name="editHardData">変更中の値</param>
        /// <returns>true:チェックした箇所の値が、ふタの値と違う</returns>
        public bool Compare(HARDWARE_ENV editHardData)
        { 
            //Serial No
            if (editHardData.Serial_No != this.Serial_No)
            {
                return true;
            }
            //Market
            if (editHardData.Market != this.Market)
            {
                return true;
            }
            //High_SFreq
            if (editHardData.High_SFreq != this.High_SFreq)
            {
                return true;
            }
            //Low_SFreq
            if (editHardData.Low_SFreq != this.Low_SFreq)
            {
                return true;
            }
            //High_SThres
            if (editHardData.High_SThres != this.High_SThres)
            {
                return true;
            }
            //Mid_SThres
            if (editHardData.Mid_SThres != this.Mid_SThres)
            {
                return true;
            }
            //Low_SThres
            if (editHardData.Low_SThres != this.Low_SThres)
            {
                return true;
            }
            //Sql_Wn
            if (editHardData.Sql_Wn != this.Sql_Wn)
            {
                return true;
            }
            //Sql_Hyst
            if (editHardData.Sql_Hyst != this.Sql_Hyst)
            {
                return true;
            }



            return false;
        }
    }
}
