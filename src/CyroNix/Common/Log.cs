using System;
using System.IO;
using System.Text;

namespace CyroNix.Common
{
    /// <summary>
    /// アプリケーションログ(作業フォルダのTORVOVAN-Monitor.log)
    /// UIスレッドとBLEのスレッドの両方から呼ばれる
    /// </summary>
    public static class Log
    {
        private const string LogFilePath = "TORVOVAN-Monitor.log";
        private static readonly object m_Lock = new object();
        private static FileLog m_FileLog;

        /// <summary>
        /// 1行書込(日時付き)
        /// </summary>
        public static void Write(string message)
        {
            // One lock guards creation and writes, so the UI and BLE threads never open two
            // writers.
            lock (m_Lock)
            {
                if (m_FileLog == null)
                {
                    m_FileLog = new FileLog(LogFilePath);
                }
                m_FileLog.Write(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + message);
            }
        }

        /// <summary>
        /// ログ終了(ファイルを閉じる)
        /// </summary>
        public static void Exit()
        {
            lock (m_Lock)
            {
                if (m_FileLog != null)
                {
                    m_FileLog.Close();
                    // Cleared so a later Write reopens the file in append mode rather than using a
                    // closed writer.
                    m_FileLog = null;
                }
            }
        }
    }

    /// <summary>
    /// 追記モードのテキストファイル
    /// </summary>
    public class FileLog
    {
        private StreamWriter m_Writer;

        public FileLog(string path)
        {
            m_Writer = new StreamWriter(path, true, Encoding.UTF8);
            // Flushes every line, so nothing is lost if Exit is never called.
            m_Writer.AutoFlush = true;
        }

        public void Write(string line)
        {
            m_Writer.WriteLine(line);
        }

        public void Close()
        {
            m_Writer.Close();
        }
    }
}
