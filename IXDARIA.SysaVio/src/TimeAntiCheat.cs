/*
 * Judges whether the machine clock looks tampered with. It compares UTC local time against time
 * from public NTP servers and against a state file saved by earlier runs. Check collects network
 * time, sets flags for drift, rollback, forward jump and missing internet, and then rewrites the
 * state file on every call; CheckAsync runs the same work on a thread-pool thread. The state file
 * holds the last trusted time and the last local time, signed with HMAC-SHA256, so an edited file
 * is ignored by LoadState. TimeCheckResult reports the flags and combines them in IsSuspicious.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace IXDARIA.SysaVio
{
    public class TimeAntiCheat
    {
        /// <summary>
        /// A relative path, so the file is read and written in the process's current working
        /// directory.
        /// </summary>
        private const string SaveFile = "last_time.dat";

        // NTP-серверы (можно расширить)
        private static readonly string[] NtpServers =
        {
            "pool.ntp.org",
            "time.google.com",
            "time.windows.com"
        };

        private static readonly byte[] SecretKey = Encoding.UTF8.GetBytes("CHANGE_THIS_SECRET_KEY_123!");

        /// <summary>
        /// Receive timeout in milliseconds, applied to each server in turn, so with every server
        /// silent a check can wait about three times this long, plus DNS time.
        /// </summary>
        private const int Timeout = 3000;

        public Task<TimeCheckResult> CheckAsync(int allowedDriftDays = 30)
        {
            // Check makes blocking DNS and socket calls, so this keeps them off the caller's
            // thread.
            return Task.Run(() => Check(allowedDriftDays));
        }


        /// <summary>
        /// allowedDriftDays is compared with the absolute difference, so a value of 30 flags a
        /// clock more than 30 days ahead of or behind network time.
        /// </summary>
        public TimeCheckResult Check(int allowedDriftDays)
        {
            var localTime = DateTime.UtcNow;

            DateTime? networkTime = GetNetworkTimeSafe();
            bool hasInternet = networkTime.HasValue;

            bool timeDrift = false;
            bool rollback = false;
            bool forwardJump = false;
            bool noInternetSuspicious = false;

            // =========================
            // 1. Сравнение с интернетом
            // =========================
            if (hasInternet)
            {
                // Example: if network time is 37 days after local time, diff.TotalDays is 37,
                // which is greater than 30, so timeDrift is set.
                var diff = networkTime.Value - localTime;
                timeDrift = Math.Abs(diff.TotalDays) > allowedDriftDays;
            }
            else
            {
                // Without network time this flag is always set, so IsSuspicious is true whenever
                // every server fails.
                noInternetSuspicious = true;
            }

            // =========================
            // 2. Проверка отката времени
            // =========================
            var state = LoadState();

            // A null state means a first run, an unreadable file or a failed signature; in that
            // case none of the rollback or jump checks run.
            if (state != null)
            {
                var lastTrusted = new DateTime(state.LastTrustedTicks, DateTimeKind.Utc);
                // lastLocal also drives the forward-jump check below: if more than 24 hours have
                // passed since the previous run's local time, the run is flagged, so any gap of
                // over a day between runs counts.
                var lastLocal = new DateTime(state.LastLocalTicks, DateTimeKind.Utc);

                if (hasInternet)
                {
                    // строгая проверка: время не может быть раньше последнего доверенного
                    if (networkTime.Value < lastTrusted)
                        rollback = true;
                }
                else
                {
                    // fallback: проверка только локально
                    if (localTime < lastLocal)
                        rollback = true;

                    // lastTrusted may be an earlier network time, or a local time carried forward
                    // when no server was reached.
                    if (localTime < lastTrusted)
                        rollback = true;
                }

                // детект скачка времени вперёд (например, ночной сдвиг на годы)
                if ((localTime - lastLocal).TotalHours > 24)
                    forwardJump = true;
            }

            // The state is saved after the comparisons, so this run is judged against the previous
            // run and then becomes the baseline for the next call.
            SaveState(localTime, networkTime);

            return new TimeCheckResult
            {
                LocalTime = localTime,
                NetworkTime = networkTime,

                InternetAvailable = hasInternet,
                TimeMismatchDetected = timeDrift,

                TimeRollbackDetected = rollback,
                ForwardJumpDetected = forwardJump,
                SuspiciousNoInternet = noInternetSuspicious
            };
        }

        // =========================
        // NTP (3 секунды, несколько серверов)
        // =========================
        private DateTime? GetNetworkTimeSafe()
        {
            // Servers are tried in order and the first usable answer wins; DNS, socket and timeout
            // errors are swallowed so that the next server is tried.
            foreach (var server in NtpServers)
            {
                try
                {
                    var time = GetNetworkTime(server);
                    // A result of DateTime.MinValue is treated as no answer.
                    if (time != DateTime.MinValue)
                        return time;
                }
                catch { }
            }
            return null;
        }

        private DateTime GetNetworkTime(string ntpServer)
        {
            // A 48-byte NTP packet; the same buffer is reused to receive the reply.
            var ntpData = new byte[48];
            ntpData[0] = 0x1B;

            // Only an IPv4 address is taken, to match the InterNetwork socket below.
            var address = Dns.GetHostEntry(ntpServer)
                .AddressList
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);

            if (address == null)
                throw new Exception("No IPv4 address");

            // 123 is the NTP UDP port.
            var endpoint = new IPEndPoint(address, 123);

            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // On a UDP socket, Connect only sets the default peer that Send and Receive use.
                socket.Connect(endpoint);
                // If no reply arrives within Timeout, Receive throws, and GetNetworkTimeSafe
                // catches the exception.
                socket.ReceiveTimeout = Timeout;

                socket.Send(ntpData);
                socket.Receive(ntpData);
            }

            // Bytes 40 to 47 hold the server's transmit timestamp, as whole seconds since the NTP
            // epoch and a 32-bit fraction, both big-endian; SwapEndianness reverses the
            // machine-order read done by BitConverter.
            ulong intPart  = SwapEndianness(BitConverter.ToUInt32(ntpData, 40));
            ulong fracPart = SwapEndianness(BitConverter.ToUInt32(ntpData, 44));

            // The fraction is scaled from units of 1/2^32 second to milliseconds. For example, a
            // fraction of 0x80000000 gives 2147483648 * 1000 / 4294967296 = 500, so with intPart
            // 10 the total is 10500 ms.
            var milliseconds = (intPart * 1000) + (fracPart * 1000 / 0x100000000L);

            return DateTime
                .SpecifyKind(new DateTime(1900, 1, 1).AddMilliseconds((long)milliseconds), DateTimeKind.Utc);
        }

        private uint SwapEndianness(ulong x)
        {
            // Reverses the four low bytes: 0x11223344 becomes 0x44332211.
            return (uint)(((x & 0x000000ff) << 24) |
                          ((x & 0x0000ff00) << 8) |
                          ((x & 0x00ff0000) >> 8) |
                          ((x & 0xff000000) >> 24));
        }

        // =========================
        // Хранение состояния (подписано)
        // =========================
        private void SaveState(DateTime localTime, DateTime? networkTime)
        {
            // Write errors are ignored, so the previous file, if any, stays as it was.
            try
            {
                // Without network time, the trusted value is carried over from the existing file;
                // on a first run or with a bad file, the local time becomes the trusted value.
                var state = new TimeState
                {
                    // критично: хранить последнее доверенное онлайн-время
                    LastTrustedTicks = networkTime.HasValue
                        ? networkTime.Value.Ticks
                        : (LoadState()?.LastTrustedTicks ?? localTime.Ticks),

                    LastLocalTicks = localTime.Ticks
                };

                // The two tick values are joined with ';', and the signature is appended after
                // '|', which is the format LoadState splits on.
                var payload = $"{state.LastTrustedTicks};{state.LastLocalTicks}";
                var signature = ComputeHmac(payload);

                File.WriteAllText(SaveFile, payload + "|" + signature);
            }
            catch { }
        }

        private TimeState LoadState()
        {
            try
            {
                // A missing file, a wrong number of parts, a failed signature or a parse error all
                // return null, which Check treats like a first run.
                if (!File.Exists(SaveFile))
                    return null;

                var parts = File.ReadAllText(SaveFile).Split('|');
                if (parts.Length != 2)
                    return null;

                var payload = parts[0];
                var sig = parts[1];

                // The HMAC is recomputed over the payload text and compared as a Base64 string, so
                // any change to the ticks or to the signature makes the check fail.
                if (ComputeHmac(payload) != sig)
                    return null;

                var values = payload.Split(';');
                if (values.Length != 2)
                    return null;

                return new TimeState
                {
                    LastTrustedTicks = long.Parse(values[0]),
                    LastLocalTicks = long.Parse(values[1])
                };
            }
            catch
            {
                return null;
            }
        }

        private string ComputeHmac(string data)
        {
            // The same key is used to write and to read, so only files signed with this key pass
            // the check.
            using (var hmac = new HMACSHA256(SecretKey))
            {
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(data)));
            }
        }
    }

    /// <summary>
    /// Holds the two tick values stored in the signed state file.
    /// </summary>
    public class TimeState
    {
        public long LastTrustedTicks;
        public long LastLocalTicks;
    }

    /// <summary>
    /// The outcome of one Check call; IsSuspicious is true if any of the four flags is set, which
    /// includes simply having no internet.
    /// </summary>
    public class TimeCheckResult
    {
        public DateTime LocalTime { get; set; }
        public DateTime? NetworkTime { get; set; }

        public bool InternetAvailable { get; set; }

        public bool TimeMismatchDetected { get; set; }
        public bool TimeRollbackDetected { get; set; }
        public bool ForwardJumpDetected { get; set; }

        public bool SuspiciousNoInternet { get; set; }

        public bool IsSuspicious =>
            TimeMismatchDetected ||
            TimeRollbackDetected ||
            ForwardJumpDetected ||
            SuspiciousNoInternet;
    }
}
