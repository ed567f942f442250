/*
 * Static store for the application settings, each field carrying its default, plus lookup tables
 * that convert between menu indices, device codes and display names. Parallel arrays tie the
 * tables together by position: UnitNames to UnitCodes, and SamplingRates to SamplingNames, where a
 * device sampling code is the index plus one. The Disp* methods resolve the effective unit, period
 * and range from the selection fields, falling back to device values read through Mode. Initialize
 * runs before the settings are loaded so that every ConDevice slot holds "" rather than null.
 */
using System;

namespace CyroNix.Common
{
    /// <summary>
    /// アプリ設定値(iniファイルの内容)と、単位・サンプリング周期・端子種別の変換表
    /// </summary>
    public static class Def
    {
        /// <summary>
        /// 単位選択  0:自動(機器の単位)  1:メニュー選択(UnitName)  2:入力(UnitManualName)
        /// </summary>
        public enum UnitEnum
        {
            /// <summary>
            /// UnitSelect values; 1, the menu choice, has no member and reaches UnitName through
            /// the final return of DispUnitName.
            /// </summary>
            UnitNon = 0,
            UnitInput = 2,
        }

        /// <summary>
        /// サンプリング選択  0:自動(機器の周期)  それ以外:メニュー選択(SamplingRate)
        /// Sampling10は10msの機器周期コード
        /// </summary>
        public enum SamplingEnum
        {
            /// <summary>
            /// DispSamplingRate tests only for 0; any other SamplingSelect uses SamplingRate.
            /// </summary>
            SamplingNon = 0,
            Sampling10 = 1,
        }

        /// <summary>
        /// レンジ選択  0:機器設定  1:オートレンジ  それ以外:マニュアル(ManualRangeHi/Lo)
        /// </summary>
        public enum RangeEnum
        {
            /// <summary>
            /// Selections other than these two, such as 2, pick the manual range in SetRangeDate
            /// and DispRangeHi/Lo.
            /// </summary>
            RangeDeviceSet = 0,
            AutoRange = 1,
        }

        // 接続デバイス名(""は未使用)
        public static string[] ConDevice = new string[4];

        // ファイル
        public static string CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Both directories default to the user's Personal (Documents) folder.
        /// </summary>
        public static string LogDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static string CsvFileName = "Test-Datas";
        public static string LogFileName = "Log-Datas";

        // 通信
        public static string ComPortName = "";
        public static int ComTimeOut = 1;
        public static int ComRetryCount = 3;

        // 計測条件
        public static string TermName = "KDM32";
        /// <summary>
        /// Default 1 selects the auto range.
        /// </summary>
        public static int RangeSelect = 1;
        public static double RangeHi = 0.0;
        public static double RangeLo = 0.0;
        public static int UnitSelect = 0;
        public static string UnitName = "";
        public static string UnitManualName = "";
        public static int SamplingSelect = 0;
        /// <summary>
        /// Period in seconds, used only when SamplingSelect is not 0.
        /// </summary>
        public static double SamplingRate = 1.0;
        public static int AverageCount = 1;
        public static double Coefficient = 1.0;
        public static double LimitHi = 0;
        public static double LimitLo = 0;

        // その他
        public static int MaxData = 30000;
        /// <summary>
        /// Bit flags as listed in EtcConfBit.
        /// </summary>
        public static int EtcConf = 0;

        // BLE
        public static int BleSelect = 1;
        public static string BleDeviceName = "Rbt";
        public static string BleServiceUUID = "27ADC9CA-35EB-465A-9154-B8FF9076F3E8";
        public static string BleNotifyReadUUID = "27ADC9CB-35EB-465A-9154-B8FF9076F3E8";
        public static string BleWriteWithoutResponceUUID = "27ADC9CC-35EB-465A-9154-B8FF9076F3E8";
        public static string BleSelectedDeviceName = "";

        // 表示データ制限
        public static int DispLimit = 1;
        public static int DispDataCount = 30000;

        // 計測開始日時
        public static DateTime DateNow;

        // レンジ(機器設定／オートレンジ／マニュアル)
        public static double DeviceRangeHi = 0.0;
        public static double DeviceRangeLo = 0.0;
        public static double AutoRangeHi = 0.0;
        public static double AutoRangeLo = 0.0;
        public static double ManualRangeHi = 0.0;
        public static double ManualRangeLo = 0.0;

        // 端子種別名(Const.TERMの順)
        private static readonly string[] TermNames = { "KDM32", "KS3200", "KSM3200" };

        // 単位表  index:メニュー順  code:機器の単位コード
        private static readonly string[] UnitNames = { "Pa", "kPa", "MPa", "PSI", "kPSI", "kN", "N", "mmHg", "kmmHg", "kgf/cm2", "kkgf/cm2", "無し" };
        /// <summary>
        /// Same positions as UnitNames: code 'A' is index 10, which GetUnitName maps to "kkgf/cm2".
        /// </summary>
        private static readonly char[] UnitCodes = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B' };

        // サンプリング周期表  index+1:機器の周期コード(1～16)
        private static readonly double[] SamplingRates = { 0.01, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 30, 60, 180, 300, 600, 1800, 3600 };
        private static readonly string[] SamplingNames = { "10 ms", "100 ms", "200 ms", "500 ms", "1 sec", "2 sec", "5 sec", "10 sec", "20 sec", "30 sec", "60 sec", "180 sec", "300 sec", "600 sec", "1800 sec", "3600 sec" };

        /// <summary>
        /// 初期化(iniファイル読込前)
        /// </summary>
        public static void Initialize()
        {
            // new string[4] starts with nulls, so this gives every slot the "" that means unused.
            for (int i = 0; i < ConDevice.Length; i++)
            {
                ConDevice[i] = "";
            }
        }

        /// <summary>
        /// 前回終了時の表示レンジを、レンジ選択に応じて戻す
        /// </summary>
        public static void SetRangeDate(double hi, double lo)
        {
            // Stores into the pair that DispRangeHi and DispRangeLo read for the same selection,
            // so a restored range shows again.
            if (RangeSelect == (int)RangeEnum.RangeDeviceSet)
            {
                DeviceRangeHi = hi;
                DeviceRangeLo = lo;
            }
            else if (RangeSelect == (int)RangeEnum.AutoRange)
            {
                AutoRangeHi = hi;
                AutoRangeLo = lo;
            }
            else
            {
                ManualRangeHi = hi;
                ManualRangeLo = lo;
            }
        }

        public static string GetTermName(int index)
        {
            // No bounds check: an index outside 0..2 throws IndexOutOfRangeException.
            return TermNames[index];
        }

        #region 単位
        /// <summary>
        /// メニュー順のindexから単位名
        /// </summary>
        public static string GetUnitName(int index)
        {
            return UnitNames[index];
        }

        /// <summary>
        /// 機器の単位コードから単位名(不明なコードはnull)
        /// </summary>
        public static string GetUnitName(char code)
        {
            int index = GetUnitIndex(code);
            // Example: 'C' is not in UnitCodes, so IndexOf gives -1 and the result is null.
            return (index < 0) ? null : UnitNames[index];
        }

        /// <summary>
        /// メニュー順のindexから機器の単位コード
        /// </summary>
        public static char GetUnitCode(int index)
        {
            return UnitCodes[index];
        }

        /// <summary>
        /// 機器の単位コードからメニュー順のindex(不明なコードは-1)
        /// </summary>
        public static int GetUnitIndex(char code)
        {
            return Array.IndexOf(UnitCodes, code);
        }

        /// <summary>
        /// 表示する単位名
        /// </summary>
        public static string DispUnitName()
        {
            if (UnitSelect == (int)UnitEnum.UnitNon)
            {
                // 0 takes the device's unit through Mode, 2 the typed name, and any other value
                // the menu name.
                return Mode.GetUnitName();
            }
            else if (UnitSelect == (int)UnitEnum.UnitInput)
            {
                return UnitManualName;
            }
            return UnitName;
        }
        #endregion

        #region サンプリング
        /// <summary>
        /// 機器の周期コード(1～16)から周期[秒](不明なコードは0)
        /// </summary>
        public static double GetSamplingRate(int code)
        {
            // Codes 1 to 16 are valid; 0 and 17 both return 0.0.
            if (code < 1 || code > SamplingRates.Length)
            {
                return 0.0;
            }
            return SamplingRates[code - 1];
        }

        /// <summary>
        /// 周期名から周期[秒](不明な名前は0)
        /// </summary>
        public static double GetSamplingRate(string name)
        {
            // An unknown name gives code 0, which the range check turns into 0.0.
            return GetSamplingRate(GetSamplingCode(name));
        }

        /// <summary>
        /// 周期[秒]から機器の周期コード(不明な周期は0)
        /// </summary>
        public static int GetSamplingCode(double rate)
        {
            // Uses exact double equality: 1.0 finds index 4 and gives code 5, while 0.3 is absent,
            // so IndexOf gives -1 and the code becomes 0.
            return Array.IndexOf(SamplingRates, rate) + 1;
        }

        /// <summary>
        /// 周期名(前後の空白は無視)から機器の周期コード(不明な名前は0)
        /// </summary>
        public static int GetSamplingCode(string name)
        {
            // Matching is exact after trimming, so " 10 sec " gives 8 but "10 Sec" gives 0.
            return Array.IndexOf(SamplingNames, name.Trim()) + 1;
        }

        /// <summary>
        /// 機器の周期コードから周期名(不明なコードは"")
        /// </summary>
        public static string GetSamplingName(int code)
        {
            if (code < 1 || code > SamplingNames.Length)
            {
                return "";
            }
            return SamplingNames[code - 1];
        }

        /// <summary>
        /// 周期一覧のindex(=周期コード-1)から周期名
        /// </summary>
        public static string GetIndexSelectSamplingName(int index)
        {
            // Unlike GetSamplingName, this takes a zero-based index and does no range check.
            return SamplingNames[index];
        }

        public static int GetSamplingRateListNum()
        {
            return SamplingNames.Length;
        }

        /// <summary>
        /// 周期一覧のindexから周期[秒]と周期名
        /// </summary>
        public static void GetSamplingRateAndName(int index, ref double rate, ref string name)
        {
            // Both outputs come from the same position, so the rate and name always belong
            // together.
            rate = SamplingRates[index];
            name = SamplingNames[index];
        }

        /// <summary>
        /// 表示する周期[秒]
        /// </summary>
        public static double DispSamplingRate()
        {
            // 0 uses the device's period through Mode; any other selection uses the stored
            // SamplingRate.
            if (SamplingSelect == (int)SamplingEnum.SamplingNon)
            {
                return Mode.GetSamplingTime();
            }
            return SamplingRate;
        }
        #endregion

        #region レンジ
        public static double DispRangeHi()
        {
            // Same three-way choice as SetRangeDate, keyed on RangeSelect.
            if (RangeSelect == (int)RangeEnum.RangeDeviceSet)
            {
                return DeviceRangeHi;
            }
            else if (RangeSelect == (int)RangeEnum.AutoRange)
            {
                return AutoRangeHi;
            }
            return ManualRangeHi;
        }

        public static double DispRangeLo()
        {
            if (RangeSelect == (int)RangeEnum.RangeDeviceSet)
            {
                return DeviceRangeLo;
            }
            else if (RangeSelect == (int)RangeEnum.AutoRange)
            {
                return AutoRangeLo;
            }
            return ManualRangeLo;
        }
        #endregion

        /// <summary>
        /// 表示書式("F"+小数点以下桁数)。Data.DecPoint は機器の小数点位置
        /// (1:0.000 2:00.00 3:000.0 その他:小数点なし)
        /// </summary>
        public static string GetDecimalPointFormat(int ch = 0)
        {
            // The default ch 0 reads the first channel. Position 1 gives "F3" and 3 gives "F1"; 0
            // or any value above 3 gives "F0".
            int point = Data.DecPoint[ch];
            return "F" + ((point >= 1 && point <= 3) ? 4 - point : 0);
        }
    }
}
