/*
 * Checks the file layer of the data classes: FileTools saves a DataApplication to a stream and
 * reads it back into a fresh one, and a file holding too little is refused without touching the
 * target data. Big5orGB2312 is also checked for turning simplified text into traditional text.
 */
using System.IO;
using GardaNo._0.Data;
using Xunit;

namespace GardaNo.Tests
{
    public class DataTests
    {
        [Fact]
        public void FileToolsSaveThenReadGivesBackChannelsAndSystemValues()
        {
            // ChannelID is never set here, yet index 15 is expected to read back as "16", so the
            // saved channel IDs are one-based.
            DataApplication saved = new DataApplication();
            saved.dataChannelInfor[15].RxFreq = "438.50000";
            saved.dataChannelInfor[15].TxCtsDcs = "D023N";
            saved.dataChannelInfor[15].BusyLock = 1;
            saved.dataSysInfor.ToT = 120;
            saved.dataSysInfor.TOTAlarm = 5;
            saved.dataSysInfor.SaveRatio = 3;
            // GetTempFileName creates an empty file, and FileMode.Create truncates it. The using
            // block closes the stream before read opens the same path by name.
            string path = Path.GetTempFileName();
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                Assert.True(new FileTools().save(fs, saved));
            }

            // A second, untouched DataApplication is used, so the asserted values can only have
            // come from the file.
            DataApplication read = new DataApplication();
            Assert.True(new FileTools().read(path, read));
            Assert.Equal("16", read.dataChannelInfor[15].ChannelID);
            Assert.Equal("438.50000", read.dataChannelInfor[15].RxFreq);
            Assert.Equal("D023N", read.dataChannelInfor[15].TxCtsDcs);
            Assert.Equal(1, read.dataChannelInfor[15].BusyLock);
            Assert.Equal(120, read.dataSysInfor.ToT);
            Assert.Equal(5, read.dataSysInfor.TOTAlarm);
            Assert.Equal(3, read.dataSysInfor.SaveRatio);
            File.Delete(path);
        }

        [Fact]
        public void FileToolsReadOfAMalformedFileReturnsFalseAndLeavesTheData()
        {
            string path = Path.GetTempFileName();
            // The file holds a single channel entry and nothing else, so read is expected to
            // return false.
            File.WriteAllText(path, "<AT><信道参数列表><信道数据 信道号=\"1\" 接收频率=\"400.00000\" /></信道参数列表></AT>");
            DataApplication data = new DataApplication();
            // This value is set before the failed read and checked after it, so a failed read must
            // leave existing fields as they were.
            data.dataChannelInfor[0].RxFreq = "438.50000";
            Assert.False(new FileTools().read(path, data));
            Assert.Equal("438.50000", data.dataChannelInfor[0].RxFreq);
            File.Delete(path);
        }

        [Fact]
        public void ToTraditionalConvertsThroughLCMapString()
        {
            Assert.Equal("確定", Big5orGB2312.ToTraditional("确定"));
            Assert.Equal("寫入密碼", Big5orGB2312.ToTraditional("写入密码"));
        }
    }
}
