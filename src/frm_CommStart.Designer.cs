namespace TELNEVEX
{
	partial class frm_CommStart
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

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_CommStart));
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btn_Ok = new System.Windows.Forms.Button();
			this.lbl_Msg1 = new System.Windows.Forms.Label();
			this.lbl_Msg5 = new System.Windows.Forms.Label();
			this.lbl_Msg4 = new System.Windows.Forms.Label();
			this.lbl_Msg3 = new System.Windows.Forms.Label();
			this.lbl_Msg2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(266, 181);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 27);
			this.btn_Cancel.TabIndex = 3;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// btn_Ok
			// 
			this.btn_Ok.Location = new System.Drawing.Point(110, 181);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new System.Drawing.Size(75, 27);
			this.btn_Ok.TabIndex = 4;
			this.btn_Ok.Text = "OK";
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// lbl_Msg1
			// 
			this.lbl_Msg1.AutoSize = true;
			this.lbl_Msg1.Location = new System.Drawing.Point(88, 22);
			this.lbl_Msg1.Name = "lbl_Msg1";
			this.lbl_Msg1.Size = new System.Drawing.Size(257, 14);
			this.lbl_Msg1.TabIndex = 2;
			this.lbl_Msg1.Text = "1. Plug the cable securety into the Speaker/Mic jack.";
			// 
			// lbl_Msg5
			// 
			this.lbl_Msg5.AutoSize = true;
			this.lbl_Msg5.Location = new System.Drawing.Point(87, 153);
			this.lbl_Msg5.Name = "lbl_Msg5";
			this.lbl_Msg5.Size = new System.Drawing.Size(197, 14);
			this.lbl_Msg5.TabIndex = 7;
			this.lbl_Msg5.Text = "5. Click OK to start transfering the data.";
			// 
			// lbl_Msg4
			// 
			this.lbl_Msg4.AutoSize = true;
			this.lbl_Msg4.Location = new System.Drawing.Point(87, 120);
			this.lbl_Msg4.Name = "lbl_Msg4";
			this.lbl_Msg4.Size = new System.Drawing.Size(259, 14);
			this.lbl_Msg4.TabIndex = 8;
			this.lbl_Msg4.Text = "4. Press the [V/M] key to start RX mode on the radio.";
			// 
			// lbl_Msg3
			// 
			this.lbl_Msg3.AutoSize = true;
			this.lbl_Msg3.Location = new System.Drawing.Point(87, 87);
			this.lbl_Msg3.Name = "lbl_Msg3";
			this.lbl_Msg3.Size = new System.Drawing.Size(167, 14);
			this.lbl_Msg3.TabIndex = 5;
			this.lbl_Msg3.Text = "3. Velfy the radio display CLONE.";
			// 
			// lbl_Msg2
			// 
			this.lbl_Msg2.AutoSize = true;
			this.lbl_Msg2.Location = new System.Drawing.Point(87, 55);
			this.lbl_Msg2.Name = "lbl_Msg2";
			this.lbl_Msg2.Size = new System.Drawing.Size(265, 14);
			this.lbl_Msg2.TabIndex = 6;
			this.lbl_Msg2.Text = "2. Press and hold the [F/W] while turning the radio on.";
			// 
			// frm_CommStart
			// 
			this.AcceptButton = this.btn_Ok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(457, 223);
			this.Controls.Add(this.lbl_Msg5);
			this.Controls.Add(this.lbl_Msg4);
			this.Controls.Add(this.lbl_Msg3);
			this.Controls.Add(this.lbl_Msg2);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_Ok);
			this.Controls.Add(this.lbl_Msg1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_CommStart";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frm_ComStart";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Button btn_Ok;
		private System.Windows.Forms.Label lbl_Msg1;
		private System.Windows.Forms.Label lbl_Msg5;
		private System.Windows.Forms.Label lbl_Msg4;
		private System.Windows.Forms.Label lbl_Msg3;
		private System.Windows.Forms.Label lbl_Msg2;
	}
}
