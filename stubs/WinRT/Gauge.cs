// Stand-in for the BLE gauges themselves: each line of the file named by the environment
// variable CALTETRA_GAUGES is one gauge in range ("name reading reading ..."). A gauge speaks
// the gauge protocol over the stand-in GATT link: it streams readings in measure mode and
// answers CM, R1, W1, SD, DL and GL; it keeps a Mode1 record, a clock and a log.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Windows.Devices.Bluetooth
{
    internal sealed class Gauge
    {
        // The gauge's GATT service: notify characteristic (gauge -> PC) and write-without-response
        // characteristic (PC -> gauge).
        internal static readonly Guid ServiceUuid = new Guid("27ADC9CA-35EB-465A-9154-B8FF9076F3E8");
        internal static readonly Guid NotifyUuid = new Guid("27ADC9CB-35EB-465A-9154-B8FF9076F3E8");
        internal static readonly Guid WriteUuid = new Guid("27ADC9CC-35EB-465A-9154-B8FF9076F3E8");

        const char STX = '\x02', ETX = '\x03', ACK = '\x06', NAK = '\x15';
        const int NotifySize = 20;          // bytes per notification
        const int LogSize = 10000;          // records the log holds
        const int LogBurst = 50;            // log notifications sent in one go

        // Unit codes the gauge knows (Pa, kPa, MPa, PSI, kPSI, kN, N, mmHg, kmmHg, kgf/cm2, kkgf/cm2, none).
        const string UnitCodes = "0123456789AB";
        // Sampling code 1-16 -> period in seconds.
        static readonly double[] SamplingPeriods = { 0.01, 0.1, 0.2, 0.5, 1, 2, 5, 10, 20, 30, 60, 180, 300, 600, 1800, 3600 };
        // Value formats by the Mode1 decimal point (0:9999 1:9.999 2:99.99 3:999.9).
        static readonly string[] ValueFormats = { "0000", "0.000", "00.00", "000.0" };

        // Mode1 record, 91 characters: unit '2', decimal point 1 (9.999), type P, sampling and
        // display code 05 (1 s), output timing 0, logging on.
        const string DefaultMode1 = "0021P000000+00001000-00002N+5000-0100000100000100100000000000505000000010102+00001000-00000";

        // Mode1 record offsets
        const int M1Unit = 2, M1Decimalpoint = 3, M1Type = 4, M1SamplingRate = 60, M1DisplayRate = 62, M1OutputTiming = 72, M1LogExec = 73;

        static readonly object s_Lock = new object();
        static List<Gauge> s_InRange;

        /// <summary>
        /// The gauges of the CALTETRA_GAUGES file, read once. Each runs from then on.
        /// </summary>
        internal static IReadOnlyList<Gauge> InRange
        {
            get
            {
                lock (s_Lock)
                {
                    if (s_InRange == null)
                    {
                        s_InRange = new List<Gauge>();
                        string path = Environment.GetEnvironmentVariable("CALTETRA_GAUGES");
                        if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        {
                            foreach (string line in File.ReadAllLines(path).Select(l => l.Trim()))
                            {
                                if (line == "" || line.StartsWith("#"))
                                {
                                    continue;
                                }
                                string[] item = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                                double[] readings = item.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                                s_InRange.Add(new Gauge(s_InRange.Count, item[0], readings.Length > 0 ? readings : new[] { 0.0 }));
                            }
                        }
                    }
                    return s_InRange;
                }
            }
        }

        internal static Gauge Find(string id)
        {
            return InRange.FirstOrDefault(g => g.Id == id);
        }

        internal readonly string Name;
        internal readonly string Id;
        internal readonly int SignalStrength;

        private readonly double[] m_Readings;
        private int m_Next;
        private string m_Mode1 = DefaultMode1;
        private TimeSpan m_ClockOffset;                 // clock = DateTime.Now + offset
        private readonly List<string> m_Log = new List<string>();
        private DateTime m_LogStart;
        private int m_LogCode;
        private DateTime m_NextSample = DateTime.Now;

        // link state
        private readonly object m_Lock = new object();
        private BluetoothLEDevice m_Link;
        private int m_Mode;                             // 0: measure  1: setting
        private bool m_Paused;                          // no streaming after GL until CM0 or a new link
        private string m_Frame = "";
        private readonly ConcurrentQueue<Tuple<BluetoothLEDevice, byte[]>> m_Writes = new ConcurrentQueue<Tuple<BluetoothLEDevice, byte[]>>();
        private readonly Queue<string> m_LogTransfer = new Queue<string>();
        private readonly SemaphoreSlim m_Wake = new SemaphoreSlim(0);

        private Gauge(int no, string name, double[] readings)
        {
            Name = name;
            Id = "BluetoothLE#BluetoothLE00:00:00:00:00:00-c0:ca:1e:00:00:" + (no + 1).ToString("x2");
            SignalStrength = -50 - 5 * no;
            m_Readings = readings;
            Task.Run(Run);
        }

        internal bool IsAdvertising
        {
            get { return m_Link == null; }
        }

        internal bool Link(BluetoothLEDevice link)
        {
            lock (m_Lock)
            {
                if (m_Link != null)
                {
                    return false;
                }
                m_Link = link;
                m_Mode = 0;
                m_Paused = false;
                m_Frame = "";
                m_LogTransfer.Clear();
                return true;
            }
        }

        internal void Unlink(BluetoothLEDevice link)
        {
            lock (m_Lock)
            {
                if (m_Link == link)
                {
                    m_Link = null;
                }
            }
        }

        /// <summary>
        /// Bytes written by the PC, taken in call order.
        /// </summary>
        internal void Write(BluetoothLEDevice link, byte[] bytes)
        {
            m_Writes.Enqueue(Tuple.Create(link, bytes));
            m_Wake.Release();
        }

        /// <summary>
        /// The gauge's work: take the PC's writes, send the log, take a reading every sampling
        /// period. Runs on thread-pool threads, one step at a time, so notifications go out one
        /// at a time and in order.
        /// </summary>
        private async Task Run()
        {
            while (true)
            {
                TimeSpan wait;
                lock (m_Lock)
                {
                    wait = Step();
                }
                await m_Wake.WaitAsync(wait);
            }
        }

        private TimeSpan Step()
        {
            while (m_Writes.TryDequeue(out Tuple<BluetoothLEDevice, byte[]> write))
            {
                if (write.Item1 == m_Link)
                {
                    Take(write.Item2);
                }
            }
            for (int i = 0; i < LogBurst && m_LogTransfer.Count > 0; i++)
            {
                Send(m_LogTransfer.Dequeue());
            }
            DateTime now = DateTime.Now;
            while (m_NextSample <= now)
            {
                Sample();
                m_NextSample = m_NextSample.AddSeconds(SamplingPeriods[SamplingCode(m_Mode1) - 1]);
            }
            if (m_LogTransfer.Count > 0)
            {
                return TimeSpan.FromMilliseconds(1);
            }
            return m_NextSample - now;
        }

        /// <summary>
        /// One reading: logged if logging is on, streamed in measure mode.
        /// </summary>
        private void Sample()
        {
            double value = m_Readings[m_Next];
            m_Next = (m_Next + 1) % m_Readings.Length;
            if (m_Mode1[M1LogExec] == '1' && m_Log.Count < LogSize)
            {
                if (m_Log.Count == 0)
                {
                    m_LogStart = Clock;
                    m_LogCode = SamplingCode(m_Mode1);
                }
                m_Log.Add(Reading(value, true));
            }
            if (m_Link != null && m_Link.Notifying && m_Mode == 0 && !m_Paused)
            {
                Send(Reading(value, false));
            }
        }

        private DateTime Clock
        {
            get { return DateTime.Now + m_ClockOffset; }
        }

        /// <summary>
        /// A reading: sign, value, unit, type, battery, temperature, status, sampling code, spare,
        /// BCC. Live, an integer value has 4 digits (19 characters); in the log it has 5 (20).
        /// </summary>
        private string Reading(double value, bool log)
        {
            int dp = m_Mode1[M1Decimalpoint] - '0';
            string format = (log && dp == 0) ? "00000" : ValueFormats[dp];
            int decimals = dp == 0 ? 0 : 4 - dp;
            // The largest value the format holds, so that a live reading fits one notification.
            double max = (log && dp == 0 ? 99999 : 9999) / Math.Pow(10, decimals);
            double abs = Math.Min(Math.Round(Math.Abs(value), decimals), max);
            string text = (value < 0 ? "-" : "+") + abs.ToString(format, CultureInfo.InvariantCulture)
                + m_Mode1[M1Unit] + m_Mode1[M1Type] + "90" + "025" + (m_Log.Count < LogSize ? "00" : "01")
                + SamplingCode(m_Mode1).ToString("D2") + "0";
            return text + Bcc(text);
        }

        /// <summary>
        /// Re-joins the PC's writes into frames: STX command data BCC ETX.
        /// </summary>
        private void Take(byte[] bytes)
        {
            foreach (char c in Encoding.ASCII.GetString(bytes))
            {
                if (c == STX)
                {
                    m_Frame = c.ToString();
                }
                else if (m_Frame != "")
                {
                    m_Frame += c;
                    if (c == ETX)
                    {
                        Command(m_Frame);
                        m_Frame = "";
                    }
                }
            }
        }

        private void Command(string frame)
        {
            string body = frame.Length < 6 ? "" : frame.Substring(1, frame.Length - 4);
            if (body.Length < 2 || Bcc(body) != frame.Substring(frame.Length - 3, 2))
            {
                Send(NAK.ToString());
                return;
            }
            string data = body.Substring(2);
            switch (body.Substring(0, 2))
            {
                case "CM":
                    if (data == "1")
                    {
                        m_Mode = 1;
                    }
                    else if (data == "0")
                    {
                        m_Mode = 0;
                        m_Paused = false;
                    }
                    else
                    {
                        Send(NAK.ToString());
                        return;
                    }
                    Send(ACK.ToString());
                    break;
                case "R1":
                    Send(STX + "R1" + m_Mode1 + Bcc("R1" + m_Mode1) + ETX);
                    break;
                case "W1":
                    if (data.Length != m_Mode1.Length || UnitCodes.IndexOf(data[M1Unit]) < 0
                        || data[M1Decimalpoint] < '0' || data[M1Decimalpoint] > '3' || SamplingCode(data) < 1)
                    {
                        Send(NAK.ToString());
                        return;
                    }
                    if (SamplingCode(data) != SamplingCode(m_Mode1))
                    {
                        // The log holds one sampling period: a new period starts a new log.
                        m_Log.Clear();
                    }
                    m_Mode1 = data;
                    m_NextSample = DateTime.Now;
                    Send(ACK.ToString());
                    break;
                case "SD":
                    if (!DateTime.TryParseExact(data, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime clock))
                    {
                        Send(NAK.ToString());
                        return;
                    }
                    m_ClockOffset = clock - DateTime.Now;
                    Send(ACK.ToString());
                    break;
                case "DL":
                    m_Log.Clear();
                    Send(ACK.ToString());
                    break;
                case "GL":
                    // A GL that comes while the log is being sent is ignored.
                    if (m_LogTransfer.Count == 0)
                    {
                        m_Paused = true;
                        DateTime start = m_Log.Count > 0 ? m_LogStart : Clock;
                        int code = m_Log.Count > 0 ? m_LogCode : SamplingCode(m_Mode1);
                        m_LogTransfer.Enqueue("ssssss");
                        m_LogTransfer.Enqueue(start.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture) + code.ToString("D2"));
                        m_Log.ForEach(m_LogTransfer.Enqueue);
                        m_LogTransfer.Enqueue("pppppp");
                    }
                    break;
                default:
                    Send(NAK.ToString());
                    break;
            }
        }

        /// <summary>
        /// The sampling code the gauge works with: the display rate if the output timing is 1,
        /// else the sampling rate; 0 if it is not 1-16.
        /// </summary>
        private static int SamplingCode(string mode1)
        {
            int offset = mode1[M1OutputTiming] == '1' ? M1DisplayRate : M1SamplingRate;
            int code;
            if (!int.TryParse(mode1.Substring(offset, 2), NumberStyles.None, CultureInfo.InvariantCulture, out code) || code < 1 || code > SamplingPeriods.Length)
            {
                return 0;
            }
            return code;
        }

        /// <summary>
        /// Low byte of the sum of the character codes, two upper-case hex digits.
        /// </summary>
        private static string Bcc(string text)
        {
            return (text.Sum(c => (int)c) & 0xFF).ToString("X2");
        }

        /// <summary>
        /// Sends the text over the link in notifications of at most 20 bytes.
        /// </summary>
        private void Send(string text)
        {
            if (m_Link == null)
            {
                return;
            }
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            for (int pos = 0; pos < bytes.Length; pos += NotifySize)
            {
                m_Link.Notify(bytes.Skip(pos).Take(NotifySize).ToArray());
            }
        }
    }
}
