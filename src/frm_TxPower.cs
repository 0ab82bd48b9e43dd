/*
 * Edits a TX_POWERS record in a dialog. The record holds a high and a low frequency, four band
 * values and a 3×4 grid of 0–255 levels, and each level is mirrored in a LabelHexa. The
 * constructor copies the input, enables editing only in mode 2, pairs each NumericUpDown with its
 * label by list position, and then calls ShowData. Text fields are filtered on each keystroke and
 * clamped when the user presses Return or leaves the field. On close, unless the result is Cancel,
 * Set_TxPower writes every control back into Edit_TxPow, which the caller reads afterwards.
 */
#region Using directives
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
#endregion

namespace TELNEVEX {
    public partial class frm_TxPower : Form {
        /// <summary>
        /// These two lists run in parallel: index i in NumUdList and index i in LblHxList are a
        /// spinner and its hex label. nud_ValueChanged depends on both lists being filled in the
        /// same order.
        /// </summary>
        private ArrayList NumUdList = new ArrayList();
        private ArrayList LblHxList = new ArrayList();

        #region プロパティ

        /// <summary>
        /// Holds the values being edited. Set_TxPower overwrites it from the controls when the
        /// dialog closes with any result other than Cancel.
        /// </summary>
        public TX_POWERS Edit_TxPow;
        private TX_POWERS Cur_Memory;
        /// <summary>
        /// Band index into the CommonTool tables DEF_SQLFREQ and Freq_MaxMin, which FreqValidate
        /// uses for defaults and limits.
        /// </summary>
        private Int32 Cur_Band;

        #endregion

        #region 送信パワーダイアログ初期化
        /// <summary>
        /// TX-Power
        /// </summary>
        public frm_TxPower(Int32 setBand, TX_POWERS mem_TxPow, Int32 modeSelect) {
            InitializeComponent();
            Cur_Band = setBand;

            Edit_TxPow = mem_TxPow.Copy();
            Cur_Memory = mem_TxPow.Copy();

            Boolean f_opemode = false;
            // Editing is enabled only when modeSelect is 2. For any other value OK is hidden and
            // every input is disabled, so only Cancel is left.
            if (2 == modeSelect) {
                f_opemode = true;
            }
            btn_Ok.Visible = f_opemode;
            txt_HTPower.Enabled = f_opemode;
            txt_LTPower.Enabled = f_opemode;
            txt_Band1.Enabled = f_opemode;
            txt_Band2.Enabled = f_opemode;
            txt_Band3.Enabled = f_opemode;
            txt_Band4.Enabled = f_opemode;

            NumUdList.Add(nud_H5Pow); NumUdList.Add(nud_H25Pow);
            NumUdList.Add(nud_H1Pow); NumUdList.Add(nud_H05Pow);
            NumUdList.Add(nud_M5Pow); NumUdList.Add(nud_M25Pow);
            NumUdList.Add(nud_M1Pow); NumUdList.Add(nud_M05Pow);
            NumUdList.Add(nud_L5Pow); NumUdList.Add(nud_L25Pow);
            NumUdList.Add(nud_L1Pow); NumUdList.Add(nud_L05Pow);
            LblHxList.Add(lbl_H5Pow); LblHxList.Add(lbl_H25Pow);
            LblHxList.Add(lbl_H1Pow); LblHxList.Add(lbl_H05Pow);
            LblHxList.Add(lbl_M5Pow); LblHxList.Add(lbl_M25Pow);
            LblHxList.Add(lbl_M1Pow); LblHxList.Add(lbl_M05Pow);
            LblHxList.Add(lbl_L5Pow); LblHxList.Add(lbl_L25Pow);
            LblHxList.Add(lbl_L1Pow); LblHxList.Add(lbl_L05Pow);

            for (Int32 i = 0; i < NumUdList.Count; i++) {
                NumericUpDown nud = (NumericUpDown)(NumUdList[i]);
                nud.Enabled = f_opemode;
                // Limits typing in the spinner's text box to the digit count of Maximum, so 255
                // gives "255".Length = 3 digits. The cast assumes Controls[1] is the spinner's
                // edit box.
                Int32 max = nud.Maximum.ToString().Length;
                ((TextBox)nud.Controls[1]).MaxLength = max;
            }

            // This must run after the lists are filled. Setting a spinner's Value fires
            // nud_ValueChanged, which looks up the label by list index.
            ShowData();

        }
        #endregion

        #region ダイアログイベント

        private void frm_TxPower_FormClosing(object sender, FormClosingEventArgs e) {
            // OK, and any other result except Cancel, commits the edits.
            if (DialogResult.Cancel == DialogResult) {
                return;
            }

            Set_TxPower();
        }

        private void frm_TxPower_KeyDown(object sender, KeyEventArgs e) {
            // KeyPreview lets the form see Alt+H and Alt+L before the focused control does. Every
            // Alt combination is marked handled, not only H and L.
            if (e.Alt) {
                switch (e.KeyCode) {
                    case Keys.H:    // HighTxPower

                        txt_HTPower.Focus();
                        break;
                    case Keys.L:    // LowTxPower
                        txt_LTPower.Focus();
                        break;
                }
                e.Handled = true;
            }
        }

        #endregion

        #region データ処理

        private void ShowData() {
            // The "000.0" format pads to three integer digits, so 45.5 shows as "045.5". This fits
            // the text boxes' MaxLength of 5.
            txt_HTPower.Text = Edit_TxPow.High_TPFreq.ToString("000.0");
            txt_LTPower.Text = Edit_TxPow.Low_TPFreq.ToString("000.0");

            txt_Band1.Text = Edit_TxPow.Pwr1_Band.ToString("0.0");
            txt_Band2.Text = Edit_TxPow.Pwr2_Band.ToString("0.0");
            txt_Band3.Text = Edit_TxPow.Pwr3_Band.ToString("0.0");
            txt_Band4.Text = Edit_TxPow.Pwr4_Band.ToString("0.0");

            // Assigning Value throws if the stored level is outside the spinner's 0–255 range.
            // Each assignment that changes the value also refreshes the paired hex label.
            nud_H5Pow.Value = Edit_TxPow.H1_TPBand;
            nud_H25Pow.Value = Edit_TxPow.H2_TPBand;
            nud_H1Pow.Value = Edit_TxPow.H3_TPBand;
            nud_H05Pow.Value = Edit_TxPow.H4_TPBand;

            nud_M5Pow.Value = Edit_TxPow.M1_TPBand;
            nud_M25Pow.Value = Edit_TxPow.M2_TPBand;
            nud_M1Pow.Value = Edit_TxPow.M3_TPBand;
            nud_M05Pow.Value = Edit_TxPow.M4_TPBand;

            nud_L5Pow.Value = Edit_TxPow.L1_TPBand;
            nud_L25Pow.Value = Edit_TxPow.L2_TPBand;
            nud_L1Pow.Value = Edit_TxPow.L3_TPBand;
            nud_L05Pow.Value = Edit_TxPow.L4_TPBand;
        }

        private void Set_TxPower() {
            // If TryParse fails, it sets w_dbl to 0, so an empty or unparsable field is saved as
            // 0.0.
            Double w_dbl;

            Double.TryParse(txt_HTPower.Text, out w_dbl);
            Edit_TxPow.High_TPFreq = w_dbl;
            Double.TryParse(txt_LTPower.Text, out w_dbl);
            Edit_TxPow.Low_TPFreq = w_dbl;

            Double.TryParse(txt_Band1.Text, out w_dbl);
            Edit_TxPow.Pwr1_Band = w_dbl;
            Double.TryParse(txt_Band2.Text, out w_dbl);
            Edit_TxPow.Pwr2_Band = w_dbl;
            Double.TryParse(txt_Band3.Text, out w_dbl);
            Edit_TxPow.Pwr3_Band = w_dbl;
            Double.TryParse(txt_Band4.Text, out w_dbl);
            Edit_TxPow.Pwr4_Band = w_dbl;

            Edit_TxPow.H1_TPBand = Convert.ToInt32(nud_H5Pow.Value);
            Edit_TxPow.H2_TPBand = Convert.ToInt32(nud_H25Pow.Value);
            Edit_TxPow.H3_TPBand = Convert.ToInt32(nud_H1Pow.Value);
            Edit_TxPow.H4_TPBand = Convert.ToInt32(nud_H05Pow.Value);

            Edit_TxPow.M1_TPBand = Convert.ToInt32(nud_M5Pow.Value);
            Edit_TxPow.M2_TPBand = Convert.ToInt32(nud_M25Pow.Value);
            Edit_TxPow.M3_TPBand = Convert.ToInt32(nud_M1Pow.Value);
            Edit_TxPow.M4_TPBand = Convert.ToInt32(nud_M05Pow.Value);

            Edit_TxPow.L1_TPBand = Convert.ToInt32(nud_L5Pow.Value);
            Edit_TxPow.L2_TPBand = Convert.ToInt32(nud_L25Pow.Value);
            Edit_TxPow.L3_TPBand = Convert.ToInt32(nud_L1Pow.Value);
            Edit_TxPow.L4_TPBand = Convert.ToInt32(nud_L05Pow.Value);
        }

        private void txt_Frequency_Leave(object sender, EventArgs e) {
            FreqValidate((TextBox)sender);
        }

        private void txt_Frequency_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                FreqValidate((TextBox)sender);
                ((TextBox)sender).SelectAll();
            }
        }

        /// <summary>
        /// An unparsable value, or one outside Freq_MaxMin for the band, is replaced by the
        /// DEF_SQLFREQ default: the maximum for the high field, the minimum for the low field. The
        /// field is then rewritten with "0.0" formatting.
        /// </summary>
        private void FreqValidate(TextBox sender) {
            Double w_dbl = 0.0;

            if (!Double.TryParse(sender.Text, out w_dbl)) {
                if (sender == txt_HTPower) {
                    w_dbl = CommonTool.DEF_SQLFREQ[Cur_Band].MaxFreq;
                }
                if (sender == txt_LTPower) {
                    w_dbl = CommonTool.DEF_SQLFREQ[Cur_Band].MinFreq;
                }
            } else {
                if (w_dbl > CommonTool.Freq_MaxMin[Cur_Band].MaxFreq || w_dbl < CommonTool.Freq_MaxMin[Cur_Band].MinFreq) {
                    if (sender == txt_HTPower) {
                        w_dbl = CommonTool.DEF_SQLFREQ[Cur_Band].MaxFreq;
                    }
                    if (sender == txt_LTPower) {
                        w_dbl = CommonTool.DEF_SQLFREQ[Cur_Band].MinFreq;
                    }
                }
            }

            // Keeps low ≤ high by pulling the other field to the accepted value. For example,
            // entering 400.0 as high while low reads 430.0 sets low to "400.0" as well. If the
            // other field is unparsable, the band default is used for the comparison.
            Double dblCmp = 0.0;
            if (sender == txt_HTPower) {
                txt_HTPower.Text = w_dbl.ToString("0.0");
                if (!Double.TryParse(txt_LTPower.Text, out dblCmp)) {
                    dblCmp = CommonTool.DEF_SQLFREQ[Cur_Band].MinFreq;
                }
                if (w_dbl < dblCmp) {
                    txt_LTPower.Text = w_dbl.ToString("0.0");
                }
            }
            if (sender == txt_LTPower) {
                txt_LTPower.Text = w_dbl.ToString("0.0");
                if (!Double.TryParse(txt_HTPower.Text, out dblCmp)) {
                    dblCmp = CommonTool.DEF_SQLFREQ[Cur_Band].MaxFreq;
                }
                if (w_dbl > dblCmp) {
                    txt_HTPower.Text = w_dbl.ToString("0.0");
                }
            }
        }

        private void txt_Frequency_KeyPress(object sender, KeyPressEventArgs e) {
            // A rejected character is replaced with '\0' so it is not inserted. Pasted text is not
            // filtered here, which is why the Leave and Return paths validate again.
            if (!FilterChar_NumDbl(e.KeyChar)) {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// Allows backspace, carriage return, digits 0–9, '.' and the first character of the
        /// current culture's decimal separator. Minus signs and letters are rejected.
        /// </summary>
        private Boolean FilterChar_NumDbl(Char inpkey) {
            if (inpkey.Equals('\b')) {
                return true;
            }

            if (inpkey.Equals('\r')) {
                return true;
            }

            if (inpkey.CompareTo('0') >= 0 && inpkey.CompareTo('9') <= 0) {
                return true;
            }
            if (inpkey.Equals('.')) {
                return true;
            }
            // Accepts the culture's decimal separator as well as '.'.
            if (inpkey.Equals(Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator[0])) {
                return true;
            }

            return false;
        }

        private void txt_Pwr_Leave(object sender, EventArgs e) {
            PwrValidate((TextBox)sender);
        }

        private void txt_Pwr_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                PwrValidate((TextBox)sender);
                ((TextBox)sender).SelectAll();
            }
        }

        /// <summary>
        /// An unparsable value becomes BANDLABEL.MaxFreq, not the minimum. A parsed value is
        /// clamped into [MinFreq, MaxFreq]. The result is always rewritten with one decimal place,
        /// so "2" becomes "2.0" if that is within range.
        /// </summary>
        private void PwrValidate(TextBox sender) {
            Double w_dbl = 0.0;

            if (!Double.TryParse(sender.Text, out w_dbl)) {
                w_dbl = CommonTool.BANDLABEL.MaxFreq;
            } else {
                if (w_dbl > CommonTool.BANDLABEL.MaxFreq) {
                    w_dbl = CommonTool.BANDLABEL.MaxFreq;
                }
                if (w_dbl < CommonTool.BANDLABEL.MinFreq) {
                    w_dbl = CommonTool.BANDLABEL.MinFreq;
                }
            }

            sender.Text = w_dbl.ToString("0.0");
        }

        private void txt_Pwr_KeyPress(object sender, KeyPressEventArgs e) {
            if (!FilterChar_NumDbl(e.KeyChar)) {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// Selecting all the text on entry means the first keystroke replaces the value instead of
        /// adding to it.
        /// </summary>
        private void nud_Enter(object sender, EventArgs e) {
            ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
        }

        private void nud_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
            }
        }

        /// <summary>
        /// Sets the display back to the committed Value, so typed text that the spinner never
        /// accepted is not left showing.
        /// </summary>
        private void nud_Leave(object sender, EventArgs e) {
            ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        /// <summary>
        /// The spinner's position in NumUdList picks the label at the same index in LblHxList. The
        /// label then shows the value in its own format, and the text is selected again for
        /// overtyping.
        /// </summary>
        private void nud_ValueChanged(object sender, EventArgs e) {
            NumericUpDown nud = (NumericUpDown)sender;
            Int32 lblHx_idx = NumUdList.IndexOf(nud);
            LabelHexa lH = (LabelHexa)LblHxList[lblHx_idx];
            lH.ShowHexa(Convert.ToInt32(nud.Value));
            nud.Select(0, nud.Text.Length);
        }
        #endregion
    }
}
