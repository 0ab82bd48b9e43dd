namespace TELNEVEX {
    partial class frm_TxPower {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_TxPower));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_HTPower = new System.Windows.Forms.TextBox();
            this.txt_LTPower = new System.Windows.Forms.TextBox();
            this.nud_H5Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_H25Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_H1Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_H05Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_M5Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_M25Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_M1Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_M05Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_L5Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_L25Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_L1Pow = new System.Windows.Forms.NumericUpDown();
            this.nud_L05Pow = new System.Windows.Forms.NumericUpDown();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.txt_Band1 = new System.Windows.Forms.TextBox();
            this.txt_Band2 = new System.Windows.Forms.TextBox();
            this.txt_Band3 = new System.Windows.Forms.TextBox();
            this.txt_Band4 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lbl_L05Pow = new TELNEVEX.LabelHexa();
            this.lbl_M1Pow = new TELNEVEX.LabelHexa();
            this.lbl_H05Pow = new TELNEVEX.LabelHexa();
            this.lbl_L1Pow = new TELNEVEX.LabelHexa();
            this.lbl_M05Pow = new TELNEVEX.LabelHexa();
            this.lbl_H1Pow = new TELNEVEX.LabelHexa();
            this.lbl_L25Pow = new TELNEVEX.LabelHexa();
            this.lbl_M25Pow = new TELNEVEX.LabelHexa();
            this.lbl_H25Pow = new TELNEVEX.LabelHexa();
            this.lbl_L5Pow = new TELNEVEX.LabelHexa();
            this.lbl_M5Pow = new TELNEVEX.LabelHexa();
            this.lbl_H5Pow = new TELNEVEX.LabelHexa();
            ((System.ComponentModel.ISupportInitialize)(this.nud_H5Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_H25Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_H1Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_H05Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M5Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M25Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M1Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M05Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L5Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L25Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L1Pow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L05Pow)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Tx Power Frequency";
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(15, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 22);
            this.label2.TabIndex = 0;
            this.label2.Text = "High (MHz)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(187, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 22);
            this.label3.TabIndex = 0;
            this.label3.Text = "&Low (MHz)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Pwr";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(90, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "High";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(179, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Middle";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(278, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "Low";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(148, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "Band";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "W";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(48, 169);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "W";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(48, 203);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "W";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(48, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "W";
            // 
            // txt_HTPower
            // 
            this.txt_HTPower.Location = new System.Drawing.Point(91, 51);
            this.txt_HTPower.MaxLength = 5;
            this.txt_HTPower.Name = "txt_HTPower";
            this.txt_HTPower.Size = new System.Drawing.Size(78, 20);
            this.txt_HTPower.TabIndex = 0;
            this.txt_HTPower.Text = "450.0";
            this.txt_HTPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_HTPower.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Frequency_KeyDown);
            this.txt_HTPower.Leave += new System.EventHandler(this.txt_Frequency_Leave);
            this.txt_HTPower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Frequency_KeyPress);
            // 
            // txt_LTPower
            // 
            this.txt_LTPower.Location = new System.Drawing.Point(263, 51);
            this.txt_LTPower.MaxLength = 5;
            this.txt_LTPower.Name = "txt_LTPower";
            this.txt_LTPower.Size = new System.Drawing.Size(78, 20);
            this.txt_LTPower.TabIndex = 1;
            this.txt_LTPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_LTPower.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Frequency_KeyDown);
            this.txt_LTPower.Leave += new System.EventHandler(this.txt_Frequency_Leave);
            this.txt_LTPower.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Frequency_KeyPress);
            // 
            // nud_H5Pow
            // 
            this.nud_H5Pow.Location = new System.Drawing.Point(73, 130);
            this.nud_H5Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_H5Pow.Name = "nud_H5Pow";
            this.nud_H5Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_H5Pow.TabIndex = 3;
            this.nud_H5Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_H5Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_H5Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_H5Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_H5Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_H25Pow
            // 
            this.nud_H25Pow.Location = new System.Drawing.Point(73, 165);
            this.nud_H25Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_H25Pow.Name = "nud_H25Pow";
            this.nud_H25Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_H25Pow.TabIndex = 7;
            this.nud_H25Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_H25Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_H25Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_H25Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_H25Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_H1Pow
            // 
            this.nud_H1Pow.Location = new System.Drawing.Point(73, 199);
            this.nud_H1Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_H1Pow.Name = "nud_H1Pow";
            this.nud_H1Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_H1Pow.TabIndex = 11;
            this.nud_H1Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_H1Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_H1Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_H1Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_H1Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_H05Pow
            // 
            this.nud_H05Pow.Location = new System.Drawing.Point(73, 232);
            this.nud_H05Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_H05Pow.Name = "nud_H05Pow";
            this.nud_H05Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_H05Pow.TabIndex = 15;
            this.nud_H05Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_H05Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_H05Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_H05Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_H05Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_M5Pow
            // 
            this.nud_M5Pow.Location = new System.Drawing.Point(168, 130);
            this.nud_M5Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_M5Pow.Name = "nud_M5Pow";
            this.nud_M5Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_M5Pow.TabIndex = 4;
            this.nud_M5Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_M5Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_M5Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_M5Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_M5Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_M25Pow
            // 
            this.nud_M25Pow.Location = new System.Drawing.Point(168, 165);
            this.nud_M25Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_M25Pow.Name = "nud_M25Pow";
            this.nud_M25Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_M25Pow.TabIndex = 8;
            this.nud_M25Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_M25Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_M25Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_M25Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_M25Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_M1Pow
            // 
            this.nud_M1Pow.Location = new System.Drawing.Point(168, 199);
            this.nud_M1Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_M1Pow.Name = "nud_M1Pow";
            this.nud_M1Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_M1Pow.TabIndex = 12;
            this.nud_M1Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_M1Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_M1Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_M1Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_M1Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_M05Pow
            // 
            this.nud_M05Pow.Location = new System.Drawing.Point(168, 232);
            this.nud_M05Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_M05Pow.Name = "nud_M05Pow";
            this.nud_M05Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_M05Pow.TabIndex = 16;
            this.nud_M05Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_M05Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_M05Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_M05Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_M05Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_L5Pow
            // 
            this.nud_L5Pow.Location = new System.Drawing.Point(263, 130);
            this.nud_L5Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_L5Pow.Name = "nud_L5Pow";
            this.nud_L5Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_L5Pow.TabIndex = 5;
            this.nud_L5Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_L5Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_L5Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_L5Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_L5Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_L25Pow
            // 
            this.nud_L25Pow.Location = new System.Drawing.Point(263, 165);
            this.nud_L25Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_L25Pow.Name = "nud_L25Pow";
            this.nud_L25Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_L25Pow.TabIndex = 9;
            this.nud_L25Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_L25Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_L25Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_L25Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_L25Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_L1Pow
            // 
            this.nud_L1Pow.Location = new System.Drawing.Point(263, 199);
            this.nud_L1Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_L1Pow.Name = "nud_L1Pow";
            this.nud_L1Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_L1Pow.TabIndex = 13;
            this.nud_L1Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_L1Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_L1Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_L1Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_L1Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // nud_L05Pow
            // 
            this.nud_L05Pow.Location = new System.Drawing.Point(263, 232);
            this.nud_L05Pow.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nud_L05Pow.Name = "nud_L05Pow";
            this.nud_L05Pow.Size = new System.Drawing.Size(60, 20);
            this.nud_L05Pow.TabIndex = 17;
            this.nud_L05Pow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_L05Pow.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            this.nud_L05Pow.Leave += new System.EventHandler(this.nud_Leave);
            this.nud_L05Pow.Enter += new System.EventHandler(this.nud_Enter);
            this.nud_L05Pow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nud_KeyDown);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(266, 278);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 27);
            this.btn_Cancel.TabIndex = 19;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(157, 278);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 27);
            this.btn_Ok.TabIndex = 18;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            // 
            // txt_Band1
            // 
            this.txt_Band1.Location = new System.Drawing.Point(12, 130);
            this.txt_Band1.MaxLength = 3;
            this.txt_Band1.Name = "txt_Band1";
            this.txt_Band1.Size = new System.Drawing.Size(34, 20);
            this.txt_Band1.TabIndex = 2;
            this.txt_Band1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Pwr_KeyDown);
            this.txt_Band1.Leave += new System.EventHandler(this.txt_Pwr_Leave);
            this.txt_Band1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Pwr_KeyPress);
            // 
            // txt_Band2
            // 
            this.txt_Band2.Location = new System.Drawing.Point(12, 165);
            this.txt_Band2.MaxLength = 3;
            this.txt_Band2.Name = "txt_Band2";
            this.txt_Band2.Size = new System.Drawing.Size(34, 20);
            this.txt_Band2.TabIndex = 6;
            this.txt_Band2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Pwr_KeyDown);
            this.txt_Band2.Leave += new System.EventHandler(this.txt_Pwr_Leave);
            this.txt_Band2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Pwr_KeyPress);
            // 
            // txt_Band3
            // 
            this.txt_Band3.Location = new System.Drawing.Point(12, 199);
            this.txt_Band3.MaxLength = 3;
            this.txt_Band3.Name = "txt_Band3";
            this.txt_Band3.Size = new System.Drawing.Size(34, 20);
            this.txt_Band3.TabIndex = 10;
            this.txt_Band3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Pwr_KeyDown);
            this.txt_Band3.Leave += new System.EventHandler(this.txt_Pwr_Leave);
            this.txt_Band3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Pwr_KeyPress);
            // 
            // txt_Band4
            // 
            this.txt_Band4.Location = new System.Drawing.Point(12, 232);
            this.txt_Band4.MaxLength = 3;
            this.txt_Band4.Name = "txt_Band4";
            this.txt_Band4.Size = new System.Drawing.Size(34, 20);
            this.txt_Band4.TabIndex = 14;
            this.txt_Band4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Pwr_KeyDown);
            this.txt_Band4.Leave += new System.EventHandler(this.txt_Pwr_Leave);
            this.txt_Band4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Pwr_KeyPress);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(17, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 14);
            this.label14.TabIndex = 21;
            this.label14.Text = "&High (MHz)";
            // 
            // lbl_L05Pow
            // 
            this.lbl_L05Pow.AutoSize = true;
            this.lbl_L05Pow.Location = new System.Drawing.Point(329, 235);
            this.lbl_L05Pow.Name = "lbl_L05Pow";
            this.lbl_L05Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_L05Pow.TabIndex = 0;
            this.lbl_L05Pow.Text = "()";
            // 
            // lbl_M1Pow
            // 
            this.lbl_M1Pow.AutoSize = true;
            this.lbl_M1Pow.Location = new System.Drawing.Point(234, 203);
            this.lbl_M1Pow.Name = "lbl_M1Pow";
            this.lbl_M1Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_M1Pow.TabIndex = 0;
            this.lbl_M1Pow.Text = "()";
            // 
            // lbl_H05Pow
            // 
            this.lbl_H05Pow.AutoSize = true;
            this.lbl_H05Pow.Location = new System.Drawing.Point(139, 235);
            this.lbl_H05Pow.Name = "lbl_H05Pow";
            this.lbl_H05Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_H05Pow.TabIndex = 0;
            this.lbl_H05Pow.Text = "()";
            // 
            // lbl_L1Pow
            // 
            this.lbl_L1Pow.AutoSize = true;
            this.lbl_L1Pow.Location = new System.Drawing.Point(329, 203);
            this.lbl_L1Pow.Name = "lbl_L1Pow";
            this.lbl_L1Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_L1Pow.TabIndex = 0;
            this.lbl_L1Pow.Text = "()";
            // 
            // lbl_M05Pow
            // 
            this.lbl_M05Pow.AutoSize = true;
            this.lbl_M05Pow.Location = new System.Drawing.Point(234, 235);
            this.lbl_M05Pow.Name = "lbl_M05Pow";
            this.lbl_M05Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_M05Pow.TabIndex = 0;
            this.lbl_M05Pow.Text = "()";
            // 
            // lbl_H1Pow
            // 
            this.lbl_H1Pow.AutoSize = true;
            this.lbl_H1Pow.Location = new System.Drawing.Point(139, 203);
            this.lbl_H1Pow.Name = "lbl_H1Pow";
            this.lbl_H1Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_H1Pow.TabIndex = 0;
            this.lbl_H1Pow.Text = "()";
            // 
            // lbl_L25Pow
            // 
            this.lbl_L25Pow.AutoSize = true;
            this.lbl_L25Pow.Location = new System.Drawing.Point(329, 169);
            this.lbl_L25Pow.Name = "lbl_L25Pow";
            this.lbl_L25Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_L25Pow.TabIndex = 0;
            this.lbl_L25Pow.Text = "()";
            // 
            // lbl_M25Pow
            // 
            this.lbl_M25Pow.AutoSize = true;
            this.lbl_M25Pow.Location = new System.Drawing.Point(234, 169);
            this.lbl_M25Pow.Name = "lbl_M25Pow";
            this.lbl_M25Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_M25Pow.TabIndex = 0;
            this.lbl_M25Pow.Text = "()";
            // 
            // lbl_H25Pow
            // 
            this.lbl_H25Pow.AutoSize = true;
            this.lbl_H25Pow.Location = new System.Drawing.Point(139, 169);
            this.lbl_H25Pow.Name = "lbl_H25Pow";
            this.lbl_H25Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_H25Pow.TabIndex = 0;
            this.lbl_H25Pow.Text = "()";
            // 
            // lbl_L5Pow
            // 
            this.lbl_L5Pow.AutoSize = true;
            this.lbl_L5Pow.Location = new System.Drawing.Point(329, 134);
            this.lbl_L5Pow.Name = "lbl_L5Pow";
            this.lbl_L5Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_L5Pow.TabIndex = 0;
            this.lbl_L5Pow.Text = "()";
            // 
            // lbl_M5Pow
            // 
            this.lbl_M5Pow.AutoSize = true;
            this.lbl_M5Pow.Location = new System.Drawing.Point(234, 134);
            this.lbl_M5Pow.Name = "lbl_M5Pow";
            this.lbl_M5Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_M5Pow.TabIndex = 0;
            this.lbl_M5Pow.Text = "()";
            // 
            // lbl_H5Pow
            // 
            this.lbl_H5Pow.AutoSize = true;
            this.lbl_H5Pow.Location = new System.Drawing.Point(139, 134);
            this.lbl_H5Pow.Name = "lbl_H5Pow";
            this.lbl_H5Pow.Size = new System.Drawing.Size(15, 14);
            this.lbl_H5Pow.TabIndex = 0;
            this.lbl_H5Pow.Text = "()";
            // 
            // frm_TxPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(359, 317);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.nud_L05Pow);
            this.Controls.Add(this.nud_M05Pow);
            this.Controls.Add(this.nud_H05Pow);
            this.Controls.Add(this.nud_L1Pow);
            this.Controls.Add(this.nud_M1Pow);
            this.Controls.Add(this.nud_H1Pow);
            this.Controls.Add(this.nud_L25Pow);
            this.Controls.Add(this.nud_M25Pow);
            this.Controls.Add(this.nud_H25Pow);
            this.Controls.Add(this.nud_L5Pow);
            this.Controls.Add(this.nud_M5Pow);
            this.Controls.Add(this.nud_H5Pow);
            this.Controls.Add(this.txt_LTPower);
            this.Controls.Add(this.txt_Band4);
            this.Controls.Add(this.txt_Band3);
            this.Controls.Add(this.txt_Band2);
            this.Controls.Add(this.txt_Band1);
            this.Controls.Add(this.txt_HTPower);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_L05Pow);
            this.Controls.Add(this.lbl_M1Pow);
            this.Controls.Add(this.lbl_H05Pow);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lbl_L1Pow);
            this.Controls.Add(this.lbl_M05Pow);
            this.Controls.Add(this.lbl_H1Pow);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lbl_L25Pow);
            this.Controls.Add(this.lbl_M25Pow);
            this.Controls.Add(this.lbl_H25Pow);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lbl_L5Pow);
            this.Controls.Add(this.lbl_M5Pow);
            this.Controls.Add(this.lbl_H5Pow);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_TxPower";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TX Power Level";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_TxPower_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_TxPower_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nud_H5Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_H25Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_H1Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_H05Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M5Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M25Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M1Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_M05Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L5Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L25Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L1Pow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_L05Pow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_HTPower;
        private System.Windows.Forms.TextBox txt_LTPower;
        private System.Windows.Forms.NumericUpDown nud_H5Pow;
        private System.Windows.Forms.NumericUpDown nud_H25Pow;
        private System.Windows.Forms.NumericUpDown nud_H1Pow;
        private System.Windows.Forms.NumericUpDown nud_H05Pow;
        private System.Windows.Forms.NumericUpDown nud_M5Pow;
        private System.Windows.Forms.NumericUpDown nud_M25Pow;
        private System.Windows.Forms.NumericUpDown nud_M1Pow;
        private System.Windows.Forms.NumericUpDown nud_M05Pow;
        private System.Windows.Forms.NumericUpDown nud_L5Pow;
        private System.Windows.Forms.NumericUpDown nud_L25Pow;
        private System.Windows.Forms.NumericUpDown nud_L1Pow;
        private System.Windows.Forms.NumericUpDown nud_L05Pow;
        private LabelHexa lbl_H5Pow;
        private LabelHexa lbl_H25Pow;
        private LabelHexa lbl_H1Pow;
        private LabelHexa lbl_H05Pow;
        private LabelHexa lbl_M5Pow;
        private LabelHexa lbl_M25Pow;
        private LabelHexa lbl_M05Pow;
        private LabelHexa lbl_M1Pow;
        private LabelHexa lbl_L5Pow;
        private LabelHexa lbl_L25Pow;
        private LabelHexa lbl_L1Pow;
        private LabelHexa lbl_L05Pow;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.TextBox txt_Band1;
        private System.Windows.Forms.TextBox txt_Band2;
        private System.Windows.Forms.TextBox txt_Band3;
        private System.Windows.Forms.TextBox txt_Band4;
        private System.Windows.Forms.Label label14;
    }
}
