/*
 * Shows a fixed dialog of 26 check boxes that mirror the Checked state of the menu items held in a
 * caller-supplied list of cls_Visible entries. The constructor builds the controls, places the
 * boxes in checkList so that box i pairs with list entry i, and then copies each menu item's state
 * onto its box. The form writes nothing back: OK and Cancel only set the dialog result, and the
 * caller reads checkList afterwards.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TELNEVEX
{
    public class frm_ColVisible : Form
    {
        /// <summary>
        /// The caller's list, kept by reference; entry i must be a cls_Visible whose MenuItem
        /// corresponds to check box i in checkList.
        /// </summary>
        private System.Collections.ArrayList currentColpos;

        /// <summary>
        /// Check boxes in column order, public so the caller can read each Checked value after the
        /// dialog closes; this order, not the screen layout or tab order, decides the pairing.
        /// </summary>
        public System.Collections.ArrayList checkList = new System.Collections.ArrayList();

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_TPwr;
        private System.Windows.Forms.CheckBox chk_MSMode;
        private System.Windows.Forms.CheckBox chk_AInt;
        private System.Windows.Forms.CheckBox chk_Encrypt;
        private System.Windows.Forms.CheckBox chk_MCtrl;
        private System.Windows.Forms.CheckBox chk_DDcs;
        private System.Windows.Forms.CheckBox chk_ModIn;
        private System.Windows.Forms.CheckBox chk_MSDcs;
        private System.Windows.Forms.CheckBox chk_Trunk;
        private System.Windows.Forms.CheckBox chk_PTimer;
        private System.Windows.Forms.CheckBox chk_EDcs;
        private System.Windows.Forms.CheckBox chk_ECtrl;
        private System.Windows.Forms.CheckBox chk_DDecType;
        private System.Windows.Forms.CheckBox chk_MMic;
        private System.Windows.Forms.CheckBox chk_HTimer;
        private System.Windows.Forms.CheckBox chk_TxFreq;
        private System.Windows.Forms.CheckBox chk_CBlip;
        private System.Windows.Forms.CheckBox chk_Moni;
        private System.Windows.Forms.CheckBox chk_MTone;
        private System.Windows.Forms.CheckBox chk_AMode;
        private System.Windows.Forms.CheckBox chk_Sqlofst;
        private System.Windows.Forms.CheckBox chk_DCtcss;
        private System.Windows.Forms.CheckBox chk_Wn;
        private System.Windows.Forms.CheckBox chk_ECtcss;
        private System.Windows.Forms.CheckBox chk_DcsType;
        private System.Windows.Forms.CheckBox chk_RxFreq;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.IContainer components;
        public frm_ColVisible(ArrayList colPosList)
        {
            // Must run first, because the check box fields are null until the designer code
            // creates them.
            InitializeComponent();

            currentColpos = colPosList;

            // The order must match the entries of colPosList: index 0 is Rx frequency, index 1 is
            // Tx frequency, and so on through index 25.
            checkList.Clear();
            checkList.Add(this.chk_RxFreq);
            checkList.Add(this.chk_TxFreq);
            checkList.Add(this.chk_DCtcss);
            checkList.Add(this.chk_DDcs);
            checkList.Add(this.chk_ECtcss);
            checkList.Add(this.chk_EDcs);
            checkList.Add(this.chk_AMode);
            checkList.Add(this.chk_AInt);
            checkList.Add(this.chk_DcsType);
            checkList.Add(this.chk_DDecType);
            checkList.Add(this.chk_Sqlofst);
            checkList.Add(this.chk_Encrypt);
            checkList.Add(this.chk_Wn);
            checkList.Add(this.chk_ModIn);
            checkList.Add(this.chk_Moni);
            checkList.Add(this.chk_TPwr);
            checkList.Add(this.chk_Trunk);
            checkList.Add(this.chk_CBlip);
            checkList.Add(this.chk_MMic);
            checkList.Add(this.chk_MCtrl);
            checkList.Add(this.chk_ECtrl);
            checkList.Add(this.chk_PTimer);
            checkList.Add(this.chk_MTone);
            checkList.Add(this.chk_MSMode);
            checkList.Add(this.chk_MSDcs);
            checkList.Add(this.chk_HTimer);

            ShowData();
        }


        private void ShowData()
        {
            // Walks the caller's list rather than checkList, so that list must be non-null and
            // hold at most 26 entries; with 20 entries, boxes 20 to 25 keep their designer default
            // of checked.
            for (int i = 0; i < currentColpos.Count; i++)
            {
                ToolStripMenuItem colmenu = ((cls_Visible)currentColpos[i]).MenuItem;
                ((CheckBox)checkList[i]).Checked = colmenu.Checked;
            }
        }

        private void frm_ColVisible_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Every box starts checked, and each button carries a DialogResult, so under ShowDialog a
        /// click closes the form with OK or Cancel without any handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_ColVisible));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_MSMode = new System.Windows.Forms.CheckBox();
            this.chk_TPwr = new System.Windows.Forms.CheckBox();
            this.chk_AInt = new System.Windows.Forms.CheckBox();
            this.chk_Encrypt = new System.Windows.Forms.CheckBox();
            this.chk_MCtrl = new System.Windows.Forms.CheckBox();
            this.chk_DDcs = new System.Windows.Forms.CheckBox();
            this.chk_ModIn = new System.Windows.Forms.CheckBox();
            this.chk_MSDcs = new System.Windows.Forms.CheckBox();
            this.chk_Trunk = new System.Windows.Forms.CheckBox();
            this.chk_PTimer = new System.Windows.Forms.CheckBox();
            this.chk_EDcs = new System.Windows.Forms.CheckBox();
            this.chk_ECtrl = new System.Windows.Forms.CheckBox();
            this.chk_DDecType = new System.Windows.Forms.CheckBox();
            this.chk_MMic = new System.Windows.Forms.CheckBox();
            this.chk_HTimer = new System.Windows.Forms.CheckBox();
            this.chk_TxFreq = new System.Windows.Forms.CheckBox();
            this.chk_CBlip = new System.Windows.Forms.CheckBox();
            this.chk_Moni = new System.Windows.Forms.CheckBox();
            this.chk_MTone = new System.Windows.Forms.CheckBox();
            this.chk_AMode = new System.Windows.Forms.CheckBox();
            this.chk_Sqlofst = new System.Windows.Forms.CheckBox();
            this.chk_DCtcss = new System.Windows.Forms.CheckBox();
            this.chk_Wn = new System.Windows.Forms.CheckBox();
            this.chk_ECtcss = new System.Windows.Forms.CheckBox();
            this.chk_DcsType = new System.Windows.Forms.CheckBox();
            this.chk_RxFreq = new System.Windows.Forms.CheckBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chk_MSMode);
            this.panel1.Controls.Add(this.chk_TPwr);
            this.panel1.Controls.Add(this.chk_AInt);
            this.panel1.Controls.Add(this.chk_Encrypt);
            this.panel1.Controls.Add(this.chk_MCtrl);
            this.panel1.Controls.Add(this.chk_DDcs);
            this.panel1.Controls.Add(this.chk_ModIn);
            this.panel1.Controls.Add(this.chk_MSDcs);
            this.panel1.Controls.Add(this.chk_Trunk);
            this.panel1.Controls.Add(this.chk_PTimer);
            this.panel1.Controls.Add(this.chk_EDcs);
            this.panel1.Controls.Add(this.chk_ECtrl);
            this.panel1.Controls.Add(this.chk_DDecType);
            this.panel1.Controls.Add(this.chk_MMic);
            this.panel1.Controls.Add(this.chk_HTimer);
            this.panel1.Controls.Add(this.chk_TxFreq);
            this.panel1.Controls.Add(this.chk_CBlip);
            this.panel1.Controls.Add(this.chk_Moni);
            this.panel1.Controls.Add(this.chk_MTone);
            this.panel1.Controls.Add(this.chk_AMode);
            this.panel1.Controls.Add(this.chk_Sqlofst);
            this.panel1.Controls.Add(this.chk_DCtcss);
            this.panel1.Controls.Add(this.chk_Wn);
            this.panel1.Controls.Add(this.chk_ECtcss);
            this.panel1.Controls.Add(this.chk_DcsType);
            this.panel1.Controls.Add(this.chk_RxFreq);
            this.panel1.Location = new System.Drawing.Point(-1, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 318);
            this.panel1.TabIndex = 0;
            // 
            // chk_MSMode
            // 
            this.chk_MSMode.AutoSize = true;
            this.chk_MSMode.Checked = true;
            this.chk_MSMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_MSMode.Location = new System.Drawing.Point(152, 241);
            this.chk_MSMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_MSMode.Name = "chk_MSMode";
            this.chk_MSMode.Size = new System.Drawing.Size(137, 18);
            this.chk_MSMode.TabIndex = 23;
            this.chk_MSMode.Text = "Master/Slave Mode (&Y)";
            this.chk_MSMode.UseVisualStyleBackColor = true;
            // 
            // chk_TPwr
            // 
            this.chk_TPwr.AutoSize = true;
            this.chk_TPwr.Checked = true;
            this.chk_TPwr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TPwr.Location = new System.Drawing.Point(152, 57);
            this.chk_TPwr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_TPwr.Name = "chk_TPwr";
            this.chk_TPwr.Size = new System.Drawing.Size(61, 18);
            this.chk_TPwr.TabIndex = 15;
            this.chk_TPwr.Text = "Tx &Pwr";
            this.chk_TPwr.UseVisualStyleBackColor = true;
            // 
            // chk_AInt
            // 
            this.chk_AInt.AutoSize = true;
            this.chk_AInt.Checked = true;
            this.chk_AInt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_AInt.Location = new System.Drawing.Point(15, 172);
            this.chk_AInt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_AInt.Name = "chk_AInt";
            this.chk_AInt.Size = new System.Drawing.Size(92, 18);
            this.chk_AInt.TabIndex = 7;
            this.chk_AInt.Text = "ARTS &Interval";
            this.chk_AInt.UseVisualStyleBackColor = true;
            // 
            // chk_Encrypt
            // 
            this.chk_Encrypt.AutoSize = true;
            this.chk_Encrypt.Checked = true;
            this.chk_Encrypt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Encrypt.Location = new System.Drawing.Point(15, 264);
            this.chk_Encrypt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Encrypt.Name = "chk_Encrypt";
            this.chk_Encrypt.Size = new System.Drawing.Size(77, 18);
            this.chk_Encrypt.TabIndex = 11;
            this.chk_Encrypt.Text = "&Encryption";
            this.chk_Encrypt.UseVisualStyleBackColor = true;
            // 
            // chk_MCtrl
            // 
            this.chk_MCtrl.AutoSize = true;
            this.chk_MCtrl.Checked = true;
            this.chk_MCtrl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_MCtrl.Location = new System.Drawing.Point(152, 149);
            this.chk_MCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_MCtrl.Name = "chk_MCtrl";
            this.chk_MCtrl.Size = new System.Drawing.Size(81, 18);
            this.chk_MCtrl.TabIndex = 19;
            this.chk_MCtrl.Text = "MIC Ctrl (&Q)";
            this.chk_MCtrl.UseVisualStyleBackColor = true;
            // 
            // chk_DDcs
            // 
            this.chk_DDcs.AutoSize = true;
            this.chk_DDcs.Checked = true;
            this.chk_DDcs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DDcs.Location = new System.Drawing.Point(15, 80);
            this.chk_DDcs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_DDcs.Name = "chk_DDcs";
            this.chk_DDcs.Size = new System.Drawing.Size(114, 18);
            this.chk_DDcs.TabIndex = 3;
            this.chk_DDcs.Text = "Decoders DCS (&F)";
            this.chk_DDcs.UseVisualStyleBackColor = true;
            // 
            // chk_ModIn
            // 
            this.chk_ModIn.AutoSize = true;
            this.chk_ModIn.Checked = true;
            this.chk_ModIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ModIn.Location = new System.Drawing.Point(152, 11);
            this.chk_ModIn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_ModIn.Name = "chk_ModIn";
            this.chk_ModIn.Size = new System.Drawing.Size(60, 18);
            this.chk_ModIn.TabIndex = 13;
            this.chk_ModIn.Text = "&MOD In";
            this.chk_ModIn.UseVisualStyleBackColor = true;
            // 
            // chk_MSDcs
            // 
            this.chk_MSDcs.AutoSize = true;
            this.chk_MSDcs.Checked = true;
            this.chk_MSDcs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_MSDcs.Location = new System.Drawing.Point(152, 264);
            this.chk_MSDcs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_MSDcs.Name = "chk_MSDcs";
            this.chk_MSDcs.Size = new System.Drawing.Size(131, 18);
            this.chk_MSDcs.TabIndex = 24;
            this.chk_MSDcs.Text = "Master/Slave DCS (&Z)";
            this.chk_MSDcs.UseVisualStyleBackColor = true;
            // 
            // chk_Trunk
            // 
            this.chk_Trunk.AutoSize = true;
            this.chk_Trunk.Checked = true;
            this.chk_Trunk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Trunk.Location = new System.Drawing.Point(152, 80);
            this.chk_Trunk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Trunk.Name = "chk_Trunk";
            this.chk_Trunk.Size = new System.Drawing.Size(67, 18);
            this.chk_Trunk.TabIndex = 16;
            this.chk_Trunk.Text = "Trun&king";
            this.chk_Trunk.UseVisualStyleBackColor = true;
            // 
            // chk_PTimer
            // 
            this.chk_PTimer.AutoSize = true;
            this.chk_PTimer.Checked = true;
            this.chk_PTimer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_PTimer.Location = new System.Drawing.Point(152, 195);
            this.chk_PTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_PTimer.Name = "chk_PTimer";
            this.chk_PTimer.Size = new System.Drawing.Size(85, 18);
            this.chk_PTimer.TabIndex = 21;
            this.chk_PTimer.Text = "Pri Timer (&U)";
            this.chk_PTimer.UseVisualStyleBackColor = true;
            // 
            // chk_EDcs
            // 
            this.chk_EDcs.AutoSize = true;
            this.chk_EDcs.Checked = true;
            this.chk_EDcs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_EDcs.Location = new System.Drawing.Point(15, 126);
            this.chk_EDcs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_EDcs.Name = "chk_EDcs";
            this.chk_EDcs.Size = new System.Drawing.Size(114, 18);
            this.chk_EDcs.TabIndex = 5;
            this.chk_EDcs.Text = "Encoders DCS (&N)";
            this.chk_EDcs.UseVisualStyleBackColor = true;
            // 
            // chk_ECtrl
            // 
            this.chk_ECtrl.AutoSize = true;
            this.chk_ECtrl.Checked = true;
            this.chk_ECtrl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ECtrl.Location = new System.Drawing.Point(152, 172);
            this.chk_ECtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_ECtrl.Name = "chk_ECtrl";
            this.chk_ECtrl.Size = new System.Drawing.Size(74, 18);
            this.chk_ECtrl.TabIndex = 20;
            this.chk_ECtrl.Text = "E&XT.R Ctrl";
            this.chk_ECtrl.UseVisualStyleBackColor = true;
            // 
            // chk_DDecType
            // 
            this.chk_DDecType.AutoSize = true;
            this.chk_DDecType.Checked = true;
            this.chk_DDecType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DDecType.Location = new System.Drawing.Point(15, 218);
            this.chk_DDecType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_DDecType.Name = "chk_DDecType";
            this.chk_DDecType.Size = new System.Drawing.Size(98, 18);
            this.chk_DDecType.TabIndex = 9;
            this.chk_DDecType.Text = "DDec Type (&O)";
            this.chk_DDecType.UseVisualStyleBackColor = true;
            // 
            // chk_MMic
            // 
            this.chk_MMic.AutoSize = true;
            this.chk_MMic.Checked = true;
            this.chk_MMic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_MMic.Location = new System.Drawing.Point(152, 126);
            this.chk_MMic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_MMic.Name = "chk_MMic";
            this.chk_MMic.Size = new System.Drawing.Size(83, 18);
            this.chk_MMic.TabIndex = 18;
            this.chk_MMic.Text = "MBL MIC (&J)";
            this.chk_MMic.UseVisualStyleBackColor = true;
            // 
            // chk_HTimer
            // 
            this.chk_HTimer.AutoSize = true;
            this.chk_HTimer.Checked = true;
            this.chk_HTimer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_HTimer.Location = new System.Drawing.Point(152, 287);
            this.chk_HTimer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_HTimer.Name = "chk_HTimer";
            this.chk_HTimer.Size = new System.Drawing.Size(80, 18);
            this.chk_HTimer.TabIndex = 25;
            this.chk_HTimer.Text = "&Hang Timer";
            this.chk_HTimer.UseVisualStyleBackColor = true;
            // 
            // chk_TxFreq
            // 
            this.chk_TxFreq.AutoSize = true;
            this.chk_TxFreq.Checked = true;
            this.chk_TxFreq.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_TxFreq.Location = new System.Drawing.Point(15, 34);
            this.chk_TxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_TxFreq.Name = "chk_TxFreq";
            this.chk_TxFreq.Size = new System.Drawing.Size(93, 18);
            this.chk_TxFreq.TabIndex = 1;
            this.chk_TxFreq.Text = "&Tx Frequency";
            this.chk_TxFreq.UseVisualStyleBackColor = true;
            // 
            // chk_CBlip
            // 
            this.chk_CBlip.AutoSize = true;
            this.chk_CBlip.Checked = true;
            this.chk_CBlip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_CBlip.Location = new System.Drawing.Point(152, 103);
            this.chk_CBlip.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_CBlip.Name = "chk_CBlip";
            this.chk_CBlip.Size = new System.Drawing.Size(69, 18);
            this.chk_CBlip.TabIndex = 17;
            this.chk_CBlip.Text = "&Cour Blip";
            this.chk_CBlip.UseVisualStyleBackColor = true;
            // 
            // chk_Moni
            // 
            this.chk_Moni.AutoSize = true;
            this.chk_Moni.Checked = true;
            this.chk_Moni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Moni.Location = new System.Drawing.Point(152, 34);
            this.chk_Moni.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Moni.Name = "chk_Moni";
            this.chk_Moni.Size = new System.Drawing.Size(72, 18);
            this.chk_Moni.TabIndex = 14;
            this.chk_Moni.Text = "M&BL Moni";
            this.chk_Moni.UseVisualStyleBackColor = true;
            // 
            // chk_MTone
            // 
            this.chk_MTone.AutoSize = true;
            this.chk_MTone.Checked = true;
            this.chk_MTone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_MTone.Location = new System.Drawing.Point(152, 218);
            this.chk_MTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_MTone.Name = "chk_MTone";
            this.chk_MTone.Size = new System.Drawing.Size(105, 18);
            this.chk_MTone.TabIndex = 22;
            this.chk_MTone.Text = "Master Tone (&V)";
            this.chk_MTone.UseVisualStyleBackColor = true;
            // 
            // chk_AMode
            // 
            this.chk_AMode.AutoSize = true;
            this.chk_AMode.Checked = true;
            this.chk_AMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_AMode.Location = new System.Drawing.Point(15, 149);
            this.chk_AMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_AMode.Name = "chk_AMode";
            this.chk_AMode.Size = new System.Drawing.Size(83, 18);
            this.chk_AMode.TabIndex = 6;
            this.chk_AMode.Text = "&ARTS Mode";
            this.chk_AMode.UseVisualStyleBackColor = true;
            // 
            // chk_Sqlofst
            // 
            this.chk_Sqlofst.AutoSize = true;
            this.chk_Sqlofst.Checked = true;
            this.chk_Sqlofst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Sqlofst.Location = new System.Drawing.Point(15, 241);
            this.chk_Sqlofst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Sqlofst.Name = "chk_Sqlofst";
            this.chk_Sqlofst.Size = new System.Drawing.Size(65, 18);
            this.chk_Sqlofst.TabIndex = 10;
            this.chk_Sqlofst.Text = "&Sql Ofst";
            this.chk_Sqlofst.UseVisualStyleBackColor = true;
            // 
            // chk_DCtcss
            // 
            this.chk_DCtcss.AutoSize = true;
            this.chk_DCtcss.Checked = true;
            this.chk_DCtcss.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DCtcss.Location = new System.Drawing.Point(15, 57);
            this.chk_DCtcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_DCtcss.Name = "chk_DCtcss";
            this.chk_DCtcss.Size = new System.Drawing.Size(110, 18);
            this.chk_DCtcss.TabIndex = 2;
            this.chk_DCtcss.Text = "&Decoders CTCSS";
            this.chk_DCtcss.UseVisualStyleBackColor = true;
            // 
            // chk_Wn
            // 
            this.chk_Wn.AutoSize = true;
            this.chk_Wn.Checked = true;
            this.chk_Wn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Wn.Location = new System.Drawing.Point(15, 287);
            this.chk_Wn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_Wn.Name = "chk_Wn";
            this.chk_Wn.Size = new System.Drawing.Size(46, 18);
            this.chk_Wn.TabIndex = 12;
            this.chk_Wn.Text = "&W/N";
            this.chk_Wn.UseVisualStyleBackColor = true;
            // 
            // chk_ECtcss
            // 
            this.chk_ECtcss.AutoSize = true;
            this.chk_ECtcss.Checked = true;
            this.chk_ECtcss.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ECtcss.Location = new System.Drawing.Point(15, 103);
            this.chk_ECtcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_ECtcss.Name = "chk_ECtcss";
            this.chk_ECtcss.Size = new System.Drawing.Size(128, 18);
            this.chk_ECtcss.TabIndex = 4;
            this.chk_ECtcss.Text = "Encoders CTCSS (&G)";
            this.chk_ECtcss.UseVisualStyleBackColor = true;
            // 
            // chk_DcsType
            // 
            this.chk_DcsType.AutoSize = true;
            this.chk_DcsType.Checked = true;
            this.chk_DcsType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_DcsType.Location = new System.Drawing.Point(15, 195);
            this.chk_DcsType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_DcsType.Name = "chk_DcsType";
            this.chk_DcsType.Size = new System.Drawing.Size(91, 18);
            this.chk_DcsType.TabIndex = 8;
            this.chk_DcsType.Text = "DCS Type (&L)";
            this.chk_DcsType.UseVisualStyleBackColor = true;
            // 
            // chk_RxFreq
            // 
            this.chk_RxFreq.AutoSize = true;
            this.chk_RxFreq.Checked = true;
            this.chk_RxFreq.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_RxFreq.Location = new System.Drawing.Point(15, 11);
            this.chk_RxFreq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk_RxFreq.Name = "chk_RxFreq";
            this.chk_RxFreq.Size = new System.Drawing.Size(94, 18);
            this.chk_RxFreq.TabIndex = 0;
            this.chk_RxFreq.Text = "&Rx Frequency";
            this.chk_RxFreq.UseVisualStyleBackColor = true;
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Ok.Location = new System.Drawing.Point(307, 19);
            this.btn_Ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 27);
            this.btn_Ok.TabIndex = 1;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(307, 75);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 27);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // frm_ColVisible
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 319);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ColVisible";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visible";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_ColVisible_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
