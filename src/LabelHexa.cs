/*
 * Label showing an int as "(" + at least two upper-case hex digits + ")".
 */
using System.Windows.Forms;

namespace TELNEVEX
{
    /// <summary>値を16進で "(5A)" のように表示するラベル</summary>
    public class LabelHexa : Label
    {
        public void ShowHexa(int value)
        {
            this.Text = "(" + value.ToString("X2") + ")";
        }
    }
}
