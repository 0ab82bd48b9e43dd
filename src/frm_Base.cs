/*
 * Runs the main window. Each channel of a MemoryBean is one grid row, and every cell edit is
 * parsed back through Set_Channel before the row is redrawn from the data, so the bean and not the
 * grid holds the values. File commands convert the whole bean to and from an image with
 * DataConvert. Radio commands open the shared static port and hand the bean to frm_CommStart, and
 * printing passes the bean and grid to Print. A copy taken at each new, open or save is compared
 * before changes are discarded. Column visibility, window bounds, file history and the port name
 * live in CE22Config and are written out when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace TELNEVEX
{
    /// <summary>
    /// メイン画面。16チャンネルの一覧を編集し、ファイル、無線機、印刷、各設定画面を呼び出す
    /// </summary>
    public partial class frm_Base : Form
    {
        /// <summary>無線機との通信ポート (frm_Commが使用)</summary>
        public static SerialPort serialPort2;

        /// <summary>起動モード (CE22Config.ExeMode)</summary>
        public static int ExeMode;

        /// <summary>CTCSSトーン (Dec_Code / Enc_Code で引く)</summary>
        private static readonly string[] CTCSS_TONE = {
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
            "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
            "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1" };

        /// <summary>DCSコード (Dec_Code / Enc_Code で引く)</summary>
        private static readonly string[] DCS_CODE = {
            "023", "025", "026", "031", "032", "036", "043", "047", "051", "053", "054", "065", "071",
            "072", "073", "074", "114", "115", "116", "122", "125", "131", "132", "134", "143", "145",
            "152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225", "226", "243",
            "244", "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274", "306",
            "311", "315", "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411",
            "412", "413", "423", "431", "432", "445", "446", "452", "454", "455", "462", "464", "465",
            "466", "503", "506", "516", "523", "526", "532", "546", "565", "606", "612", "624", "627",
            "631", "632", "654", "662", "664", "703", "712", "723", "731", "732", "734", "743", "754" };

        /// <summary>整数入力の列と、その値を持つメモリ上のフィールド</summary>
        private static readonly Dictionary<int, MEMORYINDEX> NUM_FIELD = new Dictionary<int, MEMORYINDEX> {
            { 11, CHANNEL_MAP.SQUELCHOFFSET },
            { 21, CHANNEL_MAP.EXTRADIOCONTROL },
            { 22, CHANNEL_MAP.PRIORITYTIMER },
            { 25, CHANNEL_MAP.MSDCSCODE },
            { 26, CHANNEL_MAP.HANG } };

        /// <summary>
        /// These are the four history slots, newest first. Get_History reads them in this order and
        /// Add_History rewrites all of them, so the key count caps the History menu.
        /// </summary>
        private static readonly string[] HIST_KEY = {
            CE22Config.CONF_KEY_FILE1, CE22Config.CONF_KEY_FILE2, CE22Config.CONF_KEY_FILE3, CE22Config.CONF_KEY_FILE4 };

        /// <summary>
        /// Column indexes treated as frequencies by Set_Channel and the CellValueChanged handler.
        /// They must match the order in which Init_Grid adds columns.
        /// </summary>
        private const int COL_RXFREQ = 1;
        private const int COL_TXFREQ = 2;

        /// <summary>Master Toneの上限 (5桁 x 0.1Hz)</summary>
        private const double MAX_MTONE = 9999.9;

        /// <summary>表示中のデータ</summary>
        private MemoryBean f_Memory;
        /// <summary>最後に読込み、保存、新規作成した時のデータ (変更確認用)</summary>
        private MemoryBean f_SavedMemory;
        /// <summary>
        /// Settings store. Values set through it during the session are written by SaveXml in
        /// frm_Base_FormClosed.
        /// </summary>
        private CE22Config f_Config = new CE22Config();
        /// <summary>
        /// Empty means the data was never opened or saved. Save then falls through to Save As, and
        /// the title shows the new-file text.
        /// </summary>
        private string f_FileName = "";
        /// <summary>
        /// Paste does nothing until Copy has set Paste_Flag in this buffer.
        /// </summary>
        private PasteInfo f_Paste = new PasteInfo();
        /// <summary>列1～26のcls_Visible (frm_ColVisibleのcheckList順)</summary>
        private ArrayList f_ColList = new ArrayList();
        private Print f_Print = new Print();
        /// <summary>グリッドへの表示中はセルの変更をデータに戻さない</summary>
        private bool f_IsSetting;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nType">起動モード 0:Dealer 1:Manufacture 2:Factory</param>
        public frm_Base(int nType)
        {
            // Must run first, because it creates the menu items and grid that the following lines
            // fill.
            this.InitializeComponent();

            // Kept in a static field that New, Open_File, Clone_Radio and the window title all
            // read.
            ExeMode = nType;
            // The port name is not set here: Open_Port assigns it from the saved choice just
            // before each open, while the stop bits and DTR set here stay for the port's lifetime.
            serialPort2 = new SerialPort();
            serialPort2.StopBits = StopBits.Two;
            serialPort2.DtrEnable = true;

            // The designer gives these menu items no text, so it comes from the resources.
            this.tsp_New.Text = Properties.Resources.tsp_New;
            this.tsp_Open.Text = Properties.Resources.tsp_Open;
            this.tsp_Save.Text = Properties.Resources.tsp_Save;
            this.tsp_Saveas.Text = Properties.Resources.tsp_Saveas;
            this.tsp_PSetup.Text = Properties.Resources.tsp_PSetup;
            this.tsp_PPreview.Text = Properties.Resources.tsp_PPreview;
            this.tsp_Print.Text = Properties.Resources.tsp_Print;
            this.tsp_History.Text = Properties.Resources.tsp_History;
            this.tsp_Exit.Text = Properties.Resources.tsp_Exit;
            this.tsp_Copy.Text = Properties.Resources.tsp_Copy;
            this.tsp_Paste.Text = Properties.Resources.tsp_Paste;
            this.tsp_Up.Text = Properties.Resources.tsp_Up;
            this.tsp_Down.Text = Properties.Resources.tsp_Down;
            this.tsp_Config.Text = Properties.Resources.tsp_Config;

            // Init_Grid must come before Init_View, which makes one menu item per grid column, and
            // before Set_Memory, whose ShowData fills those columns.
            this.Init_Grid();
            this.Init_View();
            this.Show_History();
            this.Show_Ports();
            this.Set_Memory(new MemoryBean(nType), "");
            this.Set_Bounds();
        }

        #region GRID

        /// <summary>
        /// 列0:Ch、列1～26:frm_ColVisibleのcheckList順 (Print.PrintChannelの見出しと同じ)
        /// </summary>
        private void Init_Grid()
        {
            // Column 0 shows Ch_No and is read-only. Init_View starts at column 1, so it can never
            // be hidden.
            this.Add_Column(new DataGridViewTextBoxColumn(), "Ch", 30).ReadOnly = true;
            this.Add_Column(new DataGridViewTextBoxColumn(), "Rx Frequency", 80);
            this.Add_Column(new DataGridViewTextBoxColumn(), "Tx Frequency", 80);
            // First = -1 maps Items[0] "OFF" to code -1 and Items[k] to tone index k - 1. For
            // example, "67.0" is Items[1], code 0.
            this.Add_Combo("Decoders CTCSS", -1, Tone_List(CTCSS_TONE));
            this.Add_Combo("Decoders DCS", -1, Tone_List(DCS_CODE));
            this.Add_Combo("Encoders CTCSS", -1, Tone_List(CTCSS_TONE));
            this.Add_Combo("Encoders DCS", -1, Tone_List(DCS_CODE));
            this.Add_Column(new DataGridViewCheckBoxColumn(), "ARTS Mode", 50);
            // First = 0 maps "55" to code 0 and "25" to code 1. The other combos work the same way
            // in list order.
            this.Add_Combo("ARTS Interval", 0, "55", "25");
            this.Add_Combo("DCS Type", 0, "NOR", "INV");
            this.Add_Combo("DDec Type", 0, "NOR", "INV");
            this.Add_Column(new DataGridViewTextBoxColumn(), "Sql Ofst", 50);
            this.Add_Combo("Encryption", 0, "OFF", "SCR", "DIG");
            this.Add_Combo("W/N", 0, "W", "N", "NA");
            this.Add_Combo("MOD In", 0, "MIK", "MIKEXT", "DATA", "DATA25");
            this.Add_Combo("MBL Moni", 0, "NOR", "MOM");
            this.Add_Combo("Tx Pwr", 0, "HIGH", "MID1", "MID2", "LOW");
            this.Add_Column(new DataGridViewCheckBoxColumn(), "Trunking", 50);
            this.Add_Combo("Cour Blip", 0, "OFF", "CW", "FD", "CW+FD");
            this.Add_Combo("MBL MIC", 0, "INT", "EXT");
            this.Add_Combo("MIC Ctrl", 0, "NOT", "LITE", "USE");
            this.Add_Column(new DataGridViewTextBoxColumn(), "EXT.R Ctrl", 50);
            this.Add_Column(new DataGridViewTextBoxColumn(), "Pri Timer", 50);
            this.Add_Column(new DataGridViewTextBoxColumn(), "Master Tone", 60);
            this.Add_Combo("Master/Slave Mode", 0, "NOISE", "TIGHT", "SINGLE", "DUAL");
            this.Add_Column(new DataGridViewTextBoxColumn(), "Master/Slave DCS", 60);
            this.Add_Column(new DataGridViewTextBoxColumn(), "Hang Timer", 50);
        }

        /// <summary>
        /// Sorting is disabled so that grid row i stays Mem_Ch[i], which ShowRow, Set_Channel, Copy
        /// and Paste rely on.
        /// </summary>
        private DataGridViewColumn Add_Column(DataGridViewColumn column, string header, int width)
        {
            column.HeaderText = header;
            column.Width = width;
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgv_Channel.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 値はコード (int)、表示と選択はItemsの文字列のコンボセル。Items[i] のコードは First + i
        /// </summary>
        private class CodeComboCell : DataGridViewComboBoxCell
        {
            /// <summary>
            /// This is the code of Items[0], added to or subtracted from the item index when
            /// converting.
            /// </summary>
            public int First { get; set; }

            public override object Clone()
            {
                // The grid clones the column's CellTemplate for each row. Without copying First,
                // new cells would fall back to 0, and the tone columns would show one entry off.
                CodeComboCell cell = (CodeComboCell)base.Clone();
                cell.First = this.First;
                return cell;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
                TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // In a tone column, value -1 gives index 0 ("OFF") and code 5 gives Items[6].
                // Codes outside the list show as blank text instead of throwing.
                int index = Convert.ToInt32(value) - this.First;
                return (0 <= index && index < this.Items.Count) ? this.Items[index] : "";
            }

            /// <summary>一覧にない文字列は元の値のまま</summary>
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
                TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                int index = this.Items.IndexOf(formattedValue);
                // A listed item returns its index plus First.
                return (index < 0) ? this.Value : index + this.First;
            }
        }

        private void Add_Combo(string header, int first, params string[] texts)
        {
            DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
            // Each column gets its own template, so every combo column can have a different First.
            column.CellTemplate = new CodeComboCell { First = first };
            column.Items.AddRange(texts);
            this.Add_Column(column, header, 60);
        }

        /// <summary>先頭に OFF (-1) を置いたトーン/コードの一覧</summary>
        private static string[] Tone_List(string[] texts)
        {
            string[] list = new string[texts.Length + 1];
            list[0] = "OFF";
            texts.CopyTo(list, 1);
            return list;
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        private void ShowData()
        {
            // Setting RowCount adds or removes grid rows to match the channel array before each
            // row is filled.
            this.dgv_Channel.RowCount = this.f_Memory.Mem_Ch.Length;
            for (int row = 0; row < this.f_Memory.Mem_Ch.Length; row++)
            {
                this.ShowRow(row);
            }
            string name = (this.f_FileName.Length == 0) ? Properties.Resources.new_File : Path.GetFileName(this.f_FileName);
            string[] modeName = { Properties.Resources.ModeDealer, Properties.Resources.ModeManufacture, Properties.Resources.ModeFactory };
            // modeName is indexed by ExeMode, so only 0, 1 and 2 are valid modes here.
            this.Text = string.Format("{0} [{1}] - {2}", Properties.Resources.app_title, modeName[ExeMode], name);
        }

        /// <summary>
        /// 1チャンネルの表示。使わない項目のセルは読取専用にする
        /// </summary>
        private void ShowRow(int row)
        {
            MEMORY_CH ch = this.f_Memory.Mem_Ch[row];
            DataGridViewCellCollection cells = this.dgv_Channel.Rows[row].Cells;
            // Each assignment below raises CellValueChanged. The flag makes that handler return,
            // so redrawing never writes back into the channel. It is cleared at the end.
            this.f_IsSetting = true;
            cells[0].Value = ch.Ch_No;
            cells[1].Value = Freq_Text(ch.Rx_Freq);
            cells[2].Value = Freq_Text(ch.Tx_Freq);
            Show_Tone(cells, 3, ch.Dec_CtcssDcs, ch.Dec_Code);
            Show_Tone(cells, 5, ch.Enc_CtcssDcs, ch.Enc_Code);
            cells[7].Value = (ch.Arts_OnOff != 0);
            cells[8].Value = ch.Arts_Int;
            // ARTS Interval can be edited only while ARTS Mode is on. The DCS Type and DDec Type
            // locks below follow the encoder and decoder tone types.
            cells[8].ReadOnly = (ch.Arts_OnOff == 0);
            cells[9].Value = ch.Dcs_Type;
            cells[9].ReadOnly = (ch.Enc_CtcssDcs < 2);
            cells[10].Value = ch.DDec_Type;
            cells[10].ReadOnly = (ch.Dec_CtcssDcs < 2);
            // Numeric fields are shown as strings so that the text cell parses back through
            // int.TryParse in Set_Channel.
            cells[11].Value = ch.Sql_Ofst.ToString();
            cells[12].Value = ch.Encrypt;
            cells[13].Value = ch.Wn;
            cells[14].Value = ch.Mod_Inp;
            cells[15].Value = ch.Mbl_Mon;
            cells[16].Value = ch.Tx_Pwr;
            cells[17].Value = (ch.Trunking != 0);
            cells[18].Value = ch.Cour_Blip;
            cells[19].Value = ch.Mbl_Mic;
            cells[20].Value = ch.Mic_Ctrl;
            cells[21].Value = ch.Extr_Ctrl.ToString();
            cells[22].Value = ch.Pri_Timer.ToString();
            cells[23].Value = ch.M_Tone.ToString("0.0");
            cells[24].Value = ch.MS_Mode;
            cells[25].Value = ch.MS_Dcs.ToString();
            // Master/Slave DCS can be edited only when Master/Slave Mode is code 3, the fourth
            // item "DUAL".
            cells[25].ReadOnly = (ch.MS_Mode != 3);
            cells[26].Value = ch.Hang_Timer.ToString();
            this.f_IsSetting = false;
        }

        /// <summary>バンドとステップに合う周波数はその表示、合わない値はそのまま</summary>
        private string Freq_Text(double freq)
        {
            string strStyle;
            double dOut;
            // The returned text uses the snapped value, so a stored 450.012 is shown as
            // "450.01250".
            if (CommonTool.IsGetFreqStyle(this.f_Memory.Mem_ComData, freq, out strStyle, out dOut))
            {
                return strStyle;
            }
            // Values off band or off step are shown raw with five decimals and are not changed.
            return freq.ToString("0.00000");
        }

        /// <summary>CTCSS列 (col) とDCS列 (col+1)。type 1:CTCSS 2,3:DCS</summary>
        private static void Show_Tone(DataGridViewCellCollection cells, int col, int type, int code)
        {
            // For example, type 1 with code 5 puts 5 in the CTCSS cell (shown "79.7") and -1
            // ("OFF") in the DCS cell. A code beyond the table shows "OFF".
            cells[col].Value = (type == 1 && code < CTCSS_TONE.Length) ? code : -1;
            // Type 0 leaves both cells editable, while a CTCSS or DCS type locks the other cell.
            // To switch kinds, the active one must be set to OFF first.
            cells[col].ReadOnly = (type >= 2);
            cells[col + 1].Value = (type >= 2 && code < DCS_CODE.Length) ? code : -1;
            cells[col + 1].ReadOnly = (type == 1);
        }

        /// <summary>OFF(-1)は0、CTCSS列は1、DCS列は2 (DCSRのままなら3)</summary>
        private static int Tone_Type(int col, int value, int type)
        {
            if (value < 0)
            {
                // Choosing OFF clears the type. The caller keeps the stored code.
                return 0;
            }
            // Columns 3 and 5 are the CTCSS columns, and 4 and 6 are the DCS columns.
            if (col % 2 == 1)
            {
                return 1;
            }
            // Picking a new DCS code keeps type 3 if the channel had it. From 0, a DCS column sets
            // type 2.
            return (type == 3) ? 3 : 2;
        }

        /// <summary>
        /// セルの値をチャンネルに設定する。不正な値ならチャンネルを変えずにメッセージを返す
        /// </summary>
        internal string Set_Channel(int row, int col, object value)
        {
            MEMORY_CH ch = this.f_Memory.Mem_Ch[row];
            string text = Convert.ToString(value);
            double dVal;
            string strStyle;
            int iVal;
            if (value is bool)
            {
                // Checkbox columns give bool, which becomes 1 or 0. Combo codes arrive as ints and
                // text as strings, and anything that is not an integer becomes -1.
                iVal = ((bool)value) ? 1 : 0;
            }
            else if (!int.TryParse(text, out iVal))
            {
                iVal = -1;
            }
            MEMORYINDEX field;
            // Columns listed in NUM_FIELD must fit their field: CountBit 4 allows 0..15, so "16",
            // "-3" and "abc" are all rejected before the channel is touched.
            if (NUM_FIELD.TryGetValue(col, out field) && (iVal < 0 || iVal >= (1 << field.CountBit)))
            {
                return Properties.Resources.msg_ErrValid;
            }

            switch (col)
            {
                case COL_RXFREQ:
                case COL_TXFREQ:
                    // dVal is overwritten by the snapped value, so typing 450.012 stores 450.0125.
                    // The text is parsed with the current culture.
                    if (!double.TryParse(text, out dVal) || !CommonTool.IsGetFreqStyle(this.f_Memory.Mem_ComData, dVal, out strStyle, out dVal))
                    {
                        return Properties.Resources.msg_FreqError1;
                    }
                    if (col == COL_RXFREQ)
                    {
                        ch.Rx_Freq = dVal;
                    }
                    else
                    {
                        ch.Tx_Freq = dVal;
                    }
                    break;
                case 3:
                case 4:
                    ch.Dec_CtcssDcs = Tone_Type(col, iVal, ch.Dec_CtcssDcs);
                    // OFF leaves the stored code in place, and only the type changes.
                    ch.Dec_Code = (iVal < 0) ? ch.Dec_Code : iVal;
                    break;
                case 5:
                case 6:
                    ch.Enc_CtcssDcs = Tone_Type(col, iVal, ch.Enc_CtcssDcs);
                    ch.Enc_Code = (iVal < 0) ? ch.Enc_Code : iVal;
                    break;
                // Combo and checkbox values are stored as their codes. Only the NUM_FIELD columns
                // and Master Tone get range checks here.
                case 7: ch.Arts_OnOff = iVal; break;
                case 8: ch.Arts_Int = iVal; break;
                case 9: ch.Dcs_Type = iVal; break;
                case 10: ch.DDec_Type = iVal; break;
                case 11: ch.Sql_Ofst = iVal; break;
                case 12: ch.Encrypt = iVal; break;
                case 13: ch.Wn = iVal; break;
                case 14: ch.Mod_Inp = iVal; break;
                case 15: ch.Mbl_Mon = iVal; break;
                case 16: ch.Tx_Pwr = iVal; break;
                case 17: ch.Trunking = iVal; break;
                case 18: ch.Cour_Blip = iVal; break;
                case 19: ch.Mbl_Mic = iVal; break;
                case 20: ch.Mic_Ctrl = iVal; break;
                case 21: ch.Extr_Ctrl = iVal; break;
                case 22: ch.Pri_Timer = iVal; break;
                case 23:
                    // The value must lie between 0 and 9999.9 and is kept to one decimal, so
                    // "100.04" is stored as 100.0.
                    if (!double.TryParse(text, out dVal) || dVal < 0 || dVal > MAX_MTONE)
                    {
                        return Properties.Resources.msg_ErrValid;
                    }
                    ch.M_Tone = Math.Round(dVal, 1);
                    break;
                case 24: ch.MS_Mode = iVal; break;
                case 25: ch.MS_Dcs = iVal; break;
                case 26: ch.Hang_Timer = iVal; break;
            }
            // Null means the value was accepted. Callers treat any string as an error message.
            return null;
        }

        private void dgv_Channel_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips changes made by ShowRow itself and header-row events.
            if (this.f_IsSetting || e.RowIndex < 0)
            {
                return;
            }
            string msg = this.Set_Channel(e.RowIndex, e.ColumnIndex, this.dgv_Channel[e.ColumnIndex, e.RowIndex].Value);
            // 不正な値のときは元の値に戻る
            this.ShowRow(e.RowIndex);
            string title = (e.ColumnIndex == COL_RXFREQ || e.ColumnIndex == COL_TXFREQ) ? Properties.Resources.msg_FreqTitle : Properties.Resources.Msg_Title_Error;
            if (msg != null)
            {
                // Posted with BeginInvoke so that the message box opens after this handler and the
                // grid's commit have returned, not in the middle of the value change.
                this.BeginInvoke(new Action(delegate { this.Show_Error(msg, title); }));
            }
        }

        /// <summary>チェックボックスとコンボは選んだ時点で確定する</summary>
        private void dgv_Channel_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Without this commit, a combo or checkbox change would reach CellValueChanged only
            // when the user left the cell.
            if (this.dgv_Channel.IsCurrentCellDirty && !(this.dgv_Channel.CurrentCell is DataGridViewTextBoxCell))
            {
                this.dgv_Channel.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_Channel_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Combo cells use a ComboBox editor and get no key filter.
            TextBox txt = e.Control as TextBox;
            if (txt == null)
            {
                return;
            }
            // The grid reuses one TextBox editor across cells, so both filters are removed first.
            // Otherwise handlers would pile up with each edit.
            txt.KeyPress -= CellTelnevex.SetKeyPressFloat;
            txt.KeyPress -= CellTelnevex.SetKeyPressNumeric;
            if (NUM_FIELD.ContainsKey(this.dgv_Channel.CurrentCell.ColumnIndex))
            {
                // NUM_FIELD columns accept integer keys only. The frequency and Master Tone
                // columns get the decimal filter.
                txt.KeyPress += CellTelnevex.SetKeyPressNumeric;
            }
            else
            {
                txt.KeyPress += CellTelnevex.SetKeyPressFloat;
            }
        }

        #endregion

        #region EDIT

        private void tsp_Copy_Click(object sender, EventArgs e)
        {
            if (this.dgv_Channel.CurrentCell == null)
            {
                return;
            }
            // Commits a pending cell edit so that the copied channel includes it.
            this.dgv_Channel.EndEdit();
            int row = this.dgv_Channel.CurrentCell.RowIndex;
            this.f_Paste.BufferRow = (DataGridViewRow)this.dgv_Channel.Rows[row].Clone();
            // Paste reads only this Tag copy of the channel, not the cloned grid row.
            this.f_Paste.BufferRow.Tag = this.f_Memory.Mem_Ch[row].Copy();
            this.f_Paste.Paste_Flag = true;
        }

        /// <summary>コピーしたチャンネルの設定を選択中のチャンネルに貼る (Ch Noはそのまま)</summary>
        private void tsp_Paste_Click(object sender, EventArgs e)
        {
            if (!this.f_Paste.Paste_Flag || this.dgv_Channel.CurrentCell == null)
            {
                return;
            }
            this.dgv_Channel.EndEdit();
            int row = this.dgv_Channel.CurrentCell.RowIndex;
            // The buffer is copied again on each paste, and the target's Ch_No is put back, so
            // only the settings move between rows.
            MEMORY_CH ch = ((MEMORY_CH)this.f_Paste.BufferRow.Tag).Copy();
            ch.Ch_No = this.f_Memory.Mem_Ch[row].Ch_No;
            this.f_Memory.Mem_Ch[row] = ch;
            this.ShowRow(row);
        }

        #endregion

        #region FILE

        private void Set_Memory(MemoryBean memory, string fileName)
        {
            this.f_Memory = memory;
            // This copy is the reference that Confirm_Discard compares the edited data against.
            this.f_SavedMemory = memory.Copy();
            this.f_FileName = fileName;
            this.ShowData();
        }

        /// <summary>変更があれば破棄してよいか確認する。false:中止</summary>
        private bool Confirm_Discard()
        {
            // Ends any cell edit first so that a value still being typed counts as a change.
            this.dgv_Channel.EndEdit();
            // The prompt appears only when Compare returns true. When it returns false, the data
            // is discarded without asking.
            if (!this.f_SavedMemory.Compare(this.f_Memory))
            {
                return true;
            }
            // The default button is No, so pressing Enter keeps the current data.
            return DialogResult.Yes == MessageBox.Show(Properties.Resources.msg_Close, Properties.Resources.Msg_Title_Conf,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }

        /// <summary>メッセージがあれば表示する。true:表示した</summary>
        private bool Show_Error(string msg, string title)
        {
            // The file and port methods return null on success, which makes this a no-op after
            // them.
            if (msg == null)
            {
                return false;
            }
            MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        private void tsp_New_Click(object sender, EventArgs e)
        {
            if (this.Confirm_Discard())
            {
                this.Set_Memory(new MemoryBean(ExeMode), "");
            }
        }

        private void tsp_Open_Click(object sender, EventArgs e)
        {
            if (!this.Confirm_Discard())
            {
                return;
            }
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = Properties.Resources.OpenFilters;
                dlg.InitialDirectory = this.f_Config.GetValue(CE22Config.CONF_KEY_INITPATH);
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // Remembers the chosen folder for the next Open or Save As dialog.
                this.f_Config.SetValue(CE22Config.CONF_KEY_INITPATH, Path.GetDirectoryName(dlg.FileName));
                this.Show_Error(this.Open_File(dlg.FileName), Properties.Resources.Msg_Title_Error);
            }
        }

        private void tsp_HistoryItem_Click(object sender, EventArgs e)
        {
            if (this.Confirm_Discard())
            {
                // The history item's text is the full path saved by Add_History.
                this.Show_Error(this.Open_File(((ToolStripMenuItem)sender).Text), Properties.Resources.Msg_Title_Error);
            }
        }

        private void tsp_Save_Click(object sender, EventArgs e)
        {
            if (this.f_FileName.Length == 0)
            {
                // A never-saved document goes through Save As.
                this.tsp_Saveas_Click(sender, e);
                return;
            }
            this.Show_Error(this.Save_File(this.f_FileName), Properties.Resources.title_FileWriteError);
        }

        private void tsp_Saveas_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // Offers the current file name, or the default name for new data.
                dlg.FileName = (this.f_FileName.Length == 0) ? Properties.Resources.DefFile : Path.GetFileName(this.f_FileName);
                dlg.DefaultExt = Properties.Resources.Extension;
                dlg.Filter = Properties.Resources.OpenFilters;
                dlg.InitialDirectory = this.f_Config.GetValue(CE22Config.CONF_KEY_INITPATH);
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                this.f_Config.SetValue(CE22Config.CONF_KEY_INITPATH, Path.GetDirectoryName(dlg.FileName));
                this.Show_Error(this.Save_File(dlg.FileName), Properties.Resources.title_FileWriteError);
            }
        }

        private void tsp_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>ファイル (メモリイメージ) を読込み表示する。エラー時はメッセージを返す</summary>
        internal string Open_File(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return Properties.Resources.Msg_FileNotFound;
            }
            // Decodes into a fresh bean, so a failed read leaves the shown data and file name
            // untouched.
            DataConvert convert = new DataConvert(new MemoryBean(ExeMode));
            try
            {
                List<byte> data = new List<byte>(File.ReadAllBytes(fileName));
                // The file must reach past EOF.StartAddress, meaning at least StartAddress + 1
                // bytes, before decoding is tried.
                if (data.Count <= DEALER_MAP.EOF.StartAddress)
                {
                    return Properties.Resources.Msg_FileError;
                }
                convert.GetMemoryData(data);
            }
            catch (Exception)
            {
                // Any read or decode exception gives the same file error.
                return Properties.Resources.Msg_FileError;
            }
            // Only now is the decoded bean shown, its snapshot taken and the path moved to the top
            // of the history.
            this.Set_Memory(convert.SetBean, fileName);
            this.Add_History(fileName);
            return null;
        }

        /// <summary>メモリイメージをファイルに書く。エラー時はメッセージを返す</summary>
        internal string Save_File(string fileName)
        {
            this.dgv_Channel.EndEdit();
            try
            {
                // The image is built before WriteAllBytes is called, so a conversion exception
                // writes nothing.
                File.WriteAllBytes(fileName, new DataConvert(this.f_Memory).SetMemoryData().ToArray());
            }
            catch (Exception)
            {
                return Properties.Resources.msg_FileWriteError;
            }
            // Reusing Set_Memory with the same bean re-takes the snapshot, so Confirm_Discard sees
            // no change, and the title shows the new name.
            this.Set_Memory(this.f_Memory, fileName);
            this.Add_History(fileName);
            return null;
        }

        /// <summary>最近使ったファイル (新しい順)</summary>
        internal List<string> Get_History()
        {
            List<string> list = new List<string>();
            foreach (string key in HIST_KEY)
            {
                string file = this.f_Config.GetValue(key);
                // Empty slots are skipped, so the list can be shorter than four.
                if (file.Length > 0)
                {
                    list.Add(file);
                }
            }
            return list;
        }

        private void Add_History(string fileName)
        {
            List<string> list = this.Get_History();
            // Moves a path already listed to the front instead of duplicating it. Example: A,B,C,D
            // then open C gives C,A,B,D, and opening E gives E,C,A,B, dropping D.
            list.Remove(fileName);
            list.Insert(0, fileName);
            for (int i = 0; i < HIST_KEY.Length; i++)
            {
                // Slots beyond the list are cleared with an empty string.
                this.f_Config.SetValue(HIST_KEY[i], (i < list.Count) ? list[i] : "");
            }
            this.Show_History();
        }

        private void Show_History()
        {
            this.tsp_History.DropDownItems.Clear();
            foreach (string file in this.Get_History())
            {
                this.tsp_History.DropDownItems.Add(file, null, this.tsp_HistoryItem_Click);
            }
            // With no entries, the History menu is disabled.
            this.tsp_History.Enabled = (this.tsp_History.DropDownItems.Count > 0);
        }

        #endregion

        #region SETTING

        private void tsp_Hardware_Click(object sender, EventArgs e)
        {
            this.dgv_Channel.EndEdit();
            using (frm_Hardware frm = new frm_Hardware(this.f_Memory.Mem_ComData, ExeMode))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.f_Memory.Mem_ComData = frm.Edit_Common;
                    // Redraws because Freq_Text checks frequencies against Mem_ComData's Band and
                    // Ref, which this dialog edits.
                    this.ShowData();
                }
            }
        }

        private void tsp_Trunking_Click(object sender, EventArgs e)
        {
            using (frm_Trunking frm = new frm_Trunking(this.f_Memory.Mem_ComData, ExeMode))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    this.f_Memory.Mem_ComData = frm.Edit_Common;
                }
            }
        }

        private void tsp_TxPower_Click(object sender, EventArgs e)
        {
            using (frm_TxPower frm = new frm_TxPower(this.f_Memory.Mem_ComData.Band, this.f_Memory.Mem_TxPowers, ExeMode))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The edited power table replaces the bean's table only on OK.
                    this.f_Memory.Mem_TxPowers = frm.Edit_TxPow;
                }
            }
        }

        #endregion

        #region VIEW

        /// <summary>列1～26の表示切替メニュー。表示状態は設定 Item ("1"/"0" の並び) から戻す</summary>
        private void Init_View()
        {
            string item = this.f_Config.GetValue(CE22Config.CONF_KEY_ITEM);
            for (int i = 1; i < this.dgv_Channel.Columns.Count; i++)
            {
                // One menu item per column 1..N, titled with the column header.
                cls_Visible vis = new cls_Visible(new ToolStripMenuItem(this.dgv_Channel.Columns[i].HeaderText), this.dgv_Channel.Columns[i]);
                // vis is declared inside the loop, so each handler toggles its own column.
                vis.MenuItem.Click += delegate { vis.SetVisible(!vis.MenuItem.Checked); };
                // Character i - 1 of the saved string controls column i, and only '0' hides. With
                // "101", column 2 is hidden, while columns 1, 3 and any beyond the string are
                // shown.
                vis.SetVisible(item.Length < i || item[i - 1] != '0');
                // Inserting at i - 1 puts the column items in grid order above the separator and
                // "Visible...".
                this.tsp_View.DropDownItems.Insert(i - 1, vis.MenuItem);
                this.f_ColList.Add(vis);
            }
        }

        private void tsp_Visible_Click(object sender, EventArgs e)
        {
            using (frm_ColVisible frm = new frm_ColVisible(this.f_ColList))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // frm_ColVisible's checkList must be in the same order as f_ColList for each
                // checkbox to reach its column.
                for (int i = 0; i < this.f_ColList.Count; i++)
                {
                    ((cls_Visible)this.f_ColList[i]).SetVisible(((CheckBox)frm.checkList[i]).Checked);
                }
            }
        }

        #endregion

        #region RADIO

        private void Show_Ports()
        {
            string current = this.f_Config.GetValue(CE22Config.CONF_KEY_PORT);
            // "None" is listed first, followed by the ports the system reports when the menu is
            // rebuilt.
            List<string> ports = new List<string>(SerialPort.GetPortNames());
            ports.Insert(0, Properties.Resources.None);
            this.tsp_Config.DropDownItems.Clear();
            foreach (string port in ports)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(port, null, this.tsp_Port_Click);
                // The saved port gets the check mark, and it matches only by exact text.
                item.Checked = port.Equals(current);
                this.tsp_Config.DropDownItems.Add(item);
            }
        }

        private void tsp_Config_DropDownOpening(object sender, EventArgs e)
        {
            // Rebuilt on each opening so that ports plugged in or removed since start-up appear.
            this.Show_Ports();
        }

        private void tsp_Port_Click(object sender, EventArgs e)
        {
            this.Set_Port(((ToolStripMenuItem)sender).Text);
        }

        /// <summary>COMポートを選ぶ。開いているポートは閉じて次回に選んだポートで開く</summary>
        internal void Set_Port(string port)
        {
            if (serialPort2.IsOpen)
            {
                // Closing here makes the next Open_Port use the newly chosen name.
                serialPort2.Close();
            }
            this.f_Config.SetValue(CE22Config.CONF_KEY_PORT, port);
            this.Show_Ports();
        }

        /// <summary>選択中のCOMポートを開く。開けなければメッセージを返す</summary>
        internal string Open_Port()
        {
            if (serialPort2.IsOpen)
            {
                // An open port is reused as it is. Set_Port closes it whenever the choice changes.
                return null;
            }
            string port = this.f_Config.GetValue(CE22Config.CONF_KEY_PORT);
            try
            {
                if (Properties.Resources.None.Equals(port))
                {
                    // Choosing "None" reports the port error without trying to open anything.
                    return Properties.Resources.msg_ComportError;
                }
                serialPort2.PortName = port;
                serialPort2.Open();
            }
            catch (Exception)
            {
                // Any open failure, such as a busy or missing port, gives the same message.
                return Properties.Resources.msg_ComportError;
            }
            return null;
        }

        private void tsp_Up_Click(object sender, EventArgs e)
        {
            this.Clone_Radio(frm_CommStart.MODE_RCV);
        }

        private void tsp_Down_Click(object sender, EventArgs e)
        {
            this.Clone_Radio(frm_CommStart.MODE_SEND);
        }

        /// <summary>無線機から読込み (MODE_RCV) / 無線機へ書込み (MODE_SEND)</summary>
        private void Clone_Radio(int mode)
        {
            // Show_Error returns true when it showed a message, so a port that fails to open stops
            // the transfer here.
            if (this.Show_Error(this.Open_Port(), Properties.Resources.msg_ComportTitle))
            {
                return;
            }
            this.dgv_Channel.EndEdit();
            // Dealer mode passes level 2, and every other mode passes level 1.
            int fccLevel = (ExeMode == (int)CE22Config.ExeMode.Dealer) ? (int)Check_CallBack.Level_2 : (int)Check_CallBack.Level_1;
            using (frm_CommStart frm = new frm_CommStart(mode, this.f_Memory, serialPort2.PortName, fccLevel))
            {
                if (frm.ShowDialog(this) == DialogResult.OK && mode == frm_CommStart.MODE_RCV)
                {
                    // Only a confirmed read replaces the bean, stamped with the current mode.
                    // f_SavedMemory is not updated, so later discards compare against the last
                    // opened or saved data.
                    frm.Return_Bean.Mode_Flag = ExeMode;
                    this.f_Memory = frm.Return_Bean;
                }
            }
            // 書込み時はFCCチェックでW/Nが変わることがある
            this.ShowData();
        }

        #endregion

        #region PRINT

        private void pdc_Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page event passes the current bean, grid and file name to Print.
            this.f_Print.DoPrint(this.f_Memory, this.dgv_Channel, this.f_FileName, e);
        }

        /// <summary>プリンタがなければメッセージを表示する</summary>
        private void Do_Print(Action print)
        {
            this.dgv_Channel.EndEdit();
            try
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    // Runs the dialog only when at least one printer is installed. An
                    // InvalidPrinterException also ends in the message below.
                    print();
                    return;
                }
            }
            catch (InvalidPrinterException)
            {
            }
            MessageBox.Show(Properties.Resources.Msg_NoPrinter, Properties.Resources.Msg_Title_Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void tsp_PSetup_Click(object sender, EventArgs e)
        {
            this.Do_Print(delegate
            {
                using (PageSetupDialog dlg = new PageSetupDialog())
                {
                    // Page setup edits pdc_Print's page settings, which preview and print then
                    // use.
                    dlg.Document = this.pdc_Print;
                    dlg.ShowDialog(this);
                }
            });
        }

        private void tsp_PPreview_Click(object sender, EventArgs e)
        {
            this.Do_Print(delegate
            {
                using (PrintPreviewDialog dlg = new PrintPreviewDialog())
                {
                    dlg.Document = this.pdc_Print;
                    dlg.ShowDialog(this);
                }
            });
        }

        private void tsp_Print_Click(object sender, EventArgs e)
        {
            this.Do_Print(delegate
            {
                using (PrintDialog dlg = new PrintDialog())
                {
                    dlg.Document = this.pdc_Print;
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        // Print raises PrintPage on pdc_Print, which draws through f_Print.
                        this.pdc_Print.Print();
                    }
                }
            });
        }

        #endregion

        #region FORM

        /// <summary>前回の位置と大きさ</summary>
        private void Set_Bounds()
        {
            int top, left, width, height;
            // The FRMX key holds Top and FRMY holds Left, matching what FormClosing writes. Both
            // must parse before the saved position replaces the default start position.
            if (int.TryParse(this.f_Config.GetValue(CE22Config.CONF_KEY_FRMX), out top) &&
                int.TryParse(this.f_Config.GetValue(CE22Config.CONF_KEY_FRMY), out left))
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(left, top);
            }
            if (int.TryParse(this.f_Config.GetValue(CE22Config.CONF_KEY_FRMW), out width) &&
                int.TryParse(this.f_Config.GetValue(CE22Config.CONF_KEY_FRMH), out height))
            {
                // The size is applied only when both width and height parse.
                this.Size = new Size(width, height);
            }
        }

        private void frm_Base_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.Confirm_Discard())
            {
                // Answering No keeps the window open with the data unchanged.
                e.Cancel = true;
                return;
            }
            // When minimised or maximised, RestoreBounds is stored, so the normal window size
            // comes back next time.
            Rectangle bounds = (this.WindowState == FormWindowState.Normal) ? this.Bounds : this.RestoreBounds;
            this.f_Config.SetValue(CE22Config.CONF_KEY_FRMX, bounds.Top.ToString());
            this.f_Config.SetValue(CE22Config.CONF_KEY_FRMY, bounds.Left.ToString());
            this.f_Config.SetValue(CE22Config.CONF_KEY_FRMW, bounds.Width.ToString());
            this.f_Config.SetValue(CE22Config.CONF_KEY_FRMH, bounds.Height.ToString());
            string item = "";
            foreach (cls_Visible vis in this.f_ColList)
            {
                // One character per column in f_ColList order: "1" means shown and "0" means
                // hidden, which Init_View reads back.
                item += vis.Column.Visible ? "1" : "0";
            }
            this.f_Config.SetValue(CE22Config.CONF_KEY_ITEM, item);
        }

        private void frm_Base_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs only after FormClosing was not cancelled, and writes every setting changed
            // during the session.
            this.f_Config.SaveXml();
        }

        #endregion
    }
}
