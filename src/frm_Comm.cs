/*
 * Runs one serial transfer with the radio inside a dialog, either reading its memory image into
 * RCV_BUFFERS or writing SND_BUFFERS to it. A constructor picks the mode, resets the shared static
 * buffers, hooks the shared port frm_Base.serialPort2 and starts a timeout timer. The Shown
 * handler then runs ReadMemory or SendMemory on the UI thread. Those routines send the 0x96
 * request and poll with Sleep and DoEvents, while spt_Comm_DataReceived appends incoming bytes on
 * the port's event thread and the timer flags a stalled line. Cancel, timeout and completion all
 * end in CloseForm, which turns isCansel and isTimeOut into the DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace TELNEVEX
{
    public partial class frm_Comm : Form
    {
        #region CONSTANT
        /// <summary>
        /// CALL_MODE value for reading: Shown runs ReadMemory, and DataReceived advances the
        /// progress bar once per received byte.
        /// </summary>
        private const int RECV_MODE = 0;

        /// <summary>
        /// CALL_MODE value for writing: Shown runs SendMemory, which advances the progress bar once
        /// per echoed byte instead.
        /// </summary>
        private const int SEND_MODE = 1;

        /// <summary>
        /// 受信最大値
        /// </summary>
        private const int RECV_MAX = 401;

        /// <summary>
        /// 送信最大値
        /// </summary>
        private const int SEND_MAX = 449;
        #endregion

        #region PUBLIC_VAL

        /// <summary>受信メモリー</summary> 
        public static List<byte> RCV_BUFFERS;

        /// <summary>送信メモリー</summary> 
        public static List<byte> SND_BUFFERS;

        #endregion

        #region PRIVATE_VAL
        /// <summary>完了チェック用リストバッファ</summary>
        private List<byte> CHECK_BUFFERS;

        /// <summary>
        /// Set once by a constructor to RECV_MODE or SEND_MODE; every later branch on the mode
        /// reads it.
        /// </summary>
        private int CALL_MODE = 0;

        /// <summary>
        /// Set only by the Cancel button; the polling loops see the click because their DoEvents
        /// calls let it be processed.
        /// </summary>
        private Boolean isCansel = false;

        /// <summary>
        /// Ends the receive waits, and CloseForm turns the result into Cancel.
        /// </summary>
        private Boolean isTimeOut = false;
        public Boolean isError = false;

        /// <summary>応答監視用タイマオブジェクト</summary>
        private System.Timers.Timer Tim_Timeout;

        /// <summary>
        /// Holds the constructor's port name; the port object itself is taken from
        /// frm_Base.serialPort2 in initForm.
        /// </summary>
        private String f_ComPort =String.Empty;
        /// <summary>
        /// Milliseconds slept after each write in SendRSC.
        /// </summary>
        private int f_SleepSend = 1;
        /// <summary>
        /// Milliseconds between polls while SendMemory waits for each echo byte.
        /// </summary>
        private int f_SleepEcho = 30;
        #endregion


        #region COMPUNIT_CONSTRUCTER

        /// <summary>
        /// 受信用コンストラクタ
        /// </summary>
        public frm_Comm(String comport)
        {
            // InitializeComponent creates its own SerialPort; initForm runs after it and replaces
            // spt_Comm with the shared port.
            this.InitializeComponent();
            this.f_ComPort = comport;

            CE22Config wkConfig = new CE22Config();
            // int.TryParse always writes its out argument, so a missing or non-numeric setting
            // leaves 0 ms here rather than the initial 1 or 30.
            int.TryParse(wkConfig.GetValue(CE22Config.CONF_KEY_SNDSLP_SND), out this.f_SleepSend);
            int.TryParse(wkConfig.GetValue(CE22Config.CONF_KEY_SNDSLP_ECH), out this.f_SleepEcho);

            // initForm enables the timeout timer, so the timeout period is already counting from
            // construction, before Shown starts the transfer.
            this.initForm();

            this.Text = TELNEVEX.Properties.Resources.title_DataRcv;

            this.CALL_MODE = TELNEVEX.frm_Comm.RECV_MODE;

            this.label1.Text = TELNEVEX.Properties.Resources.comRcvStart;

            // Receive mode allows 401 steps, but DataReceived returns before bumping the bar for
            // the 401st byte, so the bar peaks at 400.
            this.pgb_Comm.Maximum = TELNEVEX.frm_Comm.RECV_MAX;
            RCV_BUFFERS.Clear();
        }

        /// <summary>
        /// 転送用コンストラクタ
        /// </summary>
        public frm_Comm(List<byte> sendData,  String comport)
        {
            this.InitializeComponent();
            this.f_ComPort = comport;

            CE22Config wkConfig = new CE22Config();
            int.TryParse(wkConfig.GetValue(CE22Config.CONF_KEY_SNDSLP_SND), out this.f_SleepSend);
            int.TryParse(wkConfig.GetValue(CE22Config.CONF_KEY_SNDSLP_ECH), out this.f_SleepEcho);

            this.initForm();

            this.Text = TELNEVEX.Properties.Resources.title_DataSend;

            this.CALL_MODE = TELNEVEX.frm_Comm.SEND_MODE;

            this.label1.Text = TELNEVEX.Properties.Resources.comSndStart;

            // Send mode bumps the bar once per echoed byte, exactly 449 times, which matches this
            // maximum.
            this.pgb_Comm.Maximum = TELNEVEX.frm_Comm.SEND_MAX;
            // SendMemory reads SND_BUFFERS one byte at a time up to index 448, so sendData must
            // hold at least SEND_MAX (449) bytes; AddRange throws on null.
            SND_BUFFERS.AddRange(sendData);
        }
        #endregion

        /// <summary>
        /// Replaces both static buffers with new lists, dropping data from any earlier transfer,
        /// and attaches this form to the shared serial port and a new timeout timer.
        /// </summary>
        private void initForm()
        { 
            TELNEVEX.frm_Comm.RCV_BUFFERS = new List<byte>();
            TELNEVEX.frm_Comm.RCV_BUFFERS.Clear();
            TELNEVEX.frm_Comm.SND_BUFFERS = new List<byte>();
            TELNEVEX.frm_Comm.SND_BUFFERS.Clear();

            this.CHECK_BUFFERS = new List<byte>();
            this.CHECK_BUFFERS.Clear();


            //SerialPort準備
            this.spt_Comm = TELNEVEX.frm_Base.serialPort2;
            // The port is shared beyond this form; FormClosing removes this handler again so a
            // closed form stops receiving.
            this.spt_Comm.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.spt_Comm_DataReceived);

            //timer準備
            this.Tim_Timeout = new System.Timers.Timer();
            // Elapsed is raised on a thread-pool thread, which is why Tim_Timeout_Tick changes the
            // UI through Invoke.
            this.Tim_Timeout.Elapsed += new System.Timers.ElapsedEventHandler(this.Tim_Timeout_Tick);
            // int.Parse throws FormatException if the cnt_Timeout resource is not a number.
            this.Tim_Timeout.Interval = int.Parse(TELNEVEX.Properties.Resources.cnt_Timeout);
            this.Tim_Timeout.Enabled = true;
        }

        #region FUNCTION

        #region COMM_SEND
        /// <summary>
        /// Writes sendLength bytes from offSet, then sleeps f_SleepSend ms to pace the radio. If
        /// the port is closed nothing is sent and nothing signals it, so the caller just waits for
        /// a reply that does not come.
        /// </summary>
        private void SendRSC(byte[] sendData, int offSet, int sendLength)
        {

            if (this.spt_Comm.IsOpen != true)
            {
                return;
            }

            try
            {
                // Input left unread from before the request is dropped; the reply is kept.
                this.spt_Comm.DiscardInBuffer();
                this.spt_Comm.Write(sendData, offSet, sendLength);
                Thread.Sleep(this.f_SleepSend);
            }
            catch (Exception ex)
            {
                // Write errors are only logged to the console; the caller goes on waiting as if
                // the bytes went out.
                System.Console.WriteLine(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 記憶データ書き込み(RADIO→VR)
        /// </summary>
        private void SendMemory()
        {
            // Requests a 401-byte read, checks its band value against the outgoing data, then
            // sends 449 bytes one at a time, each waiting for an echo byte. Everything runs on the
            // UI thread, and every wait pumps messages with DoEvents.
            AddProgressDeligate upgradeLabel = new AddProgressDeligate(AddProgress);
            CloseFormDelegate closeForm = new CloseFormDelegate(CloseForm);

            //受信バッファイニシャル
            RCV_BUFFERS.Clear();

            CE22Config wkConfig = new CE22Config();

            //Radio → VR ON応答待ち時間
            int sleepOn = 0;
            // TryParse leaves sleepOn at 0 on failure, which skips the start-up wait.
            int.TryParse(wkConfig.GetValue(CE22Config.CONF_KEY_CLNON), out sleepOn);
            if (sleepOn > 0)
            {
                // The wait is split into 100 slices so Cancel is checked between them: below 1000
                // each slice is 30 ms (sleepOn 500 still waits 3000 ms), from 1000 up it is
                // sleepOn/100 (2500 gives 25 ms × 100 = 2500 ms).
                int setSleep = 30;
                if (1000 <= sleepOn)
                {
                    setSleep = sleepOn / 100;
                }
                for (int slcnt = 0; slcnt < 100; slcnt++)
                {
                    Thread.Sleep(setSleep);
                    System.Windows.Forms.Application.DoEvents();
                    if (this.isCansel)
                    {
                        break;
                    }
                }
            }

            //***↓***Doevents追加***↓***
            if (this.isCansel)
            {
                this.BeginInvoke(closeForm);
                return;
            }
            //***↑***Doevents追加***↑***

            //要求発行
            {
                byte[] wkByte ={ 0x96 };
                // Sends the single request byte 0x96; the reply is collected by
                // spt_Comm_DataReceived into RCV_BUFFERS.
                this.SendRSC(wkByte, 0, 1);
            }

            // Cancel is honoured only while at most one byte has arrived. Once data is flowing,
            // the loop runs until 401 bytes are in or the timeout ends it.
            while (RCV_BUFFERS.Count < TELNEVEX.frm_Comm.RECV_MAX)
            {
                // Either exit leaves isCansel or isTimeOut set, so CloseForm reports Cancel.
                if ((this.isCansel && RCV_BUFFERS.Count <= 1) || this.isTimeOut)
                {
                    this.BeginInvoke(closeForm);
                    return;
                }
                System.Threading.Thread.Sleep(50);
                // DoEvents lets the port thread's Invoke calls and the Cancel click run while this
                // loop holds the UI thread.
                System.Windows.Forms.Application.DoEvents();
            }

            //0x96は排除
            RCV_BUFFERS.RemoveAt(0);

            //BAND比較
            int recvBand = ByteReturn.Get_IntBit(TELNEVEX.frm_Comm.RCV_BUFFERS, TELNEVEX.DEALER_MAP.BAND);
            // Both buffers are read through ByteReturn.Get_IntBit at the same DEALER_MAP.BAND
            // position; the received side is read after the leading byte was removed.
            int sndBand = ByteReturn.Get_IntBit(TELNEVEX.frm_Comm.SND_BUFFERS, TELNEVEX.DEALER_MAP.BAND);
            if (recvBand != sndBand)
            {
                //メーカーモードであれば確認メッセージ後継続
                if (TELNEVEX.frm_Base.ExeMode == (int)CE22Config.ExeMode.Manufacture)
                {
                    //警告メッセージ
                    DialogResult chkDiffen = MessageBox.Show(TELNEVEX.Properties.Resources.Msg_DiffBandErr_Manufacture, TELNEVEX.Properties.Resources.Msg_Title_Warn
                        , MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                    // In Manufacture mode only a Yes carries on with the write. No flag is set on
                    // this close, so CloseForm reports DialogResult.OK although nothing was
                    // written.
                    if (chkDiffen != DialogResult.Yes)
                    {
                        this.BeginInvoke(closeForm);
                        return;
                    }
                }
                else
                {
                    //警告メッセージ
                    DialogResult chkDiffen = MessageBox.Show(TELNEVEX.Properties.Resources.Msg_DiffBandErr_Normal, TELNEVEX.Properties.Resources.Msg_Title_Warn
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    // Outside Manufacture mode every band mismatch stops here; with no flag set,
                    // CloseForm again reports OK.
                    this.BeginInvoke(closeForm);
                    return;
                }
            }

            //VR→Radio,要求不達対策ウエイト
            int secSleep;
            // Unlike the other settings, a failed parse here falls back to 1000 ms.
            if (!int.TryParse(wkConfig.GetValue(CE22Config.CONF_KEY_SNDSLP_READ), out secSleep))
            {
                secSleep = 1000;
            }
            System.Threading.Thread.Sleep(secSleep);
            // Cleared so the echo loop below counts only bytes arriving after the pause.
            TELNEVEX.frm_Comm.RCV_BUFFERS.Clear();

            //データ送信
            for (int outIdx = 0; outIdx < TELNEVEX.frm_Comm.SEND_MAX; outIdx++)
            {
                //送信中は応答監視OFFｹﾝｶ
                this.Tim_Timeout.Enabled = false;
                // The timer is off during the write and its pacing sleep; re-enabling it below
                // restarts the full interval for the echo. GetRange throws if SND_BUFFERS holds
                // fewer than outIdx + 1 bytes.
                List<byte> SendBuff = TELNEVEX.frm_Comm.SND_BUFFERS.GetRange(outIdx, 1);
                this.SendRSC(SendBuff.ToArray(), 0, SendBuff.Count);
                //***↓***Doevents追加***↓***
                if (this.isCansel)
                {
                    this.BeginInvoke(closeForm);
                    return;
                }
                //***↑***Doevents追加***↑***
                //応答監視再開(TimeOut Resset)
                this.Tim_Timeout.Enabled = true;
                // Any byte counts as the echo; its value is not compared. isTimeOut is not tested
                // here, so after a timeout only a late byte or Cancel ends the wait, and the
                // timeout handler makes Cancel visible again.
                while (TELNEVEX.frm_Comm.RCV_BUFFERS.Count == 0)
                {
                    //***↓***Doevents追加***↓***
                    if (this.isCansel)
                    {
                        this.BeginInvoke(closeForm);
                        return;
                    }
                    //***↑***Doevents追加***↑***
                    System.Threading.Thread.Sleep(this.f_SleepEcho);
                    System.Windows.Forms.Application.DoEvents();
                }

                // Cancel is hidden once the first echo arrives; isCansel is still checked on later
                // passes in case a timeout shows the button again.
                this.btn_Cancel.Visible = false;
                this.pgb_Comm.Invoke(upgradeLabel);

                System.Windows.Forms.Application.DoEvents();
                // Clearing makes the next pass wait for a fresh echo.
                TELNEVEX.frm_Comm.RCV_BUFFERS.Clear();
            }
            // All bytes are answered: no timeout while the completion message is open.
            this.Tim_Timeout.Enabled = false;
            if (true != this.isCansel)
            {
                MessageBox.Show(TELNEVEX.Properties.Resources.Msg_DownloadEnd, TELNEVEX.Properties.Resources.Msg_Title_Info, MessageBoxButtons.OK);
            }
            // CloseForm reports OK here unless Cancel or a timeout set its flag.
            this.BeginInvoke(closeForm);
        }

        private byte[] GetCheckSum()
        {
            int byAdd = 0;
            return new byte[] { (byte)byAdd };
        }


        /// <summary>
        /// 記憶データ読み込み(RADIO→VR)
        /// </summary>
        private void ReadMemory()
        {
            //受信バッファイニシャル
            RCV_BUFFERS.Clear();
            // Reads the radio's image with the same start-up wait and 0x96 request as SendMemory,
            // but keeps the leading byte and does no band check. The 401 bytes stay in the public
            // static RCV_BUFFERS after the form closes.
            CE22Config cfg = new CE22Config();

            //Radio → VR ON応答待ち時間
            int sleepOn = 0;
            int.TryParse(cfg.GetValue(CE22Config.CONF_KEY_CLNON), out sleepOn);
            if (sleepOn > 0)
            {
                int setSleep = 30;
                if (1000 <= sleepOn)
                {
                    setSleep = sleepOn / 100;
                }
                for (int slcnt = 0; slcnt < 100; slcnt++)
                {
                    Thread.Sleep(setSleep);
                    System.Windows.Forms.Application.DoEvents();
                    if (this.isCansel)
                    {
                        break;
                    }
                }
            }
            //***↓***Doevents追加***↓***
            if (this.isCansel)
            {
                CloseFormDelegate closeForm = new CloseFormDelegate(CloseForm);
                this.BeginInvoke(closeForm);
                return;
            }
            //***↑***Doevents追加***↑***

            //要求発行
            {
                byte[] wkByte ={ 0x96 };
                this.SendRSC(wkByte, 0, 1);
            }

            CloseFormDelegate closeFormdata = new CloseFormDelegate(CloseForm);
            //完了までループ＝＞受信完了へ自動移行
            while (RCV_BUFFERS.Count < TELNEVEX.frm_Comm.RECV_MAX)
            {
                // Cancel is ignored once more than one byte has arrived, so the loop runs on to
                // 401 bytes; isCansel stays true, so no message appears and CloseForm reports
                // Cancel.
                if ((this.isCansel && RCV_BUFFERS.Count <= 1) || this.isTimeOut)
                {
                    break;
                }
                System.Threading.Thread.Sleep(50);
                System.Windows.Forms.Application.DoEvents();
            }

            if (false == this.isCansel)
            {
                // The completion message needs exactly RECV_MAX bytes; a timeout leaves fewer,
                // shows nothing, and CloseForm reports Cancel.
                if (RCV_BUFFERS.Count == TELNEVEX.frm_Comm.RECV_MAX)
                {
                    MessageBox.Show(TELNEVEX.Properties.Resources.Msg_UploadEnd, TELNEVEX.Properties.Resources.Msg_Title_Info, MessageBoxButtons.OK);
                }
            }
            this.BeginInvoke(closeFormdata);
        }

        #endregion

        #region EVENT_PROC

        /// <summary>
        /// シリアルポートデータ受信
        /// </summary>
        private void spt_Comm_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Runs on the port's event thread. The timer is stopped while this chunk is read and
            // restarted at the end, so the timeout measures the gap between chunks, not the whole
            // transfer.
            this.Tim_Timeout.Enabled = false;

            // BytesToRead is sampled once; bytes arriving later raise another event.
            int byteCount = spt_Comm.BytesToRead;
            byte[] return_array = new byte[byteCount];
            this.spt_Comm.Read(return_array, 0, byteCount);

            for (int idx = 0; idx < byteCount; idx++)
            {
                TELNEVEX.frm_Comm.RCV_BUFFERS.Add(return_array[idx]);
                // Reaching RECV_MAX returns before the progress step and before restarting the
                // timer, so the rest of the chunk is dropped and the timer stays off. Example: 399
                // stored plus a 5-byte chunk adds two bytes and discards three.
                if (TELNEVEX.frm_Comm.RECV_MAX <= TELNEVEX.frm_Comm.RCV_BUFFERS.Count)
                {
                    return;
                }
                if (TELNEVEX.frm_Comm.RECV_MODE == this.CALL_MODE)
                {
                    AddProgressDeligate upgradeLabel = new AddProgressDeligate(AddProgress);
                    // Invoke blocks this thread until the UI thread pumps messages, which happens
                    // in the DoEvents calls of the polling loops.
                    this.pgb_Comm.Invoke(upgradeLabel);
                }
            }

            this.Tim_Timeout.Enabled = true;
        }

        /// <summary>
        /// 完了判定
        /// </summary>
        private void Comm_EndCheck()
        {
            //転送モードの場合完了条件が受信待ちではないので無処理
            if (TELNEVEX.frm_Comm.SEND_MODE == this.CALL_MODE)
            {
                return;
            }

            // Receive mode only: a cancel closes synchronously through Invoke, a full buffer
            // queues the close with BeginInvoke, and otherwise nothing happens.
            if (this.isCansel == true)
            {
                CloseFormDelegate closeForm = new CloseFormDelegate(CloseForm);
                this.Invoke(closeForm);
                return;
            }

            if (TELNEVEX.frm_Comm.RECV_MAX <= TELNEVEX.frm_Comm.RCV_BUFFERS.Count)
            {
                CloseFormDelegate closeForm = new CloseFormDelegate(CloseForm);
                this.BeginInvoke(closeForm);
                return;
            }
        }

        /// <summary>
        /// フォームクローズ
        /// </summary>
        /// <remarks>Thredからのｺｰﾙ</remarks>
        private delegate void CloseFormDelegate();
        /// <summary>
        /// Reached through BeginInvoke or Invoke from the transfer code. OK is the default and
        /// either flag turns it into Cancel; Close then runs frm_Comm_FormClosing.
        /// </summary>
        private void CloseForm()
        {
            //成功時
            this.DialogResult = DialogResult.OK;

            if (true == this.isCansel || true == this.isTimeOut)
            {
                this.DialogResult = DialogResult.Cancel;
            }

            Close();
        }

        /// <summary>
        /// ﾌﾟﾞﾛｸﾞﾚｽﾊﾞｰ進捗＋１
        /// </summary>
        /// <remarks>Thredからのｺｰﾙ</remarks>
        private delegate void AddProgressDeligate();
        /// <summary>
        /// ProgressBar throws if Value would pass Maximum; the per-mode maximums set in the
        /// constructors keep the increments within range.
        /// </summary>
        private void AddProgress()
        {
            this.pgb_Comm.Value = this.pgb_Comm.Value + 1;
        }

        /// <summary>
        /// ﾗﾍﾞﾙVisible設定
        /// </summary>
        /// <remarks>Thredからのｺｰﾙ</remarks>
        private delegate void VisibleLabelDeligate(Label targetLabel, bool isVisible);
        /// <summary>
        /// Shows or hides Cancel together with the label; the timeout handler passes true, bringing
        /// Cancel back even after SendMemory hid it.
        /// </summary>
        private void VisibleLabel(Label targetLabel, bool isVisible)
        {
            targetLabel.Visible = isVisible;
            this.btn_Cancel.Visible = isVisible;
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the running loop notices it after its next DoEvents.
            this.isCansel = true;
        }

        /// <summary>
        /// フォームクローズ
        /// </summary>
        private void frm_Comm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.spt_Comm.IsOpen == true)
            {
                this.spt_Comm.DiscardOutBuffer();
                this.spt_Comm.DiscardInBuffer();
            }
            // Detaching from the shared port stops this form receiving later data; the timer is
            // disposed so it cannot fire on a closed form.
            this.spt_Comm.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(this.spt_Comm_DataReceived);
            this.Tim_Timeout.Dispose();
        }

        /// <summary>
        /// 通信監視タイマー
        /// </summary>
        private void Tim_Timeout_Tick(object sender, EventArgs e)
        {
            VisibleLabelDeligate visibleLabel = new VisibleLabelDeligate(this.VisibleLabel);
            // Invoke moves the label change from the timer thread to the UI thread; the timer then
            // disables itself so the timeout fires once.
            this.lbl_Timeout.Invoke(visibleLabel, this.lbl_Timeout, true);
            
            this.Tim_Timeout.Enabled = false;

            // isTimeOut is never cleared in this class, so once set it ends ReadMemory's wait and
            // makes CloseForm report Cancel.
            isTimeOut = true;
        }

        /// <summary>
        /// 画面表示時に通信開始
        /// </summary>
        private void frm_Comm_Shown(object sender, EventArgs e)
        {
            // Stale bytes are discarded first; the whole transfer then runs inside this handler on
            // the UI thread, after the form is on screen.
            this.spt_Comm.DiscardOutBuffer();
            this.spt_Comm.DiscardInBuffer();

            switch (this.CALL_MODE)
            {
                case TELNEVEX.frm_Comm.RECV_MODE:
                    {
                        this.ReadMemory();
                        break;
                    }
                case TELNEVEX.frm_Comm.SEND_MODE:
                    {
                        this.SendMemory();
                        break;
                    }
            }
        }

        #endregion

    }
}
