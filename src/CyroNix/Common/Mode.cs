/*
 * Keeps the device settings in static struct pairs, a read copy and a write copy for each of two
 * setting groups, and derives sampling time, scale limits and decimal factors from them. The four
 * copy methods move a whole struct between its read and write copy. Every getter reads only the
 * write copies, so values placed in a read copy reach them only after a ReadToWrite call.
 * Mode3TremNo 2 with Mode2 ScaleEnable 1 switches scale and decimal values to the Mode2 fields.
 * For decimal values, Mode3TremNo 0 selects the plain Mode1 fields instead of the Mode3 ones.
 */
using System;
using System.Collections.Generic;

namespace CyroNix.Common
{
    class Mode
    {
        /// <summary>
        /// Values 0 to 3 are compared with the int OutputTiming setting; NONE and any unknown value
        /// fall to the default branches.
        /// </summary>
        public enum OutPutMode : ushort
        {
            SAPL = 0,
            diSP,
            ASPL,
            NONE
        } ;

        /// <summary>
        /// Display names in enum order, with index 0 to 2 matching SAPL, diSP and ASPL.
        /// </summary>
        public static List<string> ListOutputTiming = new List<string>() { "SAP", "diSP", "ASPL" };

        public struct Mode1Info
        {
            public short Mode3TremNo;
            public short Mode3Sensor;
            public char Unit;
            public short Decimalpoint;
            public char Type;
            public UInt32 KnPipingRadius;
            public short ScaleEnable;
            public short U_Decimalpoint;
            public int ScaleZero;
            public UInt32 ScaleFull;
            public int ScaleMinus;
            public char U_Unit;
            public char U_Type;
            public int CompHi;
            public int CompLo;
            public short CompDirHi;
            public UInt32 CompHystHi;
            public short CompOutHi;
            public short CompDirLo;
            public UInt32 CompHystLo;
            public short CompOutLo;
            public short CompOutGo;
            public short CompDelay;
            public UInt32 CompDelayTime;
            public short CompOut;
            public short Blink;
            public short ForcedZero;
            public UInt32 LowCutRate;
            public int SamplingRate;
            public int DisplayRate;
            public short ZeroSuppression;
            public short FixNumberDigits;
            public short Protect;
            public short AnalogOut;
            public short AnalogIV;
            public short AnalogCA;
            public UInt32 MoveAverage;
            public int OutputTiming;
            public short LogExec;
            public short LogType;
            public short Mode3Decimalpoint;
            public int Mode3ScaleZero;
            public UInt32 Mode3ScaleFull;
            public int Mode3ScaleMinus;
            public short Mode3SelctCompoundGauge;
        }

        public struct Mode2Info
        {
            public short BacklightOnTime;
            public short DispLCD;
            public short AutoPwerOff;
            public short PeakValleySetting;
            public short PeakValleyDipsContinue;
            public int PeakData;
            public int ValleyData;
            public short PeakOut;
            public short ValleyOut;
            public short SelectIV;
            public short ScaleEnable;
            public short Decimalpoint;
            public int ScaleZero;
            public UInt32 ScaleFull;
            public int ScaleMinus;
            public short CarbEnable;
            public string CarbZero;
            public string CarbFull;
            public string CarbMinus;
        }

        public const int SENSOR_ANALOG = 0;
        public const int SENSOR_DIGITAL = 1;


        public static Mode1Info Mode1ReadData;
        public static Mode1Info Mode1WriteData;
        public static Mode2Info Mode2ReadData;
        public static Mode2Info Mode2WriteData;

        // Timerで読んだ対象の日付時刻、Form1.cs内で使用
        public static System.DateTime dtDateTime;
        public static string ADCdata;

        public const int PLUS_PRESS = 0;
        public const int MINUS_PRESS = 1;

        public static void Mode1ReadToWrite()
        {
            // Struct assignment copies all fields, so editing one copy afterwards leaves the other
            // unchanged.
            Mode1WriteData = Mode1ReadData;
        }

        public static void Mode2ReadToWrite()
        {
            Mode2WriteData = Mode2ReadData;
        }

        public static void Mode1WriteToRead()
        {
            Mode1ReadData = Mode1WriteData;
        }

        public static void Mode2WriteToRead()
        {
            Mode2ReadData = Mode2WriteData;
        }
        public static double GetSamplingTime()
        {
            double time = 0.0;
            // SAPL and ASPL convert the SamplingRate code, and diSP the DisplayRate code, through
            // Def.GetSamplingRate. NONE or any unknown timing uses Def.SamplingRate directly.
            switch (Mode.Mode1WriteData.OutputTiming)
            {
                case (int)OutPutMode.SAPL: //出力周期
                case (int)OutPutMode.ASPL: //出力周期のみ＋アナログ
                    time = Def.GetSamplingRate(Mode.Mode1WriteData.SamplingRate);
                    break;
                case (int)OutPutMode.diSP: //表示周期
                    time = Def.GetSamplingRate(Mode.Mode1WriteData.DisplayRate);
                    break;
                default:
                    time = Def.SamplingRate;
                    break;
            }
            return time;
        }

        public static int GetSamplingCode()
        {
            int code = 1;
            // Same selection as GetSamplingTime, but it returns the raw code, and its default uses
            // SamplingRate rather than a Def value.
            switch (Mode.Mode1WriteData.OutputTiming)
            {
                case (int)OutPutMode.SAPL: //出力周期
                case (int)OutPutMode.ASPL: //出力周期のみ＋アナログ
                    code = Mode.Mode1WriteData.SamplingRate;
                    break;
                case (int)OutPutMode.diSP: //表示周期
                    code = Mode.Mode1WriteData.DisplayRate;
                    break;
                default:
                    code = Mode.Mode1WriteData.SamplingRate;
                    break;
            }
            return code;
        }

        public static double GetScaleHi()
        {
            double scaleHi = 0.0;
            // The full-scale setting is an integer count, and multiplying by
            // DecimalpointUnderMagnification places the decimal point. For example, 1000 with
            // Mode3Decimalpoint 2 and Mode3TremNo 1 gives 1000 × 0.01 = 10.0.
            scaleHi = Mode.Mode1WriteData.Mode3ScaleFull;

            //2連ポンプ
            if (
                Mode.Mode1WriteData.Mode3TremNo == 2
                && Mode.Mode2WriteData.ScaleEnable == 1
            )
            {
                scaleHi = Mode.Mode2WriteData.ScaleFull;
            }
            //小数点位置計算
            scaleHi *= DecimalpointUnderMagnification();

            return scaleHi;
        }

        public static double GetScaleLo()
        {
            double scaleLo = 0.0;
            // The lower limit is the smaller of the zero and minus settings; for example, zero 0
            // and minus -200 give -200.
            scaleLo = Mode.Mode1WriteData.Mode3ScaleZero;

            if (Mode.Mode1WriteData.Mode3ScaleMinus < scaleLo)
            {
                scaleLo = Mode.Mode1WriteData.Mode3ScaleMinus;
            }

            //複合ゲージ選択
            if (Mode.Mode1WriteData.Mode3SelctCompoundGauge == 1)
            {
                // The compound gauge check runs after the minimum, so it overrides it with the
                // negated full scale. Full 1000 gives -1000, and with a factor of 0.001 (decimal
                // code 1) that becomes -1.0.
                scaleLo = 0.0 - Mode.Mode1WriteData.Mode3ScaleFull;
            }

            //2連ポンプ
            if (
                Mode.Mode1WriteData.Mode3TremNo == 2
                && Mode.Mode2WriteData.ScaleEnable == 1
            )
            {
                // With the Mode2 scale, the same minimum and compound rules repeat on Mode2
                // values, while the compound flag is still read from Mode1.
                scaleLo = Mode.Mode2WriteData.ScaleZero;

                if (Mode.Mode2WriteData.ScaleMinus < scaleLo)
                {
                    scaleLo = Mode.Mode2WriteData.ScaleMinus;
                }

                //複合ゲージ選択
                if (Mode.Mode1WriteData.Mode3SelctCompoundGauge == 1)
                {
                    scaleLo = 0.0 - Mode.Mode2WriteData.ScaleFull;
                }
            }
            //小数点位置計算
            scaleLo *= DecimalpointUnderMagnification();

            return scaleLo;
        }

        public static string GetUnitName()
        {
            return Def.GetUnitName(Mode.Mode1WriteData.Unit);
        }

        public static int GetDecimalpoint()
        {
            // Mode3Decimalpoint is the default. Mode3TremNo 0 switches to Decimalpoint, and 2 with
            // Mode2 ScaleEnable 1 switches to Mode2's Decimalpoint.
            int point = Mode.Mode1WriteData.Mode3Decimalpoint;

            //1連ポンプ
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                point = Mode.Mode1WriteData.Decimalpoint;
            }
            // 2連ポンプ
            else if (
                Mode.Mode1WriteData.Mode3TremNo == 2
                && Mode.Mode2WriteData.ScaleEnable == 1
            )
            {
                point = Mode.Mode2WriteData.Decimalpoint;
            }

            return point;
        }

        //小数点乗数取得（内部データの計算用）
        public static double DecimalpointUnderMagnification()
        {
            // Reciprocal of the decimal factor, using the same source selection as
            // GetDecimalpoint; code 2 gives 0.01.
            double deciPoint = 1.0;

            deciPoint = CalcDecimalpointUnderMagnification(Mode.Mode1WriteData.Mode3Decimalpoint);
            //1連ポンプ
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                deciPoint = CalcDecimalpointUnderMagnification(Mode.Mode1WriteData.Decimalpoint);
            }
            // 2連ポンプ
            else if (
                Mode.Mode1WriteData.Mode3TremNo == 2
                && Mode.Mode2WriteData.ScaleEnable == 1
            )
            {
                deciPoint = CalcDecimalpointUnderMagnification(Mode.Mode2WriteData.Decimalpoint);
            }

            return deciPoint;
        }

        //小数点乗数取得（表示用）
        public static double DecimalpointOverMagnification()
        {
            // Same source selection as GetDecimalpoint, returning the factor itself: code 2 gives
            // 100, code 3 gives 10.
            double deciPoint = 1.0;

            deciPoint = CalcDecimalpointOverMagnification(Mode.Mode1WriteData.Mode3Decimalpoint);
            //1連ポンプ
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                deciPoint = CalcDecimalpointOverMagnification(Mode.Mode1WriteData.Decimalpoint);
            }
            // 2連ポンプ
            else if (
                Mode.Mode1WriteData.Mode3TremNo == 2
                && Mode.Mode2WriteData.ScaleEnable == 1
            )
            {
                deciPoint = CalcDecimalpointOverMagnification(Mode.Mode2WriteData.Decimalpoint);
            }

            return deciPoint;
        }

        //小数点乗数取得（スケール計算用、もう1つベースにしたのはなぜか不明）
        public static double DecimalpointOverMagnification2()
        {
            // There is no Mode3 default here. Mode3TremNo 0 uses U_Decimalpoint, 2 with Mode2
            // ScaleEnable 1 uses Mode2's Decimalpoint, and any other case returns 1.0.
            double deciPoint = 1.0;
            //1連ポンプ
            if (Mode.Mode1WriteData.Mode3TremNo == 0)
            {
                deciPoint = CalcDecimalpointOverMagnification(Mode.Mode1WriteData.U_Decimalpoint);
            }
            // 2連ポンプ
            else if (
                Mode.Mode1WriteData.Mode3TremNo == 2
                && Mode.Mode2WriteData.ScaleEnable == 1
            )
            {
                deciPoint = CalcDecimalpointOverMagnification(Mode.Mode2WriteData.Decimalpoint);
            }

            return deciPoint;
        }

        private static double CalcDecimalpointUnderMagnification(short decimalpoint)
        {
            // The divisor is always 1000, 100, 10 or 1, so this never divides by zero; code 1
            // gives 0.001.
            return (1.0/CalcDecimalpointOverMagnification(decimalpoint));
        }

        private static double CalcDecimalpointOverMagnification(short decimalpoint)
        {
            // Codes map inversely to powers of ten: 1 gives 1000, 2 gives 100 and 3 gives 10.
            // Zero, negatives and codes above 3 all give 1.
            double deciPoint = 1.0;
            if(decimalpoint > 0)
            {
                switch(decimalpoint)
                {
                    case 1:
                        deciPoint = Math.Pow(10.0, 3.0); 
                        break;
                    case 2:
                        deciPoint = Math.Pow(10.0, 2.0); break;
                    case 3:
                        deciPoint = Math.Pow(10.0, 1.0); break;
                    default:break;
                }
            }

            return deciPoint;
        }
    }
}
