/*
 * Dialog that shows and edits a COMMON_DATA's trunking timing values: the ETX, PTT2 detect,
 * connect wait and waiting times, the try count and the master interval. The constructor loads
 * copies of the caller's data into the spin boxes. When the dialog closes with any result other
 * than Cancel, the control values are written back into Edit_Common, which the caller reads
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELNEVEX
{
    public class frm_Trunking : Form
    {
        /// <summary>
        /// Working copy that receives the edited values on close; the caller's own object is not
        /// written to here.
        /// </summary>
        public COMMON_DATA Edit_Common;

        private COMMON_DATA Cur_Memory;

        private System.ComponentModel.IContainer components = null;

        private Button btn_Cancel;

        private Button btn_Ok;

        private NumericUpDown nud_MInterval;

        private NumericUpDown nud_TCount;

        private NumericUpDown nud_WTime;

        private NumericUpDown nud_CWTime;

        private NumericUpDown nud_P2DTime;

        private NumericUpDown nud_ETXTime;

        private Label label12;

        private Label label9;

        private Label label11;

        private Label label8;

        private Label label10;

        private Label label7;

        public frm_Trunking(COMMON_DATA mem_Common, int modeSelect)
        {
            InitializeComponent();
            // Both fields get separate copies, so edits stay off the caller's instance until it
            // reads Edit_Common.
            Edit_Common = mem_Common.Copy();
            Cur_Memory = mem_Common.Copy();
            ShowData();
            bool isEnable = false;
            // A modeSelect of zero or less opens the dialog read-only: every spin box is disabled
            // and OK is hidden, leaving only Cancel.
            if (0 < modeSelect)
            {
                isEnable = true;
            }
            nud_ETXTime.Enabled = isEnable;
            nud_P2DTime.Enabled = isEnable;
            nud_CWTime.Enabled = isEnable;
            nud_WTime.Enabled = isEnable;
            nud_TCount.Enabled = isEnable;
            nud_MInterval.Enabled = isEnable;
            btn_Ok.Visible = isEnable;
            List<NumericUpDown> list = new List<NumericUpDown>();
            list.Add(nud_ETXTime);
            list.Add(nud_P2DTime);
            list.Add(nud_CWTime);
            list.Add(nud_WTime);
            list.Add(nud_TCount);
            list.Add(nud_MInterval);
            // Limits typed length to the digit count of each Maximum, for example 65535 gives 5
            // characters and 300 gives 3; index 1 is the spin box's inner text box.
            for (int i = 0; i < list.Count; i++)
            {
                NumericUpDown numericUpDown = list[i];
                ((TextBox)numericUpDown.Controls[1]).MaxLength = numericUpDown.Maximum.ToString().Length;
            }
        }

        private void frm_Trunking_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel discards edits, so Edit_Common keeps the values copied in the constructor.
            if (DialogResult.Cancel == DialogResult)
            {
                return;
            }
            Set_TrunData();
        }

        private void frm_Trunking_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these Alt shortcuts reach the form first; the letters match the
            // ampersand mnemonics in the labels.
            if (e.Alt)
            {
                switch (e.KeyCode)
                {
                    case Keys.E:
                        nud_ETXTime.Focus();
                        break;
                    case Keys.P:
                        nud_P2DTime.Focus();
                        break;
                    case Keys.C:
                        nud_CWTime.Focus();
                        break;
                    case Keys.W:
                        nud_WTime.Focus();
                        break;
                    case Keys.T:
                        nud_TCount.Focus();
                        break;
                    case Keys.M:
                        nud_MInterval.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Selecting all text on entry lets a typed value replace the old one.
        /// </summary>
        private void nud_Enter(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
        }

        private void nud_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((NumericUpDown)sender).Select(0, ((NumericUpDown)sender).Text.Length);
            }
        }

        private void nud_ETXTime_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Rewriting Text from Value makes the display show the committed value after the user
        /// leaves the field.
        /// </summary>
        private void nud_Leave(object sender, EventArgs e)
        {
            ((NumericUpDown)sender).Text = ((NumericUpDown)sender).Value.ToString();
        }

        private void ShowData()
        {
            CommonTool.Set_nuItem(nud_ETXTime, Edit_Common.Etx_Time);
            CommonTool.Set_nuItem(nud_P2DTime, Edit_Common.P2D_Time);
            CommonTool.Set_nuItem(nud_CWTime, Edit_Common.CW_Time);
            CommonTool.Set_nuItem(nud_WTime, Edit_Common.Wait_Time);
            CommonTool.Set_nuItem(nud_TCount, Edit_Common.Try_Cnt);
            // Mst_Interval is held at 100 times the shown value, and integer division truncates,
            // for example 3050 shows as 30.
            CommonTool.Set_nuItem(nud_MInterval, Edit_Common.Mst_Interval / 100);
        }

        private void Set_TrunData()
        {
            Edit_Common.Etx_Time = Convert.ToInt32(nud_ETXTime.Value);
            Edit_Common.P2D_Time = Convert.ToInt32(nud_P2DTime.Value);
            Edit_Common.CW_Time = Convert.ToInt32(nud_CWTime.Value);
            Edit_Common.Wait_Time = Convert.ToInt32(nud_WTime.Value);
            Edit_Common.Try_Cnt = Convert.ToInt32(nud_TCount.Value);
            // Reverses the scaling in ShowData: 30 is stored as 3000. The control range 5 to 300
            // gives 500 to 30000.
            Edit_Common.Mst_Interval = Convert.ToInt32(nud_MInterval.Value * 100m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The five time and count boxes accept 1 to 65535, and the master interval box accepts 5
        /// to 300.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Trunking));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.nud_MInterval = new System.Windows.Forms.NumericUpDown();
            this.nud_TCount = new System.Windows.Forms.NumericUpDown();
            this.nud_WTime = new System.Windows.Forms.NumericUpDown();
            this.nud_CWTime = new System.Windows.Forms.NumericUpDown();
            this.nud_P2DTime = new System.Windows.Forms.NumericUpDown();
            this.nud_ETXTime = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nud_MInterval.BeginInit();
            this.nud_TCount.BeginInit();
            this.nud_WTime.BeginInit();
            this.nud_CWTime.BeginInit();
            this.nud_P2DTime.BeginInit();
            this.nud_ETXTime.BeginInit();
            base.SuspendLayout();
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(185, 227);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 27);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(95, 227);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 27);
            this.btn_Ok.TabIndex = 6;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.nud_MInterval.Location = new System.Drawing.Point(158, 192);
            this.nud_MInterval.Maximum = new decimal(new int[4] { 300, 0, 0, 0 });
            this.nud_MInterval.Minimum = new decimal(new int[4] { 5, 0, 0, 0 });
            this.nud_MInterval.Name = "nud_MInterval";
            this.nud_MInterval.Size = new System.Drawing.Size(102, 20);
            this.nud_MInterval.TabIndex = 5;
            this.nud_MInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_MInterval.Value = new decimal(new int[4] { 5, 0, 0, 0 });
            this.nud_MInterval.Leave += new System.EventHandler(nud_Leave);
            this.nud_MInterval.Enter += new System.EventHandler(nud_Enter);
            this.nud_MInterval.KeyDown += new System.Windows.Forms.KeyEventHandler(nud_KeyDown);
            this.nud_TCount.Location = new System.Drawing.Point(158, 158);
            this.nud_TCount.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
            this.nud_TCount.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_TCount.Name = "nud_TCount";
            this.nud_TCount.Size = new System.Drawing.Size(102, 20);
            this.nud_TCount.TabIndex = 4;
            this.nud_TCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_TCount.Value = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_TCount.Leave += new System.EventHandler(nud_Leave);
            this.nud_TCount.Enter += new System.EventHandler(nud_Enter);
            this.nud_TCount.KeyDown += new System.Windows.Forms.KeyEventHandler(nud_KeyDown);
            this.nud_WTime.Location = new System.Drawing.Point(158, 124);
            this.nud_WTime.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
            this.nud_WTime.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_WTime.Name = "nud_WTime";
            this.nud_WTime.Size = new System.Drawing.Size(102, 20);
            this.nud_WTime.TabIndex = 3;
            this.nud_WTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_WTime.Value = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_WTime.Leave += new System.EventHandler(nud_Leave);
            this.nud_WTime.Enter += new System.EventHandler(nud_Enter);
            this.nud_WTime.KeyDown += new System.Windows.Forms.KeyEventHandler(nud_KeyDown);
            this.nud_CWTime.Location = new System.Drawing.Point(158, 90);
            this.nud_CWTime.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
            this.nud_CWTime.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_CWTime.Name = "nud_CWTime";
            this.nud_CWTime.Size = new System.Drawing.Size(102, 20);
            this.nud_CWTime.TabIndex = 2;
            this.nud_CWTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_CWTime.Value = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_CWTime.Leave += new System.EventHandler(nud_Leave);
            this.nud_CWTime.Enter += new System.EventHandler(nud_Enter);
            this.nud_CWTime.KeyDown += new System.Windows.Forms.KeyEventHandler(nud_KeyDown);
            this.nud_P2DTime.Location = new System.Drawing.Point(158, 56);
            this.nud_P2DTime.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
            this.nud_P2DTime.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_P2DTime.Name = "nud_P2DTime";
            this.nud_P2DTime.Size = new System.Drawing.Size(102, 20);
            this.nud_P2DTime.TabIndex = 1;
            this.nud_P2DTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_P2DTime.Value = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_P2DTime.Leave += new System.EventHandler(nud_Leave);
            this.nud_P2DTime.Enter += new System.EventHandler(nud_Enter);
            this.nud_P2DTime.KeyDown += new System.Windows.Forms.KeyEventHandler(nud_KeyDown);
            this.nud_ETXTime.Location = new System.Drawing.Point(158, 22);
            this.nud_ETXTime.Maximum = new decimal(new int[4] { 65535, 0, 0, 0 });
            this.nud_ETXTime.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_ETXTime.Name = "nud_ETXTime";
            this.nud_ETXTime.Size = new System.Drawing.Size(102, 20);
            this.nud_ETXTime.TabIndex = 0;
            this.nud_ETXTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_ETXTime.Value = new decimal(new int[4] { 1, 0, 0, 0 });
            this.nud_ETXTime.Leave += new System.EventHandler(nud_Leave);
            this.nud_ETXTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(nud_ETXTime_KeyPress);
            this.nud_ETXTime.Enter += new System.EventHandler(nud_Enter);
            this.nud_ETXTime.KeyDown += new System.Windows.Forms.KeyEventHandler(nud_KeyDown);
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(15, 192);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(136, 22);
            this.label12.TabIndex = 18;
            this.label12.Text = "&Master Interval (S)";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(15, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(136, 22);
            this.label9.TabIndex = 17;
            this.label9.Text = "&Connect Wait Time (ms)";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Location = new System.Drawing.Point(15, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 22);
            this.label11.TabIndex = 16;
            this.label11.Text = "&Try Counter";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(15, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 22);
            this.label8.TabIndex = 21;
            this.label8.Text = "&PTT2 Detect Time (ms)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(15, 124);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 22);
            this.label10.TabIndex = 20;
            this.label10.Text = "&Waiting Time (ms)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(15, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(136, 22);
            this.label7.TabIndex = 19;
            this.label7.Text = "&E-TX Time (ms)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.btn_Cancel;
            base.ClientSize = new System.Drawing.Size(274, 266);
            base.Controls.Add(this.btn_Cancel);
            base.Controls.Add(this.btn_Ok);
            base.Controls.Add(this.nud_MInterval);
            base.Controls.Add(this.nud_TCount);
            base.Controls.Add(this.nud_WTime);
            base.Controls.Add(this.nud_CWTime);
            base.Controls.Add(this.nud_P2DTime);
            base.Controls.Add(this.nud_ETXTime);
            base.Controls.Add(this.label12);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.label7);
            base.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_Trunking";
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trunking Data";
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frm_Trunking_FormClosing);
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(frm_Trunking_KeyDown);
            this.nud_MInterval.EndInit();
            this.nud_TCount.EndInit();
            this.nud_WTime.EndInit();
            this.nud_CWTime.EndInit();
            this.nud_P2DTime.EndInit();
            this.nud_ETXTime.EndInit();
            base.ResumeLayout(false);
        }
    }
}
