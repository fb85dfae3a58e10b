/*
 * Builds the form's alarm-settings rows from what the tracker reports. On load the form first
 * reads six threshold values from Program.g_tracker into fields, then passes dymanicAddEvent to
 * ReadEvents as a callback. Each callback carries one event id and flags saying which options that
 * event offers. dymanicAddEvent moves itself onto the UI thread if needed, maps the id to a label
 * and a set of control fields, and calls one of the addEventToPanel or addEventToTC68Panel
 * overloads. These all lead into addEventRow, which builds one row of controls, stores each new
 * control in the caller's field through ref, and appends the row to pnlAlarm or pnlTC68; the
 * switch then caps the SMS text length, fills in the header and copies the matching threshold into
 * its NumericUpDown.
 */
using System;
using System.Windows.Forms;
using CommonUtility;
using GPSLog.SerialPort;

using GPSLog.Resources;
namespace GPSLog
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        public FrmCommon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// read the tracker's stored thresholds, then ask the tracker for its alarm events
        /// </summary>
        private void FrmCommon_Load(object sender, EventArgs e)
        {
            // The thresholds must be read before ReadEvents is called, because the switch in
            // dymanicAddEvent copies these fields into the numeric boxes as soon as each row is
            // built. Each cast narrows the value read to the width its field holds, here an
            // unsigned 32-bit distance.
            m_intDistanceInterval = (UInt32)Program.g_tracker.Read(EnumOffset.EEP2_DISTANCE_REPORT);
            // The heading change goes into a 16-bit field, but its box only accepts 0 to 359, so
            // only stored values in that range can be shown.
            m_shtHeadingChange = (UInt16)Program.g_tracker.Read(EnumOffset.EEP2_DIRECTION_REPORT);
            // The speed is kept in a 16-bit field, while the over-speed box built later has a
            // maximum of 255.
            m_shtMaxSpeed = (UInt16)Program.g_tracker.Read(EnumOffset.EEP2_OVER_SPEED);
            // This is the only threshold kept as a Single. The low external power case converts it
            // to Decimal and shows it with one decimal place.
            m_fltLowExtPower = (Single)Program.g_tracker.Read(EnumOffset.EEP2_EXT_DC_LOW_WARNING);
            // A 16-bit heartbeat value always fits the heartbeat box, whose maximum is 65535.
            m_shtHeartbeatInterval = (UInt16)Program.g_tracker.Read(EnumOffset.EEP2_HEART_BEAT_INTERVAL);
            // A Byte runs from 0 to 255, which is exactly the range of the tow seconds box, so any
            // stored value can be shown.
            m_bytTowSeconds = (Byte)Program.g_tracker.Read(EnumOffset.EEP2_VIBRATE_SENSITIVITY_TOW_SEC);
            // ReadEvents receives dymanicAddEvent as its callback. Each call to that callback
            // describes one event, and the thread check at its start allows the call to come from
            // a thread other than the form's.
            Program.g_tracker.ReadEvents(new SerialPort.DeleDymanicAddEvent(dymanicAddEvent));
        }

        /// <summary>
        /// create all control of one alarm setting and add to panel
        /// </summary>
        /// <param name="eep2id">offset of alarm config in FMID</param>
        /// <param name="bolsms">whether has SMS alarm</param>
        /// <param name="smsheader">alarm SMS header</param>
        /// <param name="bolSMSCheckDisable">whether can compile SMS setting</param>
        /// <param name="bolgprs">whether has GPRS alarm</param>
        /// <param name="bolphoto">whether has photo alarm</param>
        /// <param name="bolbuzzer">whether has trumpet alarm</param>
        /// <param name="bolcall">whether has call alarm</param>
        /// <param name="maxLength">max lenght of SMS</param>
        public void dymanicAddEvent(UInt16 eep2id, Boolean bolsms, String smsheader, Boolean bolSMSCheckDisable, Boolean bolgprs, Boolean bolphoto, Boolean bolbuzzer, Boolean bolcall, Int32 maxLength)
        {
            // Controls may only be touched on the thread that created the form, so a call from any
            // other thread has to be moved onto that thread before any row is built.
            if (this.InvokeRequired)
            {
                // The method wraps itself in the same delegate type that ReadEvents uses. On the
                // second pass InvokeRequired is false, so execution goes straight to the else
                // branch.
                SerialPort.DeleDymanicAddEvent d = new SerialPort.DeleDymanicAddEvent(dymanicAddEvent);
                // Invoke runs the delegate on the UI thread and blocks the calling thread until
                // the row is finished. The object array must list the arguments in the same order
                // as the parameters, or the call fails when the arguments are bound.
                this.Invoke(d, new object[] { eep2id, bolsms, smsheader, bolSMSCheckDisable, bolgprs, bolphoto, bolbuzzer, bolcall, maxLength });
            }
            else
            {
                // Ids that EnumOffset does not define are dropped with no row. Ids that are
                // defined but have no case below also add nothing, because the switch has no
                // default.
                if (Enum.IsDefined(typeof(EnumOffset), (Int32)eep2id))
                {
                    // Most cases share one pattern. First a row is built, which replaces the
                    // listed fields through ref. Then the text box's MaxLength is set, and then
                    // the header is written. The text box is created only when bolsms is true,
                    // because bolsms is passed as the text flag too. So with bolsms false the
                    // field becomes null, and both the null check and the bolsms test skip their
                    // lines.
                    switch ((EnumOffset)eep2id)
                    {
                        //SOS
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_H:
                            // The SOS row uses the SOS-pressed label. After this call,
                            // _chkSOSAlarm and the other listed fields hold the new row's
                            // controls, or null for any option this event does not offer.
                            addEventToPanel(eep2id, AlarmResource.SOSButton_Pressed_Input1_Active, bolsms, ref _chkSOSAlarm, bolSMSCheckDisable, bolsms, ref _txtSOSAlarm, bolgprs, ref _chkGPRSSOSAlarm, bolphoto, ref _chkPhotoSOSAlarm, bolbuzzer, ref _chkBuzzerSOSAlarm, bolcall, ref _chkSOSAlarmCall);
                            // The field is null when bolsms was false, because no text box was
                            // created for the row.
                            if (_txtSOSAlarm != null)
                                _txtSOSAlarm.MaxLength = maxLength;
                            // WinForms TextBox.MaxLength limits only what the user types, not text
                            // set in code, so a header longer than maxLength still appears in
                            // full.
                            if (bolsms)
                                _txtSOSAlarm.Text = smsheader;
                            break;
                        //event input2
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_H:
                            // The MVT800Zalrotro labels input 2 with its own resource string. The
                            // controls and options are the same as for other models.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonB_Pressed_Input2_ActiveFor800, bolsms, ref _chkInput2Active, bolSMSCheckDisable, bolsms, ref _txtInput2Active, bolgprs, ref _chkGPRSInput2Active, bolphoto, ref _chkPhotoInput2Active, bolbuzzer, ref _chkBuzzerInput2Active, bolcall, ref _chkInput2ActiveCall);
                            }
                            else
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonB_Pressed_Input2_Active, bolsms, ref _chkInput2Active, bolSMSCheckDisable, bolsms, ref _txtInput2Active, bolgprs, ref _chkGPRSInput2Active, bolphoto, ref _chkPhotoInput2Active, bolbuzzer, ref _chkBuzzerInput2Active, bolcall, ref _chkInput2ActiveCall);
                            }
                            // The cap is applied after the row is built and the field is filled
                            // in, whichever label branch ran above.
                            if (_txtInput2Active != null)
                                _txtInput2Active.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput2Active.Text = smsheader;
                            break;
                        //event input3
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_H:
                            // The MVT800Zalrotro gets its own label for input 3, as it does for
                            // input 2.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonC_Pressed_Input3_ActiveFor800, bolsms, ref _chkInput3Active, bolSMSCheckDisable, bolsms, ref _txtInput3Active, bolgprs, ref _chkGPRSInput3Active, bolphoto, ref _chkPhotoInput3Active, bolbuzzer, ref _chkBuzzerInput3Active, bolcall, ref _chkInput3ActiveCall);
                            }
                            else
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonC_Pressed_Input3_Active, bolsms, ref _chkInput3Active, bolSMSCheckDisable, bolsms, ref _txtInput3Active, bolgprs, ref _chkGPRSInput3Active, bolphoto, ref _chkPhotoInput3Active, bolbuzzer, ref _chkBuzzerInput3Active, bolcall, ref _chkInput3ActiveCall);
                            }
                            if (_txtInput3Active != null)
                                _txtInput3Active.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput3Active.Text = smsheader;
                            break;
                        //event input4
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_H:
                            // Inputs 4 and 5 have no model-specific labels, so every device type
                            // gets the same row.
                            addEventToPanel(eep2id, AlarmResource.Input4_Active, bolsms, ref _chkInput4Active, bolSMSCheckDisable, bolsms, ref _txtInput4Active, bolgprs, ref _chkGPRSInput4Active, bolphoto, ref _chkPhotoInput4Active, bolbuzzer, ref _chkBuzzerInput4Active, bolcall, ref _chkInput4ActiveCall);
                            if (_txtInput4Active != null)
                                _txtInput4Active.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput4Active.Text = smsheader;
                            break;
                        //event input5
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_H:
                            // Input 5 active uses its own set of fields, separate from the input 5
                            // inactive row further down.
                            addEventToPanel(eep2id, AlarmResource.Input5_Active, bolsms, ref _chkInput5Active, bolSMSCheckDisable, bolsms, ref _txtInput5Active, bolgprs, ref _chkGPRSInput5Active, bolphoto, ref _chkPhotoInput5Active, bolbuzzer, ref _chkBuzzerInput5Active, bolcall, ref _chkInput5ActiveCall);
                            if (_txtInput5Active != null)
                                _txtInput5Active.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput5Active.Text = smsheader;
                            break;

                        //event input1
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_L:
                            // The release event of input 1 reuses the SOS-button wording but fills
                            // a separate set of Inactive fields, so the pressed and released rows
                            // can be set independently.
                            addEventToPanel(eep2id, AlarmResource.SOSButton_Released_Input1_InActive, bolsms, ref _chkInput1Inactive, bolSMSCheckDisable, bolsms, ref _txtInput1Inactive, bolgprs, ref _chkGPRSInput1Inactive, bolphoto, ref _chkPhotoInput1Inactive, bolbuzzer, ref _chkBuzzerInput1Inactive, bolcall, ref _chkInput1InactiveCall);
                            if (_txtInput1Inactive != null)
                                _txtInput1Inactive.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput1Inactive.Text = smsheader;
                            break;
                        //event input2
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_L:
                            // As in the active case, the MVT800Zalrotro only swaps the released
                            // label. The controls and fields stay the same.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonB_Released_Input2_InActiveFor800, bolsms, ref _chkInput2Inactive, bolSMSCheckDisable, bolsms, ref _txtInput2Inactive, bolgprs, ref _chkGPRSInput2Inactive, bolphoto, ref _chkPhotoInput2Inactive, bolbuzzer, ref _chkBuzzerInput2Inactive, bolcall, ref _chkInput2InactiveCall);
                            }
                            else
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonB_Released_Input2_InActive, bolsms, ref _chkInput2Inactive, bolSMSCheckDisable, bolsms, ref _txtInput2Inactive, bolgprs, ref _chkGPRSInput2Inactive, bolphoto, ref _chkPhotoInput2Inactive, bolbuzzer, ref _chkBuzzerInput2Inactive, bolcall, ref _chkInput2InactiveCall);
                            }
                            if (_txtInput2Inactive != null)
                                _txtInput2Inactive.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput2Inactive.Text = smsheader;
                            break;
                        //event input3
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_L:
                            // Input 3 released follows the same rule: only the label changes for
                            // the MVT800Zalrotro.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonC_Released_Input3_InActiveFor800, bolsms, ref _chkInput3Inactive, bolSMSCheckDisable, bolsms, ref _txtInput3Inactive, bolgprs, ref _chkGPRSInput3Inactive, bolphoto, ref _chkPhotoInput3Inactive, bolbuzzer, ref _chkBuzzerInput3Inactive, bolcall, ref _chkInput3InactiveCall);
                            }
                            else
                            {
                                addEventToPanel(eep2id, AlarmResource.ButtonC_Released_Input3_InActive, bolsms, ref _chkInput3Inactive, bolSMSCheckDisable, bolsms, ref _txtInput3Inactive, bolgprs, ref _chkGPRSInput3Inactive, bolphoto, ref _chkPhotoInput3Inactive, bolbuzzer, ref _chkBuzzerInput3Inactive, bolcall, ref _chkInput3InactiveCall);
                            }
                            if (_txtInput3Inactive != null)
                                _txtInput3Inactive.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput3Inactive.Text = smsheader;
                            break;
                        //event input4
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_L:
                            // Input 4 inactive has no model check. Its row always uses the generic
                            // Input4_InActive label.
                            addEventToPanel(eep2id, AlarmResource.Input4_InActive, bolsms, ref _chkInput4Inactive, bolSMSCheckDisable, bolsms, ref _txtInput4Inactive, bolgprs, ref _chkGPRSInput4Inactive, bolphoto, ref _chkPhotoInput4Inactive, bolbuzzer, ref _chkBuzzerInput4Inactive, bolcall, ref _chkInput4InactiveCall);
                            if (_txtInput4Inactive != null)
                                _txtInput4Inactive.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput4Inactive.Text = smsheader;
                            break;
                        //event input5
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_L:
                            // Input 5 inactive follows the same shape as input 4, with its own
                            // fields.
                            addEventToPanel(eep2id, AlarmResource.Input5_InActive, bolsms, ref _chkInput5Inactive, bolSMSCheckDisable, bolsms, ref _txtInput5Inactive, bolgprs, ref _chkGPRSInput5Inactive, bolphoto, ref _chkPhotoInput5Inactive, bolbuzzer, ref _chkBuzzerInput5Inactive, bolcall, ref _chkInput5InactiveCall);
                            if (_txtInput5Inactive != null)
                                _txtInput5Inactive.MaxLength = maxLength;
                            if (bolsms)
                                _txtInput5Inactive.Text = smsheader;
                            break;

                        //event of low battery
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_BATT:
                            addEventToPanel(eep2id, AlarmResource.LowBattery, bolsms, ref _chkLowBattery, bolSMSCheckDisable, bolsms, ref _txtLowBattery, bolgprs, ref _chkGPRSLowBattery, bolbuzzer, ref _chkBuzzerLowBattery, bolbuzzer, ref _chkBuzzerLowBattery, bolcall, ref _chkLowBatteryCall);
                            if (_txtLowBattery != null)
                                _txtLowBattery.MaxLength = maxLength;
                            if (bolsms)
                                _txtLowBattery.Text = smsheader;
                            break;

                        //event external power Low
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_EXT_POWER:
                            // This row always gets a threshold box (flag true) with a maximum of
                            // 36 and unit "V". So _numLowExtPower is never null after this call,
                            // and the lines below can use it without a check.
                            addEventToPanel(eep2id, AlarmResource.LowExternalPower, bolsms, ref _chkLowExtPower, bolSMSCheckDisable, bolsms, ref _txtLowExtPower, bolgprs, ref _chkGPRSLowExtPower, bolbuzzer, ref _chkBuzzerLowExtPower, bolbuzzer, ref _chkBuzzerLowExtPower, true, ref _numLowExtPower, bolcall, ref _chkLowExtPowerCall, 36, "V");
                            // Only the T311 and T322 let the user change the voltage threshold.
                            // Other models still show the stored value in a disabled box.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.T322)
                            {
                                _numLowExtPower.Enabled = true;
                            }
                            else
                            {
                                _numLowExtPower.Enabled = false;
                            }
                            if (_txtLowExtPower != null)
                            {
                                // The MaxLength cap still needs the null check, because the text
                                // box exists only when SMS is offered.
                                _txtLowExtPower.MaxLength = maxLength;
                            }
                            // The range and precision are set before Value, whether or not SMS is
                            // offered. NumericUpDown throws ArgumentOutOfRangeException when Value
                            // is outside Minimum to Maximum, and DecimalPlaces 1 shows a value such
                            // as 12.5 instead of rounding it to 13.
                            _numLowExtPower.Minimum = 0;
                            _numLowExtPower.DecimalPlaces = 1;
                            // Converting a Single to Decimal keeps about seven significant digits,
                            // so a stored 11.8f shows as 11.8 rather than a long binary tail. NaN
                            // or infinity would make the cast throw OverflowException, and a value
                            // above 36 would make the assignment throw.
                            _numLowExtPower.Value = (Decimal)m_fltLowExtPower;
                            if (bolsms)
                                _txtLowExtPower.Text = smsheader;
                            break;
                        //event of speeding
                        case EnumOffset.EEP2_SYSTEM_EVENT_OVER_SPEED:
                            // Over-speed gets a threshold box from 0 to 255 in the km/h unit taken
                            // from resources, and the row goes to the alarm panel.
                            addEventToPanel(eep2id, AlarmResource.OverSpeed, bolsms, ref _chkSpeeding, bolSMSCheckDisable, bolsms, ref _txtSpeeding, bolgprs, ref _chkGPRSSpeeding, bolphoto, ref _chkPhotoSpeeding, bolbuzzer, ref _chkBuzzerSpeeding, true, ref _numMaxSpeed, bolcall, ref _chkSpeedingCall, 255, WinFormResource.KMH);
                            if (_txtSpeeding != null)
                                _txtSpeeding.MaxLength = maxLength;
                            // Value is assigned only after the row exists, because the field is
                            // replaced by the new control. The stored speed must lie within 0 to
                            // 255 for this assignment to succeed.
                            _numMaxSpeed.Value = m_shtMaxSpeed;
                            if (bolsms)
                                _txtSpeeding.Text = smsheader;
                            break;

                        //event of goe fence geo
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENTER_GEO:
                            // Entering and leaving a geofence are separate events, each with its
                            // own row and its own set of fields.
                            addEventToPanel(eep2id, AlarmResource.EnterGeofence, bolsms, ref _chkEnterGeoFence, bolSMSCheckDisable, bolsms, ref _txtEnterGeoFence, bolgprs, ref _chkGPRSEnterGeoFence, bolphoto, ref _chkPhotoEnterGeoFence, bolbuzzer, ref _chkBuzzerEnterGeoFence, bolcall, ref _chkEnterGeoFenceCall);
                            if (_txtEnterGeoFence != null)
                                _txtEnterGeoFence.MaxLength = maxLength;
                            if (bolsms)
                                _txtEnterGeoFence.Text = smsheader;
                            break;
                        // The exit row follows the enter row's pattern, with the ExitGeofence
                        // label.
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_GEO:
                            addEventToPanel(eep2id, AlarmResource.ExitGeofence, bolsms, ref _chkExitGeoFence, bolSMSCheckDisable, bolsms, ref _txtExitGeoFence, bolgprs, ref _chkGPRSExitGeoFence, bolphoto, ref _chkPhotoExitGeoFence, bolbuzzer, ref _chkBuzzerExitGeoFence, bolcall, ref _chkExitGeoFenceCall);
                            if (_txtExitGeoFence != null)
                                _txtExitGeoFence.MaxLength = maxLength;
                            if (bolsms)
                                _txtExitGeoFence.Text = smsheader;
                            break;

                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_ON_EXT:
                            // The four TC68 models label the external-power-on event as a device
                            // install. The fields and options are the same as for other models.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                addEventToPanel(eep2id, AlarmResource.DeviceInstall, bolsms, ref _chkExtPowerOn, bolSMSCheckDisable, bolsms, ref _txtExtPowerOn, bolgprs, ref _chkGPRSExtPowerOn, bolphoto, ref _chkPhotoExtPowerOn, bolbuzzer, ref _chkBuzzerExtPowerOn, bolcall, ref _chkExtPowerOnCall);
                            }
                            else
                            {
                                addEventToPanel(eep2id, AlarmResource.ExternalPowerOn, bolsms, ref _chkExtPowerOn, bolSMSCheckDisable, bolsms, ref _txtExtPowerOn, bolgprs, ref _chkGPRSExtPowerOn, bolphoto, ref _chkPhotoExtPowerOn, bolbuzzer, ref _chkBuzzerExtPowerOn, bolcall, ref _chkExtPowerOnCall);
                            }
                            if (_txtExtPowerOn != null)
                                _txtExtPowerOn.MaxLength = maxLength;
                            if (bolsms)
                                _txtExtPowerOn.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_POWER_OFF_EXT:
                            // The same four TC68 models label the external-power-off event as a
                            // device removal.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                addEventToPanel(eep2id, AlarmResource.DeviceUnInstall, bolsms, ref _chkExtPowerOff, bolSMSCheckDisable, bolsms, ref _txtExtPowerOff, bolgprs, ref _chkGPRSExtPowerOff, bolphoto, ref _chkPhotoExtPowerOff, bolbuzzer, ref _chkBuzzerExtPowerOff, bolcall, ref _chkExtPowerOffCall);
                            }
                            else
                            {
                                addEventToPanel(eep2id, AlarmResource.ExternalPowerOff, bolsms, ref _chkExtPowerOff, bolSMSCheckDisable, bolsms, ref _txtExtPowerOff, bolgprs, ref _chkGPRSExtPowerOff, bolphoto, ref _chkPhotoExtPowerOff, bolbuzzer, ref _chkBuzzerExtPowerOff, bolcall, ref _chkExtPowerOffCall);
                            }
                            if (_txtExtPowerOff != null)
                                _txtExtPowerOff.MaxLength = maxLength;
                            if (bolsms)
                                _txtExtPowerOff.Text = smsheader;
                            break;


                        // GPS Blind event
                        case EnumOffset.EEP2_SYSTEM_EVENT_GPS_NO_FIX:
                            // The no-fix event is labelled as entering the GPS blind state.
                            addEventToPanel(eep2id, AlarmResource.EnterGPSBlindAlarm, bolsms, ref _chkEnterGPSBlind, bolSMSCheckDisable, bolsms, ref _txtEnterGPSBlind, bolgprs, ref _chkGPRSEnterGPSBlind, bolphoto, ref _chkPhotoEnterGPSBlind, bolbuzzer, ref _chkBuzzerEnterGPSBlind, bolcall, ref _chkEnterGPSBlindCall);
                            if (_txtEnterGPSBlind != null)
                                _txtEnterGPSBlind.MaxLength = maxLength;
                            if (bolsms)
                                _txtEnterGPSBlind.Text = smsheader;
                            break;
                        // The fix event is labelled as leaving the GPS blind state, paired with
                        // the no-fix row above.
                        case EnumOffset.EEP2_SYSTEM_EVENT_GPS_FIX:
                            addEventToPanel(eep2id, AlarmResource.ExitGPSBlindAlarm, bolsms, ref _chkExitGPSBlind, bolSMSCheckDisable, bolsms, ref _txtExitGPSBlind, bolgprs, ref _chkGPRSExitGPSBlind, bolphoto, ref _chkPhotoExitGPSBlind, bolbuzzer, ref _chkBuzzerExitGPSBlind, bolcall, ref _chkExitGPSBlindCall);
                            if (_txtExitGPSBlind != null)
                                _txtExitGPSBlind.MaxLength = maxLength;
                            if (bolsms)
                                _txtExitGPSBlind.Text = smsheader;
                            break;

                        // event of enter and exit sleep
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENTER_SLEEP:
                            // Entering and leaving sleep each get their own row and field set.
                            addEventToPanel(eep2id, AlarmResource.EnterSleep, bolsms, ref _chkEnterSleep, bolSMSCheckDisable, bolsms, ref _txtEnterSleep, bolgprs, ref _chkGPRSEnterSleep, bolphoto, ref _chkPhotoEnterSleep, bolbuzzer, ref _chkBuzzerEnterSleep, bolcall, ref _chkEnterSleepCall);
                            if (_txtEnterSleep != null)
                                _txtEnterSleep.MaxLength = maxLength;
                            if (bolsms)
                                _txtEnterSleep.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_SLEEP:
                            addEventToPanel(eep2id, AlarmResource.ExitSleep, bolsms, ref _chkExitSleep, bolSMSCheckDisable, bolsms, ref _txtExitSleep, bolgprs, ref _chkGPRSExitSleep, bolphoto, ref _chkPhotoExitSleep, bolbuzzer, ref _chkBuzzerExitSleep, bolcall, ref _chkExitSleepCall);
                            if (_txtExitSleep != null)
                                _txtExitSleep.MaxLength = maxLength;
                            if (bolsms)
                                _txtExitSleep.Text = smsheader;
                            break;

                        // event of GPS antenna cut
                        case EnumOffset.EEP2_SYSTEM_EVENT_ANTENNA_CUT:
                            // Antenna cut is a plain row with no threshold.
                            addEventToPanel(eep2id, AlarmResource.GPSAntennaCut, bolsms, ref _chkGPSAntennaCut, bolSMSCheckDisable, bolsms, ref _txtGPSAntennaCut, bolgprs, ref _chkGPRSGPSAntennaCut, bolphoto, ref _chkPhotoGPSAntennaCut, bolbuzzer, ref _chkBuzzerGPSAntennaCut, bolcall, ref _chkGPSAntennaCutCall);
                            if (_txtGPSAntennaCut != null)
                                _txtGPSAntennaCut.MaxLength = maxLength;
                            if (bolsms)
                                _txtGPSAntennaCut.Text = smsheader;
                            break;

                        // event of reboot device
                        case EnumOffset.EEP2_SYSTEM_EVENT_REBOOT:
                            // Reboot is a plain row with no threshold.
                            addEventToPanel(eep2id, AlarmResource.DeviceReboot, bolsms, ref _chkReboot, bolSMSCheckDisable, bolsms, ref _txtReboot, bolgprs, ref _chkGPRSReboot, bolphoto, ref _chkPhotoReboot, bolbuzzer, ref _chkBuzzerReboot, bolcall, ref _chkRebootCall);
                            if (_txtReboot != null)
                                _txtReboot.MaxLength = maxLength;
                            if (bolsms)
                                _txtReboot.Text = smsheader;
                            break;
                        // event of impact
                        case EnumOffset.EEP2_SYSTEM_EVENT_IMPACT:
                            // The impact event is recognised but gets no row, so none of its
                            // controls exist on this form.
                            break;
                        //event of Heart beat
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT:
                            // The heartbeat interval box runs from 0 to 65535 minutes, which
                            // covers every UInt16 value. The ?? operator gives an empty unit label
                            // if the resource string is null.
                            addEventToPanel(eep2id, AlarmResource.HeartbeatReport, bolsms, ref _chkHeartbeat, bolSMSCheckDisable, bolsms, ref _txtHeartbeat, bolgprs, ref _chkGPRSHeartbeat, bolphoto, ref _chkPhotoHeartbeat, bolbuzzer, ref _chkBuzzerHeartbeat, true, ref _numHeartbeatInterval, bolcall, ref _chkHeartbeatCall, 65535, WinFormResource.Minutes ?? "");
                            if (_txtHeartbeat != null)
                                _txtHeartbeat.MaxLength = maxLength;
                            // This assignment cannot go out of range, because the field is a
                            // UInt16 and the box's maximum is 65535.
                            _numHeartbeatInterval.Value = m_shtHeartbeatInterval;
                            if (bolsms)
                                _txtHeartbeat.Text = smsheader;
                            break;
                        //event of heading change
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEADING_CHANGE:
                            // Heading change uses a box from 0 to 359 degrees, one step below a
                            // full turn.
                            addEventToPanel(eep2id, AlarmResource.Veer_report, bolsms, ref _chkHeadingChange, bolSMSCheckDisable, bolsms, ref _txtHeadingChange, bolgprs, ref _chkGPRSHeadingChange, bolphoto, ref _chkPhotoHeadingChange, bolbuzzer, ref _chkBuzzerHeadingChange, true, ref _numHeadingChange, bolcall, ref _chkHeadingChangeCall, 359, WinFormResource.Degree);
                            if (_txtHeadingChange != null)
                                _txtHeadingChange.MaxLength = maxLength;
                            // The stored heading must be 359 or less. NumericUpDown throws
                            // ArgumentOutOfRangeException for anything above its Maximum.
                            _numHeadingChange.Value = m_shtHeadingChange;
                            if (bolsms)
                                _txtHeadingChange.Text = smsheader;
                            break;

                        //event of distance track
                        case EnumOffset.EEP2_SYSTEM_EVENT_DISTANCE_TRACK:
                            // The maximum is UInt32.MaxValue (4294967295) converted to Decimal, so
                            // any stored distance fits the box.
                            addEventToPanel(eep2id, AlarmResource.DistanceIntervalReport, bolsms, ref _chkDistance, bolSMSCheckDisable, bolsms, ref _txtDistance, bolgprs, ref _chkGPRSDistance, bolphoto, ref _chkPhotoDistance, bolbuzzer, ref _chkBuzzerDistance, true, ref _numDistanceInterval, bolcall, ref _chkDistanceCall, UInt32.MaxValue, WinFormResource.meter);
                            if (_txtDistance != null)
                                _txtDistance.MaxLength = maxLength;
                            _numDistanceInterval.Value = m_intDistanceInterval;
                            if (bolsms)
                                _txtDistance.Text = smsheader;
                            break;
                        //event of current location track
                        case EnumOffset.EEP2_SYSTEM_EVENT_CURRENT_LOCATION:
                            // Current location writes no SMS header, even when SMS is offered. Its
                            // text box is capped but left empty.
                            addEventToPanel(eep2id, AlarmResource.CurrentLocationReport, bolsms, ref _chkCurrentLocation, bolSMSCheckDisable, bolsms, ref _txtCurrentLocation, bolgprs, ref _chkGPRSCurrentLocation, bolphoto, ref _chkPhotoCurrentLocation, bolbuzzer, ref _chkBuzzerCurrentLocation, bolcall, ref _chkCurrentLocationCall);
                            if (_txtCurrentLocation != null)
                                _txtCurrentLocation.MaxLength = maxLength;
                            break;
                        //event of time track
                        case EnumOffset.EEP2_SYSTEM_EVENT_TIME_TRACK:
                            // Time interval behaves like current location: the box is capped and
                            // the header is not written.
                            addEventToPanel(eep2id, AlarmResource.TimeIntervalReport, bolsms, ref _chkTimeInterval, bolSMSCheckDisable, bolsms, ref _txtTimeInterval, bolgprs, ref _chkGPRSTimeInterval, bolphoto, ref _chkPhotoTimeInterval, bolbuzzer, ref _chkBuzzerTimeInterval, bolcall, ref _chkTimeIntervalCall);
                            if (_txtTimeInterval != null)
                                _txtTimeInterval.MaxLength = maxLength;
                            break;
                        //event of towing alarm
                        case EnumOffset.EEP2_SYSTEM_EVENT_TOW_CAR:
                            // Tow alarm seconds run from 0 to 255. This matches the Byte field
                            // read on load, so the Value assignment below always fits.
                            addEventToPanel(eep2id, AlarmResource.TowAlarm, bolsms, ref _chkTowAlarm, bolSMSCheckDisable, bolsms, ref _txtTowAlarm, bolgprs, ref _chkGPRSTowAlarm, bolphoto, ref _chkPhotoTowAlarm, bolbuzzer, ref _chkBuzzerTowAlarm, true, ref _numTowSeconds, bolcall, ref _chkTowAlarmCall, 255, WinFormResource.Second);
                            if (_txtTowAlarm != null)
                                _txtTowAlarm.MaxLength = maxLength;
                            _numTowSeconds.Value = m_bytTowSeconds;
                            if (bolsms)
                                _txtTowAlarm.Text = smsheader;
                            break;
                        //event of RFID alarm
                        case EnumOffset.EEP2_SYSTEM_EVENT_RFID:
                            // RFID is a plain row with SMS, GPRS, photo, buzzer and call options
                            // as flagged.
                            addEventToPanel(eep2id, AlarmResource.RFID, bolsms, ref _chkRFID, bolSMSCheckDisable, bolsms, ref _txtRFID, bolgprs, ref _chkGPRSRFID, bolphoto, ref _chkPhotoRFID, bolbuzzer, ref _chkBuzzerRFID, bolcall, ref _chkRFIDCall);
                            if (_txtRFID != null)
                                _txtRFID.MaxLength = maxLength;
                            if (bolsms)
                                _txtRFID.Text = smsheader;
                            break;
                       

                        //single line event
                        // MESSAGE#
                        case EnumOffset.EEP2_SYSTEM_EVENT_GET_ADDR:
                            // Like the other empty cases, this id is known but adds no row, so it
                            // stays off the form entirely.
                            break;
                        //event of capture picture by motion detection
                        case EnumOffset.EEP2_SYSTEM_EVENT_PIC_NAME:
                            // The motion-picture event adds no row.
                            break;
                         
                        // Custom #1
                        case EnumOffset.EEP2_SYSTEM_EVENT_Custom1:
                            // Custom 1 adds no row.
                            break;

                        // STILL event
                        case EnumOffset.EEP2_SYSTEM_EVENT_STILL:
                            
                            // The still event adds no row.
                            break;
                        // MOVE event
                        case EnumOffset.EEP2_SYSTEM_EVENT_MOVE:
                            
                            // The move event adds no row.
                            break;
                        //EEP2_SYSTEM_EVENT_STOP_TIMEOUT
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP_TIMEOUT:                            
                            // The stop timeout event adds no row.
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_GSM_INTERFERENCE:
                            // GSM interference adds no row.
                            break;
                        //EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION
                        case EnumOffset.EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION:
                            // Sudden deceleration goes to the TC68 panel and shares the
                            // SlowDownAcc fields with the speed-down case. If both ids arrive, two
                            // rows with the same label appear, and the fields end up pointing at
                            // whichever row was built last.
                            addEventToTC68Panel(eep2id, AlarmResource.SlowDownAccelerationAlarm, bolsms, ref _chkSlowDownAcc, bolSMSCheckDisable, bolsms, ref _txtSlowDownAcc, bolgprs, ref _chkGPRSSlowDownAcc, bolbuzzer, ref _chkBuzzerSlowDownAcc, bolcall, ref _chkSlowDownAccCall);
                            if (_txtSlowDownAcc != null)
                                _txtSlowDownAcc.MaxLength = maxLength;
                            if (bolsms)
                                _txtSlowDownAcc.Text = smsheader;
                            break;

                        case EnumOffset.EEP2_SYSTEM_EVENT_Custom2:
                            // Custom 2 adds no row.
                            break;
                        //event of driving fatigue
                        case EnumOffset.EEP2_SYSTEM_EVENT_DRIVER_FATIGUE:
                            
                            // Fatigue driving has a minutes box from 0 to 65535. No stored value
                            // is copied into it here, so it keeps NumericUpDown's default of 0.
                            addEventToPanel(eep2id, AlarmResource.FatigueDrivingAlarm, bolsms, ref _chkFatigueDriving, bolSMSCheckDisable, bolsms, ref _txtFatigueDriving, bolgprs, ref _chkGPRSFatigueDriving, bolphoto, ref _chkPhotoFatigueDriving, bolbuzzer, ref _chkBuzzerFatigueDriving, true, ref _numMaxOverTime, bolcall, ref _chkFatigueDrivingCall, 65535, WinFormResource.Minutes ?? "");
                            if (_txtFatigueDriving != null)
                                _txtFatigueDriving.MaxLength = maxLength;
                            if (bolsms)
                                _txtFatigueDriving.Text = smsheader;
                            break;
                        // event of driving 10 hours once a day
                        case EnumOffset.EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H:
                                
                            // The daily ten-hour driving alarm is a plain row with no threshold.
                            addEventToPanel(eep2id, AlarmResource.TotalDrive10H, bolsms, ref _chkTotalDrive10H, bolSMSCheckDisable, bolsms, ref _txtTotalDrive10H, bolgprs, ref _chkGPRSTotalDrive10H, bolphoto, ref _chkPhotoTotalDrive10H, bolbuzzer, ref _chkBuzzerTotalDrive10H, bolcall, ref _chkTotalDrive10HCall);
                            if (_txtTotalDrive10H != null)
                                _txtTotalDrive10H.MaxLength = maxLength;
                            if (bolsms)
                                _txtTotalDrive10H.Text = smsheader;
                            break;


                        // event of speeding over 30s
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEEDING_30S:
                            // Speeding over 30 seconds is separate from the over-speed row and has
                            // no threshold of its own.
                            addEventToPanel(eep2id, AlarmResource.SpeedingOver30S, bolsms, ref _chkSpeeding30S, bolSMSCheckDisable, bolsms, ref _txtSpeeding30S, bolgprs, ref _chkGPRSSpeeding30S, bolphoto, ref _chkPhotoSpeeding30S, bolbuzzer, ref _chkBuzzerSpeeding30S, bolcall, ref _chkSpeeding30SCall);
                            if (_txtSpeeding30S != null)
                                _txtSpeeding30S.MaxLength = maxLength;
                            if (bolsms)
                                _txtSpeeding30S.Text = smsheader;
                            break;

                        // event of temperature too high
                        case EnumOffset.EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE:
                            // High and low temperature each get a plain row with their own fields.
                            addEventToPanel(eep2id, AlarmResource.TemperatureHigh, bolsms, ref _chkHighTemperature, bolSMSCheckDisable, bolsms, ref _txtHighTemperature, bolgprs, ref _chkGPRSHighTemperature, bolphoto, ref _chkPhotoHighTemperature, bolbuzzer, ref _chkBuzzerHighTemperature, bolcall, ref _chkHighTemperatureCall);
                            if (_txtHighTemperature != null)
                                _txtHighTemperature.MaxLength = maxLength;
                            if (bolsms)
                                _txtHighTemperature.Text = smsheader;
                            break;

                        // event of temperature too low
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_TEMPERATURE:
                            // The low temperature row mirrors the high temperature row with its
                            // own fields.
                            addEventToPanel(eep2id, AlarmResource.TemperatureLow, bolsms, ref _chkLowTemperature, bolSMSCheckDisable, bolsms, ref _txtLowTemperature, bolgprs, ref _chkGPRSLowTemperature, bolphoto, ref _chkPhotoLowTemperature, bolbuzzer, ref _chkBuzzerLowTemperature, bolcall, ref _chkLowTemperatureCall);
                            if (_txtLowTemperature != null)
                                _txtLowTemperature.MaxLength = maxLength;
                            if (bolsms)
                                _txtLowTemperature.Text = smsheader;
                            break;

                        // event of fuel too much
                        case EnumOffset.EEP2_SYSTEM_EVENT_HIGH_FUEL:
                            // High fuel is a plain row on the alarm panel.
                            addEventToPanel(eep2id, AlarmResource.FuelHigh, bolsms, ref _chkHighFuel, bolSMSCheckDisable, bolsms, ref _txtHighFuel, bolgprs, ref _chkGPRSHighFuel, bolphoto, ref _chkPhotoHighFuel, bolbuzzer, ref _chkBuzzerHighFuel, bolcall, ref _chkHighFuelCall);
                            if (_txtHighFuel != null)
                                _txtHighFuel.MaxLength = maxLength;
                            if (bolsms)
                                _txtHighFuel.Text = smsheader;
                            break;

                        // event of fuel not enough
                        case EnumOffset.EEP2_SYSTEM_EVENT_LOW_FUEL:
                            // Low fuel shares its fields with the FUEL_LOW case, which builds its
                            // row on the TC68 panel. The fields refer to whichever row was built
                            // last.
                            addEventToPanel(eep2id, AlarmResource.FuelLow, bolsms, ref _chkLowFuel, bolSMSCheckDisable, bolsms, ref _txtLowFuel, bolgprs, ref _chkGPRSLowFuel, bolphoto, ref _chkPhotoLowFuel, bolbuzzer, ref _chkBuzzerLowFuel, bolcall, ref _chkLowFuelCall);
                            if (_txtLowFuel != null)
                                _txtLowFuel.MaxLength = maxLength;
                            if (bolsms)
                                _txtLowFuel.Text = smsheader;
                            break;

                        // event of fuel stealing
                        case EnumOffset.EEP2_SYSTEM_EVENT_STEALING_FUEL:
                            // The fuel-stealing event is stored in fields named Oil but is
                            // labelled with the FuelSteal resource.
                            addEventToPanel(eep2id, AlarmResource.FuelSteal, bolsms, ref _chkOilSteal, bolSMSCheckDisable, bolsms, ref _txtOilSteal, bolgprs, ref _chkGPRSOilSteal, bolphoto, ref _chkPhotoOilSteal, bolbuzzer, ref _chkBuzzerOilSteal, bolcall, ref _chkOilStealCall);
                            if (_txtOilSteal != null)
                                _txtOilSteal.MaxLength = maxLength;
                            if (bolsms)
                                _txtOilSteal.Text = smsheader;
                            break;

                        // event of concentration of methane is too high
                        case EnumOffset.EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR:
                            // The methane event adds no row.
                            break;

                        // event of arming device
                        case EnumOffset.EEP2_SYSTEM_EVENT_ARMED:
                            // Arm, disarm and theft are plain rows, each with its own field set.
                            addEventToPanel(eep2id, AlarmResource.Arm, bolsms, ref _chkArm, bolSMSCheckDisable, bolsms, ref _txtArm, bolgprs, ref _chkGPRSArm, bolphoto, ref _chkPhotoArm, bolbuzzer, ref _chkBuzzerArm, bolcall, ref _chkArmCall);
                            if (_txtArm != null)
                                _txtArm.MaxLength = maxLength;
                            if (bolsms)
                                _txtArm.Text = smsheader;
                            break;
                        // event of disarming device
                        case EnumOffset.EEP2_SYSTEM_EVENT_DISARM:
                            // The disarm row mirrors the arm row with its own fields.
                            addEventToPanel(eep2id, AlarmResource.Disarm, bolsms, ref _chkDisarm, bolSMSCheckDisable, bolsms, ref _txtDisarm, bolgprs, ref _chkGPRSDisarm, bolphoto, ref _chkPhotoDisarm, bolbuzzer, ref _chkBuzzerDisarm, bolcall, ref _chkDisarmCall);
                            if (_txtDisarm != null)
                                _txtDisarm.MaxLength = maxLength;
                            if (bolsms)
                                _txtDisarm.Text = smsheader;
                            break;
                        // event of car being stealed
                        case EnumOffset.EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING:
                            // The theft row uses the Stealing label and the Steal fields.
                            addEventToPanel(eep2id, AlarmResource.Stealing, bolsms, ref _chkSteal, bolSMSCheckDisable, bolsms, ref _txtSteal, bolgprs, ref _chkGPRSSteal, bolphoto, ref _chkPhotoSteal, bolbuzzer, ref _chkBuzzerSteal, bolcall, ref _chkStealCall);
                            if (_txtSteal != null)
                                _txtSteal.MaxLength = maxLength;
                            if (bolsms)
                                _txtSteal.Text = smsheader;
                            break;

                        // The reserved ids 59 to 64 are recognised but add no rows.
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES59:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES60:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES61:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES62:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES63:
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RES64:
                            break;

                        //event of alarm call
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN1_CALL:
                            // Call events use the short overload, which builds only the enable box
                            // and the call box. There is no text box, so maxLength and smsheader
                            // are not used for these ids.
                            addEventToPanel(eep2id, AlarmResource.SOSCall, bolsms, ref _chkCallWhenSOS, bolSMSCheckDisable, bolcall, ref _chkCallWhenSOSCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN2_CALL:
                            // Each input from 2 to 5 has its own press-to-call row and field pair.
                            addEventToPanel(eep2id, AlarmResource.Input2Call, bolsms, ref _chkPressInput2ToCall, bolSMSCheckDisable, bolcall, ref _chkPressInput2ToCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN3_CALL:
                            addEventToPanel(eep2id, AlarmResource.Input3Call, bolsms, ref _chkPressInput3ToCall, bolSMSCheckDisable, bolcall, ref _chkPressInput3ToCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN4_CALL:
                            addEventToPanel(eep2id, AlarmResource.Input4Call, bolsms, ref _chkPressInput4ToCall, bolSMSCheckDisable, bolcall, ref _chkPressInput4ToCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IN5_CALL:
                            addEventToPanel(eep2id, AlarmResource.Input5Call, bolsms, ref _chkPressInput5ToCall, bolSMSCheckDisable, bolcall, ref _chkPressInput5ToCallCall);
                            break;

                        //event of refuse incoming call
                        case EnumOffset.EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING:
                            // Rejecting incoming calls is a call-style row with only the two check
                            // boxes.
                            addEventToPanel(eep2id, AlarmResource.RejectIncomingCall, bolsms, ref _chkRejectIncomingCall, bolSMSCheckDisable, bolcall, ref _chkRejectIncomingCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_RING_REP_SMS:
                            // The MVT800Zalrotro gets no row for reporting location on a ring. All
                            // other models do.
                            if (!(Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro))
                            {
                                addEventToPanel(eep2id, AlarmResource.ReportLocationCalling, bolsms, ref _chkCallForLocation, bolSMSCheckDisable, bolcall, ref _chkCallForLocationCall);
                            }
                            // For the MVT800Zalrotro the call above is skipped, so this case
                            // leaves _chkCallForLocation as it was.
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING:
                            // Auto answer, listen-in and open-GPRS are also call-style rows with
                            // only the two check boxes.
                            addEventToPanel(eep2id, AlarmResource.AutoAnswerIncoming, bolsms, ref _chkAutoAnswerCall, bolSMSCheckDisable, bolcall, ref _chkAutoAnswerCallCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_MONITOR_RING:
                            addEventToPanel(eep2id, AlarmResource.Listen_In, bolsms, ref _chkAutoListen_In, bolSMSCheckDisable, bolcall, ref _chkAutoListen_InCall);
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS:
                            addEventToPanel(eep2id, AlarmResource.OpenGPRS, bolsms, ref _chkOpenGprs, bolSMSCheckDisable, bolcall, ref _chkOpenGprsCall);
                            break;

                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEED_DOWN:
                            // Speed-down uses the same label and fields as the sudden deceleration
                            // case, on the TC68 panel.
                            addEventToTC68Panel(eep2id, AlarmResource.SlowDownAccelerationAlarm, bolsms, ref _chkSlowDownAcc, bolSMSCheckDisable, bolsms, ref _txtSlowDownAcc, bolgprs, ref _chkGPRSSlowDownAcc, bolbuzzer, ref _chkBuzzerSlowDownAcc, bolcall, ref _chkSlowDownAccCall);
                            if (_txtSlowDownAcc != null)
                                _txtSlowDownAcc.MaxLength = maxLength;
                            if (bolsms)
                                _txtSlowDownAcc.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_SPEED_UP:
                            // Speed-up is labelled as hard acceleration and uses its own HardAcc
                            // fields.
                            addEventToTC68Panel(eep2id, AlarmResource.HardAccelerationAlarm, bolsms, ref _chkHardAcc, bolSMSCheckDisable, bolsms, ref _txtHardAcc, bolgprs, ref _chkGPRSHardAcc, bolbuzzer, ref _chkBuzzerHardAcc, bolcall, ref _chkHardAccCall);
                            if (_txtHardAcc != null)
                                _txtHardAcc.MaxLength = maxLength;
                            if (bolsms)
                                _txtHardAcc.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER:
                            // The RPM over-limit event and its return event each get their own
                            // TC68 row.
                            addEventToTC68Panel(eep2id, AlarmResource.EngineOverMaxRPM, bolsms, ref _chkEngineOverRPM, bolSMSCheckDisable, bolsms, ref _txtEngineOverRPM, bolgprs, ref _chkGPRSEngineOverRPM, bolbuzzer, ref _chkBuzzerEngineOverRPM, bolcall, ref _chkEngineOverRPMCall);
                            if (_txtEngineOverRPM != null)
                                _txtEngineOverRPM.MaxLength = maxLength;
                            if (bolsms)
                                _txtEngineOverRPM.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER:
                            // The return-from-over-RPM row uses the Back field set, separate from
                            // the over-limit row above.
                            addEventToTC68Panel(eep2id, AlarmResource.EngineOverMaxRPMBack, bolsms, ref _chkEngineOverRPMBack, bolSMSCheckDisable, bolsms, ref _txtEngineOverRPMBack, bolgprs, ref _chkGPRSEngineOverRPMBack, bolbuzzer, ref _chkBuzzerEngineOverRPMBack, bolcall, ref _chkEngineOverRPMBackCall);
                            if (_txtEngineOverRPMBack != null)
                                _txtEngineOverRPMBack.MaxLength = maxLength;
                            if (bolsms)
                                _txtEngineOverRPMBack.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF:
                            // Parking without switching off, and the end of that state, each get
                            // their own TC68 row.
                            addEventToTC68Panel(eep2id, AlarmResource.ParkingNotTurnOffAlarm, bolsms, ref _chkParkingNotTurnOff, bolSMSCheckDisable, bolsms, ref _txtParkingNotTurnOff, bolgprs, ref _chkGPRSParkingNotTurnOff, bolbuzzer, ref _chkBuzzerParkingNotTurnOff, bolcall, ref _chkParkingNotTurnOffCall);
                            if (_txtParkingNotTurnOff != null)
                                _txtParkingNotTurnOff.MaxLength = maxLength;
                            if (bolsms)
                                _txtParkingNotTurnOff.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF:
                            addEventToTC68Panel(eep2id, AlarmResource.ParkingNotTurnOffAlarmBack, bolsms, ref _chkParkingNotTurnOffBack, bolSMSCheckDisable, bolsms, ref _txtParkingNotTurnOffBack, bolgprs, ref _chkGPRSParkingNotTurnOffBack, bolbuzzer, ref _chkBuzzerParkingNotTurnOffBack, bolcall, ref _chkParkingNotTurnOffBackCall);
                            if (_txtParkingNotTurnOffBack != null)
                                _txtParkingNotTurnOffBack.MaxLength = maxLength;
                            if (bolsms)
                                _txtParkingNotTurnOffBack.Text = smsheader;
                            break;
                         case EnumOffset.EEP2_SYSTEM_EVENT_TIED_DRIVING:
                            // On the TC68SCN and TC68SEN, fatigue driving goes to the alarm panel
                            // with a photo option and a 0 to 65535 minute box. On other models it
                            // goes to the TC68 panel with neither. Both branches fill the same
                            // fields as the DRIVER_FATIGUE case.
                            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                            {
                                addEventToPanel(eep2id, AlarmResource.FatigueDrivingAlarm, bolsms, ref _chkFatigueDriving, bolSMSCheckDisable, bolsms, ref _txtFatigueDriving, bolgprs, ref _chkGPRSFatigueDriving, bolphoto, ref _chkPhotoFatigueDriving, bolbuzzer, ref _chkBuzzerFatigueDriving, true, ref _numMaxOverTime, bolcall, ref _chkFatigueDrivingCall, 65535, WinFormResource.Minutes ?? "");
                            }
                            else
                            {
                                addEventToTC68Panel(eep2id, AlarmResource.FatigueDrivingAlarm, bolsms, ref _chkFatigueDriving, bolSMSCheckDisable, bolsms, ref _txtFatigueDriving, bolgprs, ref _chkGPRSFatigueDriving, bolbuzzer, ref _chkBuzzerFatigueDriving, bolcall, ref _chkFatigueDrivingCall);
                            }
                             
                            if (_txtFatigueDriving != null)
                                _txtFatigueDriving.MaxLength = maxLength;
                            if (bolsms)
                                _txtFatigueDriving.Text = smsheader;
                            break;
                         case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING:
                             // The end of fatigue driving follows the same model split, using the
                             // Back fields and _numMaxOverTimeBack. That box is also left at its
                             // default 0.
                             if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                             {
                                 addEventToPanel(eep2id, AlarmResource.FatigueDrivingAlarmBack, bolsms, ref _chkFatigueDrivingBack, bolSMSCheckDisable, bolsms, ref _txtFatigueDrivingBack, bolgprs, ref _chkGPRSFatigueDrivingBack, bolphoto, ref _chkPhotoFatigueDrivingBack, bolbuzzer, ref _chkBuzzerFatigueDrivingBack, true, ref _numMaxOverTimeBack, bolcall, ref _chkFatigueDrivingBackCall, 65535, WinFormResource.Minutes ?? "");
                             }
                             else
                             {
                                 addEventToTC68Panel(eep2id, AlarmResource.FatigueDrivingAlarmBack, bolsms, ref _chkFatigueDrivingBack, bolSMSCheckDisable, bolsms, ref _txtFatigueDrivingBack, bolgprs, ref _chkGPRSFatigueDrivingBack, bolbuzzer, ref _chkBuzzerFatigueDrivingBack, bolcall, ref _chkFatigueDrivingBackCall);
                             }
                            if (_txtFatigueDrivingBack != null)
                                _txtFatigueDrivingBack.MaxLength = maxLength;
                            if (bolsms)
                                _txtFatigueDrivingBack.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER:
                            // Coolant temperature over the limit is a plain TC68 row.
                            addEventToTC68Panel(eep2id, AlarmResource.CoolantTemperatureAlarm, bolsms, ref _chkCoolantTemperature, bolSMSCheckDisable, bolsms, ref _txtCoolantTemperature, bolgprs, ref _chkGPRSCoolantTemperature, bolbuzzer, ref _chkBuzzerCoolantTemperature, bolcall, ref _chkCoolantTemperatureCall);
                            if (_txtCoolantTemperature != null)
                                _txtCoolantTemperature.MaxLength = maxLength;
                            if (bolsms)
                                _txtCoolantTemperature.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED:
                            // The return from speeding gets its own TC68 row, separate from the
                            // over-speed row on the alarm panel.
                            addEventToTC68Panel(eep2id, AlarmResource.SpeedingBack, bolsms, ref _chkSpeedingBack, bolSMSCheckDisable, bolsms, ref _txtSpeedingBack, bolgprs, ref _chkGPRSSpeedingBack, bolbuzzer, ref _chkBuzzerSpeedingBack, bolcall, ref _chkSpeedingBackCall);
                            if (_txtSpeedingBack != null)
                                _txtSpeedingBack.MaxLength = maxLength;
                            if (bolsms)
                                _txtSpeedingBack.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_MAINTAIN:
                            // Maintenance, fault code, ready-state and health-check events are
                            // plain TC68 rows, each with its own fields.
                            addEventToTC68Panel(eep2id, AlarmResource.MaintenanceReminder, bolsms, ref _chkMaintenanceReminder, bolSMSCheckDisable, bolsms, ref _txtMaintenanceReminder, bolgprs, ref _chkGPRSMaintenanceReminder, bolbuzzer, ref _chkBuzzerMaintenanceReminder, bolcall, ref _chkMaintenanceReminderCall);
                            if (_txtMaintenanceReminder != null)
                                _txtMaintenanceReminder.MaxLength = maxLength;
                            if (bolsms)
                                _txtMaintenanceReminder.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_FAULT_CODE:
                            addEventToTC68Panel(eep2id, AlarmResource.FaultAlarm, bolsms, ref _chkFaultAlarm, bolSMSCheckDisable, bolsms, ref _txtFaultAlarm, bolgprs, ref _chkGPRSFaultAlarm, bolbuzzer, ref _chkBuzzerFaultAlarm, bolcall, ref _chkFaultAlarmCall);
                            if (_txtFaultAlarm != null)
                                _txtFaultAlarm.MaxLength = maxLength;
                            if (bolsms)
                                _txtFaultAlarm.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_STATUS_Error:
                            addEventToTC68Panel(eep2id, AlarmResource.ReadyStateAlarm, bolsms, ref _chkReadyState, bolSMSCheckDisable, bolsms, ref _txtReadyState, bolgprs, ref _chkGPRSReadyState, bolbuzzer, ref _chkBuzzerReadyState, bolcall, ref _chkReadyStateCall);
                            if (_txtReadyState != null)
                                _txtReadyState.MaxLength = maxLength;
                            if (bolsms)
                                _txtReadyState.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_HEALTH_CHECK:
                            addEventToTC68Panel(eep2id, AlarmResource.DiagnosticAlarm, bolsms, ref _chkDiagnostic, bolSMSCheckDisable, bolsms, ref _txtDiagnostic, bolgprs, ref _chkGPRSDiagnostic, bolbuzzer, ref _chkBuzzerDiagnostic, bolcall, ref _chkDiagnosticCall);
                            if (_txtDiagnostic != null)
                                _txtDiagnostic.MaxLength = maxLength;
                            if (bolsms)
                                _txtDiagnostic.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_FUEL_LOW:
                            // This id reuses the LowFuel fields from the LOW_FUEL case but puts
                            // its row on the TC68 panel, with the FuelLowAlarm label.
                            addEventToTC68Panel(eep2id, AlarmResource.FuelLowAlarm, bolsms, ref _chkLowFuel, bolSMSCheckDisable, bolsms, ref _txtLowFuel, bolgprs, ref _chkGPRSLowFuel, bolbuzzer, ref _chkBuzzerLowFuel, bolcall, ref _chkLowFuelCall);
                            if (_txtLowFuel != null)
                                _txtLowFuel.MaxLength = maxLength;
                            if (bolsms)
                                _txtLowFuel.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_ON:
                            // Ignition on and off each get their own TC68 row.
                            addEventToTC68Panel(eep2id, AlarmResource.IgnitionOnAlarm, bolsms, ref _chkIgnitionOn, bolSMSCheckDisable, bolsms, ref _txtIgnitionOn, bolgprs, ref _chkGPRSIgnitionOn, bolbuzzer, ref _chkBuzzerIgnitionOn, bolcall, ref _chkIgnitionOnCall);
                            if (_txtIgnitionOn != null)
                                _txtIgnitionOn.MaxLength = maxLength;
                            if (bolsms)
                                _txtIgnitionOn.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_IGNITION_OFF:
                            addEventToTC68Panel(eep2id, AlarmResource.IgnitionOffAlarm, bolsms, ref _chkIgnitionOff, bolSMSCheckDisable, bolsms, ref _txtIgnitionOff, bolgprs, ref _chkGPRSIgnitionOff, bolbuzzer, ref _chkBuzzerIgnitionOff, bolcall, ref _chkIgnitionOffCall);
                            if (_txtIgnitionOff != null)
                                _txtIgnitionOff.MaxLength = maxLength;
                            if (bolsms)
                                _txtIgnitionOff.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_START:
                            // Start and stop events each get their own TC68 row, labelled Starting
                            // and Parking.
                            addEventToTC68Panel(eep2id, AlarmResource.Starting, bolsms, ref _chkStarting, bolSMSCheckDisable, bolsms, ref _txtStarting, bolgprs, ref _chkGPRSStarting, bolbuzzer, ref _chkBuzzerStarting, bolcall, ref _chkStartingCall);
                            if (_txtStarting != null)
                                _txtStarting.MaxLength = maxLength;
                            if (bolsms)
                                _txtStarting.Text = smsheader;
                            break;
                        case EnumOffset.EEP2_SYSTEM_EVENT_STOP:
                            addEventToTC68Panel(eep2id, AlarmResource.Parking, bolsms, ref _chkStop, bolSMSCheckDisable, bolsms, ref _txtStop, bolgprs, ref _chkGPRSStop, bolbuzzer, ref _chkBuzzerStop, bolcall, ref _chkStopCall);
                            if (_txtStop != null)
                                _txtStop.MaxLength = maxLength;
                            if (bolsms)
                                _txtStop.Text = smsheader;
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// add one row of an alarm to the alarm panel
        /// </summary>
        private void addEventToPanel(UInt16 eep2id, String label, Boolean bolsms, ref CheckBox chk, Boolean bolSMSCheckDisable, Boolean bolsmstext, ref TextBox txt, Boolean bolgprs, ref CheckBox chkGPRS, Boolean bolphoto, ref CheckBox chkPhoto, Boolean bolbuzzer, ref CheckBox chkBuzzer, Boolean bolcall, ref CheckBox chkCall)
        {
            // ref needs a variable, so a local stands in for the numeric box. It stays null
            // because the numeric flag passed below is false.
            NumericUpDown num = null;
            // The max of 0 and the null unit are never read, because no numeric box is built when
            // the flag is false.
            addEventRow(pnlAlarm, eep2id, label, bolsms, ref chk, bolSMSCheckDisable, bolsmstext, ref txt, bolgprs, ref chkGPRS, bolphoto, ref chkPhoto, bolbuzzer, ref chkBuzzer, false, ref num, bolcall, ref chkCall, 0, null);
        }

        /// <summary>
        /// add one row of an alarm with a threshold (0 to max, in unit) to the alarm panel
        /// </summary>
        private void addEventToPanel(UInt16 eep2id, String label, Boolean bolsms, ref CheckBox chk, Boolean bolSMSCheckDisable, Boolean bolsmstext, ref TextBox txt, Boolean bolgprs, ref CheckBox chkGPRS, Boolean bolphoto, ref CheckBox chkPhoto, Boolean bolbuzzer, ref CheckBox chkBuzzer, Boolean bolnum, ref NumericUpDown num, Boolean bolcall, ref CheckBox chkCall, Decimal max, String unit)
        {
            // Passes everything through unchanged and always targets the alarm panel. The caller's
            // numeric field is replaced by the new box, or set to null if bolnum is false.
            addEventRow(pnlAlarm, eep2id, label, bolsms, ref chk, bolSMSCheckDisable, bolsmstext, ref txt, bolgprs, ref chkGPRS, bolphoto, ref chkPhoto, bolbuzzer, ref chkBuzzer, bolnum, ref num, bolcall, ref chkCall, max, unit);
        }

        /// <summary>
        /// add one row of a call event (enable box and call box only) to the alarm panel
        /// </summary>
        private void addEventToPanel(UInt16 eep2id, String label, Boolean bolsms, ref CheckBox chk, Boolean bolSMSCheckDisable, Boolean bolcall, ref CheckBox chkCall)
        {
            // These locals exist only to satisfy the ref parameters. Each slot's flag is false, so
            // addEventRow writes null into them and the caller's fields for those options are
            // untouched.
            TextBox txt = null;
            CheckBox none = null;
            NumericUpDown num = null;
            // A single local, none, is passed for the GPRS, photo and buzzer slots. This is
            // harmless because each one is only ever set to null.
            addEventRow(pnlAlarm, eep2id, label, bolsms, ref chk, bolSMSCheckDisable, false, ref txt, false, ref none, false, ref none, false, ref none, false, ref num, bolcall, ref chkCall, 0, null);
        }

        /// <summary>
        /// add one row of a TC68 alarm (no photo, no threshold) to the TC68 panel
        /// </summary>
        private void addEventToTC68Panel(UInt16 eep2id, String label, Boolean bolsms, ref CheckBox chk, Boolean bolSMSCheckDisable, Boolean bolsmstext, ref TextBox txt, Boolean bolgprs, ref CheckBox chkGPRS, Boolean bolbuzzer, ref CheckBox chkBuzzer, Boolean bolcall, ref CheckBox chkCall)
        {
            // TC68 rows never get a photo box or a threshold, so those slots are given throwaway
            // locals.
            CheckBox none = null;
            NumericUpDown num = null;
            // The photo flag is forced to false here, whatever the device reports.
            addEventRow(pnlTC68, eep2id, label, bolsms, ref chk, bolSMSCheckDisable, bolsmstext, ref txt, bolgprs, ref chkGPRS, false, ref none, bolbuzzer, ref chkBuzzer, false, ref num, bolcall, ref chkCall, 0, null);
        }

        /// <summary>
        /// the body of the row builders: one row tagged with eep2id, the event's name first, then
        /// each control whose flag is true; the field of an option not offered is set to null
        /// </summary>
        private void addEventRow(Control panel, UInt16 eep2id, String label, Boolean bolsms, ref CheckBox chk, Boolean bolSMSCheckDisable, Boolean bolsmstext, ref TextBox txt, Boolean bolgprs, ref CheckBox chkGPRS, Boolean bolphoto, ref CheckBox chkPhoto, Boolean bolbuzzer, ref CheckBox chkBuzzer, Boolean bolnum, ref NumericUpDown num, Boolean bolcall, ref CheckBox chkCall, Decimal max, String unit)
        {
            // The event id is stored in Tag, boxed as a UInt16, so each row carries the id it was
            // built for. WrapContents false keeps all options on one line, and AutoSize lets the
            // row widen to fit them.
            FlowLayoutPanel row = new FlowLayoutPanel { Tag = eep2id, AutoSize = true, WrapContents = false };
            // Every row starts with a label of the same fixed width, so the first option of each
            // row starts at the same horizontal position.
            row.Controls.Add(new Label { Text = label, Width = 260 });
            // When bolSMSCheckDisable is true the box is still shown, but greyed out so the user
            // cannot change it. When bolsms is false the box is not created and the field becomes
            // null.
            chk = bolsms ? addOption(row, new CheckBox { Text = WinFormResource.SMS, AutoSize = true, Enabled = !bolSMSCheckDisable }) : null;
            // The text box follows its own flag rather than bolsms. The full overloads pass bolsms
            // for both, while the call-style overload passes false.
            txt = bolsmstext ? addOption(row, new TextBox { Width = 200 }) : null;
            chkGPRS = bolgprs ? addOption(row, new CheckBox { Text = WinFormResource.GPRS, AutoSize = true }) : null;
            chkPhoto = bolphoto ? addOption(row, new CheckBox { Text = WinFormResource.Photo, AutoSize = true }) : null;
            chkBuzzer = bolbuzzer ? addOption(row, new CheckBox { Text = WinFormResource.Buzzer, AutoSize = true }) : null;
            // Only Maximum is set here. Minimum and Value keep their defaults of 0, so the box
            // starts in range, and callers set Value afterwards within 0 to max.
            num = bolnum ? addOption(row, new NumericUpDown { Maximum = max, Width = 100 }) : null;
            // The unit label is added only next to a numeric box. It is not kept in any field.
            if (bolnum)
                addOption(row, new Label { Text = unit, AutoSize = true });
            // The call box always comes last, so its position varies with how many options come
            // before it.
            chkCall = bolcall ? addOption(row, new CheckBox { Text = WinFormResource.Call, AutoSize = true }) : null;
            // The row is attached only after all its controls are added. Rows are appended, so
            // they appear in the order the callbacks arrive.
            panel.Controls.Add(row);
        }

        /// <summary>
        /// Adds the control to the row and returns the same instance with its own type. This lets
        /// each option be created, added and stored in one expression.
        /// </summary>
        private static T addOption<T>(Control row, T control) where T : Control
        {
            row.Controls.Add(control);
            return control;
        }
    }
}
