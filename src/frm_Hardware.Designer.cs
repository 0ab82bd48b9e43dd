namespace TELNEVEX
{
    partial class frm_Hardware
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Hardware));
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cbx_Band = new System.Windows.Forms.ComboBox();
            this.cbx_Step = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(203, 93);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 27);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(110, 93);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 27);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(15, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 22);
            this.label6.TabIndex = 16;
            this.label6.Text = "&Band Select";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Band
            // 
            this.cbx_Band.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Band.FormattingEnabled = true;
            this.cbx_Band.Items.AddRange(new object[] {
            "UHF",
            "VHF"});
            this.cbx_Band.Location = new System.Drawing.Point(141, 19);
            this.cbx_Band.Name = "cbx_Band";
            this.cbx_Band.Size = new System.Drawing.Size(137, 22);
            this.cbx_Band.TabIndex = 0;
            this.cbx_Band.SelectionChangeCommitted += new System.EventHandler(this.cbx_Band_SelectionChangeCommitted);
            this.cbx_Band.SelectedIndexChanged += new System.EventHandler(this.cbx_Band_SelectedIndexChanged);
            this.cbx_Band.Enter += new System.EventHandler(this.cbx_Band_Enter);
            // 
            // cbx_Step
            // 
            this.cbx_Step.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_Step.FormattingEnabled = true;
            this.cbx_Step.Items.AddRange(new object[] {
            "10/12.5kHz",
            "5/6.25kHz",
            "2.5/6.25kHz"});
            this.cbx_Step.Location = new System.Drawing.Point(141, 52);
            this.cbx_Step.Name = "cbx_Step";
            this.cbx_Step.Size = new System.Drawing.Size(137, 22);
            this.cbx_Step.TabIndex = 1;
            this.cbx_Step.SelectedIndexChanged += new System.EventHandler(this.cbx_Step_SelectedIndexChanged);
            this.cbx_Step.Enter += new System.EventHandler(this.cbx_Step_Enter);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(15, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 22);
            this.label1.TabIndex = 16;
            this.label1.Text = "&CH Step";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_Hardware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(290, 127);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbx_Step);
            this.Controls.Add(this.cbx_Band);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Hardware";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hardware Parameters";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Hardware_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Hardware_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbx_Band;
        private System.Windows.Forms.ComboBox cbx_Step;
        private System.Windows.Forms.Label label1;
    }
}
