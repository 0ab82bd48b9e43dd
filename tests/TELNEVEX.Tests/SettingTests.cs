/*
 * Tests the settings dialogs opened from the main window's menu, each answered by a Ui timer
 * inside its modal loop. They check that OK carries the dialog's values into the bean and Cancel
 * does not, and that a Hardware band change alters the grid's frequency checks. They also cover
 * the Factory-only Tx power field and the hidden columns and window bounds that are kept in the
 * settings file across a restart. Tests that restart create the first window without using,
 * because closing it writes the file the next window reads.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TELNEVEX.Tests
{
    public class SettingTests
    {
        [Fact]
        public void Trunking_OK_reaches_the_bean_and_Cancel_does_not()
        {
            using (frm_Base frm = Ui.Start(1))
            {
                // Cancel runs first, so the default count of 6 is checked before OK changes it to
                // 9.
                foreach (DialogResult answer in new[] { DialogResult.Cancel, DialogResult.OK })
                {
                    Ui.OnDialog<frm_Trunking>(f =>
                    {
                        Ui.Find<NumericUpDown>(f, "nud_TCount").Value = 9;
                        f.DialogResult = answer;
                    });
                    Ui.Click(frm, "tsp_Trunking");
                    // Only the OK pass may change the bean's Try_Cnt.
                    Assert.Equal((answer == DialogResult.OK) ? 9 : 6, Ui.Bean(frm).Mem_ComData.Try_Cnt);
                }
            }
        }

        [Fact]
        public void A_band_changed_in_Hardware_sets_the_frequency_rules_of_the_grid()
        {
            using (frm_Base frm = Ui.Start(2))
            {
                Ui.OnDialog<frm_Hardware>(f =>
                {
                    Ui.Find<ComboBox>(f, "cbx_Band").SelectedIndex = 1;
                    f.DialogResult = DialogResult.OK;
                });
                Ui.Click(frm, "tsp_Hardware");

                Assert.Equal(1, Ui.Bean(frm).Mem_ComData.Band);
                // With band 1, the UHF value is refused, and 150.006 is snapped to the step value
                // 150.00625.
                Assert.Equal(Properties.Resources.msg_FreqError1, frm.Set_Channel(0, 1, "450.0125"));
                frm.dgv_Channel[1, 0].Value = "150.006";
                Assert.Equal("150.00625", frm.dgv_Channel[1, 0].Value);

                // Picking UHF and answering No keeps the band and its second step.
                Ui.Bean(frm).Mem_ComData.Ref = 1;
                Ui.OnDialog<frm_Hardware>(f =>
                {
                    ComboBox band = Ui.Find<ComboBox>(f, "cbx_Band");
                    // Registered before the selection event, so the message box it opens is
                    // answered with No from inside the box's loop.
                    Ui.OnMessage(DialogResult.No);
                    band.SelectedIndex = 0;
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                    // the protected raiser is called by reflection to run the form's handler.
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(band, new object[] { EventArgs.Empty });
                    f.DialogResult = DialogResult.OK;
                });
                Ui.Click(frm, "tsp_Hardware");
                Assert.Equal(1, Ui.Bean(frm).Mem_ComData.Band);
                Assert.Equal(1, Ui.Bean(frm).Mem_ComData.Ref);
            }
        }

        [Fact]
        public void TxPower_edits_only_in_Factory_mode()
        {
            // Mode 1 and mode 2 run in turn; only mode 2 should enable the power field.
            foreach (int mode in new[] { 1, 2 })
            {
                using (frm_Base frm = Ui.Start(mode))
                {
                    bool editable = false;
                    Ui.OnDialog<frm_TxPower>(f =>
                    {
                        NumericUpDown level = Ui.Find<NumericUpDown>(f, "nud_M1Pow");
                        editable = level.Enabled;
                        level.Value = 0x77;
                        // OK only when the field is editable, so the bean may change only in mode
                        // 2.
                        f.DialogResult = editable ? DialogResult.OK : DialogResult.Cancel;
                    });
                    Ui.Click(frm, "tsp_TxPower");

                    Assert.Equal(mode == 2, editable);
                    // The test reads the stored power back from M3_TPBand, expecting 0x77 in mode
                    // 2 and the default 30 otherwise.
                    Assert.Equal((mode == 2) ? 0x77 : 30, Ui.Bean(frm).Mem_TxPowers.M3_TPBand);
                }
            }
        }

        [Fact]
        public void A_column_hidden_in_the_Visible_dialog_stays_hidden_at_the_next_start()
        {
            frm_Base frm = Ui.Start(0);
            Ui.OnDialog<frm_ColVisible>(f =>
            {
                ((CheckBox)f.checkList[2]).Checked = false;
                f.DialogResult = DialogResult.OK;
            });
            Ui.Click(frm, "tsp_Visible");
            Assert.False(frm.dgv_Channel.Columns[3].Visible);

            // Restart closes the window so its settings are written, starts a new one from them,
            // then deletes the file.
            using (frm_Base again = Ui.Restart(frm, 0))
            {
                ToolStripItemCollection view = Ui.Menu(again.MainMenuStrip.Items, "tsp_View").DropDownItems;
                Assert.False(again.dgv_Channel.Columns[3].Visible);
                // Item 2 of the View menu shows and toggles column 3, so clicking it brings the
                // column back.
                Assert.False(((ToolStripMenuItem)view[2]).Checked);
                Assert.True(again.dgv_Channel.Columns[4].Visible);

                view[2].PerformClick();
                Assert.True(again.dgv_Channel.Columns[3].Visible);
            }
        }

        [Fact]
        public void The_window_opens_where_and_as_large_as_it_was_closed()
        {
            frm_Base frm = Ui.Start(0);
            // These bounds are saved when Restart closes the window.
            frm.Bounds = new Rectangle(40, 60, 700, 500);

            using (frm_Base again = Ui.Restart(frm, 0))
            {
                Assert.Equal(new Rectangle(40, 60, 700, 500), again.Bounds);
            }

            // A setting without a name after a good one: the file gives way to the defaults.
            System.IO.File.WriteAllText(Ui.ConfigFile, "<configuration><TELNEVEX.Settings><setting name=\"FormWidth\"><value>700</value></setting><setting /></TELNEVEX.Settings></configuration>");
            // Built directly rather than through Ui.Start, which would delete the file just
            // written; 835 is the width expected from the defaults.
            using (frm_Base broken = new frm_Base(0))
            {
                Assert.Equal(835, broken.Width);
            }
            System.IO.File.Delete(Ui.ConfigFile);
        }
    }
}
