using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TELNEVEX.Tests
{
    /// <summary>
    /// The radio jobs beneath the serial link: Mono's SerialPort raises no DataReceived and opens no
    /// pseudo-terminal, so frm_Comm itself is not run.
    /// </summary>
    public class RadioTests
    {
        [Fact]
        public void A_port_that_cannot_be_opened_gives_the_port_error_and_the_choice_is_kept()
        {
            frm_Base frm = Ui.Start(0);
            Assert.Equal(Properties.Resources.msg_ComportError, frm.Open_Port());

            frm.Set_Port("/dev/TELNEVEX-none");
            Assert.Equal(Properties.Resources.msg_ComportError, frm.Open_Port());
            Assert.False(frm_Base.serialPort2.IsOpen);
            Assert.Equal(Properties.Resources.None, Ui.Menu(frm.MainMenuStrip.Items, "tsp_Config").DropDownItems[0].Text);
            frm.Close();

            Assert.Equal("/dev/TELNEVEX-none", new CE22Config().GetValue(CE22Config.CONF_KEY_PORT));
            System.IO.File.Delete(Ui.ConfigFile);
        }

        [Fact]
        public void A_read_turns_the_radio_s_401_bytes_into_the_bean_that_was_encoded()
        {
            MemoryBean radio = new MemoryBean(0);
            radio.Mem_ComData.Try_Cnt = 42;
            radio.Mem_Ch[7].Rx_Freq = 463.5125;
            List<byte> received = new List<byte> { 0x96 };
            received.AddRange(new DataConvert(radio).SetMemoryData().GetRange(0, 400));

            using (frm_CommStart start = new frm_CommStart(frm_CommStart.MODE_RCV, new MemoryBean(0), "", (int)Check_CallBack.Level_2))
            {
                MethodInfo getMemory = typeof(frm_CommStart).GetMethod("GetMemorydata", BindingFlags.NonPublic | BindingFlags.Instance);
                MemoryBean read = (MemoryBean)getMemory.Invoke(start, new object[] { received });
                Assert.False(radio.Compare(read));
            }
        }

        [Fact]
        public void A_write_for_market_85_in_Dealer_mode_resets_W_N_in_the_FCC_ranges_or_stops()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                MemoryBean bean = Ui.Bean(frm);
                bean.Mem_Hardware.Market = 85;
                bean.Mem_Ch[2].Wn = 2;
                bean.Mem_ComData.Band = 1;
                bean.Mem_Ch[5].Rx_Freq = bean.Mem_Ch[5].Tx_Freq = 140.0;

                Ui.OnDialog<frm_CommStart>(start => Ui.Find<Button>(start, "btn_Ok").PerformClick());
                System.Func<string> said = Ui.OnMessage(DialogResult.No);
                using (frm_CommStart dialog = new frm_CommStart(frm_CommStart.MODE_SEND, bean, "", (int)Check_CallBack.Level_2))
                {
                    Assert.NotEqual(DialogResult.OK, dialog.ShowDialog(frm));
                }

                Assert.Equal(Properties.Resources.msg_Fcc1 + Properties.Resources.msg_Fcc3, said());
                Assert.Equal(0, bean.Mem_Ch[2].Wn);
                Assert.Equal(1, bean.Mem_Ch[5].Wn);
            }
        }
    }
}
