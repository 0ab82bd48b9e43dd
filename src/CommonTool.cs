/*
 * Holds the shared enums, the band tables and the frequency checks used by the forms.
 * IsGetFreqStyle tests a frequency against its band range and channel step, repairs values stored
 * in whole kHz, and returns both display text and the snapped value. Check_ClockShift is built
 * once from Freq_MaxMin by a static initializer. CST_FCC_FREQ is parsed from two resource strings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace TELNEVEX
{
    /// <summary>書込みコマンドを決めるモード (CE22Config.ExeModeと同じ値)</summary>
    public enum MODE_FLAG
    {
        DEALER = 0,
        /// <summary>
        /// There is no member for 1.
        /// </summary>
        FACTORY = 2
    }

    /// <summary>FCCチェック結果と警告レベル</summary>
    public enum Check_CallBack
    {
        Normal,
        Out_Range,
        Out_Wn,
        Out_To_Range,
        /// <summary>
        /// Level_1 and Level_2 have the same numbers as Out_Range and Out_Wn. frm_Base passes the
        /// level on as a plain int.
        /// </summary>
        Level_1 = 1,
        Level_2 = 2
    }

    /// <summary>
    /// 共通定義と周波数チェック。配列はBand (0:UHF 1:VHF) で引く
    /// </summary>
    public static class CommonTool
    {
        /// <summary>周波数範囲 [MHz]</summary>
        public class Freq_Range
        {
            public double MinFreq { get; set; }
            public double MaxFreq { get; set; }

            public Freq_Range(double minFreq, double maxFreq)
            {
                this.MinFreq = minFreq;
                this.MaxFreq = maxFreq;
            }
        }

        public enum CLKSHIFT
        {
            OFF,
            ON
        }

        /// <summary>Reserved IF の設定値 (4ニブル、設定値 = 0)</summary>
        public static int[][] DEF_RESERV_IF = { new int[] { 0, 0, 0, 0 }, new int[] { 0, 0, 0, 0 } };

        /// <summary>チャンネルの初期周波数</summary>
        public static double[] DEF_FREQUENCY = { 450.000, 150.000 };

        /// <summary>SQL/TXパワー調整周波数の初期値 (Min:Low, Max:High)</summary>
        public static Freq_Range[] DEF_SQLFREQ = { new Freq_Range(450.0, 500.0), new Freq_Range(150.0, 170.0) };

        /// <summary>バンドの周波数範囲</summary>
        public static Freq_Range[] Freq_MaxMin = { new Freq_Range(400.0, 520.0), new Freq_Range(134.0, 174.0) };

        /// <summary>パワー表示 [W] の範囲 (2桁 x 0.1)</summary>
        public static Freq_Range BANDLABEL = new Freq_Range(0.0, 9.9);

        /// <summary>Clock Shift ON となる受信周波数 (CPUクロック高調波の近傍)</summary>
        public static List<Freq_Range> Check_ClockShift = Create_ClockShift(7.3728, 0.0125);

        /// <summary>FCC ナローバンド対象範囲</summary>
        public static List<Freq_Range> CST_FCC_FREQ = new List<Freq_Range> {
            Parse_Range(Properties.Resources.FCC_RANGE1),
            Parse_Range(Properties.Resources.FCC_RANGE2)
        };

        /// <summary>チャンネルステップ [kHz] 0:10/12.5 1:5/6.25 2:2.5/6.25</summary>
        private static decimal[][] STEP_KHZ = { new decimal[] { 10m, 12.5m }, new decimal[] { 5m, 6.25m }, new decimal[] { 2.5m, 6.25m } };

        /// <summary>
        /// 周波数がバンド範囲内かつステップ上にあるか確認し、表示文字列とステップ上の値を返す。
        /// イメージは1kHz単位のため、端数 (0.5, 0.25, 0.75kHz) を補う
        /// </summary>
        public static bool IsGetFreqStyle(COMMON_DATA comData, double freq, out string strStyle, out double dOut)
        {
            strStyle = "";
            dOut = freq;
            // Band 0 selects the first entry of each table, and any other Band selects the second.
            int band = (comData.Band == 0) ? 0 : 1;
            if (freq < Freq_MaxMin[band].MinFreq || freq > Freq_MaxMin[band].MaxFreq)
            {
                // Outside the band, dOut stays equal to freq and strStyle stays empty.
                return false;
            }
            // UHF uses 10/12.5 kHz whatever Ref is. VHF uses 5/6.25 kHz when Ref is 0 and 2.5/6.25
            // kHz otherwise.
            decimal[] steps = STEP_KHZ[(band == 0) ? 0 : ((comData.Ref == 0) ? 1 : 2)];
            // Rounding to four decimals in kHz strips binary noise from the double before the
            // exact decimal remainder test.
            decimal khz = Math.Round((decimal)freq * 1000m, 4);
            decimal hit = -1m;
            foreach (decimal step in steps)
            {
                // Exact hit: 450.0125 MHz is 450012.5 kHz, which is not a multiple of 10 but is
                // 36001 × 12.5, so it passes unchanged.
                if (khz % step == 0m)
                {
                    hit = khz;
                    break;
                }
            }
            // This second pass runs only for whole-kHz values, because the image keeps 1 kHz.
            // 450.012 fails the first pass, but ceil(450012 / 12.5) × 12.5 = 450012.5, whose floor
            // is 450012, so it snaps up to 450.0125.
            if (hit < 0m && khz == Math.Floor(khz))
            {
                foreach (decimal step in steps)
                {
                    decimal grid = Math.Ceiling(khz / step) * step;
                    if (Math.Floor(grid) == khz)
                    {
                        hit = grid;
                        break;
                    }
                }
            }
            if (hit < 0m)
            {
                return false;
            }
            dOut = (double)(hit / 1000m);
            // Five decimals keep the fractional-kHz part visible, for example 450.01250.
            strStyle = dOut.ToString("0.00000");
            return true;
        }

        /// <summary>Minimum～Maximumに収めて値を設定</summary>
        public static void Set_nuItem(NumericUpDown nud, int value)
        {
            // Clamps first, because assigning a Value outside Minimum..Maximum throws.
            nud.Value = Math.Min(Math.Max(value, nud.Minimum), nud.Maximum);
        }

        private static Freq_Range Parse_Range(string range)
        {
            // Expects "min,max". The invariant culture keeps a dot separator working under any
            // user locale.
            string[] par = range.Split(',');
            return new Freq_Range(double.Parse(par[0], CultureInfo.InvariantCulture), double.Parse(par[1], CultureInfo.InvariantCulture));
        }

        private static List<Freq_Range> Create_ClockShift(double clock, double width)
        {
            List<Freq_Range> list = new List<Freq_Range>();
            // Freq_MaxMin is already set here because it is declared above Check_ClockShift and
            // static initializers run in text order. Moving it below would leave it null.
            foreach (Freq_Range band in Freq_MaxMin)
            {
                // Starts at the first multiple at or above the band minimum. 400 / 7.3728 ≈ 54.25,
                // so n = 55, and the first UHF window is 405.504 ± 0.0125, that is
                // 405.4915–405.5165 MHz.
                for (int n = (int)Math.Ceiling(band.MinFreq / clock); n * clock <= band.MaxFreq; n++)
                {
                    list.Add(new Freq_Range(n * clock - width, n * clock + width));
                }
            }
            return list;
        }
    }
}
