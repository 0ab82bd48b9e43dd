/*
 * Draws a two-page printout of a radio memory image. Page one lists common and hardware settings
 * read from a MemoryBean, and page two lists channel tables read from a DataGridView. DoPrint must
 * be called once per page with the same arguments. It keeps CurrPage between calls, ends page one
 * with HasMorePages true and page two with it false, then resets to page one for the next job.
 * Layout moves an X/Y cursor down the page in fixed steps and draws each line through TextOut in a
 * monospaced font, so padded format strings line up as columns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace TELNEVEX
{
    internal class Print
    {
	    /// <summary>
	    /// Starting cursor for both pages, in Graphics page units; each line then moves down by
	    /// CST_ROWHEIGHT and each section by a larger step.
	    /// </summary>
	    private const int CST_TOP = 70;
	    private const int CST_LEFT = 40;
	    private const int CST_ROWHEIGHT = 15;
	    /// <summary>
	    /// A fixed-width font keeps the padded format strings and the channel columns aligned; a
	    /// proportional font would misalign them.
	    /// </summary>
	    private Font myFont = new Font("Courier New", 10, FontStyle.Regular);
        /// <summary>
        /// 1 while the next call should draw page one, 2 while it should draw page two.
        /// </summary>
        private int CurrPage;
        /// <summary>
        /// Taken on page one so both pages show the same date.
        /// </summary>
        private string PrintDate;
        /// <summary>
        /// Replaced on every DoPrint call; PrintCommon and PrintChannel read from it.
        /// </summary>
        private MemoryBean PrintMemory;

        public Print()
        {
            this.CurrPage = 1;
        }

        /// <summary>
        /// Each call draws exactly one page and tells the print system, through HasMorePages,
        /// whether another page is due.
        /// </summary>
        public void DoPrint(MemoryBean AMemory, DataGridView ADataGrid, string AFileName, PrintPageEventArgs e)
        {
            this.PrintMemory = AMemory;
            if (this.CurrPage == 1) {
                this.PrintDate = System.DateTime.Now.ToString("MM/dd/yyyy");
                PrintHeader(e);
                PrintCommon(AFileName, e);
                // Incremented after PrintHeader, so page one's header shows Page 1 and the next
                // call's header shows Page 2.
                this.CurrPage += 1;
                e.HasMorePages = true;
            } else {
                PrintHeader(e);
                PrintChannel(e, ADataGrid);
                e.HasMorePages = false;
                // Reset so a later print job starts on page one again.
                this.CurrPage = 1;
            }
        }

        /// <summary>
        /// Draws the date and page number at the top right; the title banner appears only when
        /// CurrPage is 1.
        /// </summary>
        private void PrintHeader(PrintPageEventArgs e)
        {
            int wXpos = 600;
            int wYpos = 10;
            string wString = string.Format("{0}  Page {1}", this.PrintDate, this.CurrPage);
            e.Graphics.DrawString(wString, myFont, Brushes.Black, wXpos, wYpos); //wString出力
            if (this.CurrPage == 1) {
                wXpos = 150;
                wYpos += 30;
		        TextOut(e, "********** Example Radio VXR-1000 Series **********", wXpos, wYpos);
            }
        }

        /// <summary>
        /// Every section follows one pattern: a heading at X 80 placed 30 units below the last
        /// line, then items indented 20 further, each CST_ROWHEIGHT below the one before.
        /// </summary>
        private void PrintCommon(string AFileName, PrintPageEventArgs e)
        {
            string[] BandMsgList = {"UHF", "VHF 1", "VHF 2"};
            string[] RefMsgList = {"10/12.5", "5/6.25", "2.5/6.25"};
            string[] StatMsgList = {"Low", "High"};
            string[] EnblMsgList = {"Disable", "Enable"};

            int ColISpace;
            int ColYSpace;
            ColISpace = CST_LEFT;
            ColYSpace = CST_TOP;

            string FName = AFileName;
            // An empty file name prints the resource text for a new file in its place.
            if (FName.Equals("")) {
	            FName = Properties.Resources.new_File;
            }
            ColISpace += 20;
            TextOut(e, "File Name: " + FName, ColISpace, ColYSpace);

            ColYSpace += 45;
            TextOut(e, "*********************************** COMMON DATA ***********************************", ColISpace, ColYSpace);

            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, "Marketing", ColISpace, ColYSpace);
            ColISpace += 20;
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "Serial No.:") + this.PrintMemory.Mem_Hardware.Serial_No, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            FName = "EXP";
            // Only a Market value of exactly 85 prints USA; every other value prints EXP.
            if (85 == PrintMemory.Mem_Hardware.Market) {
                FName = "USA";
            }
            TextOut(e, string.Format("{0, -20}", "Market:") + FName, ColISpace, ColYSpace);

            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, "Hardware", ColISpace, ColYSpace);

            // One index picks both the band and the reference text, so the two lines always agree.
            // Band 0 gives 0 (UHF, 10/12.5); Band above 0 with Ref 0 gives 1; Band and Ref both
            // above 0 give 2. Ref is not looked at when Band is 0.
            int x = 0;
            if (0 < this.PrintMemory.Mem_ComData.Band) {
                x = 1;
                if (0 < this.PrintMemory.Mem_ComData.Ref) {
                    x = 2;
                }
            }
            ColISpace += 20;
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "Band:") + BandMsgList[x], ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "Ref:") + RefMsgList[x] + " (kHz)", ColISpace, ColYSpace);

            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, "Radio Status", ColISpace, ColYSpace);
            ColISpace += 20;
            ColYSpace += CST_ROWHEIGHT;
            // These fields index two-entry lists, so each must be 0 or 1; any other value throws
            // IndexOutOfRangeException and stops the page.
            TextOut(e, string.Format("{0, -20}", "PTT1 State:") + StatMsgList[this.PrintMemory.Mem_ComData.Ptt_1Stat], ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "PTT2 State:") + StatMsgList[this.PrintMemory.Mem_ComData.Ptt_2Stat], ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "Pre-Emphasis:") + EnblMsgList[this.PrintMemory.Mem_ComData.Pre_Emphasis], ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "De-Emphasis:") + EnblMsgList[this.PrintMemory.Mem_ComData.De_Emphasis], ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "EXT MIC Level:") + StatMsgList[this.PrintMemory.Mem_ComData.EMic_Lvl], ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "EXT MOD Level:") + StatMsgList[this.PrintMemory.Mem_ComData.EMod_Lvl], ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            FName = "OFF";
            // 0 prints OFF. Otherwise the stored value is multiplied by 20 to give milliseconds,
            // e.g. 5 prints 100 (ms). x is reused here because the band index is no longer needed.
            if (0 < this.PrintMemory.Mem_ComData.Hang_Timer) {
                x = this.PrintMemory.Mem_ComData.Hang_Timer * 20;
                FName = x.ToString("0");
            }
            TextOut(e, string.Format("{0, -20}", "Hang Timer :") + FName + " (ms)", ColISpace, ColYSpace);

            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, "Trunking Data", ColISpace, ColYSpace);
            ColISpace += 20;
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "E-TX Time:") + this.PrintMemory.Mem_ComData.Etx_Time + " (ms)", ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "PTT2 Detect Time:") + this.PrintMemory.Mem_ComData.P2D_Time + " (ms)", ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "Connect Wait Time:") + this.PrintMemory.Mem_ComData.CW_Time + " (ms)", ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "Waiting Time:") + this.PrintMemory.Mem_ComData.Wait_Time + " (ms)", ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -20}", "Try Counter:") + this.PrintMemory.Mem_ComData.Try_Cnt, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            // The stored value is divided by 100 for display in seconds, e.g. 1500 prints 15.
            FName = (this.PrintMemory.Mem_ComData.Mst_Interval / 100).ToString();
            TextOut(e, string.Format("{0, -20}", "Master Interval:") + FName + " (S)", ColISpace, ColYSpace);


            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, "Squelch Adjustment", ColISpace, ColYSpace);
            ColISpace = 100;
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -18}", "Squelch Frequency"), ColISpace, ColYSpace);
            ColISpace += 20;
            ColYSpace += CST_ROWHEIGHT;
            // Format 000.0 pads to three integer digits and one decimal, e.g. 45.5 prints 045.5.
            TextOut(e, string.Format("{0, -18}", "High:") + PrintMemory.Mem_Hardware.High_SFreq.ToString("000.0") + "(MHz)", ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -18}", "Low: ") + PrintMemory.Mem_Hardware.Low_SFreq.ToString("000.0") + "(MHz)", ColISpace, ColYSpace);
            ColISpace = 100;
            ColYSpace += 30;
            TextOut(e, "Squelch Threshold", ColISpace, ColYSpace);
            ColISpace += 20;
            ColYSpace += CST_ROWHEIGHT;
            // Threshold and adjustment values print as decimal plus hex through EditHex.
            FName = this.EditHex(this.PrintMemory.Mem_Hardware.High_SThres);
            TextOut(e, string.Format("{0, -18}", "High:") + FName, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            FName = this.EditHex(this.PrintMemory.Mem_Hardware.Mid_SThres);
            TextOut(e, string.Format("{0, -18}", "Middle:") + FName, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            FName = this.EditHex(this.PrintMemory.Mem_Hardware.Low_SThres);
            TextOut(e, string.Format("{0, -18}", "Low:") + FName, ColISpace, ColYSpace);
            ColISpace = 100;
            ColYSpace += 30;
            FName = this.EditHex(this.PrintMemory.Mem_Hardware.Sql_Wn);
            TextOut(e, string.Format("{0, -20}", "Squelch W/N Adj.:") + FName, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            FName = this.EditHex(this.PrintMemory.Mem_Hardware.Sql_Hyst);
            TextOut(e, string.Format("{0, -20}", "Squelch Hysteresis:") + FName, ColISpace, ColYSpace);

            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, "TX Power Level", ColISpace, ColYSpace);
            ColISpace = 100; // Col
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, "Tx Power Frequency", ColISpace, ColYSpace);

            ColISpace = 100+20;
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -18}", "High:") + PrintMemory.Mem_TxPowers.High_TPFreq.ToString("000.0") + "(MHz)", ColISpace, ColYSpace);

            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, string.Format("{0, -18}", "Low:") + PrintMemory.Mem_TxPowers.Low_TPFreq.ToString("000.0") + "(MHz)", ColISpace, ColYSpace);

            ColISpace = 100;
            ColYSpace += 30;
            TextOut(e, "Band", ColISpace, ColYSpace);

            ColISpace += 20; //Col
            ColYSpace += CST_ROWHEIGHT;
    	    TextOut(e, "Pwr      High    Middle    Low   ", ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, "----    ------   ------   ------   ", ColISpace, ColYSpace);
            // A small extra gap separates the dash line from the data rows; PrintChannel does the
            // same.
            ColYSpace += 7;

	        ColYSpace += CST_ROWHEIGHT;
	        // {0:0.0} shows the power with one decimal, e.g. 2.5 prints 2.5W, followed by the
	        // three band values in EditHex form.
	        string DispString = "{0:0.0}W    {1}  {2}  {3}";
	        FName = string.Format(DispString, new object[] {this.PrintMemory.Mem_TxPowers.Pwr1_Band, EditHex(this.PrintMemory.Mem_TxPowers.H1_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.M1_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.L1_TPBand)});
	        TextOut(e, FName, ColISpace, ColYSpace);
	        ColYSpace += CST_ROWHEIGHT;
	        FName = string.Format(DispString, new object[] {this.PrintMemory.Mem_TxPowers.Pwr2_Band, EditHex(this.PrintMemory.Mem_TxPowers.H2_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.M2_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.L2_TPBand)});
	        TextOut(e, FName, ColISpace, ColYSpace);
	        ColYSpace += CST_ROWHEIGHT;
	        FName = string.Format(DispString, new object[] {this.PrintMemory.Mem_TxPowers.Pwr3_Band, EditHex(this.PrintMemory.Mem_TxPowers.H3_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.M3_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.L3_TPBand)});
	        TextOut(e, FName, ColISpace, ColYSpace);
	        ColYSpace += CST_ROWHEIGHT;
	        FName = string.Format(DispString, new object[] {this.PrintMemory.Mem_TxPowers.Pwr4_Band, EditHex(this.PrintMemory.Mem_TxPowers.H4_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.M4_TPBand), EditHex(this.PrintMemory.Mem_TxPowers.L4_TPBand)});
	        TextOut(e, FName, ColISpace, ColYSpace);
        }

        /// <summary>
        /// Prints two tables from the same grid rows: columns 1 to 12 first, then column 13 to the
        /// last column. Only rows whose matching Mem_Ch entry has Ch_Use of 0 are printed, so
        /// Mem_Ch needs at least as many entries as the grid has rows.
        /// </summary>
        private void PrintChannel(PrintPageEventArgs e, DataGridView ADataGrid)
        {
            // One width per grid column index, 27 in all, so the grid can have at most 27 columns;
            // column 0 is the channel number.
            int[] ColWidth = {2, 9, 9, 5, 3, 5, 3, 3, 3, 3, 5, 3, 3, 1, 4, 3, 3, 3, 3, 3, 4, 3, 4, 6, 5, 3, 3};
            string[] CourMsgList = {"55", "25"};

            int ColISpace = CST_LEFT;
            int ColYSpace = CST_TOP;
            string wCon1;
            string wCon2;
            string wCon3;
	        wCon3 = "";
            TextOut(e, "*********************************** CHANNEL DATA *********************************** ", ColISpace, ColYSpace);

            ColISpace = 60;
            ColYSpace += 30;
            TextOut(e, "CH Data 1", ColISpace, ColYSpace);

            // Hand-aligned headings whose dash line mirrors ColWidth with two spaces between
            // columns, so a width change means editing these strings too.
            wCon1 = "                          Decorders   Encorders   ARTS      DCS  DDec   Sql  Encry";
            wCon2 = "Ch   Rx Freq.   Tx Freq.  CTCSS DCS   CTCSS DCS   Mode Int  Type Type   Ofst ption";
            wCon3 = "--  ---.-----  ---.-----  ---.-  ---  ---.-  ---  ---  ---  ---  -----  ---  ---";

            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, wCon1, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, wCon2, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, wCon3, ColISpace, ColYSpace);
            ColYSpace += 7;
            for (int ARow = 0; ARow < ADataGrid.Rows.Count; ARow++) {
                if (this.PrintMemory.Mem_Ch[ARow].Ch_Use == 0) {
                    // Doubled braces build a format such as {0,2}, which right-aligns in that
                    // width; e.g. channel 5 prints as " 5". Longer text is not cut and pushes
                    // later columns right.
                    string thestr = string.Format("{{0,{0}}}", ColWidth[0]);
                    wCon3 = string.Format(thestr, ADataGrid[0, ARow].Value.ToString()) + "  ";
                    for (int ACol = 1; ACol < 13; ACol++) {
                        wCon2 = ADataGrid[ACol, ARow].FormattedValue.ToString();
                        // Column 8 holds an index into CourMsgList, 0 giving 55 and 1 giving 25;
                        // the read-only check that follows still replaces it.
                        if (8 == ACol) {
                            wCon2 = CourMsgList[((int)ADataGrid[ACol, ARow].Value)];
                        }
                        // A read-only cell prints --- instead of its value; otherwise boolean text
                        // True/False becomes ON/OFF.
                        if ((ACol != 0) && ADataGrid[ACol, ARow].ReadOnly) {
                            wCon2 = "---";
                        } else {
                            if ("True".Equals(wCon2)) {
                                wCon2 = "ON";
                            }
                            if ("False".Equals(wCon2)) {
                                wCon2 = "OFF";
                            }
                        }
                        thestr = string.Format("{{0,{0}}}", ColWidth[ACol]);
                        wCon3 = wCon3 + string.Format(thestr, wCon2) + "  ";
                    }
                    ColYSpace += CST_ROWHEIGHT;
                    TextOut(e, wCon3, ColISpace, ColYSpace);
                }
            }

            ColISpace = 60;
            // Leaves a wider gap before the second table.
            ColYSpace += 60;
            TextOut(e, "CH Data 2", ColISpace, ColYSpace);

            wCon1 = "       MOD   MBL  Tx  Trunk Cour MBL  MIC  EXT.R Pri   Master Master/Slave Hang";
            wCon2 = "Ch W/N  In   Moni Pwr -ing  BLip MIC  Ctrl  Ctrl Timer Tone    Mode   DCS  Timer";
            wCon3 = "--  -  ----  ---  ---  ---  ---  ---  ----  ---  -.--  ----.-  -----  ---  ---";

            ColISpace = 80;
            ColYSpace += 30;
            TextOut(e, wCon1, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, wCon2, ColISpace, ColYSpace);
            ColYSpace += CST_ROWHEIGHT;
            TextOut(e, wCon3, ColISpace, ColYSpace);
            ColYSpace += 7;
            for (int ARow = 0; ARow < ADataGrid.Rows.Count; ARow++) {
                if (this.PrintMemory.Mem_Ch[ARow].Ch_Use == 0) {
                    string thestr = string.Format("{{0,{0}}}", ColWidth[0]);
                    wCon3 = string.Format(thestr, ADataGrid[0, ARow].Value.ToString()) + "  ";
                    for (int ACol = 13; ACol < ADataGrid.Columns.Count; ACol++) {
                        wCon2 = ADataGrid[ACol, ARow].FormattedValue.ToString();
                        if ((ACol != 0) && ADataGrid[ACol, ARow].ReadOnly) {
                            wCon2 = "---";
                        } else {
                            if ("True".Equals(wCon2)) {
                                wCon2 = "ON";
                            }
                            if ("False".Equals(wCon2)) {
                                wCon2 = "OFF";
                            }
                        }
                        // Column 13 always prints its formatted value, undoing both the --- and
                        // the ON/OFF replacements made above.
                        if (13 == ACol) {
                            wCon2 = ADataGrid[ACol, ARow].FormattedValue.ToString();
                        }

                        thestr = string.Format("{{0,{0}}}", ColWidth[ACol]);
                        wCon3 = wCon3 + string.Format(thestr, wCon2) + "  ";
                    }
                    ColYSpace += CST_ROWHEIGHT;
                    TextOut(e, wCon3, ColISpace, ColYSpace);
                }
            }
        }

        /// <summary>
        /// Every body line goes through here, drawn with the shared font and a black brush at the
        /// given point.
        /// </summary>
        private void TextOut(PrintPageEventArgs e, string AString, int AXpos, int AYPos)
        {
            e.Graphics.DrawString(AString, this.myFont, Brushes.Black, AXpos, AYPos);
        }

        private string EditHex(int ANum)
        {
            // Right-aligns the decimal value in three places and appends it as at least two hex
            // digits, e.g. 26 gives " 26(1A)" and 255 gives "255(FF)".
            string wText = string.Format("{0, 3}({1:X2})", ANum, ANum);
            return wText;
        }
    }
}
