/*
 * Carries one channel's settings as plain properties, each backed by a private field with a
 * default value. The ID, the frequencies and the sub-audio codes are held as text, and PowerMode,
 * BandWide, BusyLock and JmpFreq as integers. The setters store whatever they are given without
 * checking it, so callers must keep the values in range.
 */
namespace GardaNo._0.Data
{
    //信道数据结构
    public class DataChannelInfo
    {
        /// <summary>
        /// Frequencies are kept as the text shown, e.g. "438.50000"; empty means an unused
        /// channel. The sub-audio codes are text too, "OFF" when none.
        /// </summary>
        private string channelID = "";
        private string rxFreq = "";
        private string txFreq = "";
        private string rxCtsDcs = "OFF";
        private string txCtsDcs = "OFF";
        /// <summary>
        /// All four integer options start at 0, so a newly created channel has every one of them at
        /// its lowest code.
        /// </summary>
        private int powerMode = 0;
        private int bandWide = 0;
        private int busyLock = 0;
        private int jmpFreq = 0;

        /// <summary>
        /// ChannelID starts empty. DataApplication's constructor then sets it to the channel's
        /// 1-based position, so array index 0 gets "1".
        /// </summary>
        public string ChannelID
        {
            get { return this.channelID; }
            set { this.channelID = value; }
        }

        public string RxFreq
        {
            get { return this.rxFreq; }
            set { this.rxFreq = value; }
        }

        public string TxFreq
        {
            get { return this.txFreq; }
            set { this.txFreq = value; }
        }

        public string RxCtsDcs
        {
            get { return this.rxCtsDcs; }
            set { this.rxCtsDcs = value; }
        }

        public string TxCtsDcs
        {
            get { return this.txCtsDcs; }
            set { this.txCtsDcs = value; }
        }

        public int PowerMode
        {
            get { return this.powerMode; }
            set { this.powerMode = value; }
        }

        public int BandWide
        {
            get { return this.bandWide; }
            set { this.bandWide = value; }
        }

        public int BusyLock
        {
            get { return this.busyLock; }
            set { this.busyLock = value; }
        }

        public int JmpFreq
        {
            get { return this.jmpFreq; }
            set { this.jmpFreq = value; }
        }
    }
};
