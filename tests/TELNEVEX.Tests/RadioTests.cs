/*
 * Tests the radio transfers without a real serial link. frm_Comm's private read and write routines
 * are run by reflection while a one-millisecond form timer, ticking inside their message loop,
 * writes the radio's bytes into the static RCV_BUFFERS list. Other tests check the port error and
 * the saved port, decoding a received image through frm_CommStart, and the question a send raises
 * for market 85. Ui's timers answer the dialogs and message boxes from inside the modal loops that
 * show them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TELNEVEX.Tests
{
    /// <summary>
    /// The radio jobs beneath the serial link: Mono's SerialPort raises no DataReceived and opens no
    /// pseudo-terminal, so the tests put the radio's bytes where frm_Comm's receive handler puts them.
    /// </summary>
    public class RadioTests
    {
        /// <summary>
        /// Runs frm_Comm's read or write with a 200 ms timeout while radio, called from the transfer's
        /// own message loop, plays the radio's side (and stops the timeout as the receive handler does
        /// once the image is in); gives the form's result.
        /// </summary>
        private static DialogResult Transfer(frm_Comm comm, string routine, Action<System.Timers.Timer> radio)
        {
            // Tim_Timeout is private, so reflection fetches it. Shrinking it to 200 ms lets a
            // stalled transfer end quickly instead of at the form's own interval.
            System.Timers.Timer timeout = (System.Timers.Timer)typeof(frm_Comm).GetField("Tim_Timeout", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(comm);
            timeout.Interval = 200;
            // Reading Handle creates the form's window handle before the routine runs without the
            // form being shown.
            GC.KeepAlive(comm.Handle);
            using (System.Windows.Forms.Timer line = new System.Windows.Forms.Timer())
            {
                // The timer ticks only while some message loop pumps, so radio runs each time the
                // transfer waits and pumps messages.
                line.Interval = 1;
                line.Tick += delegate { radio(timeout); };
                line.Start();
                // Invoke blocks until the routine returns, and radio runs on ticks inside it. The
                // timer is disposed right after, so no tick reaches the next test.
                typeof(frm_Comm).GetMethod(routine, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(comm, null);
            }
            // Messages still queued when the routine returns are handled before DialogResult is
            // read.
            Application.DoEvents();
            return comm.DialogResult;
        }

        [Fact]
        public void A_read_that_stops_after_a_few_bytes_ends_at_the_timeout_as_Cancel()
        {
            using (frm_Base frm = Ui.Start(0))
            using (frm_Comm comm = new frm_Comm(""))
            {
                // Five bytes, then silence; the rest (and the answer to its end message) only comes
                // late, so that a wait which the timeout does not end fails here instead of hanging.
                Stopwatch clock = Stopwatch.StartNew();
                DialogResult result = Transfer(comm, "ReadMemory", timeout =>
                {
                    // The first tick gives five bytes. Later ticks add nothing until five seconds
                    // have passed, far beyond the 200 ms timeout.
                    if (frm_Comm.RCV_BUFFERS.Count == 0)
                    {
                        frm_Comm.RCV_BUFFERS.AddRange(new byte[5]);
                    }
                    else if (frm_Comm.RCV_BUFFERS.Count == 5 && clock.ElapsedMilliseconds > 5000)
                    {
                        // Reached only if the timeout did not end the read. The message box is
                        // answered and the buffer is completed to 401 bytes, so the read finishes
                        // instead of hanging.
                        Ui.OnMessage(DialogResult.OK);
                        frm_Comm.RCV_BUFFERS.AddRange(new byte[396]);
                    }
                });
                // A count still at 5 shows that the late branch never ran, so the read ended by
                // the timeout with Cancel.
                Assert.Equal(5, frm_Comm.RCV_BUFFERS.Count);
                Assert.Equal(DialogResult.Cancel, result);
            }
        }

        [Fact]
        public void A_write_that_every_byte_answers_ends_OK_however_long_the_end_message_stays_open()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                List<byte> image = new DataConvert(Ui.Bean(frm)).SetMemoryData();
                using (frm_Comm comm = new frm_Comm(image, ""))
                {
                    int ticks = 0;
                    // The match raises ticks only while a message box is visible. At a 50 ms
                    // interval, the box stays open for at least 11 ticks, about 550 ms, before it
                    // gets OK.
                    Ui.OnShown(form => form.GetType().Name == "MessageBoxForm" && ++ticks > 10, form => form.DialogResult = DialogResult.OK);
                    // The radio sends its image, then answers each written byte from its own thread.
                    Thread answers = new Thread(() =>
                    {
                        Stopwatch clock = Stopwatch.StartNew();
                        // Gives up to 449 answers within ten seconds. A byte is added only when
                        // the list is empty, meaning the form took the previous one, and Sleep(0)
                        // yields between checks.
                        for (int i = 0; i < 449 && clock.ElapsedMilliseconds < 10000; Thread.Sleep(0))
                        {
                            if (frm_Comm.RCV_BUFFERS.Count == 0)
                            {
                                frm_Comm.RCV_BUFFERS.Add(0x06);
                                i++;
                            }
                        }
                    });
                    DialogResult result = Transfer(comm, "SendMemory", timeout =>
                    {
                        // The unstarted thread marks the first tick, so the header byte and image
                        // go in only once.
                        if (frm_Comm.RCV_BUFFERS.Count == 0 && answers.ThreadState == System.Threading.ThreadState.Unstarted)
                        {
                            frm_Comm.RCV_BUFFERS.Add(0x96);
                            // The first 400 bytes of the encoded image follow the header byte, the
                            // same 401-byte shape the read test decodes.
                            frm_Comm.RCV_BUFFERS.AddRange(image.GetRange(0, 400));
                            timeout.Enabled = false;
                            // From here on the thread answers each byte the form writes.
                            answers.Start();
                        }
                    });
                    Assert.Equal(DialogResult.OK, result);
                }
            }
        }

        [Fact]
        public void A_port_that_cannot_be_opened_gives_the_port_error_and_the_choice_is_kept()
        {
            // No using here, because Close at the end must write the settings that are read back
            // afterwards.
            frm_Base frm = Ui.Start(0);
            // Before any port is chosen, Open_Port returns the port error message.
            Assert.Equal(Properties.Resources.msg_ComportError, frm.Open_Port());

            frm.Set_Port("/dev/TELNEVEX-none");
            Assert.Equal(Properties.Resources.msg_ComportError, frm.Open_Port());
            Assert.False(frm_Base.serialPort2.IsOpen);
            // After the failed open, the first entry of the Config menu shows the None text.
            Assert.Equal(Properties.Resources.None, Ui.Menu(frm.MainMenuStrip.Items, "tsp_Config").DropDownItems[0].Text);
            frm.Close();

            // A new CE22Config reads the file written on close and must hold the chosen port even
            // though it could not be opened.
            Assert.Equal("/dev/TELNEVEX-none", new CE22Config().GetValue(CE22Config.CONF_KEY_PORT));
            System.IO.File.Delete(Ui.ConfigFile);
        }

        [Fact]
        public void A_read_turns_the_radio_s_401_bytes_into_the_bean_that_was_encoded()
        {
            // Two fields differ from a default bean, so a decode that ignores them would not
            // compare equal.
            MemoryBean radio = new MemoryBean(0);
            radio.Mem_ComData.Try_Cnt = 42;
            radio.Mem_Ch[7].Rx_Freq = 463.5125;
            List<byte> received = new List<byte> { 0x96 };
            received.AddRange(new DataConvert(radio).SetMemoryData().GetRange(0, 400));

            using (frm_CommStart start = new frm_CommStart(frm_CommStart.MODE_RCV, new MemoryBean(0), "", (int)Check_CallBack.Level_2))
            {
                MethodInfo getMemory = typeof(frm_CommStart).GetMethod("GetMemorydata", BindingFlags.NonPublic | BindingFlags.Instance);
                // GetMemorydata is private and turns the 401 received bytes into a bean. A false
                // Compare means it matches the bean that was encoded.
                MemoryBean read = (MemoryBean)getMemory.Invoke(start, new object[] { received });
                Assert.False(radio.Compare(read));
            }
        }

        [Fact]
        public void A_write_for_market_85_in_Dealer_mode_asks_about_W_N_and_No_stops_it_with_W_N_kept()
        {
            using (frm_Base frm = Ui.Start(0))
            {
                MemoryBean bean = Ui.Bean(frm);
                // Market 85, band 1 and a channel at 140 make the send ask about Wn.
                bean.Mem_Hardware.Market = 85;
                bean.Mem_Ch[2].Wn = 2;
                bean.Mem_ComData.Band = 1;
                bean.Mem_Ch[5].Rx_Freq = bean.Mem_Ch[5].Tx_Freq = 140.0;

                // Both answers are registered before ShowDialog, so their timers run inside the
                // modal loops: one clicks OK on the start dialog, the other answers No to the
                // message box it opens.
                Ui.OnDialog<frm_CommStart>(start => Ui.Find<Button>(start, "btn_Ok").PerformClick());
                System.Func<string> said = Ui.OnMessage(DialogResult.No);
                using (frm_CommStart dialog = new frm_CommStart(frm_CommStart.MODE_SEND, bean, "", (int)Check_CallBack.Level_2))
                {
                    Assert.NotEqual(DialogResult.OK, dialog.ShowDialog(frm));
                }

                // The box's text must be the two resource messages joined. After No, channel 2
                // keeps its Wn of 2 and channel 5 reads 1.
                Assert.Equal(Properties.Resources.msg_Fcc1 + Properties.Resources.msg_Fcc3, said());
                Assert.Equal(2, bean.Mem_Ch[2].Wn);
                Assert.Equal(1, bean.Mem_Ch[5].Wn);
            }
        }
    }
}
