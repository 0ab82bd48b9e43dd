/*
 * Tests for the channel grid of the main window, each run on a freshly started frm_Base and its
 * memory bean, which Ui reads from a private field. They check that the grid shows the bean, and
 * that values typed into cells or passed to Set_Channel reach the bean or come back as an error
 * message. They also cover key filtering in cell editors, tone columns that lock each other, and
 * copy and paste through the menu, always comparing grid cells with the bean's channels.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TELNEVEX.Tests
{
    public class GridTests
    {
        [Fact]
        public void The_main_window_shows_the_16_channels_of_its_bean_and_the_mode()
        {
            // The test expects start mode 2 to be stored as the Factory mode flag, and the window
            // title to carry the Factory text.
            using (frm_Base frm = Ui.Start(2))
            {
                DataGridView grid = frm.dgv_Channel;
                MemoryBean bean = Ui.Bean(frm);

                Assert.Equal(16, grid.RowCount);
                Assert.Equal(27, grid.ColumnCount);
                for (int row = 0; row < 16; row++)
                {
                    // Column 0 of each row shows the channel number of the bean channel with the
                    // same index.
                    Assert.Equal(bean.Mem_Ch[row].Ch_No, grid[0, row].Value);
                }
                // A fresh bean gives channel 0 a frequency of 450, shown with five decimals as a
                // string, while other columns hold combo values whose formatted text differs from
                // the stored value.
                Assert.Equal("450.00000", grid[1, 0].Value);
                Assert.Equal("OFF", grid[3, 0].FormattedValue);
                Assert.Equal(0, grid[8, 0].Value);
                Assert.Equal("LOW", grid[16, 0].FormattedValue);
                Assert.Equal("847.5", grid[23, 0].Value);
                Assert.Contains(Properties.Resources.ModeFactory, frm.Text);
                Assert.Equal((int)CE22Config.ExeMode.Factory, bean.Mode_Flag);
            }
        }

        [Fact]
        public void A_typed_frequency_is_snapped_to_the_step_and_a_wrong_value_refused()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                MEMORY_CH ch = Ui.Bean(frm).Mem_Ch[0];

                // Set_Channel returns the message a user would see, so a refused value comes back
                // as that resource string rather than an exception.
                Assert.Equal(Properties.Resources.msg_FreqError1, frm.Set_Channel(0, 1, "450.013"));
                Assert.Equal(Properties.Resources.msg_FreqError1, frm.Set_Channel(0, 2, "520.0125"));
                Assert.Equal(Properties.Resources.msg_ErrValid, frm.Set_Channel(0, 22, "16"));
                Assert.Equal(Properties.Resources.msg_ErrValid, frm.Set_Channel(0, 23, "10000"));
                // The refused values must leave channel 0 at its defaults.
                Assert.Equal(450.0, ch.Rx_Freq);
                Assert.Equal(450.0, ch.Tx_Freq);
                Assert.Equal(0, ch.Pri_Timer);

                // Writing a cell's Value goes through the grid's own change handling. So 450.012
                // is stored as the step value 450.0125 and written back to the cell as
                // "450.01250".
                frm.dgv_Channel[1, 0].Value = "450.012";
                frm.dgv_Channel[22, 0].Value = "15";
                Assert.Equal(450.0125, ch.Rx_Freq);
                Assert.Equal("450.01250", frm.dgv_Channel[1, 0].Value);
                Assert.Equal(15, ch.Pri_Timer);
            }
        }

        /// <summary>
        /// Reports whether the grid's key filter swallows one key press in a cell of row 0. It
        /// opens the editor, raises KeyPress on the editing control through the protected
        /// OnKeyPress, then drops the edit. It returns true when a handler set Handled, meaning the
        /// key was refused.
        /// </summary>
        private static bool Refused(DataGridView grid, int col, char key)
        {
            grid.CurrentCell = grid[col, 0];
            Assert.True(grid.BeginEdit(true));
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so reflection is the way to raise the event on the editing
            // control that the grid hooks.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.EditingControl, new object[] { e });
            // Cancelling before EndEdit keeps the key's effect out of the cell, so each call
            // leaves row 0 unchanged for the next one.
            grid.CancelEdit();
            grid.EndEdit();
            return e.Handled;
        }

        [Fact]
        public void Frequency_cells_take_digits_and_a_point_and_whole_number_cells_digits_only()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                DataGridView grid = frm.dgv_Channel;
                // Columns 1 and 2 are frequency columns and take a point but not a letter, while
                // column 26 takes digits but refuses a point.
                Assert.True(Refused(grid, 1, 'a'));
                Assert.False(Refused(grid, 2, '.'));
                Assert.False(Refused(grid, 23, '5'));
                Assert.True(Refused(grid, 26, '.'));
                Assert.False(Refused(grid, 11, '7'));
            }
        }

        [Fact]
        public void A_tone_sets_its_decoder_and_locks_the_cell_of_the_other_kind()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                DataGridView grid = frm.dgv_Channel;
                MEMORY_CH ch = Ui.Bean(frm).Mem_Ch[2];

                // Index 5 in column 3 selects a CTCSS tone. The bean's decoder kind becomes 1 with
                // code 5, and column 4 (the DCS kind) and column 10 become read-only.
                grid[3, 2].Value = 5;
                Assert.Equal(1, ch.Dec_CtcssDcs);
                Assert.Equal(5, ch.Dec_Code);
                Assert.Equal("79.7", grid[3, 2].FormattedValue);
                Assert.True(grid[4, 2].ReadOnly);
                Assert.True(grid[10, 2].ReadOnly);

                // -1 clears the tone column first, so the DCS cell can be set. DCS index 0 then
                // makes the decoder kind 2 with code 0, shown as "023", locks column 3 and frees
                // column 10 again.
                grid[3, 2].Value = -1;
                grid[4, 2].Value = 0;
                Assert.Equal(2, ch.Dec_CtcssDcs);
                Assert.Equal(0, ch.Dec_Code);
                Assert.Equal("023", grid[4, 2].FormattedValue);
                Assert.True(grid[3, 2].ReadOnly);
                Assert.False(grid[10, 2].ReadOnly);
            }
        }

        [Fact]
        public void A_copied_channel_pastes_onto_another_that_keeps_its_number()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                DataGridView grid = frm.dgv_Channel;
                MemoryBean bean = Ui.Bean(frm);
                // Changes row 3 (channel 4) in three columns so the paste can be told apart from a
                // default channel.
                grid[2, 3].Value = "455.5";
                grid[16, 3].Value = 0;
                grid[7, 3].Value = true;

                // A paste with nothing copied yet must leave row 9 at the default 450.
                grid.CurrentCell = grid[1, 9];
                Ui.Click(frm, "tsp_Paste");
                Assert.Equal(450.0, bean.Mem_Ch[9].Tx_Freq);

                grid.CurrentCell = grid[1, 3];
                Ui.Click(frm, "tsp_Copy");
                grid.CurrentCell = grid[1, 9];
                Ui.Click(frm, "tsp_Paste");

                MEMORY_CH pasted = bean.Mem_Ch[9];
                // The pasted channel keeps its own number 10, not the copied one's 4.
                Assert.Equal(10, pasted.Ch_No);
                Assert.Equal("455.50000", grid[2, 9].Value);
                Assert.Equal(true, grid[7, 9].Value);
                // Once the numbers match, Compare is expected to return false, so the test reads
                // false as "no difference" between the pasted and copied channels.
                pasted.Ch_No = 4;
                Assert.False(pasted.Compare(bean.Mem_Ch[3]));
            }
        }
    }
}
