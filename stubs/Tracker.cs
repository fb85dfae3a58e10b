// Stand-in for the GPS tracker on the serial port. The tracker is a device and is not rebuilt
// here: this class loads the tracker's memory from a text file and answers the two calls that
// FrmCommon makes of it, a stored value by its EnumOffset id and the tracker's alarm events.
//
// The file has one entry a line; a line that starts with # is a comment.
//   0x3005=120                          a stored value: hex id = value
//   0x4001=1,0,1,1,0,1,160,SOS alarm    an alarm event (an id from 0x4000 to 0x4FFF): bolsms,
//                                       bolSMSCheckDisable, bolgprs, bolphoto, bolbuzzer, bolcall
//                                       (1 or 0), maxLength, then the SMS header
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace GPSLog.SerialPort
{
    public class Tracker
    {
        private readonly Dictionary<Int32, Decimal> m_values = new Dictionary<Int32, Decimal>();
        private readonly List<KeyValuePair<UInt16, String[]>> m_events = new List<KeyValuePair<UInt16, String[]>>();

        public Tracker(String path)
        {
            foreach (String line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                String[] entry = line.Split(new[] { '=' }, 2);
                Int32 id = Convert.ToInt32(entry[0].Trim(), 16);
                if (id >= 0x4000 && id <= 0x4FFF)
                    m_events.Add(new KeyValuePair<UInt16, String[]>((UInt16)id, entry[1].Split(new[] { ',' }, 8)));
                else
                    m_values[id] = Decimal.Parse(entry[1].Trim(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// the stored value of a setting
        /// </summary>
        public Decimal Read(EnumOffset id)
        {
            return m_values[(Int32)id];
        }

        /// <summary>
        /// reports the alarm events in file order from a background thread, as the serial port's
        /// receive handler does
        /// </summary>
        public void ReadEvents(DeleDymanicAddEvent addEvent)
        {
            Thread thread = new Thread(() =>
            {
                foreach (KeyValuePair<UInt16, String[]> ev in m_events)
                {
                    String[] f = ev.Value;
                    addEvent(ev.Key, f[0] == "1", f[7], f[1] == "1", f[2] == "1", f[3] == "1", f[4] == "1", f[5] == "1", Int32.Parse(f[6]));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
