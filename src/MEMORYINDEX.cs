// ***********************************************************************
// <summary>
// 共通データ，ファクトリーマッピング，チャンネルエリア，CTCSS/DCSマッピングなど用途別にグループを作成し各設定項目を定義するファイル．
// 定義形式 ：　コンフィグ [ スタートアドレス, エンドアドレス, スタートビット, エンドビット ]
// </summary>
// ***********************************************************************

namespace TELNEVEX
{
    /// <summary>
    /// Locates one field of the memory image by an inclusive byte range and an inclusive bit range
    /// written from the high bit down to the low bit. The map classes below hold their entries as
    /// public static instances, so each entry is shared by all code that reads it. Copy gives a
    /// separate instance.
    /// </summary>
    public class MEMORYINDEX
    {
        /// <summary>
        /// Gets or sets the start address.
        /// </summary>
        /// <value>The start address.</value>
        public int StartAddress { get; set; }
        /// <summary>
        /// Gets or sets the end address.
        /// </summary>
        /// <value>The end address.</value>
        public int EndAddress { get; set; }
        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count { get; set; }
        /// <summary>
        /// Gets or sets the start bit.
        /// </summary>
        /// <value>The start bit.</value>
        public int StartBit { get; set; }
        /// <summary>
        /// Gets or sets the end bit.
        /// </summary>
        /// <value>The end bit.</value>
        public int EndBit { get; set; }
        /// <summary>
        /// Gets or sets the count bit.
        /// </summary>
        /// <value>The count bit.</value>
        public int CountBit { get; set; }
        
        /// <summary>
        /// コンストラクター(MEMORYINDEXクラス)
        /// </summary>
        /// <param name="pStartAddress">スタート値(アドレス)</param>
        /// <param name="pEndAddress">エンド値(アドレス)</param>
        /// <param name="pStartBit">スタートビット</param>
        /// <param name="pEndBit">エンドビット</param>
        public MEMORYINDEX(int pStartAddress, int pEndAddress, int pStartBit, int pEndBit)
		{
			// The bounds are stored as passed. The end address is not checked against the start,
			// and bits are not checked against 0 to 7, so wrong arguments give a zero or negative
			// count instead of an error.
			this.StartAddress = pStartAddress;
			this.EndAddress = pEndAddress;
			this.StartBit = pStartBit;
			this.EndBit = pEndBit;
			// The byte count includes both ends. ETXTIME (6, 7, 7, 0) gives 7 - 6 + 1 = 2 bytes,
			// CH_AREA (64, 84, 7, 0) gives 21, and a single-byte entry gives 1.
			this.Count = this.EndAddress - this.StartAddress + 1;
			// The end bit is subtracted from the start bit because the start bit is the higher
			// one. A whole byte (7, 0) gives 8, a nibble such as RSVIF1 (7, 4) gives 4, and a flag
			// such as BAND (7, 7) gives 1. Bits passed low-first, as in (0, 7), would give -6.
			this.CountBit = this.StartBit - this.EndBit + 1;
		}
        
        /// <summary>
        /// コピー
        /// </summary>
        public MEMORYINDEX Copy()
        {
            // Only the four bounds are passed on, so the copy's Count and CountBit are recomputed
            // from them. A value assigned directly to either property on this instance is not
            // carried over.
            MEMORYINDEX newPar = new MEMORYINDEX(this.StartAddress, this.EndAddress, this.StartBit, this.EndBit ); 

            // Changing the returned object's bounds leaves the shared static entry it came from
            // unchanged.
            return newPar;
        }
    }

    /// <summary>
    /// 共通データの設定項目定義クラス.
    /// コンフィグ [ スタートアドレス, エンドアドレス, スタートビット, エンドビット ] 
    /// </summary>
	public class DEALER_MAP
	{
        /// <summary>
        /// コンストラクター(DEALER_MAPクラス)
        /// </summary>
        public DEALER_MAP()
		{
		}

        /// <summary>STARTHEADER</summary>
		public static MEMORYINDEX STARTHEADER = new MEMORYINDEX(0, 0, 7, 0);

        /// <summary>周波数帯域</summary>
		public static MEMORYINDEX BAND = new MEMORYINDEX(1, 1, 7, 7);

        /// <summary>PTT1</summary>
		public static MEMORYINDEX PTT1ACTIVESTATE = new MEMORYINDEX(1, 1, 6, 6);

        /// <summary>PTT2</summary>
		public static MEMORYINDEX PTT2ACTIVESTATE = new MEMORYINDEX(1, 1, 5, 5);

        /// <summary>PreEmphasis</summary>
		public static MEMORYINDEX PREEMPHASIS = new MEMORYINDEX(1, 1, 4, 4);

        /// <summary>De-Emphasis</summary>
		public static MEMORYINDEX DEEMPHASIS = new MEMORYINDEX(1, 1, 3, 3);

        /// <summary>外部マイクレベル</summary>
		public static MEMORYINDEX EXTMICLEVEL = new MEMORYINDEX(1, 1, 2, 2);

        /// <summary>外部Modレベル</summary>
		public static MEMORYINDEX EXTMODLEVEL = new MEMORYINDEX(1, 1, 1, 1);

        /// <summary>リファレンス</summary>
		public static MEMORYINDEX REF = new MEMORYINDEX(1, 1, 0, 0);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVIF1 = new MEMORYINDEX(2, 2, 7, 4);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVIF2 = new MEMORYINDEX(2, 2, 3, 0);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVIF3 = new MEMORYINDEX(3, 3, 7, 4);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVIF4 = new MEMORYINDEX(3, 3, 3, 0);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVREF1 = new MEMORYINDEX(4, 4, 7, 4);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVREF2 = new MEMORYINDEX(4, 4, 3, 0);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVREF3 = new MEMORYINDEX(5, 5, 7, 4);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RSVREF4 = new MEMORYINDEX(5, 5, 3, 0);

        /// <summary>E-TxTime</summary>
		public static MEMORYINDEX ETXTIME = new MEMORYINDEX(6, 7, 7, 0);

        /// <summary>接続待機時間</summary>
		public static MEMORYINDEX CONNECTWAITTIME = new MEMORYINDEX(8, 9, 7, 0);

        /// <summary>待受時間</summary>
		public static MEMORYINDEX WAITINGTIME = new MEMORYINDEX(10, 11, 7, 0);

        /// <summary>リトライ回数</summary>
        public static MEMORYINDEX TRYCOUNTER = new MEMORYINDEX(12, 13, 7, 0);

        /// <summary>PTT2判定時間</summary>
		public static MEMORYINDEX PTT2DETECTTIME = new MEMORYINDEX(14, 15, 7, 0);

        /// <summary>マスタ&固有</summary>
		public static MEMORYINDEX MASTERINTERVAL = new MEMORYINDEX(16, 17, 7, 0);

        /// <summary>ホールドタイマ</summary>
		public static MEMORYINDEX HANGTIMER = new MEMORYINDEX(18, 18, 7, 0);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RESERVED2 = new MEMORYINDEX(19, 19, 7, 0);

        /// <summary>ROMバージョン</summary>
		public static MEMORYINDEX ROMVERSION1 = new MEMORYINDEX(20, 20, 7, 4);

		/// <summary>
		/// Low nibble of byte 20. Together with ROMVERSION1 and the two byte-21 entries, the ROM
		/// version is split into four 4-bit fields: byte 20 high, byte 20 low, byte 21 high, byte
		/// 21 low.
		/// </summary>
		public static MEMORYINDEX ROMVERSION2 = new MEMORYINDEX(20, 20, 3, 0);

		/// <summary>
		/// High nibble of byte 21, the third ROM version nibble.
		/// </summary>
		public static MEMORYINDEX ROMVERSION3 = new MEMORYINDEX(21, 21, 7, 4);

		/// <summary>
		/// Low nibble of byte 21, the last ROM version nibble. Bytes 22 onward are laid out in
		/// FACTORY_MAP, and the next entry here is the checksum at byte 400.
		/// </summary>
		public static MEMORYINDEX ROMVERSION4 = new MEMORYINDEX(21, 21, 3, 0);

        /// <summary>Common Data Checksum sum1</summary>
		public static MEMORYINDEX CHECK_SUM1 = new MEMORYINDEX(400, 400, 7, 0);

        /// <summary>Common Data Checksum sum2</summary>
		public static MEMORYINDEX CHECK_SUM2 = new MEMORYINDEX(448, 448, 7, 0);

        /// <summary>EOF</summary>
        public static MEMORYINDEX EOF = new MEMORYINDEX(449, 449, 7, 0);

	}

    /// <summary>
    /// マニュファクチャーマッピングの設定項目定義クラス.
    /// コンフィグ [ スタートアドレス, エンドアドレス, スタートビット, エンドビット ] 
    /// </summary>
	public class FACTORY_MAP
	{
        /// <summary>
        /// コンストラクター(FACTORY_MAPクラス)
        /// </summary>
        public FACTORY_MAP()
		{
		}

        /// <summary>SQLチューニング周波数_High</summary>
		public static MEMORYINDEX SQLFREQHIGH1 = new MEMORYINDEX(22, 22, 7, 4);

		/// <summary>
		/// Low nibble of byte 22. With SQLFREQHIGH1 and the two byte-23 entries, the high SQL
		/// tuning frequency is split across four nibbles, starting with the byte 22 high nibble and
		/// ending with the byte 23 low nibble.
		/// </summary>
		public static MEMORYINDEX SQLFREQHIGH2 = new MEMORYINDEX(22, 22, 3, 0);

		/// <summary>
		/// High nibble of byte 23, the third nibble of the high SQL frequency.
		/// </summary>
		public static MEMORYINDEX SQLFREQHIGH3 = new MEMORYINDEX(23, 23, 7, 4);

		/// <summary>
		/// Low nibble of byte 23, the last nibble of the high SQL frequency. Bytes 24 and 25 use
		/// the same layout for the low frequency.
		/// </summary>
		public static MEMORYINDEX SQLFREQHIGH4 = new MEMORYINDEX(23, 23, 3, 0);

        /// <summary>SQLチューニング周波数_Low</summary>
		public static MEMORYINDEX SQLFREQLOW1 = new MEMORYINDEX(24, 24, 7, 4);

		/// <summary>
		/// Low nibble of byte 24, the second of the four nibbles of the low SQL frequency.
		/// </summary>
		public static MEMORYINDEX SQLFREQLOW2 = new MEMORYINDEX(24, 24, 3, 0);

		/// <summary>
		/// High nibble of byte 25, the third nibble of the low SQL frequency.
		/// </summary>
		public static MEMORYINDEX SQLFREQLOW3 = new MEMORYINDEX(25, 25, 7, 4);

		/// <summary>
		/// Low nibble of byte 25, the last nibble. Bytes 26 to 30 that follow are whole-byte fields
		/// with CountBit 8.
		/// </summary>
		public static MEMORYINDEX SQLFREQLOW4 = new MEMORYINDEX(25, 25, 3, 0);

        /// <summary>ハードウェア環境データ内、SQL閾値</summary>
		public static MEMORYINDEX SQLTHRESHOLDHIGH = new MEMORYINDEX(26, 26, 7, 0);

        /// <summary>ハードウェア環境データ内、SQL閾値</summary>
		public static MEMORYINDEX SQLTHRESHOLDMID = new MEMORYINDEX(27, 27, 7, 0);

        /// <summary>ハードウェア環境データ内、SQL閾値</summary>
		public static MEMORYINDEX SQLTHRESHOLDLOW = new MEMORYINDEX(28, 28, 7, 0);

        /// <summary>ハードウェア環境データ内、SQLの比率</summary>
		public static MEMORYINDEX SQLWNADJUSTLVL = new MEMORYINDEX(29, 29, 7, 0);

        /// <summary>ハードウェア環境データ内、SQLのヒステリシス</summary>
		public static MEMORYINDEX SQLHYSTERESISLVL = new MEMORYINDEX(30, 30, 7, 0);

        /// <summary>送信出力パワー上げ下げ用周波数_High</summary>
		public static MEMORYINDEX TXPOWFREQHIGH1 = new MEMORYINDEX(31, 31, 7, 4);

        /// <summary>
        /// Low nibble of byte 31. The Tx power high frequency uses the same four-nibble split over
        /// bytes 31 and 32 that the SQL frequencies use.
        /// </summary>
        public static MEMORYINDEX TXPOWFREQHIGH2 = new MEMORYINDEX(31, 31, 3, 0);

		/// <summary>
		/// High nibble of byte 32, the third nibble of the Tx power high frequency.
		/// </summary>
		public static MEMORYINDEX TXPOWFREQHIGH3 = new MEMORYINDEX(32, 32, 7, 4);

		/// <summary>
		/// Low nibble of byte 32, the last nibble of that frequency.
		/// </summary>
		public static MEMORYINDEX TXPOWFREQHIGH4 = new MEMORYINDEX(32, 32, 3, 0);

        /// <summary>送信出力パワー上げ下げ用周波数_Low</summary>
		public static MEMORYINDEX TXPOWFREQLOW1 = new MEMORYINDEX(33, 33, 7, 4);

		/// <summary>
		/// Low nibble of byte 33. Bytes 33 and 34 hold the Tx power low frequency in the same
		/// nibble order.
		/// </summary>
		public static MEMORYINDEX TXPOWFREQLOW2 = new MEMORYINDEX(33, 33, 3, 0);

		/// <summary>
		/// High nibble of byte 34, the third nibble of the Tx power low frequency.
		/// </summary>
		public static MEMORYINDEX TXPOWFREQLOW3 = new MEMORYINDEX(34, 34, 7, 4);

		/// <summary>
		/// Low nibble of byte 34, which ends the last four-nibble frequency. From byte 35 on, each
		/// display value takes the two nibbles of a single byte.
		/// </summary>
		public static MEMORYINDEX TXPOWFREQLOW4 = new MEMORYINDEX(34, 34, 3, 0);

        /// <summary>送信出力パワー設定データ内、残りのフルパワー表示の値_High</summary>
		public static MEMORYINDEX TXPOWDISPLAYHIGH1 = new MEMORYINDEX(35, 35, 7, 4);

		/// <summary>
		/// Low nibble of byte 35. The High display value is split into this byte's two nibbles,
		/// with the high nibble first.
		/// </summary>
		public static MEMORYINDEX TXPOWDISPLAYHIGH2 = new MEMORYINDEX(35, 35, 3, 0);

        /// <summary>送信出力パワー設定データ内、残りのフルパワー表示の値_Mid1</summary>
		public static MEMORYINDEX TXPOWDISPLAYMID11 = new MEMORYINDEX(36, 36, 7, 4);

		/// <summary>
		/// Low nibble of byte 36, the second half of the Mid1 display value.
		/// </summary>
		public static MEMORYINDEX TXPOWDISPLAYMID12 = new MEMORYINDEX(36, 36, 3, 0);

        /// <summary>送信出力パワー設定データ内、残りのフルパワー表示の値_Mid2</summary>
		public static MEMORYINDEX TXPOWDISPLAYMID21 = new MEMORYINDEX(37, 37, 7, 4);

		/// <summary>
		/// Low nibble of byte 37, the second half of the Mid2 display value.
		/// </summary>
		public static MEMORYINDEX TXPOWDISPLAYMID22 = new MEMORYINDEX(37, 37, 3, 0);

        /// <summary>送信出力パワー設定データ内、残りのフルパワー表示の値_Low</summary>
		public static MEMORYINDEX TXPOWDISPLAYLOW1 = new MEMORYINDEX(38, 38, 7, 4);

		/// <summary>
		/// Low nibble of byte 38, the second half of the Low display value. Bytes 39 to 50 then
		/// hold twelve whole-byte power levels: three bands by four powers.
		/// </summary>
		public static MEMORYINDEX TXPOWDISPLAYLOW2 = new MEMORYINDEX(38, 38, 3, 0);

        /// <summary>送信出力パワー設定データ内、HighバンドのHighPowerの値</summary>
		public static MEMORYINDEX TXPOWLVLHIGBHHIGH = new MEMORYINDEX(39, 39, 7, 0);

        /// <summary>送信出力パワー設定データ内、HighバンドのMidPower1の値</summary>
		public static MEMORYINDEX TXPOWLVLHIGBHMID1 = new MEMORYINDEX(40, 40, 7, 0);

        /// <summary>送信出力パワー設定データ内、HighバンドのMidPower2の値</summary>
		public static MEMORYINDEX TXPOWLVLHIGBHMID2 = new MEMORYINDEX(41, 41, 7, 0);

        /// <summary>送信出力パワー設定データ内、HighバンドのLowPowerの値</summary>
		public static MEMORYINDEX TXPOWLVLHIGBHLOW = new MEMORYINDEX(42, 42, 7, 0);

        /// <summary>送信出力パワー設定データ内、MidバンドのHighPowerの値</summary>
		public static MEMORYINDEX TXPOWLVLMIDBHIGH = new MEMORYINDEX(43, 43, 7, 0);

        /// <summary>送信出力パワー設定データ内、MidバンドのMidPower1の値</summary>
		public static MEMORYINDEX TXPOWLVLMIDBMID1 = new MEMORYINDEX(44, 44, 7, 0);

        /// <summary>送信出力パワー設定データ内、MidバンドのMidPower2の値</summary>
		public static MEMORYINDEX TXPOWLVLMIDBMID2 = new MEMORYINDEX(45, 45, 7, 0);

        /// <summary>送信出力パワー設定データ内、MidバンドのLowPowerの値</summary>
		public static MEMORYINDEX TXPOWLVLMIDBLOW = new MEMORYINDEX(46, 46, 7, 0);

        /// <summary>送信出力パワー設定データ内、LowバンドのHighPowerの値</summary>
		public static MEMORYINDEX TXPOWLVLLOWBHIGH = new MEMORYINDEX(47, 47, 7, 0);

        /// <summary>送信出力パワー設定データ内、LowバンドのMidPower1の値</summary>
		public static MEMORYINDEX TXPOWLVLLOWBMID1 = new MEMORYINDEX(48, 48, 7, 0);

        /// <summary>送信出力パワー設定データ内、LowバンドのMidPower2の値</summary>
		public static MEMORYINDEX TXPOWLVLLOWBMID2 = new MEMORYINDEX(49, 49, 7, 0);

        /// <summary>送信出力パワー設定データ内、LowバンドのLowPowerの値</summary>
		public static MEMORYINDEX TXPOWLVLLOWBLOW = new MEMORYINDEX(50, 50, 7, 0);

        /// <summary>Reserved</summary>
		public static MEMORYINDEX RESERVED1 = new MEMORYINDEX(51, 51, 7, 0);

        /// <summary>仕向地情報</summary>
		public static MEMORYINDEX MARKET = new MEMORYINDEX(52, 52, 7, 0);

        /// <summary>シリアルナンバー</summary>
		public static MEMORYINDEX SERIALNO = new MEMORYINDEX(53, 53, 7, 0);

        /// <summary>Factory map Writing Flag</summary>
		public static MEMORYINDEX WRITECOMMAND = new MEMORYINDEX(63, 63, 7, 0);
	}

    /// <summary>
    /// チャネルデータの設定項目定義クラス.
    /// コンフィグ [ スタートアドレス, エンドアドレス, スタートビット, エンドビット ] 
    /// </summary>
	public class CHAREA_MAP
	{
        /// <summary>
        /// コンストラクター(CHAREA_MAPクラス)
        /// </summary>
        public CHAREA_MAP()
		{
		}
        /// <summary>チャンネルエリア</summary>
		public static MEMORYINDEX CH_AREA = new MEMORYINDEX(64, 84, 7, 0);
	}

    /// <summary>
    /// CTCSS/DCSの設定項目定義クラス.
    /// コンフィグ [ スタートアドレス, エンドアドレス, スタートビット, エンドビット ] 
    /// </summary>
	public class CTCSSDCS_MAP
	{
        /// <summary>
        /// コンストラクター(CTCSSDCS_MAPクラス)
        /// </summary>
        public CTCSSDCS_MAP()
		{
		}
        /// <summary>CTCSS/DCSデコード情報</summary>
		public static MEMORYINDEX DEC_AREA = new MEMORYINDEX(416, 416, 7, 0);

        /// <summary>CTCSS/DCSエンコード情報</summary>
		public static MEMORYINDEX ENC_AREA = new MEMORYINDEX(417, 417, 7, 0);
	}
}
