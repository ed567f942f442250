//====================================================================
// ファイル名 : CSV.cs
// 機能概要 : CSV読み書きクラス
//====================================================================
#region using
using CyroNix.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
#endregion


namespace CyroNix.Common
{
    /// <summary>
    /// Converts measurement and log samples into Shift_JIS CSV files and reads such files back. Two
    /// cached CsvMeasInfo values hold the data being written, one for measurements and one for
    /// logs. Their sample lists start out null, so InitCsvMeasStructData and InitCsvLogStructData
    /// must run before the matching MadeMeasCsvFile or MadeLogCsvFile call. Both of those calls
    /// clear the list outside any try block.
    /// </summary>
    class CSV
    {
        #region インスタンス

        /// <summary>
        /// One sample row. Temperature is carried in memory but is never written to CSV, and
        /// reading sets it to 0.
        /// </summary>
        public struct CsvMeasDataInfo
        {
            public double MeasData;
            public DateTime MeasTime;
            public string Battery;
            public int Temperature;

            public CsvMeasDataInfo(double measData, DateTime measTime, string battery, int temperature)
            {
                this.MeasData = measData;
                this.MeasTime = measTime;
                this.Battery = battery;
                this.Temperature = temperature;
            }
        };

        /// <summary>
        /// Outcome of CsvMeasermentRead. Result reports whether the file was read without an
        /// exception, and Message holds either the exception text or the out-of-order timestamp
        /// notice.
        /// </summary>
        public struct CsvReadResult
        {
            public bool Result;
            public string Message;
            public CsvReadResult(bool result, string message)
            {
                this.Result = result;
                this.Message = message;
            }
        }
        /// <summary>
        /// Header values for one CSV file together with its samples. As a struct it is copied when
        /// passed by value, but the copy still points at the same MeasData list.
        /// </summary>
        public struct CsvMeasInfo
        {
            public double ScaleHi;
            public double ScaleLo;
            public string Unit;
            public double Coefficient;
            public char Type;
            public double Sampling;
            public List<CsvMeasDataInfo> MeasData;
        };
        CsvMeasInfo m_StructCsvMeasData;
        CsvMeasInfo m_StructCsvLogData;


        #endregion



        public void InitCsvMeasStructData()
        {
            this.m_StructCsvMeasData.MeasData = new List<CsvMeasDataInfo>();
        }
        public void InitCsvLogStructData()
        {
            this.m_StructCsvLogData.MeasData = new List<CsvMeasDataInfo>();
        }

        //計測ファイル作成
        public bool MadeMeasCsvFile(string fileName)
        {
            // Writes the current measurement buffer Data.StructMeasData1, using the sampling time
            // from Mode.GetSamplingTime, the device range from Def and decimal format index 0. The
            // unit is read from the first sample, so an empty buffer throws here before any file
            // is attempted.
            double samplingRate = Mode.GetSamplingTime();
            string unit = Data.StructMeasData1[0].Unit;

            return (MadeMeasCsvFile(fileName, Data.StructMeasData1, samplingRate, Def.DeviceRangeHi, Def.DeviceRangeLo, unit, 0));
        }

        public bool MadeMeasCsvFile(string fileName, List<Data.MeasDataInfo> structMeasData, double samplingRate, double rangeHi, double rangeLo, string unit, int i)
        {
            // Clears samples left by the previous call, because the cached struct is reused across
            // calls and Add below only appends.
            this.ClearCsvData(ref this.m_StructCsvMeasData);
            this.m_StructCsvMeasData.ScaleHi = rangeHi;
            this.m_StructCsvMeasData.ScaleLo = rangeLo;

            this.m_StructCsvMeasData.Coefficient = Def.Coefficient;
            this.m_StructCsvMeasData.Sampling = samplingRate;
            this.m_StructCsvMeasData.Unit = "";
            // In manual unit mode the caller's unit wins; otherwise the first sample's unit labels
            // the whole file. Type always comes from the first sample, so an empty list throws.
            if (Def.UnitSelect == (int)UnitMenu.MANUAL)
            {
                this.m_StructCsvMeasData.Unit = unit;
            }
            else
            {
                this.m_StructCsvMeasData.Unit = structMeasData[0].Unit;
            }
            this.m_StructCsvMeasData.Type = structMeasData[0].Type;

            foreach (Data.MeasDataInfo measDataInfo in structMeasData)
            {
                this.m_StructCsvMeasData.MeasData.Add(new CsvMeasDataInfo(measDataInfo.MeasData, measDataInfo.MeasTime, measDataInfo.Battery, measDataInfo.Temperature));
            }

            try
            {
                // When the configured folder is missing, or checking it throws, Def.CsvDirPath is
                // replaced with the user's Personal folder, and the change persists for later
                // calls.
                if (!new DirectoryInfo(Def.CsvDirPath).Exists)
                {
                    Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            catch (Exception Ex)
            {
                Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }

            // Only the directory and base name are joined here; CsvMeasermentWrite appends the
            // part number, timestamp and ".csv".
            string strFilePath_csv = Def.CsvDirPath + "\\" + fileName;
            //計測データの書込み
            return this.CsvMeasermentWrite(strFilePath_csv, this.m_StructCsvMeasData, i);
        }

        public bool MadeLogCsvFile(string fileName)
        {
            // An empty log counts as success and produces no file.
            if(Data.StructLogData.LogData.Count == 0)
            {
                return true;
            }
            //以前の保存文字列を削除。
            this.ClearCsvData(ref this.m_StructCsvLogData);

            this.m_StructCsvLogData.ScaleHi = Def.DeviceRangeHi;
            this.m_StructCsvLogData.ScaleLo = Def.DeviceRangeLo;
            // Log files always use a coefficient of 1 rather than Def.Coefficient.
            this.m_StructCsvLogData.Coefficient = 1;
            this.m_StructCsvLogData.Sampling = Data.StructLogData.Sampling;//logからの代入でOK
            this.m_StructCsvLogData.Unit = Data.StructLogData.LogData[0].Unit;
            this.m_StructCsvLogData.Type = Data.StructLogData.LogData[0].Type;

            // Log entries carry no timestamps of their own, so each one is stamped by stepping
            // from the log's start time by the sampling interval.
            DateTime measTimeLog = Data.StructLogData.MeasTime; // csvに保存するデータを取得するCSV用のデータ時刻を取得。
            double logInterval = Data.StructLogData.Sampling;
            bool msIntervalLog = false;
            // Intervals under one second are converted to milliseconds and added with
            // AddMilliseconds. For example, a sampling of 0.2 gives 200 ms, stamping 0.000, 0.200
            // and 0.400 seconds past the start, while a sampling of 5 adds 5 seconds per entry.
            if (Data.StructLogData.Sampling < 1)
            {
                logInterval = Data.StructLogData.Sampling * 1000;
                msIntervalLog = true;
            }

            foreach (Data.LogDataInfo logData in Data.StructLogData.LogData)
            {
                this.m_StructCsvLogData.MeasData.Add(new CsvMeasDataInfo(logData.MeasData, measTimeLog, logData.Battery, logData.Temperature));
                if(msIntervalLog)
                {
                    measTimeLog = measTimeLog.AddMilliseconds(logInterval);
                }else
                {
                    measTimeLog = measTimeLog.AddSeconds(logInterval);
                }
            }

            try
            {
                if (!new DirectoryInfo(Def.LogDirPath).Exists)
                {
                    Def.LogDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            catch (Exception Ex)
            {
                Def.LogDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }

            // The log name is bracketed and tagged with the sampling value as text. For base name
            // "A" and sampling 0.5 the path becomes LogDirPath\[A]-[Log]-[0.5] before
            // CsvMeasermentWrite adds its suffixes.
            string strFilePath_csv = Def.LogDirPath + "\\[" + fileName + "]";
            strFilePath_csv += string.Format("-[Log]-[{0}]", m_StructCsvLogData.Sampling.ToString());
            //計測データの書込み
            return this.CsvMeasermentWrite(strFilePath_csv, this.m_StructCsvLogData, 0);
        }

        //Struct配列からCSV保存用の値を初期化。
        public void ClearCsvData(ref CsvMeasInfo structCsvData)
        {
            // Only empties the sample list; header fields keep their old values until overwritten.
            // A list that was never initialised makes this throw.
            structCsvData.MeasData.Clear();
        }

        public CsvReadResult CsvMeasermentRead(string fileName, ref CsvMeasInfo structCsvData, ref int DecimalPosition)
        {
            // Result starts false and is set true only once the whole read loop exits without an
            // exception.
            CsvReadResult result = new CsvReadResult(false, "");

            try
            {
                //構造体からCSV保存用の値を初期化。
                this.ClearCsvData(ref structCsvData);

                using (StreamReader sr = new StreamReader(fileName, Encoding.GetEncoding("shift_jis")))
                {
                    string sBuff;
                    int nLine = 0;
                    DateTime date;
                    date = new DateTime();
                    while ((sBuff = sr.ReadLine()) != null)
                    {
                        if (nLine == 1)
                        {
                            string[] values = sBuff.Split(',');
                            // Column positions follow the header row written by
                            // CsvMeasermentWrite: 3 sampling, 4 scale high, 5 scale low, 6 unit, 7
                            // coefficient, 8 sensor type. The start times and file number in
                            // columns 0 to 2 are ignored, and Type must be exactly one character
                            // or Char.Parse throws.
                            structCsvData.Sampling  = Double.Parse(values[3]);
                            structCsvData.ScaleHi   = Double.Parse(values[4]);
                            structCsvData.ScaleLo   = Double.Parse(values[5]);
                            structCsvData.Unit      = values[6];
                            structCsvData.Coefficient = Double.Parse(values[7]);
                            structCsvData.Type      = Char.Parse(values[8]);
                        }
                        else if (nLine > 2)
                        {
                            string[] values = sBuff.Split(',');
                            // Rows whose first field is empty are skipped, which drops the closing
                            // row the writer emits as a comma followed by the end time.
                            if (values[0] != "")
                            {
                                // The number of digits after the decimal point is taken from the
                                // first data row only; for example, "12.345" gives 3 and "12"
                                // gives 0. If that row's first field is empty, DecimalPosition is
                                // left unchanged.
                                if (nLine == 3)
                                {
                                    int i = values[0].IndexOf('.');
                                    if (i < 0)
                                    {
                                        //System.ArgumentOutOfRangeException:
                                        //Index was out of range. Must be non-negative and less than the size of the collection.
                                        //Parameter name: index というエラーが出るのでマイナス値は回避
                                        DecimalPosition = 0;
                                    }
                                    else
                                    {
                                        DecimalPosition = values[0].Substring(i + 1).Length;
                                    }
                                }

                                var data    = Double.Parse(values[0]);
                                // Timestamps must match the writer's "yyyy/MM/dd HH:mm:ss:f" form,
                                // with a colon before the tenths digit. Any other form throws and
                                // ends the read with Result false.
                                var time    = DateTime.ParseExact(values[1], "yyyy/MM/dd HH:mm:ss:f", null);
                                if (nLine > 3)
                                {
                                    // From the second data row on, a timestamp earlier than the
                                    // previous one stops the read: the message is stored and the
                                    // loop breaks. Result is still set true below, so callers get
                                    // the rows read so far plus a non-empty Message. Equal
                                    // timestamps are accepted.
                                    if (DateTime.Compare(time, date) < 0)
                                    {
                                        string strError = "CSV読み込み異常。計測日時に異常があるため、読み込みを中断します。";
                                        Log.Write("ERROR:" + strError + " measTime:" + time.ToString("yyyy/MM/dd HH:mm:ss:f") + "、beforeMeasTime:" + date.ToString("yyyy/MM/dd HH:mm:ss.fff"));
                                        result.Message = strError;
                                        break;
                                    }
                                }
                                date = time;
                                string batt = values[2];
                                // Temperature is not stored in the file, so it is always 0 after
                                // reading.
                                int temp    = 0;

                                structCsvData.MeasData.Add(new CsvMeasDataInfo(data, time, batt, temp));

                            }
                        }
                        nLine++;
                    }
                }
                result.Result = true;

            }
            catch (Exception Ex)
            {
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
                // On any exception, samples added before the failure stay in structCsvData.
                result.Result = false;
                result.Message = strMsg;
            }
            return result;
        }

        //CSV書込み
        bool CsvMeasermentWrite(string fileName, CsvMeasInfo structCsvData, int j)
        {
            // Splits the samples into files of at most Def.MaxData rows each, naming them from
            // fileName plus a part number and Def.DateNow. Returns false on any exception, leaving
            // earlier parts on disk. With zero samples no file is written and true is returned.
            bool ret = false;

            string strName = fileName;

            try
            {
                // 出力データ番号を決める
                int count = structCsvData.MeasData.Count();
                // Ceiling division: 2500 samples with MaxData 1000 give numFile 2, then 2*1000 <
                // 2500 raises it to 3.
                int numFile = count / Def.MaxData;
                if (numFile * Def.MaxData < count)
                {
                    numFile++;
                }

                // k and e bound the half-open range [k, e) written to the current part. The for
                // loop below does not reset k, so each part continues where the previous one
                // stopped.
                int k = 0; // データを書出す先頭の番号
                int e = count; // データを書出す最後の番号
                if (count > Def.MaxData)
                {
                    e = Def.MaxData;
                }
                for (int i = 1; i <= numFile; i++)
                {
                    string strFileName = strName;

                    //各ファイル名をつける
                    strFileName = strFileName + "-" + i.ToString();

                    //時間をつける(fileNameは現在時刻から作成されているので引き継ぎ)
                    strFileName = strFileName + "-" + Def.DateNow.Year.ToString() + Def.DateNow.Month.ToString() + Def.DateNow.Day.ToString();
                    // Date and time parts are concatenated without zero padding. Def.DateNow
                    // rather than the clock is used, so every part of one save, and the
                    // incremental methods below, get the same stamp.
                    strFileName = strFileName + "-" + Def.DateNow.Hour.ToString() + Def.DateNow.Minute.ToString() + Def.DateNow.Second.ToString();

                    strFileName = strFileName + ".csv";

                    // The writer opens in append mode, so writing again with the same name and
                    // DateNow adds a second header and data block to an existing file rather than
                    // replacing it.
                    using (StreamWriter sw = new StreamWriter(strFileName, true, Encoding.GetEncoding("shift_jis")))
                    {
                        sw.WriteLine("開始日時,開始日時,ファイルNo,周期(秒),スケール上限,スケール下限,単位,係数,センサー種別,上限値,下限値");
                        // The header row starts with the first sample of this part: its time in
                        // long "F" form, then in the exact form the reader parses. These are
                        // followed by the part number, sampling, scale limits, unit, coefficient,
                        // type and Def.LimitHi and Def.LimitLo.
                        string strData = structCsvData.MeasData[k].MeasTime.ToString("F")
                            + ","
                            + structCsvData.MeasData[k].MeasTime.ToString("yyyy/MM/dd HH:mm:ss:f")
                            + ","
                            + i.ToString()
                            + ","
                            + (structCsvData.Sampling).ToString()
                            + ","
                            + (structCsvData.ScaleHi).ToString()
                            + ","
                            + (structCsvData.ScaleLo).ToString()
                            + ","
                            + structCsvData.Unit
                            + ","
                            + (structCsvData.Coefficient).ToString()
                            + ","
                            + (structCsvData.Type).ToString()
                            + ","
                            + (Def.LimitHi).ToString()
                            + ","
                            + (Def.LimitLo).ToString()
                            ;
                        sw.WriteLine(strData);

                        //各ファイルデータを出力
                        sw.WriteLine("計測データ,計測日時,バッテリ");
                        for (; k < e; k++)
                        {
                            // Values are formatted with Def.GetDecimalPointFormat(j); temperature
                            // is not written.
                            strData = structCsvData.MeasData[k].MeasData.ToString(Def.GetDecimalPointFormat(j))
                                + ","
                                + structCsvData.MeasData[k].MeasTime.ToString("yyyy/MM/dd HH:mm:ss:f")
                                + ","
                                + structCsvData.MeasData[k].Battery
                                ;
                            sw.WriteLine(strData);
                        }
                        // Closing row with an empty first field and the last written sample's
                        // time. k - 1 is valid because each part holds at least one row.
                        sw.WriteLine("," + structCsvData.MeasData[k - 1].MeasTime.ToString("F"));
                    }

                    //出力データ番号を更新
                    k = e;
                    // Next range: with MaxData 1000 and 2500 samples, the range becomes [1000,
                    // 2000) after part 1 and [2000, 2500) after part 2, because e is clamped to
                    // count.
                    e = Def.MaxData * (i + 1);
                    if (e > count)
                    {
                        e = count;
                    }
                }

                //問題が何も無ければ、ここまで来る
                ret = true;
            }
            catch (Exception Ex)
            {
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }

            return ret;
        }
        #region 上限を超えたときにCSVにデータを一時保存するための処理を追加

        public bool MadeMeasCsvFileLimit(string fileName, int i)
        {
            // Starts a part file for incremental saving and appends only the title row. It builds
            // the same name CsvMeasermentWrite would use for part i + 1, so i is zero-based and 0
            // gives "-1". MadeMeasCsvFileBasicDataAdd and MadeMeasCsvFileLimitAdd append header
            // values and data rows to that same name; none of the three writes a closing row.
            bool ret = false;


            #region ファイルパスを作成
            string strName;
            string strFileName;

            //先頭ファイル名をDefから取得した名前に設定
            try
            {
                if (!new DirectoryInfo(Def.CsvDirPath).Exists)
                {
                    Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            catch (Exception Ex)
            {
                Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }

            strName = Def.CsvDirPath + "\\" + fileName;
            #endregion
            try
            {
                //先頭ファイル名に名前を追加
                strFileName = strName;

                //各ファイル名をつける
                strFileName = strFileName + "-" + (i + 1).ToString();

                //時間をつける(fileNameは現在時刻から作成されているので引き継ぎ)
                strFileName = strFileName + "-" + Def.DateNow.Year.ToString() + Def.DateNow.Month.ToString() + Def.DateNow.Day.ToString();
                strFileName = strFileName + "-" + Def.DateNow.Hour.ToString() + Def.DateNow.Minute.ToString() + Def.DateNow.Second.ToString();

                //拡張子をつける
                strFileName = strFileName + ".csv";

                // Append mode, so calling this for an existing part adds another title row.
                using (StreamWriter sw = new StreamWriter(strFileName, true, Encoding.GetEncoding("shift_jis")))
                {
                    sw.WriteLine("開始日時,開始日時,ファイルNo,周期(秒),スケール上限,スケール下限,単位,係数,センサー種類,上限値,下限値");
                }

                ret = true;
            }
            catch (Exception Ex)
            {
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }
            return ret;
        }

        public bool MadeMeasCsvFileLimitAdd(string fileName, int i, double data, DateTime time,string batt)
        {
            // Appends one data row to part i + 1, in the same value, time and battery layout as
            // CsvMeasermentWrite with format index 0. Each call reopens the file.
            bool ret = false;

            #region ファイルパスを作成
            string strName;
            string strFileName;

            //先頭ファイル名をDefから取得した名前に設定
            try
            {
                if (!new DirectoryInfo(Def.CsvDirPath).Exists)
                {
                    Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            catch (Exception Ex)
            {
                Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }

            strName = Def.CsvDirPath + "\\" + fileName;
            #endregion
            try
            {
                //先頭ファイル名に名前を追加
                strFileName = strName;

                //各ファイル名をつける
                strFileName = strFileName + "-" + (i + 1).ToString();

                //時間をつける(fileNameは現在時刻から作成されているので引き継ぎ)
                strFileName = strFileName + "-" + Def.DateNow.Year.ToString() + Def.DateNow.Month.ToString() + Def.DateNow.Day.ToString();
                strFileName = strFileName + "-" + Def.DateNow.Hour.ToString() + Def.DateNow.Minute.ToString() + Def.DateNow.Second.ToString();
                
                //拡張子をつける
                strFileName = strFileName + ".csv";

                using (StreamWriter sw = new StreamWriter(strFileName, true, Encoding.GetEncoding("shift_jis")))
                {
                    string strAdd = data.ToString(Def.GetDecimalPointFormat(0)) + "," + time.ToString("yyyy/MM/dd HH:mm:ss:f")+","  +  batt;
                    sw.WriteLine(strAdd);
                }
                ret = true;
            }
            catch (Exception Ex)
            {
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }
            return ret;
        }

        public bool MadeMeasCsvFileBasicDataAdd(string fileName, int i, DateTime time, double Sampling, double ScaleHi, double ScaleLo, string Unit, double Coefficient, char Type)
        {
            // Appends the header values row and the column titles to part i + 1. The file-number
            // column holds i itself, preceded by a space, and numbers use their default string
            // form. CsvMeasermentRead ignores that column, so reading is unaffected.
            bool ret = false;

            #region ファイルパスを作成
            string strName;
            string strFileName;

            //先頭ファイル名をDefから取得した名前に設定
            try
            {
                if (!new DirectoryInfo(Def.CsvDirPath).Exists)
                {
                    Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
            }
            catch (Exception Ex)
            {
                Def.CsvDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }

            strName = Def.CsvDirPath + "\\" + fileName;
            #endregion

            try
            {
                //先頭ファイル名に名前を追加
                strFileName = strName;

                //各ファイル名をつける
                strFileName = strFileName + "-" + (i + 1).ToString();

                //時間をつける(fileNameは現在時刻から作成されているので引き継ぎ)
                strFileName = strFileName + "-" + Def.DateNow.Year.ToString() + Def.DateNow.Month.ToString() + Def.DateNow.Day.ToString();
                strFileName = strFileName + "-" + Def.DateNow.Hour.ToString() + Def.DateNow.Minute.ToString() + Def.DateNow.Second.ToString();

                strFileName = strFileName + ".csv";

                using (StreamWriter sw = new StreamWriter(strFileName, true, Encoding.GetEncoding("shift_jis")))
                {
                    string strAdd = time.ToString("F")
                            + ","
                            + time.ToString("yyyy/MM/dd HH:mm:ss:f")
                            +", "
                            +i 
                            +","
                            +Sampling
                            +","
                            +ScaleHi
                             +","
                            +ScaleLo
                             +","
                            +Unit
                             +","
                            +Coefficient
                             +","
                            +Type
                             +","
                            +Def.LimitHi
                             +","
                            +Def.LimitLo;
                    sw.WriteLine(strAdd);
                    sw.WriteLine("計測データ,計測日時,バッテリ");
                }
                ret = true;
            }
            catch (Exception Ex)
            {
                string strMsg = "ERROR:" + Ex.Message
                    + ", " + Ex.Source
                    + ", " + Ex.TargetSite;
            }
            return ret;

        }
        #endregion


    }
}
