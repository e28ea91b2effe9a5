/*
 * Declares enums naming the steps, outcomes and packet kinds of a data exchange with the radio;
 * each member takes its implicit value from its position, starting at 0.
 */
namespace GardaNo._0.Data
{
    //无线读频通讯过程状态
    public enum STATE
    {
        /// <summary>
        /// The 23 steps run as five handshakes, then four READ, five WRITE, four READ_T and five
        /// WRITE_T members, and inserting one renumbers all later members.
        /// </summary>
        STATE_HANDSHAKE1,
        STATE_HANDSHAKE2,
        STATE_HANDSHAKE3,
        STATE_HANDSHAKE4,
        STATE_HANDSHAKE5,
        STATE_READ1,
        STATE_READ2,
        STATE_READ3,
        STATE_READ4,
        STATE_WRITE1,
        STATE_WRITE2,
        STATE_WRITE3,
        STATE_WRITE4,
        STATE_WRITE5,
        STATE_READ_T1,
        STATE_READ_T2,
        STATE_READ_T3,
        STATE_READ_T4,
        STATE_WRITE_T1,
        STATE_WRITE_T2,
        STATE_WRITE_T3,
        STATE_WRITE_T4,
        STATE_WRITE_T5
    }

    //处理数据通讯的情况反馈
    public enum RESULT_STATE
    {
        SUCCESS,
        ILLEGAL_DATA,
        ILLEAGE_MODEL,
        ILLEAGE_PWD,
        FAIL
    }

    //通讯包的类型
    public enum WRIFREQ_DIR
    {
        DIR_READ,
        DIR_WRITE,
        DIR_READ_TUNE,
        DIR_WRITE_TUNE,
        DIR_READ_STA,
        DIR_WRITE_ALL,
        DIR_WRITE_PWD
    }
};
