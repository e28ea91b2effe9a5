/*
 * Holds the radio-wide settings as integer properties, each starting at a set default. FormMain
 * hands this object to its property grid, which edits these properties directly.
 */
namespace GardaNo._0.Data
{
    //系统参数数据结构
    public class DataSystemInfo
    {
        /// <summary>
        /// Sql starts at 3, while Voice, Beep, Save and SaveRatio start at 1.
        /// </summary>
        private int sql = 3;
        private int voice = 1;
        private int beep = 1;
        /// <summary>
        /// ToT starts at 60 and TOTAlarm at 0, and no setter checks its range.
        /// </summary>
        private int tot = 60;
        private int save = 1;
        private int totAlarm = 0;
        private int saveRatio = 1;

        public int Sql
        {
            get { return this.sql; }
            set { this.sql = value; }
        }

        public int Voice
        {
            get { return this.voice; }
            set { this.voice = value; }
        }

        public int Beep
        {
            get { return this.beep; }
            set { this.beep = value; }
        }

        public int ToT
        {
            get { return this.tot; }
            set { this.tot = value; }
        }

        public int Save
        {
            get { return this.save; }
            set { this.save = value; }
        }

        public int TOTAlarm
        {
            get { return this.totAlarm; }
            set { this.totAlarm = value; }
        }

        public int SaveRatio
        {
            get { return this.saveRatio; }
            set { this.saveRatio = value; }
        }
    }
};
