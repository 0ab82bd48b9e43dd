/*
 * Pairs a View menu item with a grid column so that SetVisible keeps the check mark and the
 * column's visibility in step.
 */
using System.Windows.Forms;

namespace TELNEVEX
{
    /// <summary>グリッドの列と、その表示/非表示を切り替えるViewメニュー項目</summary>
    public class cls_Visible
    {
        public ToolStripMenuItem MenuItem { get; set; }
        public DataGridViewColumn Column { get; set; }

        public cls_Visible(ToolStripMenuItem menuItem, DataGridViewColumn column)
        {
            this.MenuItem = menuItem;
            this.Column = column;
        }

        /// <summary>メニューのチェックと列の表示を合わせて設定</summary>
        public void SetVisible(bool isVisible)
        {
            this.MenuItem.Checked = isVisible;
            this.Column.Visible = isVisible;
        }
    }
}
