using System;

namespace GPSLog.SerialPort
{
    /// <summary>
    /// Hands one alarm event that the tracker reports to FrmCommon.dymanicAddEvent.
    /// </summary>
    public delegate void DeleDymanicAddEvent(UInt16 eep2id, Boolean bolsms, String smsheader, Boolean bolSMSCheckDisable, Boolean bolgprs, Boolean bolphoto, Boolean bolbuzzer, Boolean bolcall, Int32 maxLength);
}
