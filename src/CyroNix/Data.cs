/*
 * Holds measurement state in static fields shared across the program: four lists of timed
 * readings, one log record with its own reading list, and four-element arrays for receive counts,
 * sampling and decimal points. InitStructData must run before the clear methods or SetTestData,
 * since those use the lists it creates. ClearMeasData empties the four lists and resets the
 * receive counts, while ClearMeasData2 empties the lists but keeps the counts. SetTestData fills
 * the first list in bulk and sets MeasDataLimitCount if that fails with an out-of-memory HResult.
 */
using System;
using System.Collections.Generic;

namespace CyroNix
{
    class Data
    {
        public struct MeasDataInfo
        {
            public double MeasData;         //測定データ
            public string Unit;             //測定単位（kN、MN、kgf、t、mm、μm、MPa、kPa)
            public char Type;               //動作モード（P/A/V/F/T/G）
            public string Battery;          //電池電圧
            public DateTime MeasTime;       //測定時刻
            public int Temperature;         //温度
            /// <summary>
            /// The constructor takes temperature before the time, the reverse of the field order.
            /// </summary>
            public MeasDataInfo(double MeasData, string Unit, char Type, string Battery, int temperature, System.DateTime systemMeasTime)
            {
                this.MeasData = MeasData;
                this.Unit = Unit;
                this.Type = Type;
                this.Battery = Battery;
                this.Temperature = temperature;
                this.MeasTime = systemMeasTime;
            }
        }

        /// <summary>
        /// Same fields as MeasDataInfo without a time; LogInfo keeps one MeasTime and one Sampling
        /// for the whole list of these.
        /// </summary>
        public struct LogDataInfo
        {
            public double MeasData;         //測定データ
            public string Unit;             //測定単位（kN、MN、kgf、t、mm、μm、MPa、kPa)
            public char Type;               //動作モード（P/A/V/F/T/G）
            public string Battery;          //電池電圧
            public int Temperature;         //温度
            public LogDataInfo(double MeasData, string Unit, char Type, string Battery, int temperature)
            {
                this.MeasData = MeasData;
                this.Unit = Unit;
                this.Type = Type;
                this.Battery = Battery;
                this.Temperature = temperature;
            }
        }

        public struct LogInfo
        {
            public DateTime MeasTime;
            public double Sampling;
            public List<LogDataInfo> LogData;
        }

        public static DateTime StartTime { get; set; }
        public static List<MeasDataInfo> StructMeasData1;
        public static List<MeasDataInfo> StructMeasData2;
        public static List<MeasDataInfo> StructMeasData3;
        public static List<MeasDataInfo> StructMeasData4;

        /// <summary>
        /// LogData stays null until InitStructData runs; because this is a struct field, the list
        /// is assigned through the static field itself.
        /// </summary>
        public static LogInfo StructLogData;

        public static string BleMeasData;
        public static int DaviceStatus;

        /// <summary>
        /// Reset to zero by ClearMeasData; SetTestData stores in element 0 the number of readings
        /// it added to StructMeasData1.
        /// </summary>
        public static int[] RsvMeasDataCount = new int[4];
        public static int[] RsvSampling = new int[4];

        public static int[] DecPoint = new int[4];

        /// <summary>
        /// Set to true by SetTestData after an out-of-memory failure; no method in this class
        /// resets it.
        /// </summary>
        public static bool MeasDataLimitCount = false;
        public const int E_OUTOFMEMORY = unchecked((int)0x8007000E);

        /// <summary>
        /// 構造体を初期化する
        /// </summary>
        public static void InitStructData()
        {
            StructMeasData1 = new List<MeasDataInfo>();
            StructMeasData2 = new List<MeasDataInfo>();
            StructMeasData3 = new List<MeasDataInfo>();
            StructMeasData4 = new List<MeasDataInfo>();

            StructLogData.LogData = new List<LogDataInfo>();
        }

        public static void ClearMeasData()
        {
            StructMeasData1.Clear();
            StructMeasData2.Clear();
            StructMeasData3.Clear();
            StructMeasData4.Clear();
            RsvMeasDataCount[0] = 0;
            RsvMeasDataCount[1] = 0;
            RsvMeasDataCount[2] = 0;
            RsvMeasDataCount[3] = 0;
        }


        /// <summary>
        /// 計測値のみを削除する 計測件数はそのまま
        /// </summary>
        public static void ClearMeasData2()
        {
            StructMeasData1.Clear();
            StructMeasData2.Clear();
            StructMeasData3.Clear();
            StructMeasData4.Clear();
        }

        /// <summary>
        /// 計測値をセットする メモリ確認用
        /// Ch1に書込む  フレーム調整済み
        /// </summary>
        public static void SetTestData()
        {
            int TestRecord = 33554400;

            try
            {
                MeasDataInfo MeasValue;
                MeasValue.MeasData = -123.8;
                MeasValue.Unit = "kkgf/cm2";
                MeasValue.Type = 'G';
                MeasValue.Battery = "1.5";
                MeasValue.Temperature = 20;
                string DateValue = "20190101000000";

                MeasValue.MeasTime = DateTime.ParseExact(DateValue, "yyyyMMddHHmmss", null);

                // Adds TestRecord - 100 readings, each 100 ms after the previous one. MeasValue is
                // a struct, so each Add stores a copy, and the time change that follows does not
                // alter entries already added.
                for (int i = 0; i < (TestRecord - 100); i++)     // フレームに収まるデータ数 
                {
                    StructMeasData1.Add(MeasValue);
                    MeasValue.MeasTime = MeasValue.MeasTime.AddMilliseconds(100);     //ミリ秒
                }
                // Set only after the loop completes; on an exception the count keeps its old value
                // while the list holds whatever was already added.
                RsvMeasDataCount[0] = (TestRecord - 100);
            }
            catch (Exception ex)
            {
                // Only an exception whose HResult equals E_OUTOFMEMORY sets the flag; any other
                // exception is only written to debug output.
                if (ex.HResult == E_OUTOFMEMORY)
                {
                    MeasDataLimitCount = true;
                }
                // メモリ不足で例外発生
                System.Diagnostics.Debug.WriteLine("ERROR(SetTestData):" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        public static void ClearLogData()
        {
            // Requires InitStructData first, because LogData is null before it runs.
            StructLogData.LogData.Clear();
        }
    }
}
