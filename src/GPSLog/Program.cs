using System;
using System.Windows.Forms;
using CommonUtility;
using GPSLog.SerialPort;

namespace GPSLog
{
    static class Program
    {
        /// <summary>
        /// the model of the connected tracker
        /// </summary>
        public static EnumDeviceTypeForMM g_devicetype;

        /// <summary>
        /// the connected tracker
        /// </summary>
        public static Tracker g_tracker;

        /// <summary>
        /// args[0]: the tracker's model, a name of EnumDeviceTypeForMM; args[1]: the tracker (the
        /// stand-in's file)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            g_devicetype = (EnumDeviceTypeForMM)Enum.Parse(typeof(EnumDeviceTypeForMM), args[0]);
            g_tracker = new Tracker(args[1]);
            Application.EnableVisualStyles();
            Application.Run(new FrmCommon());
        }
    }
}
