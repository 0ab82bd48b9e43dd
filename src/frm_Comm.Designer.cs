namespace TELNEVEX
{
    partial class frm_Comm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Comm));
            this.spt_Comm = new System.IO.Ports.SerialPort(this.components);
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.pgb_Comm = new System.Windows.Forms.ProgressBar();
            this.lbl_Timeout = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // spt_Comm
            // 
            this.spt_Comm.DtrEnable = true;
            this.spt_Comm.StopBits = System.IO.Ports.StopBits.Two;
            this.spt_Comm.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.spt_Comm_DataReceived);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(130, 139);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 27);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // pgb_Comm
            // 
            this.pgb_Comm.Location = new System.Drawing.Point(19, 108);
            this.pgb_Comm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgb_Comm.Maximum = 32577;
            this.pgb_Comm.Name = "pgb_Comm";
            this.pgb_Comm.Size = new System.Drawing.Size(300, 20);
            this.pgb_Comm.TabIndex = 2;
            // 
            // lbl_Timeout
            // 
            this.lbl_Timeout.AutoSize = true;
            this.lbl_Timeout.Location = new System.Drawing.Point(16, 61);
            this.lbl_Timeout.Name = "lbl_Timeout";
            this.lbl_Timeout.Size = new System.Drawing.Size(88, 14);
            this.lbl_Timeout.TabIndex = 4;
            this.lbl_Timeout.Text = "TIMEOUT ERROR";
            this.lbl_Timeout.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(291, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "VR-160の[BAND]キーを押すとデータの送信がスタートします。";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Radio Data";
            // 
            // frm_Comm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 176);
            this.ControlBox = false;
            this.Controls.Add(this.pgb_Comm);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_Timeout);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Comm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_Comm";
            this.Shown += new System.EventHandler(this.frm_Comm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Comm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort spt_Comm;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ProgressBar pgb_Comm;
        private System.Windows.Forms.Label lbl_Timeout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
    }
}
