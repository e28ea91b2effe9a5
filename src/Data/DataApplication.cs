/*
 * Holds all the radio's data in one object: a 16-slot channel array, the system settings and the
 * tuning data. The constructor creates each of these, and each one can be read or replaced through
 * a read-write property.
 */
namespace GardaNo._0.Data
{
    //整机数据：信道、系统参数和硬件调试信息
    public class DataApplication
    {
        /// <summary>
        /// The radio's 16 channels, each created here and numbered 1 to 16.
        /// </summary>
        private DataChannelInfo[] channelInfor = new DataChannelInfo[16];
        private DataSystemInfo sysInfor = new DataSystemInfo();
        private DataTune tune = new DataTune();

        public DataApplication()
        {
            for (int i = 0; i < channelInfor.Length; i++)
            {
                channelInfor[i] = new DataChannelInfo();
                channelInfor[i].ChannelID = (i + 1).ToString();
            }
        }

        public DataChannelInfo[] dataChannelInfor
        {
            get { return this.channelInfor; }
            // Assigning a new array replaces the whole channel set, and the constructor's
            // numbering does not apply to the new array.
            set { this.channelInfor = value; }
        }

        public DataSystemInfo dataSysInfor
        {
            get { return this.sysInfor; }
            set { this.sysInfor = value; }
        }

        public DataTune dataTune
        {
            get { return this.tune; }
            set { this.tune = value; }
        }
    }
};
