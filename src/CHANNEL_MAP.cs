/*
 * Holds a fixed table of MEMORYINDEX descriptors, one per named channel setting, as public static
 * fields shared by the whole program. The static constructor builds every descriptor before any
 * field is first read. Each descriptor gets four numbers: a value from 0 to 20 repeated twice,
 * then a descending pair inside 7 to 0. The fields are not readonly, so any code can replace a
 * descriptor for all its users.
 */
using System.Collections;
namespace TELNEVEX
{
	public class CHANNEL_MAP
	{
		public static MEMORYINDEX CHANNELUSE;

		public static MEMORYINDEX CHNO1;

		public static MEMORYINDEX CHNO2;

		public static MEMORYINDEX TRUNKING;

		public static MEMORYINDEX COURTESYBLIP;

		public static MEMORYINDEX MBLMONITOR;

		public static MEMORYINDEX MBLMIC;

		public static MEMORYINDEX MICCONTROL;

		public static MEMORYINDEX DCSTYPE;

		public static MEMORYINDEX DCSDECODETYPE;

		public static MEMORYINDEX MASTERSLAVE;

		public static MEMORYINDEX EXTRADIOCONTROL;

		public static MEMORYINDEX PRIORITYTIMER;

		public static MEMORYINDEX MASTERTONE1;

		public static MEMORYINDEX MASTERTONE2;

		public static MEMORYINDEX MASTERTONE3;

		public static MEMORYINDEX MASTERTONE4;

		public static MEMORYINDEX MASTERTONE5;

		public static MEMORYINDEX ARTS;

		public static MEMORYINDEX ARTS2555SEC;

		public static MEMORYINDEX ARTSTX;

		public static MEMORYINDEX ARTSRX;

		public static MEMORYINDEX TXPOWER;

		public static MEMORYINDEX DCSCTCSSDEC;

		public static MEMORYINDEX DCSCTCSSDECCODE;

		public static MEMORYINDEX DCSCTCSSENC;

		public static MEMORYINDEX DCSCTCSSENCCODE;

		public static MEMORYINDEX RXFREQ100M;

		public static MEMORYINDEX RXFREQ10M;

		public static MEMORYINDEX RXFREQ1M;

		public static MEMORYINDEX RXFREQ100K;

		public static MEMORYINDEX RXFREQ10K;

		public static MEMORYINDEX RXFREQ1K;

		public static MEMORYINDEX TXFREQ100M;

		public static MEMORYINDEX TXFREQ10M;

		public static MEMORYINDEX TXFREQ1M;

		public static MEMORYINDEX TXFREQ100K;

		public static MEMORYINDEX TXFREQ10K;

		public static MEMORYINDEX TXFREQ1K;

		public static MEMORYINDEX WIDENARROW;

		public static MEMORYINDEX ENCRYPTION;

		public static MEMORYINDEX MODINPUT;

		public static MEMORYINDEX CLOCKSHIFT;

		public static MEMORYINDEX SQUELCHOFFSET;

		public static MEMORYINDEX MSDCSCODE;

		public static MEMORYINDEX HANG;

		public static MEMORYINDEX RESERVED1;

		public static MEMORYINDEX RESERVED2;

		static CHANNEL_MAP()
		{
			// Value 0 is split into 7, 6–4 and 3–0, so the three entries sharing it do not overlap
			// and together cover 7 down to 0.
			CHANNELUSE = new MEMORYINDEX(0, 0, 7, 7);
			CHNO1 = new MEMORYINDEX(0, 0, 6, 4);
			CHNO2 = new MEMORYINDEX(0, 0, 3, 0);
			// Value 1 carries six single-position entries plus MICCONTROL on 3–2; here too the
			// pairs cover 7 to 0 with no overlap.
			TRUNKING = new MEMORYINDEX(1, 1, 7, 7);
			COURTESYBLIP = new MEMORYINDEX(1, 1, 6, 6);
			MBLMONITOR = new MEMORYINDEX(1, 1, 5, 5);
			MBLMIC = new MEMORYINDEX(1, 1, 4, 4);
			MICCONTROL = new MEMORYINDEX(1, 1, 3, 2);
			DCSTYPE = new MEMORYINDEX(1, 1, 1, 1);
			DCSDECODETYPE = new MEMORYINDEX(1, 1, 0, 0);
			// Value 2 is split into 7–6, 5–4 and 3–0.
			MASTERSLAVE = new MEMORYINDEX(2, 2, 7, 6);
			EXTRADIOCONTROL = new MEMORYINDEX(2, 2, 5, 4);
			PRIORITYTIMER = new MEMORYINDEX(2, 2, 3, 0);
			// The five MASTERTONE entries fill the 7–4 and 3–0 halves of values 3 and 4 and the
			// upper half of value 5. The four ARTS entries take the single positions 3 to 0 left
			// in value 5.
			MASTERTONE1 = new MEMORYINDEX(3, 3, 7, 4);
			MASTERTONE2 = new MEMORYINDEX(3, 3, 3, 0);
			MASTERTONE3 = new MEMORYINDEX(4, 4, 7, 4);
			MASTERTONE4 = new MEMORYINDEX(4, 4, 3, 0);
			MASTERTONE5 = new MEMORYINDEX(5, 5, 7, 4);
			ARTS = new MEMORYINDEX(5, 5, 3, 3);
			ARTS2555SEC = new MEMORYINDEX(5, 5, 2, 2);
			ARTSTX = new MEMORYINDEX(5, 5, 1, 1);
			ARTSRX = new MEMORYINDEX(5, 5, 0, 0);
			// A pair of 7 and 0 spans the whole range, so TXPOWER is the only entry on value 6.
			TXPOWER = new MEMORYINDEX(6, 6, 7, 0);
			// Decode and encode each use one value: a single position 7 paired with a 6–0 code
			// entry.
			DCSCTCSSDEC = new MEMORYINDEX(7, 7, 7, 7);
			DCSCTCSSDECCODE = new MEMORYINDEX(7, 7, 6, 0);
			DCSCTCSSENC = new MEMORYINDEX(8, 8, 7, 7);
			DCSCTCSSENCCODE = new MEMORYINDEX(8, 8, 6, 0);
			// The six receive entries take values 9 to 11, two per value, with the larger named
			// decade in 7–4 and the next in 3–0. The transmit entries repeat this layout on values
			// 12 to 14.
			RXFREQ100M = new MEMORYINDEX(9, 9, 7, 4);
			RXFREQ10M = new MEMORYINDEX(9, 9, 3, 0);
			RXFREQ1M = new MEMORYINDEX(10, 10, 7, 4);
			RXFREQ100K = new MEMORYINDEX(10, 10, 3, 0);
			RXFREQ10K = new MEMORYINDEX(11, 11, 7, 4);
			RXFREQ1K = new MEMORYINDEX(11, 11, 3, 0);
			TXFREQ100M = new MEMORYINDEX(12, 12, 7, 4);
			TXFREQ10M = new MEMORYINDEX(12, 12, 3, 0);
			TXFREQ1M = new MEMORYINDEX(13, 13, 7, 4);
			TXFREQ100K = new MEMORYINDEX(13, 13, 3, 0);
			TXFREQ10K = new MEMORYINDEX(14, 14, 7, 4);
			TXFREQ1K = new MEMORYINDEX(14, 14, 3, 0);
			// Value 15 holds four single-position entries on 7 to 4; no entry uses 3 to 0 there.
			WIDENARROW = new MEMORYINDEX(15, 15, 7, 7);
			ENCRYPTION = new MEMORYINDEX(15, 15, 6, 6);
			MODINPUT = new MEMORYINDEX(15, 15, 5, 5);
			CLOCKSHIFT = new MEMORYINDEX(15, 15, 4, 4);
			// Values 16 to 20 each hold one entry spanning 7 to 0, including the two reserved
			// ones.
			SQUELCHOFFSET = new MEMORYINDEX(16, 16, 7, 0);
			MSDCSCODE = new MEMORYINDEX(17, 17, 7, 0);
			HANG = new MEMORYINDEX(18, 18, 7, 0);
			RESERVED1 = new MEMORYINDEX(19, 19, 7, 0);
			RESERVED2 = new MEMORYINDEX(20, 20, 7, 0);
		}
	}
}
