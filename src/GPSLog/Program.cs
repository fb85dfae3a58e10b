using System;
using System.Windows.Forms;
using CommonUtility;

namespace GPSLog
{
    static class Program
    {
        /// <summary>
        /// the model of the connected tracker
        /// </summary>
        public static EnumDeviceTypeForMM g_devicetype;

        /// <summary>
        /// args[0]: the tracker's model, a name of EnumDeviceTypeForMM
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            g_devicetype = (EnumDeviceTypeForMM)Enum.Parse(typeof(EnumDeviceTypeForMM), args[0]);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmCommon());
        }
    }
}
