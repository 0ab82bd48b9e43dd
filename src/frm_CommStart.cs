/*
 * A setup dialog shows numbered instructions before a radio memory transfer, then opens frm_Comm
 * to do it. The mode passed to the constructor picks the receive or send texts and title. On OK,
 * receive mode opens frm_Comm with the port only. Send mode first runs the FCC check, which may
 * clear Wn on channels in listed frequency ranges or stop the send, then converts Return_Bean to
 * bytes for frm_Comm. After a successful receive, Return_Bean is rebuilt from
 * frm_Comm.RCV_BUFFERS, so callers read DialogResult and Return_Bean once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELNEVEX
{
	/// <summary>
	/// 送受信準備画面
	/// </summary>
	public partial class frm_CommStart : Form
	{
		//--- メンバ変数 ---//
		/// <summary>受信モード判定用定数</summary>
		public const int MODE_RCV = 0;

		/// <summary>送信モード判定用定数</summary>
		public const int MODE_SEND = 1;

		/// <summary>モード判定用変数</summary>
		private int CALL_MODE;

		/// <summary>setMemoryのリターンBean</summary>
		public MemoryBean Return_Bean;

		/// <summary>com接続先</summary>
		private string f_ComPort;

		/// <summary>FCC警告レベル設定</summary>
		private int f_FccLevel;

		/// <summary>バイトアドレスマップ動作開始アドレス位置</summary>
		private const int startMap = 0xC0;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="mode">送受信モード</param>
		/// <param name="memory">取得/更新対象ベース</param>
		/// <param name="comport">com接続先</param>
		/// <param name="fccLevel">FCC警告レベル</param>
		public frm_CommStart(int mode, MemoryBean memory, string comport, int fccLevel)
		{
			InitializeComponent();

			CALL_MODE = mode;
			Return_Bean = memory;
			f_ComPort = comport;
			f_FccLevel = fccLevel;
			// settingForm reads CALL_MODE, so the fields are assigned before it runs.
			settingForm();
		}

		/// <summary>
		/// 画面表示設定
		/// </summary>
		private void settingForm()
		{
			//受信モード
			if (CALL_MODE == MODE_RCV)
			{	
				lbl_Msg1.Text = Properties.Resources.comRcvMsg_1;
				lbl_Msg2.Text = Properties.Resources.comRcvMsg_2;
				lbl_Msg3.Text = Properties.Resources.comRcvMsg_3;
				lbl_Msg4.Text = Properties.Resources.comRcvMsg_4;
				lbl_Msg5.Text = "";
				lbl_Msg1.Location = new System.Drawing.Point(64, 19);
				lbl_Msg2.Location = new System.Drawing.Point(64, 54);
				lbl_Msg3.Location = new System.Drawing.Point(64, 89);
				lbl_Msg4.Location = new System.Drawing.Point(64, 124);
				lbl_Msg5.Location = new System.Drawing.Point(64, 131);
				//画面タイトル変更
				Text = Properties.Resources.Menu_Get;
			}
			//送信モード
			else
			{
				lbl_Msg1.Text = Properties.Resources.comSndMsg_1;
				lbl_Msg2.Text = Properties.Resources.comSndMsg_2;
				lbl_Msg3.Text = Properties.Resources.comSndMsg_3;
				lbl_Msg4.Text = Properties.Resources.comSndMsg_4;
				lbl_Msg5.Text = Properties.Resources.comSndMsg_5;
				lbl_Msg1.Location = new System.Drawing.Point(64, 19);
				lbl_Msg2.Location = new System.Drawing.Point(64, 47);
				lbl_Msg3.Location = new System.Drawing.Point(64, 75);
				lbl_Msg4.Location = new System.Drawing.Point(64, 103);
				lbl_Msg5.Location = new System.Drawing.Point(64, 131);
				//画面タイトル変更
				Text = Properties.Resources.Menu_Send;
			}
		}

		/// <summary>
		/// OKボタン押下イベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// Receive mode gives frm_Comm only the port, while send mode also gives it the
			// converted bytes.
			frm_Comm wcom = null;
			//受信モードの場合
			if (CALL_MODE == MODE_RCV)
			{
				wcom = new frm_Comm(f_ComPort);
			}
			else
			{
				//FCCレベルチェック
				int f = Check_FCC(Return_Bean.Mem_Hardware.Market);
				// A result that sends (other than Normal) clears Wn on every channel whose Rx or Tx
				// frequency lies in a listed range. Out_To_Range closes before sending and keeps Wn.
				if (f != (int)Check_CallBack.Normal && f != (int)Check_CallBack.Out_To_Range)
				{
					for (int i = 0; i < Return_Bean.Mem_Ch.Length; i++)
					{
						MEMORY_CH ch = Return_Bean.Mem_Ch[i];
						if (CheckFreq(ch.Rx_Freq) || CheckFreq(ch.Tx_Freq))
						{
							ch.Wn = 0;
						}
					}
				}
				if (f == (int)Check_CallBack.Out_To_Range)
				{
					//終了
					Close();
					return;
				}
				// Conversion runs after the Wn clearing above, so the bytes that are sent carry
				// the cleared values.
				DataConvert convert = new DataConvert(Return_Bean);
				List<byte> sendList = convert.SetMemoryData();
				wcom = new frm_Comm(sendList, f_ComPort);
			}
			//Com画面起動
			if (wcom.isError == true)
			{
				// If frm_Comm reports an error right after it is built, it is never shown, and
				// this form closes with Cancel.
				DialogResult = DialogResult.Cancel;
				wcom.Dispose();
				//終了
				Close();
				return;
			}
			DialogResult dlgResult = wcom.ShowDialog(this);
			wcom.Dispose();
			//メインメモリ更新
			if (DialogResult.OK.Equals(dlgResult))
			{
				//受信モードの場合
				if (CALL_MODE == MODE_RCV)
				{
					// Only receive mode replaces Return_Bean. In send mode the caller gets back
					// the bean reference it passed in.
					Return_Bean = GetMemorydata(frm_Comm.RCV_BUFFERS).Copy();
				}
				DialogResult = DialogResult.OK;
			}
			Close();
		}

		/// <summary>
		/// FCCチェック
		/// </summary>
		/// <param name="market">仕向地</param>
		private int Check_FCC(int market)
		{
			// Normal is returned unless the market matches, a level is set and some channel in a
			// listed range has a nonzero Wn. Only then is the user asked.
			int ret = (int)Check_CallBack.Normal;
			int fccMarket = 85;
			//誤使用対策仕向地に該当
			if (!fccMarket.Equals(market))
			{
				return ret;
			}
			//FCCレベルではない
			if (f_FccLevel == 0)
			{
				return ret;
			}
			bool flg = false;
			for (int i = 0; i < Return_Bean.Mem_Ch.Length; i++)
			{
				MEMORY_CH ch = Return_Bean.Mem_Ch[i];
				if (CheckFreq(ch.Rx_Freq) || CheckFreq(ch.Tx_Freq))
				{
					if (ch.Wn != 0)
					{
						flg = true;
					}
				}
			}
			if (!flg)
			{
				return ret;
			}
			// Level 1: Yes gives Out_Range and No gives Normal, so the data is sent unchanged.
			// Level 2: Yes gives Out_Wn and No gives Out_To_Range, which makes btn_Ok_Click close
			// without sending. Any other level keeps Normal.
			switch (f_FccLevel)
			{
				case ((int)Check_CallBack.Level_1):
					DialogResult dlgResult = MessageBox.Show(Properties.Resources.msg_Fcc1 + Properties.Resources.msg_Fcc2
						, Properties.Resources.Msg_Title_Fcc, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					//Wnを0クリアして送信
					if (DialogResult.Yes == dlgResult)
					{
						ret = (int)Check_CallBack.Out_Range;
					}
					//無条件で送信
					else
					{
						ret = (int)Check_CallBack.Normal;
					}
					break;
				case ((int)Check_CallBack.Level_2):
					dlgResult = MessageBox.Show(Properties.Resources.msg_Fcc1 + Properties.Resources.msg_Fcc3
						, Properties.Resources.Msg_Title_Fcc, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					//Wnを0クリアして送信
					if (DialogResult.Yes == dlgResult)
					{
						ret = (int)Check_CallBack.Out_Wn;
					}
					//終了
					else
					{
						ret = (int)Check_CallBack.Out_To_Range;
					}
					break;
			}
			return ret;
		}

		/// <summary>
		/// Mainメモリ取得
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		private MemoryBean GetMemorydata(List<byte> list)
		{
			//ヘッダー除外
			list.RemoveAt(0);
			// RemoveAt above changes the passed list itself, so the header byte is also gone from
			// frm_Comm.RCV_BUFFERS. GetRange then needs at least 400 bytes after the header, and
			// those bytes fill a fresh bean that is returned through SetBean.
			MemoryBean bean = new MemoryBean(0);
			DataConvert convert = new DataConvert(bean);
			//mainメモリ取得
			convert.GetMemoryData(list.GetRange(0, 400));
			return convert.SetBean;
		}

		/// <summary>
		/// 周波数範囲確認
		/// </summary>
		/// <param name="AFreq">受信or送信周波数</param>
		private bool CheckFreq(double AFreq)
		{
			bool flg = false;
			// Bounds are inclusive, and the first matching range ends the search. For example,
			// with a range of 100 to 200, 200 matches and 200.5 does not. An empty list gives
			// false.
			for (int i = 0; i < CommonTool.CST_FCC_FREQ.Count; i++)
			{
				//対象範囲内
				if ((AFreq >= CommonTool.CST_FCC_FREQ[i].MinFreq) && (AFreq <= CommonTool.CST_FCC_FREQ[i].MaxFreq))
				{
					flg = true;
					break;
				}
			}
			return flg;
		}
	}
}
