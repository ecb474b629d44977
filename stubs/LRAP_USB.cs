// Stand-in for the LRAP USB driver and the servo drive behind it (the real driver and drive
// cannot be had here). It implements GalvoNor.IUsbDriver and answers Modbus ASCII frames as a
// drive would: a write (06 one word, 10 several words) is stored and echoed with a valid LRC; a
// read (03) returns the stored 4-character words, "0000" where nothing was written. Every
// instance talks to the same simulated drive. A test may close the device or make the drive stop
// answering to reach the error paths.
using System;
using System.Collections.Generic;
using System.Text;
using GalvoNor;

namespace com.telvovo.LRAP
{
    public class LRAP_USB : IUsbDriver
    {
        private static readonly Dictionary<int, string> words = new Dictionary<int, string>();

        /// <summary>While false the drive gives no answer and Transaction times out.</summary>
        public static bool Answering = true;

        public bool IsOpen { get; set; } = true;

        public bool ForcedClose { get; set; }

        public bool Available { get; private set; } = true;

        public void ForceAvailable(bool available)
        {
            Available = available;
        }

        public void Transaction(byte[] request, byte[] reply, bool waitReply)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("USB device is not open.");
            }
            if (!Answering)
            {
                throw new TimeoutException();
            }
            string frame = Encoding.ASCII.GetString(request);
            int group = Convert.ToInt32(frame.Substring(5, 2), 16);
            int command = Convert.ToInt32(frame.Substring(7, 2), 16);
            string answer;
            lock (words)
            {
                switch (frame.Substring(3, 2))
                {
                    case "03":
                        int count = Convert.ToInt32(frame.Substring(9, 4), 16);
                        var data = new StringBuilder();
                        for (int i = 0; i < count; i++)
                        {
                            string word;
                            data.Append(words.TryGetValue(Key(group, command + i), out word) ? word : "0000");
                        }
                        answer = ":0103" + (count * 2).ToString("X2") + data;
                        break;
                    case "06":
                    case "10":
                        int start = frame.Substring(3, 2) == "06" ? 9 : 15;
                        string values = frame.Substring(start, frame.IndexOf("\r\n", StringComparison.Ordinal) - 2 - start);
                        for (int i = 0; i * 4 < values.Length; i++)
                        {
                            words[Key(group, command + i)] = values.Substring(i * 4, Math.Min(4, values.Length - i * 4));
                        }
                        answer = frame.Substring(0, start + values.Length);
                        break;
                    default:
                        throw new TimeoutException();
                }
            }
            byte sum = 0;
            for (int i = 1; i + 1 < answer.Length; i += 2)
            {
                sum += Convert.ToByte(answer.Substring(i, 2), 16);
            }
            byte[] bytes = Encoding.ASCII.GetBytes(answer + ((byte)-sum).ToString("X2") + "\r\n");
            Array.Clear(reply, 0, reply.Length);
            Array.Copy(bytes, reply, Math.Min(bytes.Length, reply.Length));
        }

        private static int Key(int group, int command)
        {
            return (group << 16) + command;
        }
    }
}
