/*
 * Edits two hardware settings, band and channel step, on a copy of the caller's COMMON_DATA and
 * writes them into the public Edit_Common when the dialog closes with any result but Cancel. The
 * step list depends on the band, so changing the band rebuilds it through SetStep. User changes to
 * either combo are confirmed by a Yes/No prompt and rolled back on No. IsSetting silences those
 * prompts while code sets selections, and BefBand and BefStep hold the values to roll back to.
 */
using System;
using System.Windows.Forms;


namespace TELNEVEX
{
    /// <summary>CE-22 ハードウェアー設定画面</summary>
    public partial class frm_Hardware : Form
    {
        /// <summary>ハードウェア情報ワークエリア</summary>
        public COMMON_DATA Edit_Common;
        /// <summary>データ保存用ワーク</summary>
        private COMMON_DATA Cur_Memory;

        /// <summary>設定中ハードウェア情報画面表示をスキップするためのフラグ</summary>
        private Boolean IsSetting;

        /// <summary>
        /// Index held when the combo gains focus or a change is accepted; it is restored if the
        /// user answers No to the change prompt.
        /// </summary>
        private int BefBand;
        /// <summary>
        /// Step index to restore on No; reset to 0 when a band change is accepted.
        /// </summary>
        private int BefStep;

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        /// <param name="mem_Common">編集対象データ</param>
        /// <param name="modeSelect">0:表示のみ以外: 入力可能</param>
        public frm_Hardware(COMMON_DATA mem_Common, int modeSelect)
        {
            this.InitializeComponent();

            //カレントメモリ
            this.Edit_Common = mem_Common.Copy();
            this.Cur_Memory = mem_Common.Copy();

            //データ表示
            this.ShowData();

            //EDITモード
            Boolean isEnable = false;
            // Only a positive modeSelect enables editing; 0 or a negative value gives a read-only
            // view with OK hidden.
            if (0 < modeSelect)
            {
                isEnable = true;
            }
            btn_Ok.Visible = isEnable;
            cbx_Band.Enabled = isEnable;
            cbx_Step.Enabled = isEnable;
        }

        #region PRIVATE_METHOD

        /// <summary>
        /// Band 0 keeps only the first entry, any other band the last two, so the same index means
        /// a different step per band. Example: band 1 lists "5/6.25kHz" at 0 and "2.5/6.25kHz" at
        /// 1.
        /// </summary>
        private void SetStep(int setBand)
        {
            String[] strStep ={ "10/12.5kHz", "5/6.25kHz", "2.5/6.25kHz" };

            this.cbx_Step.Items.Clear();
            for (int idx = 0; idx < strStep.Length; ++idx)
            {
                if (setBand == 0 && idx > 0)
                {
                    break;
                }
                else if (setBand != 0 && idx == 0)
                {
                    continue;
                }
                this.cbx_Step.Items.Add(strStep[idx]);
            }
            // Selecting index 0 raises cbx_Step.SelectedIndexChanged, which the callers silence by
            // setting IsSetting first.
            this.cbx_Step.SelectedIndex = 0;
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        /// <remarks>
        /// Edit_Commonを表示する。
        /// </remarks>
        private void ShowData()
        {
            this.IsSetting = true;
            // Setting the band raises SelectedIndexChanged, whose handler runs SetStep and clears
            // IsSetting; that is why it is set again before the step. Band must be 0 or 1 or the
            // combo throws.
            this.cbx_Band.SelectedIndex = this.Edit_Common.Band;
            int curStep = 0;
            // Ref 1 maps to index 1 only for band 1; band 0's list has a single entry, so index 0
            // is used.
            if (this.Edit_Common.Band == 1 && this.Edit_Common.Ref == 1)
            {
                curStep = 1;
            }
            this.IsSetting = true;
            this.cbx_Step.SelectedIndex = curStep;

            this.IsSetting = false;
        }

        /// <summary>
        /// 入力情報のEdit_Commonへの設定
        /// </summary>
        private void Set_Hard()
        {
            this.Edit_Common.Band = this.cbx_Band.SelectedIndex;
            // The index is relative to the band's list, so band 0 always stores Ref 0.
            this.Edit_Common.Ref = this.cbx_Step.SelectedIndex;
        }

        #endregion

        #region EVENT_PROC

        /// <summary>
        /// Alt+キーで対応するコントロールにフォーカスをあわせる
        /// </summary>
        private void frm_Hardware_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys first; Alt+B and Alt+C match the &Band and
            // &CH label mnemonics.
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.B:
                        this.cbx_Band.Focus();
                        break;
                    case Keys.C:
                        this.cbx_Step.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// フォームクローズ
        /// </summary>
        private void frm_Hardware_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The Cancel button and Esc set Cancel, so nothing is written back; OK writes the
            // current selections.
            if (DialogResult.Cancel == this.DialogResult)
            {
                return;
            }
            this.Set_Hard();

        }

        #region STEP_COMBOBOX_EVENT

        /// <summary>
        /// step付近ｺﾝﾎﾞﾎﾞｯｸｽ入力開始
        /// </summary>
        private void cbx_Step_Enter(object sender, EventArgs e)
        {
            this.BefStep = this.cbx_Step.SelectedIndex;
        }

        /// <summary>
        /// ステップ変更確認。キャンセル時は変更前の値に戻す。
        /// </summary>
        private void cbx_Step_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsSetting)
            {
                return;
            }
            DialogResult rlt = MessageBox.Show(TELNEVEX.Properties.Resources.msg_StepChange, this.Text, MessageBoxButtons.YesNo);
            if (DialogResult.No == rlt)
            {
                this.IsSetting = true;
                // IsSetting stops the restore from re-entering this handler with a second prompt.
                this.cbx_Step.SelectedIndex = this.BefStep;
                this.IsSetting = false;
            }
            this.BefStep = this.cbx_Step.SelectedIndex;
        }

        #endregion

        #region BAND_COMBOBOX_EVENT

        /// <summary>
        /// band付近ｺﾝﾎﾞﾎﾞｯｸｽ入力開始
        /// </summary>
        private void cbx_Band_Enter(object sender, EventArgs e)
        {
            // The step is recorded too because a rejected band change must also restore it in the
            // list SetStep rebuilds.
            this.BefBand = this.cbx_Band.SelectedIndex;
            this.BefStep = this.cbx_Step.SelectedIndex;
        }

        /// <summary>
        /// バンドが変更された場合、ステップの選択肢を再設定し1番目に初期化します。
        /// </summary>
        private void cbx_Band_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.IsSetting = true;
            this.SetStep(this.cbx_Band.SelectedIndex);
            this.IsSetting = false;
        }

        /// <summary>
        /// バンド変更確認。キャンセル時は変更前の値に戻す。
        /// </summary>
        private void cbx_Band_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.IsSetting)
            {
                return;
            }
            DialogResult rlt = MessageBox.Show(TELNEVEX.Properties.Resources.msg_BandChange, this.Text, MessageBoxButtons.YesNo);
            if (DialogResult.No == rlt)
            {
                this.IsSetting = true;
                // Restoring the band re-runs SetStep, which rebuilds the step list, selects 0 and
                // clears IsSetting; the flag is raised again so restoring BefStep does not prompt.
                this.cbx_Band.SelectedIndex = this.BefBand;
                this.IsSetting = true;
                this.cbx_Step.SelectedIndex = this.BefStep;
                this.IsSetting = false;
            }
            else
            {
                // An accepted band starts at the first step, as the band handler sets it.
                this.BefBand = this.cbx_Band.SelectedIndex;
                this.BefStep = 0;
            }
        }
        #endregion
        #endregion
    }
}
