/*
 * Starts the Windows Forms application with a startup mode taken from the first command-line
 * argument, or exits at once if another instance already holds the named mutex. Otherwise the
 * mutex is held while the main form runs. The file also holds a row buffer for cut and paste and
 * static KeyPress handlers that limit cell input to decimal digits, hex digits, or digits plus the
 * culture's decimal separator.
 */
using System;
using System.Windows.Forms;

namespace TELNEVEX
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool bOpt;

            int nType = 0;

            //- Arguments Check
            if (args.Length > 0)
            {
                string strOption = args[0];
                bOpt = false;

                // An argument counts as an option if it contains '/' or '-' anywhere, not only at
                // its start.
                if (-1 < strOption.IndexOf("/"))
                {
                    bOpt = true;
                }
                if (-1 < strOption.IndexOf("-"))
                {
                    bOpt = true;
                }
                if (bOpt)
                {
                    strOption = strOption.ToUpper();

                    if (-1 < strOption.IndexOf("p") || -1 < strOption.IndexOf("P"))
                    {
                        nType = 1;
                    }
                    // F is checked after P, so when both letters appear F wins: "-pf" becomes
                    // "-PF" and nType ends as 2, not 1.
                    if (-1 < strOption.IndexOf("f") || -1 < strOption.IndexOf("F"))
                    {
                        nType = 2;
                    }
                }
            }

            bool createdNew;

            // The first process creates and owns the mutex; a later process gets createdNew false
            // and returns before any form is shown.
            System.Threading.Mutex hMutex = new System.Threading.Mutex(true, "TELNEVEX", out createdNew);

            if (!createdNew)
            {
                return;
            }

            try
            {
                Application.EnableVisualStyles();
                Application.Run(new frm_Base(nType));
            }
            finally
            {
                // Runs after the main form closes, so the name stays taken for the whole session.
                hMutex.ReleaseMutex();
            }
        }
    }

    /// <summary>
    /// 切り取り／貼り付け対応クラス
    /// </summary>
    public class PasteInfo
    {
        public bool Paste_Flag
        {
            get;
            set;
        }
        public System.Windows.Forms.DataGridViewRow BufferRow
        {
            get;
            set;
        }
        /// <summary>
        /// Starts with no row buffered and the flag cleared.
        /// </summary>
        public PasteInfo()
        {
            Paste_Flag = false;
            BufferRow = null;
        }
    }

    class CellTelnevex
    {
        public CellTelnevex()
        {
        }

        // 数値のみ入力
        public static void SetKeyPressNumeric(object sender, KeyPressEventArgs e)
        {
            // BackSpaceとｴﾝﾀｰkeyはOK
            if (e.KeyChar == '\u0008' || e.KeyChar == '\u000d')
            {
                return;
            }

            // 0-9以外はダメ
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                // Marking the event handled drops the character, so it never reaches the control.
                e.Handled = true;
            }
        }

        // 数値(0～F)のみ入力
        public static void SetKeyPressBinary(object sender, KeyPressEventArgs e)
        {
            // BackSpaceとｴﾝﾀｰkeyはOK
            if (e.KeyChar == '\u0008' || e.KeyChar == '\u000d')
            {
                return;
            }

            // 0-9以外はダメ
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }

            // A-F 文字
            e.KeyChar = Char.ToUpper(e.KeyChar);
            // Non-digits were rejected above, so this step lets hex letters back in; typing 'b' is
            // first rejected, then KeyChar becomes 'B' and is accepted, so the cell receives
            // uppercase.
            if (e.KeyChar >= 'A' && e.KeyChar <= 'F')
            {
                e.Handled = false;
            }
        }

        // 数値、小数点以下のみ
        public static void SetKeyPressFloat(object sender, KeyPressEventArgs e)
        {
            // BackSpaceとｴﾝﾀｰkeyはOK
            if (e.KeyChar == '\u0008' || e.KeyChar == '\u000d')
            {
                return;
            }

            // 小数点はOK
            char cF = '.';
            // Only one separator is accepted: a comma when the culture's decimal separator is a
            // comma, otherwise a period.
            if (",".Equals(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator))
            {
                cF = ',';
            }

            if (e.KeyChar == cF)
            {
                return;
            }

            // 0-9以外はNG
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }
    }
}
