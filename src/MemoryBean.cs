/*
 * Holds one editable memory image: common data, hardware environment, Tx power data and sixteen
 * channels. Copy takes a snapshot, and Compare later reports whether an edited image differs from
 * it.
 */
namespace TELNEVEX
{
    public class MemoryBean
    {
        /// <summary>共通データ</summary>
        public COMMON_DATA Mem_ComData;
        /// <summary>ハードウェア環境データ</summary>
        public HARDWARE_ENV Mem_Hardware;
        /// <summary>TXパワー設定データ</summary>
        public TX_POWERS Mem_TxPowers;
        /// <summary>メモリーチャンネル</summary>
        public MEMORY_CH[] Mem_Ch;

        public int Mode_Flag { get; set;}

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="modeSelect">モード選択フラグ</param>
        public MemoryBean(int modeSelect)
        {
            // Stored exactly as passed; Copy sets it again after construction because it builds
            // the copy with 0.
            this.Mode_Flag = modeSelect;

            //共通データブロック
            Mem_ComData = new COMMON_DATA();

            //ハードウェア環境データブロック
            Mem_Hardware = new HARDWARE_ENV();

            //TXパワー設定データブロック
            Mem_TxPowers = new TX_POWERS();

            //メモリーチャンネル
            Mem_Ch = new MEMORY_CH[16];

            //周波数設定帯域
            double freq = CommonTool.DEF_FREQUENCY[Mem_ComData.Band];

            // Channels are numbered 1 to 16. All of them start on the default frequency for
            // Mem_ComData.Band, which is 0 right after construction.
            for (int i = 0; i < Mem_Ch.Length; i++)
            {
                Mem_Ch[i] = new MEMORY_CH();
                Mem_Ch[i].Ch_No = i + 1;
                Mem_Ch[i].Rx_Freq = freq;
                Mem_Ch[i].Tx_Freq = freq;
            }
            // Channel 1 (index 0) starts with Ch_Use 0, and the other fifteen keep the MEMORY_CH
            // default of 1.
            Mem_Ch[0].Ch_Use = 0;//チャンネル1は使用不可
        }

        internal MemoryBean Copy()
        {
            // Every block and channel is replaced with its own copy, so the result shares no
            // object with this instance.
            MemoryBean mem = new MemoryBean(0);
            mem.Mode_Flag = this.Mode_Flag;
            mem.Mem_ComData = this.Mem_ComData.Copy();
            mem.Mem_Hardware = this.Mem_Hardware.Copy();
            mem.Mem_TxPowers = this.Mem_TxPowers.Copy();
            for (int i = 0; i < mem.Mem_Ch.Length; i++)
            {
                mem.Mem_Ch[i] = this.Mem_Ch[i].Copy();  
            }
            return mem;
        }

        internal bool Compare(MemoryBean new_Memory)
        {
            // Returns true at the first difference, checking common, hardware, Tx power, then
            // channels 1 to 16 in order. Only the fields that each block's Compare tests can cause
            // a difference.
            if (this.Mem_ComData.Compare(new_Memory.Mem_ComData))
            {
                return true;
            }
            if (this.Mem_Hardware.Compare(new_Memory.Mem_Hardware))
            {
                return true;
            }
            if (this.Mem_TxPowers.Compare(new_Memory.Mem_TxPowers))
            {
                return true;
            }
            for (int i = 0; i < this.Mem_Ch.Length; i++)
            {
                if (this.Mem_Ch[i].Compare(new_Memory.Mem_Ch[i]))
                {
                    return true;
                }
                
            }
            return false;
        }
    }

}
