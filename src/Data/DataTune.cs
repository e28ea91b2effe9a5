/*
 * Holds one set of hardware tuning values as plain integer fields, each seeded with a default and
 * exposed through a get/set property that reads or writes only that field. No property validates,
 * clamps or converts its value, and no member reads another, so the fields share no state and can
 * be set in any order. Many settings come in numbered runs: five each for Freq, Powh and Powl,
 * twelve each for Sqlw and Sqln, and nine for Rdavolumn. These runs are kept as separate fields,
 * not arrays. A small internal enum for the two sub-audio kinds sits alongside.
 */
namespace GardaNo._0.Data
{
    //硬件调试信息数据结构
    public class DataTune
    {
        /// <summary>
        /// Five frequency slots. The three non-zero defaults are 0x190, 0x1b8 and 480, which are
        /// 400, 440 and 480 in decimal, each 40 apart, while slots 3 and 4 start at zero. Hex and
        /// decimal literals are mixed here, so compare defaults in decimal.
        /// </summary>
        private int freq0 = 0x190;
        private int freq1 = 0x1b8;
        private int freq2 = 480;
        private int freq3 = 0;
        private int freq4 = 0;
        /// <summary>
        /// Powh0 to Powh2 default to 0x3f (63) and Powh3 and Powh4 to zero, so a fresh instance
        /// differs from the Powl run below only in its first three slots.
        /// </summary>
        private int powh0 = 0x3f;
        private int powh1 = 0x3f;
        private int powh2 = 0x3f;
        private int powh3 = 0;
        private int powh4 = 0;
        /// <summary>
        /// All five Powl slots start at zero, so a fresh instance reports zero for each one until
        /// its setter runs.
        /// </summary>
        private int powl0 = 0;
        private int powl1 = 0;
        private int powl2 = 0;
        private int powl3 = 0;
        private int powl4 = 0;
        /// <summary>
        /// Twelve Sqlw slots with suffixes 0 to 11, all defaulting to 50. The Sqln run below has
        /// the same count and default, so the two runs start identical and only diverge through
        /// their setters.
        /// </summary>
        private int sqlw0 = 50;
        private int sqlw1 = 50;
        private int sqlw2 = 50;
        private int sqlw3 = 50;
        private int sqlw4 = 50;
        private int sqlw5 = 50;
        private int sqlw6 = 50;
        private int sqlw7 = 50;
        private int sqlw8 = 50;
        private int sqlw9 = 50;
        private int sqlw10 = 50;
        private int sqlw11 = 50;
        private int sqln0 = 50;
        private int sqln1 = 50;
        private int sqln2 = 50;
        private int sqln3 = 50;
        private int sqln4 = 50;
        private int sqln5 = 50;
        private int sqln6 = 50;
        private int sqln7 = 50;
        private int sqln8 = 50;
        private int sqln9 = 50;
        private int sqln10 = 50;
        private int sqln11 = 50;
        /// <summary>
        /// Nine Rdavolumn slots with suffixes 0 to 8, all starting at zero, unlike the twelve-slot
        /// Sqlw and Sqln runs, so code that walks these runs by index needs a separate bound for
        /// each run.
        /// </summary>
        private int rdavolumn0 = 0;
        private int rdavolumn1 = 0;
        private int rdavolumn2 = 0;
        private int rdavolumn3 = 0;
        private int rdavolumn4 = 0;
        private int rdavolumn5 = 0;
        private int rdavolumn6 = 0;
        private int rdavolumn7 = 0;
        private int rdavolumn8 = 0;
        /// <summary>
        /// Defaults mix notations: 50 is decimal, then 0x41 and 0x35 are 65 and 53.
        /// </summary>
        private int freqbias0 = 50;
        private int freqbias1 = 0x41;
        private int freqbias2 = 0x35;
        /// <summary>
        /// Ctcbias and Dcsbias are independent fields defaulting to 14 and 13; nothing in this
        /// class ties them to the SUBAUDIO_TYPE enum below.
        /// </summary>
        private int ctcbias = 14;
        private int dcsbias = 13;
        /// <summary>
        /// Micgain starts at 9 and Pgagain at 20, both plain decimal values with no range check on
        /// assignment.
        /// </summary>
        private int micgain = 9;
        private int pgagain = 20;
        /// <summary>
        /// Oscfreq is an int starting at 1; its setter accepts any int, including zero or a
        /// negative value.
        /// </summary>
        private int oscfreq = 1;
        /// <summary>
        /// Txlowvol and Lowvol both default to 0xd6 (214) but are separate fields, so setting one
        /// leaves the other unchanged.
        /// </summary>
        private int txlowvol = 0xd6;
        private int lowvol = 0xd6;
        private int lowclose = 110;
        /// <summary>
        /// Sq1, Sq5 and Sq9 default to 0x7e, 0x70 and 0x6b, which are 126, 112 and 107, falling as
        /// the suffix rises.
        /// </summary>
        private int sq1 = 0x7e;
        private int sq5 = 0x70;
        private int sq9 = 0x6b;
        /// <summary>
        /// Modubit and Rsingalbit are ints set to 1, not bools, so their setters accept values
        /// other than 0 and 1 without complaint.
        /// </summary>
        private int modubit = 1;
        private int rsingalbit = 1;
        /// <summary>
        /// The W and N pairs here and in RxtiaozhiW and RxtiaozhiN share defaults (0x3a, which is
        /// 58, and 0x3f, which is 63) but are stored apart, so each member of a pair must be set on
        /// its own.
        /// </summary>
        private int zaoshenW = 0x3a;
        private int zaoshenN = 0x3a;
        /// <summary>
        /// Ruozaoshen and Ruochangqiang default to 0x20 and 0x19, that is 32 and 25.
        /// </summary>
        private int ruozaoshen = 0x20;
        private int ruochangqiang = 0x19;
        private int rxtiaozhiW = 0x3f;
        private int rxtiaozhiN = 0x3f;
        /// <summary>
        /// Oldfreq is the one text field. Its default has five decimal places, and nothing here
        /// parses or checks the format, so any string, null included, can be stored and returned.
        /// </summary>
        private string oldfreq = "470.00000";

        /// <summary>
        /// Each property below is a pass-through: the getter returns its field and the setter
        /// overwrites it with no validation, conversion or change notification, so an untouched
        /// instance reports exactly the defaults above.
        /// </summary>
        public int Freq0
        {
            get { return this.freq0; }
            set { this.freq0 = value; }
        }

        public int Freq1
        {
            get { return this.freq1; }
            set { this.freq1 = value; }
        }

        public int Freq2
        {
            get { return this.freq2; }
            set { this.freq2 = value; }
        }

        public int Freq3
        {
            get { return this.freq3; }
            set { this.freq3 = value; }
        }

        public int Freq4
        {
            get { return this.freq4; }
            set { this.freq4 = value; }
        }

        public int Powh0
        {
            get { return this.powh0; }
            set { this.powh0 = value; }
        }

        public int Powh1
        {
            get { return this.powh1; }
            set { this.powh1 = value; }
        }

        public int Powh2
        {
            get { return this.powh2; }
            set { this.powh2 = value; }
        }

        public int Powh3
        {
            get { return this.powh3; }
            set { this.powh3 = value; }
        }

        public int Powh4
        {
            get { return this.powh4; }
            set { this.powh4 = value; }
        }

        public int Powl0
        {
            get { return this.powl0;}
            set { this.powl0 = value; }
        }

        public int Powl1
        {
            get { return this.powl1; }
            set { this.powl1 = value; }
        }

        public int Powl2
        {
            get { return this.powl2; }
            set { this.powl2 = value; }
        }

        public int Powl3
        {
            get { return this.powl3; }
            set { this.powl3 = value; }
        }

        public int Powl4
        {
            get { return this.powl4; }
            set { this.powl4 = value; }
        }

        public int Sqlw0
        {
            get { return this.sqlw0; }
            set { this.sqlw0 = value; }
        }

        public int Sqlw1
        {
            get { return this.sqlw1; }
            set { this.sqlw1 = value; }
        }

        public int Sqlw2
        {
            get { return this.sqlw2; }
            set { this.sqlw2 = value; }
        }

        public int Sqlw3
        {
            get { return this.sqlw3; }
            set { this.sqlw3 = value; }
        }

        public int Sqlw4
        {
            get { return this.sqlw4; }
            set { this.sqlw4 = value; }
        }

        public int Sqlw5
        {
            get { return this.sqlw5; }
            set { this.sqlw5 = value; }
        }

        public int Sqlw6
        {
            get { return this.sqlw6; }
            set { this.sqlw6 = value; }
        }

        public int Sqlw7
        {
            get { return this.sqlw7; }
            set { this.sqlw7 = value; }
        }

        public int Sqlw8
        {
            get { return this.sqlw8; }
            set { this.sqlw8 = value; }
        }

        public int Sqlw9
        {
            get { return this.sqlw9; }
            set { this.sqlw9 = value; }
        }

        public int Sqlw10
        {
            get { return this.sqlw10; }
            set { this.sqlw10 = value; }
        }
        public int Sqlw11
        {
            get { return this.sqlw11; }
            set { this.sqlw11 = value; }
        }
        public int Sqln0
        {
            get { return this.sqln0; }
            set { this.sqln0 = value; }
        }

        public int Sqln1
        {
            get { return this.sqln1; }
            set { this.sqln1 = value; }
        }

        public int Sqln2
        {
            get { return this.sqln2; }
            set { this.sqln2 = value; }
        }

        public int Sqln3
        {
            get { return this.sqln3; }
            set { this.sqln3 = value; }
        }

        public int Sqln4
        {
            get { return this.sqln4; }
            set { this.sqln4 = value; }
        }

        public int Sqln5
        {
            get { return this.sqln5; }
            set { this.sqln5 = value; }
        }

        public int Sqln6
        {
            get { return this.sqln6; }
            set { this.sqln6 = value; }
        }

        public int Sqln7
        {
            get { return this.sqln7; }
            set { this.sqln7 = value; }
        }

        public int Sqln8
        {
            get { return this.sqln8; }
            set { this.sqln8 = value; }
        }

        public int Sqln9
        {
            get { return this.sqln9; }
            set { this.sqln9 = value; }
        }

        public int Sqln10
        {
            get { return this.sqln10; }
            set { this.sqln10 = value; }
        }

        public int Sqln11
        {
            get { return this.sqln11; }
            set { this.sqln11 = value; }
        }


        public int Rdavolumn0
        {
            get { return this.rdavolumn0; }
            set { this.rdavolumn0 = value; }
        }

        public int Rdavolumn1
        {
            get { return this.rdavolumn1; }
            set { this.rdavolumn1 = value; }
        }

        public int Rdavolumn2
        {
            get { return this.rdavolumn2; }
            set { this.rdavolumn2 = value; }
        }

        public int Rdavolumn3
        {
            get { return this.rdavolumn3; }
            set { this.rdavolumn3 = value; }
        }

        public int Rdavolumn4
        {
            get { return this.rdavolumn4; }
            set { this.rdavolumn4 = value; }
        }

        public int Rdavolumn5
        {
            get { return this.rdavolumn5; }
            set { this.rdavolumn5 = value; }
        }

        public int Rdavolumn6
        {
            get { return this.rdavolumn6; }
            set { this.rdavolumn6 = value; }
        }

        public int Rdavolumn7
        {
            get { return this.rdavolumn7; }
            set { this.rdavolumn7 = value; }
        }
        /// <summary>
        /// Rdavolumn8 is the last of its run; there is no Rdavolumn9 or higher.
        /// </summary>
        public int Rdavolumn8
        {
            get { return this.rdavolumn8; }
            set { this.rdavolumn8 = value; }
        }

        //中心频偏低
        public int Freqbias0
        {
            get { return this.freqbias0; }
            set { this.freqbias0 = value; }
        }
        //中心频偏高
        public int Freqbias1
        {
            get { return this.freqbias1; }
            set { this.freqbias1 = value; }
        }
        //中心频偏增益
        public int Freqbias2
        {
            get { return this.freqbias2; }
            set { this.freqbias2 = value; }
        }

        public int Ctcbias
        {
            get { return this.ctcbias; }
            set { this.ctcbias = value; }
        }

        public int Dcsbias
        {
            get { return this.dcsbias; }
            set { this.dcsbias = value; }
        }

        public int Micgain
        {
            get { return this.micgain; }
            set { this.micgain = value; }
        }

        public int Pgagain
        {
            get { return this.pgagain; }
            set { this.pgagain = value; }
        }

        public int Oscfreq
        {
            get { return this.oscfreq; }
            set { this.oscfreq = value; }
        }

        //发射有效电平
        public int Txlowvol
        {
            get { return this.txlowvol; }
            set { this.txlowvol = value; }
        }

        public int Lowvol
        {
            get { return this.lowvol; }
            set { this.lowvol = value; }
        }

        public int Lowclose
        {
            get { return this.lowclose; }
            set { this.lowclose = value; }
        }

        public int Modubit
        {
            get { return this.modubit; }
            set { this.modubit = value; }
        }

        public int Rsingalbit
        {
            get { return this.rsingalbit; }
            set { this.rsingalbit = value; }
        }

        public int Sq1
        {
            get { return this.sq1; }
            set { this.sq1 = value; }
        }

        public int Sq5
        {
            get { return this.sq5; }
            set { this.sq5 = value; }
        }

        public int Sq9
        {
            get { return this.sq9; }
            set { this.sq9 = value; }
        }

        public int ZaoshenW
        {
            get { return this.zaoshenW; }
            set { this.zaoshenW = value;}
        }

        public int ZaoshenN
        {
            get { return this.zaoshenN; }
            set { this.zaoshenN = value;}
        }

        public int Ruozaoshen
        {
            get { return this.ruozaoshen; }
            set { this.ruozaoshen = value; }
        }

        public int Ruochangqiang
        {
            get { return this.ruochangqiang; }
            set { this.ruochangqiang = value; }
        }

        public int RxtiaozhiW
        {
            get { return this.rxtiaozhiW; }
            set { this.rxtiaozhiW = value; }
        }

        public int RxtiaozhiN
        {
            get { return this.rxtiaozhiN; }
            set { this.rxtiaozhiN = value; }
        }

        /// <summary>
        /// The string is returned exactly as last written, with no trimming or normalising.
        /// </summary>
        public string Oldfreq
        {
            get { return this.oldfreq; }
            set { this.oldfreq = value; }
        }

    }

    //-----------------------------------------------------------

    internal enum SUBAUDIO_TYPE
    {
        /// <summary>
        /// CTCSS is declared first, so it takes the value 0 and CDCSS takes 1, and reordering the
        /// members would swap those values. The enum is internal, so only code in this assembly can
        /// use it.
        /// </summary>
        CTCSS,
        CDCSS
    }
};
