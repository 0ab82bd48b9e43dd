/*
 * Holds the Tx power settings: two frequencies, four band power values and twelve integer levels
 * in groups H, M and L of four each. Copy gives an independent instance by copying all eighteen
 * properties. Compare reports whether an edited instance differs in any of them. MemoryBean copies
 * and compares this block along with its other blocks.
 */
namespace TELNEVEX
{
    public class TX_POWERS
    {
        /// <summary>
        /// Tx Power Setting Frequency_H
        /// High 520～800MHz(500.0000MHz)
        /// </summary>
        public double High_TPFreq { get; set; }
        /// <summary>
        /// Tx Power Setting Frequency_L
        /// Low 365～520MHz（450.0000MHz）
        /// UVRAMのFactory map領域に保存する
        /// </summary>
        public double Low_TPFreq { get; set; }
        /// <summary>
        /// TxPower Setting TPBand1
        /// 0-250(5.00W)
        /// </summary>
        public double Pwr1_Band { get; set; }
        /// <summary>
        /// TxPower Setting TPBand2
        /// 0-250(2.50W)
        /// </summary>
        public double Pwr2_Band { get; set; }
        /// <summary>
        /// TxPower Setting TPBand3
        /// 0-250(1.00W)
        /// </summary>
        public double Pwr3_Band { get; set; }
        /// <summary>
        /// TxPower Setting TPBand4
        /// 0-250(0.50W)
        /// </summary>
        public double Pwr4_Band { get; set; }
        /// <summary>TxPower H TPBand1</summary>
        public int H1_TPBand { get; set; }
        /// <summary>TxPower H TPBand2</summary>
        public int H2_TPBand { get; set; }
        /// <summary>TxPower H TPBand3</summary>
        public int H3_TPBand { get; set; }
        /// <summary>TxPower H TPBand4</summary>
        public int H4_TPBand { get; set; }
        /// <summary>TxPower M TPBand1</summary>
        public int M1_TPBand { get; set; }
        /// <summary>TxPower M TPBand2</summary>
        public int M2_TPBand { get; set; }
        /// <summary>TxPower M TPBand3</summary>
        public int M3_TPBand { get; set; }
        /// <summary>TxPower M TPBand4</summary>
        public int M4_TPBand { get; set; }
        /// <summary>TxPower L TPBand1</summary>
        public int L1_TPBand { get; set; }
        /// <summary>TxPower L TPBand2</summary>
        public int L2_TPBand { get; set; }
        /// <summary>TxPower L TPBand3</summary>
        public int L3_TPBand { get; set; }
        /// <summary>TxPower L TPBand4</summary>
        public int L4_TPBand { get; set; }

        /// <summary>
        /// コンストラクター
        /// </summary>
        public TX_POWERS()
        { 
            //UVRAM
            //デフォルト値
            this.High_TPFreq = 500.000;    
            // Both frequencies are doubles, and Compare tests them with exact inequality. So a
            // value such as 450.0 that comes back as 449.9999999 counts as a change.
            this.Low_TPFreq = 450.000; 
            
            // The four band values default to falling amounts: 5.00, 2.50, 1.00 and 0.50.
            this.Pwr1_Band = 5.00;
            this.Pwr2_Band = 2.50;
            this.Pwr3_Band = 1.00;
            this.Pwr4_Band = 0.50;

            // Groups H, M and L all start with the same four levels, 90, 60, 30 and 20, falling
            // from level 1 to level 4. There are twelve levels, the same count as the single-byte
            // TXPOWLVL entries in FACTORY_MAP.
            this.H1_TPBand = 90;
            this.H2_TPBand = 60;
            this.H3_TPBand = 30;
            this.H4_TPBand = 20;

            // The M group starts with the same defaults as the H group.
            this.M1_TPBand = 90;
            this.M2_TPBand = 60;
            this.M3_TPBand = 30;
            this.M4_TPBand = 20;

            // The L group repeats the same defaults, so a new instance has identical values in all
            // three groups.
            this.L1_TPBand = 90;
            this.L2_TPBand = 60;
            this.L3_TPBand  = 30;
            this.L4_TPBand = 20;
        }

        public TX_POWERS Copy()
        {
            // Starts from a default instance and then overwrites every property, so no default
            // value survives in the result. All eighteen properties are value types, so nothing is
            // shared with this instance.
            TX_POWERS tx = new TX_POWERS();
            //UVRAM

            //デフォルト値
            tx.High_TPFreq = this.High_TPFreq;
            tx.Low_TPFreq = this.Low_TPFreq;

            tx.Pwr1_Band = this.Pwr1_Band;
            tx.Pwr2_Band = this.Pwr2_Band;
            tx.Pwr3_Band = this.Pwr3_Band;
            tx.Pwr4_Band = this.Pwr4_Band;

            tx.H1_TPBand = this.H1_TPBand;
            tx.H2_TPBand = this.H2_TPBand;
            tx.H3_TPBand = this.H3_TPBand;
            tx.H4_TPBand = this.H4_TPBand;

            tx.M1_TPBand = this.M1_TPBand;
            tx.M2_TPBand = this.M2_TPBand;
            tx.M3_TPBand = this.M3_TPBand;
            tx.M4_TPBand = this.M4_TPBand;

            tx.L1_TPBand = this.L1_TPBand;
            tx.L2_TPBand = this.L2_TPBand;
            tx.L3_TPBand = this.L3_TPBand;
            tx.L4_TPBand = this.L4_TPBand;

            // A new default instance and its copy compare equal: Compare returns false for them.
            return tx;
        }

        /// <summary>
        /// 送信出力パワー設定データ比較
        /// </summary>
        /// <param name="edtTXP_Data">変更中の値</param>
        /// <returns>true:チェックした箇所の値が、ふたの値と違う</returns>
        public bool Compare(TX_POWERS edtTXP_Data)
        {
            // Checks properties in declaration order and returns true at the first difference:
            // frequencies, then band powers, then the H, M and L levels. For example, if only
            // L4_TPBand changed from 20 to 25, all seventeen earlier checks pass before the last
            // one returns true.
            if (edtTXP_Data.High_TPFreq != this.High_TPFreq)
            {
                return true;
            }
            if (edtTXP_Data.Low_TPFreq != this.Low_TPFreq)
            {
                return true;
            }

            // The band powers are doubles too, compared exactly, so 2.5 and 2.50 are equal but any
            // rounding difference is not.
            if (edtTXP_Data.Pwr1_Band != this.Pwr1_Band)
            {
                return true;
            }
            if (edtTXP_Data.Pwr2_Band != this.Pwr2_Band)
            {
                return true;
            }
            if (edtTXP_Data.Pwr3_Band != this.Pwr3_Band)
            {
                return true;
            }
            if (edtTXP_Data.Pwr4_Band != this.Pwr4_Band)
            {
                return true;
            }

            // The twelve levels are integers, so these checks have no rounding issue.
            if (edtTXP_Data.H1_TPBand != this.H1_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.H2_TPBand != this.H2_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.H3_TPBand != this.H3_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.H4_TPBand != this.H4_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.M1_TPBand != this.M1_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.M2_TPBand != this.M2_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.M3_TPBand != this.M3_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.M4_TPBand != this.M4_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.L1_TPBand != this.L1_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.L2_TPBand != this.L2_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.L3_TPBand != this.L3_TPBand)
            {
                return true;
            }
            if (edtTXP_Data.L4_TPBand != this.L4_TPBand)
            {
                return true;
            }
   
            // Reached only when all eighteen values are equal.
            return false;
        }
    }
}
