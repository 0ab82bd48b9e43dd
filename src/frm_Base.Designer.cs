namespace TELNEVEX
{
    partial class frm_Base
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Base));
            this.mns_Main = new System.Windows.Forms.MenuStrip();
            this.tsp_File = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_New = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Saveas = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_File1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsp_PSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_PPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_File2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsp_History = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_File3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsp_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Hardware = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Trunking = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_TxPower = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_View = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_View1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsp_Visible = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Radio = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Up = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Down = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp_Config = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_Channel = new System.Windows.Forms.DataGridView();
            this.pdc_Print = new System.Drawing.Printing.PrintDocument();
            this.mns_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).BeginInit();
            this.SuspendLayout();
            // 
            // mns_Main
            // 
            this.mns_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_File,
            this.tsp_Edit,
            this.tsp_Setting,
            this.tsp_View,
            this.tsp_Radio,
            this.tsp_Config});
            this.mns_Main.Location = new System.Drawing.Point(0, 0);
            this.mns_Main.Name = "mns_Main";
            this.mns_Main.Size = new System.Drawing.Size(827, 24);
            this.mns_Main.TabIndex = 0;
            // 
            // tsp_File
            // 
            this.tsp_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_New,
            this.tsp_Open,
            this.tsp_Save,
            this.tsp_Saveas,
            this.tss_File1,
            this.tsp_PSetup,
            this.tsp_PPreview,
            this.tsp_Print,
            this.tss_File2,
            this.tsp_History,
            this.tss_File3,
            this.tsp_Exit});
            this.tsp_File.Name = "tsp_File";
            this.tsp_File.Text = "&File";
            // 
            // tsp_New
            // 
            this.tsp_New.Name = "tsp_New";
            this.tsp_New.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsp_New.Click += new System.EventHandler(this.tsp_New_Click);
            // 
            // tsp_Open
            // 
            this.tsp_Open.Name = "tsp_Open";
            this.tsp_Open.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsp_Open.Click += new System.EventHandler(this.tsp_Open_Click);
            // 
            // tsp_Save
            // 
            this.tsp_Save.Name = "tsp_Save";
            this.tsp_Save.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsp_Save.Click += new System.EventHandler(this.tsp_Save_Click);
            // 
            // tsp_Saveas
            // 
            this.tsp_Saveas.Name = "tsp_Saveas";
            this.tsp_Saveas.Click += new System.EventHandler(this.tsp_Saveas_Click);
            // 
            // tss_File1
            // 
            this.tss_File1.Name = "tss_File1";
            // 
            // tsp_PSetup
            // 
            this.tsp_PSetup.Name = "tsp_PSetup";
            this.tsp_PSetup.Click += new System.EventHandler(this.tsp_PSetup_Click);
            // 
            // tsp_PPreview
            // 
            this.tsp_PPreview.Name = "tsp_PPreview";
            this.tsp_PPreview.Click += new System.EventHandler(this.tsp_PPreview_Click);
            // 
            // tsp_Print
            // 
            this.tsp_Print.Name = "tsp_Print";
            this.tsp_Print.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsp_Print.Click += new System.EventHandler(this.tsp_Print_Click);
            // 
            // tss_File2
            // 
            this.tss_File2.Name = "tss_File2";
            // 
            // tsp_History
            // 
            this.tsp_History.Name = "tsp_History";
            // 
            // tss_File3
            // 
            this.tss_File3.Name = "tss_File3";
            // 
            // tsp_Exit
            // 
            this.tsp_Exit.Name = "tsp_Exit";
            this.tsp_Exit.Click += new System.EventHandler(this.tsp_Exit_Click);
            // 
            // tsp_Edit
            // 
            this.tsp_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_Copy,
            this.tsp_Paste});
            this.tsp_Edit.Name = "tsp_Edit";
            this.tsp_Edit.Text = "&Edit";
            // 
            // tsp_Copy
            // 
            this.tsp_Copy.Name = "tsp_Copy";
            this.tsp_Copy.Click += new System.EventHandler(this.tsp_Copy_Click);
            // 
            // tsp_Paste
            // 
            this.tsp_Paste.Name = "tsp_Paste";
            this.tsp_Paste.Click += new System.EventHandler(this.tsp_Paste_Click);
            // 
            // tsp_Setting
            // 
            this.tsp_Setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_Hardware,
            this.tsp_Trunking,
            this.tsp_TxPower});
            this.tsp_Setting.Name = "tsp_Setting";
            this.tsp_Setting.Text = "&Setting";
            // 
            // tsp_Hardware
            // 
            this.tsp_Hardware.Name = "tsp_Hardware";
            this.tsp_Hardware.Text = "&Hardware...";
            this.tsp_Hardware.Click += new System.EventHandler(this.tsp_Hardware_Click);
            // 
            // tsp_Trunking
            // 
            this.tsp_Trunking.Name = "tsp_Trunking";
            this.tsp_Trunking.Text = "&Trunking Data...";
            this.tsp_Trunking.Click += new System.EventHandler(this.tsp_Trunking_Click);
            // 
            // tsp_TxPower
            // 
            this.tsp_TxPower.Name = "tsp_TxPower";
            this.tsp_TxPower.Text = "TX &Power Level...";
            this.tsp_TxPower.Click += new System.EventHandler(this.tsp_TxPower_Click);
            // 
            // tsp_View
            // 
            this.tsp_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss_View1,
            this.tsp_Visible});
            this.tsp_View.Name = "tsp_View";
            this.tsp_View.Text = "&View";
            // 
            // tss_View1
            // 
            this.tss_View1.Name = "tss_View1";
            // 
            // tsp_Visible
            // 
            this.tsp_Visible.Name = "tsp_Visible";
            this.tsp_Visible.Text = "V&isible...";
            this.tsp_Visible.Click += new System.EventHandler(this.tsp_Visible_Click);
            // 
            // tsp_Radio
            // 
            this.tsp_Radio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsp_Up,
            this.tsp_Down});
            this.tsp_Radio.Name = "tsp_Radio";
            this.tsp_Radio.Text = "&Radio";
            // 
            // tsp_Up
            // 
            this.tsp_Up.Name = "tsp_Up";
            this.tsp_Up.Click += new System.EventHandler(this.tsp_Up_Click);
            // 
            // tsp_Down
            // 
            this.tsp_Down.Name = "tsp_Down";
            this.tsp_Down.Click += new System.EventHandler(this.tsp_Down_Click);
            // 
            // tsp_Config
            // 
            this.tsp_Config.Name = "tsp_Config";
            this.tsp_Config.DropDownOpening += new System.EventHandler(this.tsp_Config_DropDownOpening);
            // 
            // dgv_Channel
            // 
            this.dgv_Channel.AllowUserToAddRows = false;
            this.dgv_Channel.AllowUserToDeleteRows = false;
            this.dgv_Channel.AllowUserToResizeRows = false;
            this.dgv_Channel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Channel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Channel.Location = new System.Drawing.Point(0, 24);
            this.dgv_Channel.MultiSelect = false;
            this.dgv_Channel.Name = "dgv_Channel";
            this.dgv_Channel.RowHeadersVisible = false;
            this.dgv_Channel.Size = new System.Drawing.Size(827, 490);
            this.dgv_Channel.TabIndex = 1;
            this.dgv_Channel.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Channel_CellValueChanged);
            this.dgv_Channel.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_Channel_CurrentCellDirtyStateChanged);
            this.dgv_Channel.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Channel_EditingControlShowing);
            // 
            // pdc_Print
            // 
            this.pdc_Print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pdc_Print_PrintPage);
            // 
            // frm_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 514);
            this.Controls.Add(this.dgv_Channel);
            this.Controls.Add(this.mns_Main);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mns_Main;
            this.Name = "frm_Base";
            this.Text = "frm_Base";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Base_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_Base_FormClosed);
            this.mns_Main.ResumeLayout(false);
            this.mns_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mns_Main;
        private System.Windows.Forms.ToolStripMenuItem tsp_File;
        private System.Windows.Forms.ToolStripMenuItem tsp_New;
        private System.Windows.Forms.ToolStripMenuItem tsp_Open;
        private System.Windows.Forms.ToolStripMenuItem tsp_Save;
        private System.Windows.Forms.ToolStripMenuItem tsp_Saveas;
        private System.Windows.Forms.ToolStripSeparator tss_File1;
        private System.Windows.Forms.ToolStripMenuItem tsp_PSetup;
        private System.Windows.Forms.ToolStripMenuItem tsp_PPreview;
        private System.Windows.Forms.ToolStripMenuItem tsp_Print;
        private System.Windows.Forms.ToolStripSeparator tss_File2;
        private System.Windows.Forms.ToolStripMenuItem tsp_History;
        private System.Windows.Forms.ToolStripSeparator tss_File3;
        private System.Windows.Forms.ToolStripMenuItem tsp_Exit;
        private System.Windows.Forms.ToolStripMenuItem tsp_Edit;
        private System.Windows.Forms.ToolStripMenuItem tsp_Copy;
        private System.Windows.Forms.ToolStripMenuItem tsp_Paste;
        private System.Windows.Forms.ToolStripMenuItem tsp_Setting;
        private System.Windows.Forms.ToolStripMenuItem tsp_Hardware;
        private System.Windows.Forms.ToolStripMenuItem tsp_Trunking;
        private System.Windows.Forms.ToolStripMenuItem tsp_TxPower;
        private System.Windows.Forms.ToolStripMenuItem tsp_View;
        private System.Windows.Forms.ToolStripSeparator tss_View1;
        private System.Windows.Forms.ToolStripMenuItem tsp_Visible;
        private System.Windows.Forms.ToolStripMenuItem tsp_Radio;
        private System.Windows.Forms.ToolStripMenuItem tsp_Up;
        private System.Windows.Forms.ToolStripMenuItem tsp_Down;
        private System.Windows.Forms.ToolStripMenuItem tsp_Config;
        internal System.Windows.Forms.DataGridView dgv_Channel;
        private System.Drawing.Printing.PrintDocument pdc_Print;
    }
}
