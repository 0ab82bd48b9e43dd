/*
 * Drives the main form through save, open, New and the recent-files menu, using the Ui helpers to
 * start it, click items and answer message boxes. Save_File and Open_File return null on success
 * and a resource message on failure. A failure must leave the shown bean and the recent list
 * unchanged.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TELNEVEX.Tests
{
    public class FileTests
    {
        /// <summary>
        /// The folder has a random name under the temp path, so tests never share file names.
        /// </summary>
        private static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void An_edit_saved_then_opened_from_the_recent_list_comes_back()
        {
            string file = Path.Combine(TempDir(), "ch.dat");
            using (frm_Base frm = Ui.Start(0))
            {
                // Column 2 of grid row 6 feeds Mem_Ch[6].Tx_Freq. The saved file is 450 bytes, the
                // image size, and its name appears in the title.
                frm.dgv_Channel[2, 6].Value = "460.025";
                Assert.Null(frm.Save_File(file));
                Assert.Equal(450, new FileInfo(file).Length);
                Assert.Contains("ch.dat", frm.Text);

                // Because the edit was saved, New resets the value to 450.0 with no answer set up
                // for a prompt. The first recent entry then reloads the saved value.
                Ui.Click(frm, "tsp_New");
                Assert.Equal(450.0, Ui.Bean(frm).Mem_Ch[6].Tx_Freq);
                Assert.Contains(Properties.Resources.new_File, frm.Text);

                ToolStripMenuItem history = Ui.Menu(frm.MainMenuStrip.Items, "tsp_History");
                history.DropDownItems[0].PerformClick();
                MemoryBean bean = Ui.Bean(frm);
                Assert.Equal(460.025, bean.Mem_Ch[6].Tx_Freq);
                Assert.Equal(0, bean.Mode_Flag);
            }
        }

        [Fact]
        public void New_asks_before_dropping_an_unsaved_edit_and_No_keeps_it()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                frm.dgv_Channel[2, 6].Value = "460.025";
                // The prompt is answered No, and said returns the text it showed.
                System.Func<string> said = Ui.OnMessage(DialogResult.No);
                Ui.Click(frm, "tsp_New");
                Assert.Equal(Properties.Resources.msg_Close, said());
                Assert.Equal(460.025, Ui.Bean(frm).Mem_Ch[6].Tx_Freq);

                said = Ui.OnMessage(DialogResult.Yes);
                Ui.Click(frm, "tsp_New");
                Assert.Equal(450.0, Ui.Bean(frm).Mem_Ch[6].Tx_Freq);
            }
        }

        [Fact]
        public void A_short_missing_or_unwritable_file_is_refused_and_the_data_stays()
        {
            string file = Path.Combine(TempDir(), "short.dat");
            File.WriteAllBytes(file, new byte[5]);
            using (frm_Base frm = Ui.Start(0))
            {
                MemoryBean shown = Ui.Bean(frm);
                Assert.Equal(Properties.Resources.Msg_FileError, frm.Open_File(file));
                Assert.Equal(Properties.Resources.Msg_FileNotFound, frm.Open_File(file + ".gone"));
                // The save target's parent folder does not exist, so the write fails.
                Assert.Equal(Properties.Resources.msg_FileWriteError, frm.Save_File(Path.Combine(file + ".gone", "x.dat")));
                // The same bean object stays shown, and no failed path was added to the recent
                // list.
                Assert.Same(shown, Ui.Bean(frm));
                Assert.Empty(frm.Get_History());
            }
        }

        [Fact]
        public void The_recent_list_keeps_four_names_newest_first()
        {
            string dir = TempDir();
            using (frm_Base frm = Ui.Start(0))
            {
                for (int i = 1; i <= 5; i++)
                {
                    Assert.Null(frm.Save_File(Path.Combine(dir, i + ".dat")));
                }
                // After five saves the list holds 5, 4, 3, 2. Opening 3.dat moves it to the front
                // without a second copy, giving 3, 5, 4, 2.
                Assert.Null(frm.Open_File(Path.Combine(dir, "3.dat")));

                Assert.Equal(new[] { "3.dat", "5.dat", "4.dat", "2.dat" }, frm.Get_History().ConvertAll(Path.GetFileName));
                Assert.Equal(4, Ui.Menu(frm.MainMenuStrip.Items, "tsp_History").DropDownItems.Count);
            }
        }
    }
}
