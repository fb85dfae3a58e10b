/*
 * Tests how FrmCommon builds its alarm rows. Most tests set Program.g_devicetype, construct a form
 * without running it, and pass events straight to dymanicAddEvent; one test runs Program.Main on a
 * temporary tracker file and reads the rows from the message loop. A row is found by its Tag,
 * which holds the event id as a UInt16. Parallel runs are turned off because the tests share the
 * static fields of Program.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonUtility;
using GPSLog.Resources;
using GPSLog.SerialPort;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPSLog.Tests
{
    public class FrmCommonTests
    {
        /// <summary>
        /// The form's Controls indexer finds a panel by the Name set in the designer, so only
        /// "pnlAlarm" and "pnlTC68" work here; the rows come back in the order they were added.
        /// </summary>
        private static Control[] Rows(Form form, String panel)
        {
            return form.Controls[panel].Controls.Cast<Control>().ToArray();
        }

        private static Control Row(Form form, String panel, EnumOffset id)
        {
            // Returns null when no row has the id, which tests use to check that a row is absent.
            // Unboxing throws if any row's Tag is not a boxed UInt16.
            return Rows(form, panel).SingleOrDefault(r => (UInt16)r.Tag == (UInt16)id);
        }

        private static T[] Of<T>(Control row) where T : Control
        {
            return row.Controls.OfType<T>().ToArray();
        }

        /// <summary>
        /// Every event gets header "hdr", maxLength 70 and every option set to true, so the rows
        /// differ only by model and id.
        /// </summary>
        private static FrmCommon FormWithRows(EnumDeviceTypeForMM model, params EnumOffset[] ids)
        {
            Program.g_devicetype = model;
            FrmCommon form = new FrmCommon();
            foreach (EnumOffset id in ids)
                form.dymanicAddEvent((UInt16)id, true, "hdr", false, true, true, true, true, 70);
            return form;
        }

        [Fact]
        public void StartShowsTheTrackersAlarmEventsWithTheStoredThresholds()
        {
            String path = Path.GetTempFileName();
            // Ids from 0x4000 to 0x4FFF are events and the rest are stored values. 0x3003 holds
            // 4000000000, which is too large for an Int32 but fits the UInt32 distance field.
            // Because Tracker splits into at most 8 fields, the comma in "SOS, help" stays inside
            // the header.
            File.WriteAllLines(path, new[]
            {
                "# stored values",
                "0x3003=4000000000", "0x3004=45", "0x3005=130", "0x3006=12.5", "0x3007=600", "0x300B=25",
                "0x4001=1,0,1,1,0,1,160,SOS, help",
                "0x4012=1,0,0,0,0,0,80,Power low",
                "0x4013=1,0,1,0,0,0,90,Too fast",
                "0x401F=0,0,1,0,0,0,0,",
                "0x4020=0,0,1,0,0,0,0,",
                "0x4021=0,0,1,0,0,0,0,",
                "0x4024=1,0,0,0,0,0,70,Towed",
                "0x4050=1,0,1,1,1,1,70,not an event",
                "0x4090=1,0,0,0,1,0,60,Ignition on",
            });
            String[] alarm = null, tc68 = null;
            // Events arrive from Tracker's background thread, so rows appear over several idle
            // passes. The handler waits until there are 8 rows, seven alarm rows and one TC68 row,
            // and shows each text box as "Text/MaxLength".
            EventHandler idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().SingleOrDefault();
                if (form == null || Rows(form, "pnlAlarm").Length + Rows(form, "pnlTC68").Length < 8)
                    return;
                Func<Control, String> show = c => c is TextBox ? c.Text + "/" + ((TextBox)c).MaxLength : c.Text;
                alarm = Rows(form, "pnlAlarm").Select(r => String.Join("|", r.Controls.Cast<Control>().Select(show))).ToArray();
                tc68 = Rows(form, "pnlTC68").Select(r => String.Join("|", r.Controls.Cast<Control>().Select(show))).ToArray();
                // Closing the only open form ends Application.Run, so Main returns to the test.
                form.Close();
            };
            Application.Idle += idle;
            try
            {
                // Main is private, so it is called through reflection with the model name and the
                // file path as its two arguments.
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { "T322", path } });
            }
            finally
            {
                // The handler is removed even on failure, so a later test does not run it on its
                // own forms.
                Application.Idle -= idle;
                File.Delete(path);
            }
            Assert.Equal(EnumDeviceTypeForMM.T322, Program.g_devicetype);
            // For the SOS row, fields 1,0,1,1,0,1 mean SMS on, no check-disable, GPRS on, photo
            // on, buzzer off and call on, which gives SMS|header|GPRS|Photo|Call. The heartbeat
            // row has SMS off, so it has no SMS box or text box. Event 0x4050 adds no row.
            Assert.Equal(new[]
            {
                "SOS button pressed / input 1 active|SMS|SOS, help/160|GPRS|Photo|Call",
                "Low external power|SMS|Power low/80|12.5|V",
                "Over speed|SMS|Too fast/90|GPRS|130|km/h",
                "Heartbeat report|GPRS|600|minutes",
                "Heading change report|GPRS|45|degrees",
                "Distance interval report|GPRS|4000000000|meters",
                "Tow alarm|SMS|Towed/70|25|seconds",
            }, alarm);
            // For Ignition on, fields 1,0,0,0,1,0 give only the SMS box, the header and Buzzer.
            Assert.Equal(new[] { "Ignition on|SMS|Ignition on/60|Buzzer" }, tc68);
        }

        /// <summary>
        /// Each case gives the names of the first three rows for that model and whether the model
        /// gets a call-for-location row.
        /// </summary>
        [Theory]
        [InlineData(EnumDeviceTypeForMM.MVT800Zalrotro, "Button B pressed / input 2 active (MVT800)", "Button C released / input 3 inactive (MVT800)", "External power on", false)]
        [InlineData(EnumDeviceTypeForMM.T311, "Button B pressed / input 2 active", "Button C released / input 3 inactive", "External power on", true)]
        [InlineData(EnumDeviceTypeForMM.TC68EN, "Button B pressed / input 2 active", "Button C released / input 3 inactive", "Device installed", true)]
        public void NamesDependOnTheModel(EnumDeviceTypeForMM model, String input2, String input3Released, String powerOn, Boolean callForLocation)
        {
            FrmCommon form = FormWithRows(model, EnumOffset.EEP2_SYSTEM_EVENT_IN2_H, EnumOffset.EEP2_SYSTEM_EVENT_IN3_L, EnumOffset.EEP2_SYSTEM_EVENT_POWER_ON_EXT, EnumOffset.EEP2_SYSTEM_EVENT_RING_REP_SMS);
            Assert.Equal(new[] { input2, input3Released, powerOn }, Rows(form, "pnlAlarm").Take(3).Select(r => r.Controls[0].Text));
            Assert.Equal(callForLocation, Row(form, "pnlAlarm", EnumOffset.EEP2_SYSTEM_EVENT_RING_REP_SMS) != null);
        }

        /// <summary>
        /// Expects a limit of 36 with one decimal place on every model, but the box can be edited
        /// only on T311 and T322.
        /// </summary>
        [Theory]
        [InlineData(EnumDeviceTypeForMM.T311, true, true)]
        [InlineData(EnumDeviceTypeForMM.T322, true, true)]
        [InlineData(EnumDeviceTypeForMM.TC68CN, false, false)]
        public void LowExternalPowerIsEditableOnlyOnT311AndT322(EnumDeviceTypeForMM model, Boolean bolsms, Boolean enabled)
        {
            Program.g_devicetype = model;
            FrmCommon form = new FrmCommon();
            form.dymanicAddEvent((UInt16)EnumOffset.EEP2_SYSTEM_EVENT_LOW_EXT_POWER, bolsms, "hdr", false, true, true, true, true, 70);
            NumericUpDown num = Of<NumericUpDown>(Row(form, "pnlAlarm", EnumOffset.EEP2_SYSTEM_EVENT_LOW_EXT_POWER)).Single();
            Assert.Equal(enabled, num.Enabled);
            Assert.Equal(36, num.Maximum);
            Assert.Equal(1, num.DecimalPlaces);
        }

        /// <summary>
        /// On TC68SCN the fatigue row goes to pnlAlarm with one threshold; on TC68CN it goes to
        /// pnlTC68 with none.
        /// </summary>
        [Theory]
        [InlineData(EnumDeviceTypeForMM.TC68SCN, "pnlAlarm", 1)]
        [InlineData(EnumDeviceTypeForMM.TC68CN, "pnlTC68", 0)]
        public void FatigueDrivingHasAThresholdOnlyOnTC68SCNAndTC68SEN(EnumDeviceTypeForMM model, String panel, Int32 thresholds)
        {
            Control row = Row(FormWithRows(model, EnumOffset.EEP2_SYSTEM_EVENT_TIED_DRIVING), panel, EnumOffset.EEP2_SYSTEM_EVENT_TIED_DRIVING);
            Assert.Equal(thresholds, Of<NumericUpDown>(row).Length);
            Assert.Equal(AlarmResource.FatigueDrivingAlarm, row.Controls[0].Text);
        }

        [Fact]
        public void TC68RowsGoOnTheTC68PanelWithoutPhotoOrThreshold()
        {
            FrmCommon form = FormWithRows(EnumDeviceTypeForMM.TC68EN, EnumOffset.EEP2_SYSTEM_EVENT_SPEED_UP);
            Assert.Empty(Rows(form, "pnlAlarm"));
            Control row = Row(form, "pnlTC68", EnumOffset.EEP2_SYSTEM_EVENT_SPEED_UP);
            // Photo is offered, but the TC68 row has no Photo box.
            Assert.Equal(new[] { AlarmResource.HardAccelerationAlarm, WinFormResource.SMS, "hdr", WinFormResource.GPRS, WinFormResource.Buzzer, WinFormResource.Call }, row.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Equal(70, Of<TextBox>(row).Single().MaxLength);
        }

        [Fact]
        public void CallRowsHaveOnlyTheEnableAndCallBoxes()
        {
            Control row = Row(FormWithRows(EnumDeviceTypeForMM.T311, EnumOffset.EEP2_SYSTEM_EVENT_IN1_CALL), "pnlAlarm", EnumOffset.EEP2_SYSTEM_EVENT_IN1_CALL);
            Assert.Equal(new[] { AlarmResource.SOSCall, WinFormResource.SMS, WinFormResource.Call }, row.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Empty(Of<TextBox>(row));
        }

        [Fact]
        public void AnOptionNotOfferedAddsNoControl()
        {
            Program.g_devicetype = EnumDeviceTypeForMM.T311;
            FrmCommon form = new FrmCommon();
            // SMS is off here, so the row has no SMS box or header; the threshold shows 0 because
            // no stored values were read.
            form.dymanicAddEvent((UInt16)EnumOffset.EEP2_SYSTEM_EVENT_OVER_SPEED, false, "hdr", true, false, false, false, false, 70);
            form.dymanicAddEvent((UInt16)EnumOffset.EEP2_SYSTEM_EVENT_ENTER_GEO, true, "hdr", true, false, false, false, false, 70);
            Control speed = Row(form, "pnlAlarm", EnumOffset.EEP2_SYSTEM_EVENT_OVER_SPEED);
            Assert.Equal(new[] { AlarmResource.OverSpeed, "0", WinFormResource.KMH }, speed.Controls.Cast<Control>().Select(c => c.Text));
            Assert.Equal(255, Of<NumericUpDown>(speed).Single().Maximum);
            // SMS is on but bolSMSCheckDisable is true, so the only box is present and disabled.
            CheckBox sms = Of<CheckBox>(Row(form, "pnlAlarm", EnumOffset.EEP2_SYSTEM_EVENT_ENTER_GEO)).Single();
            Assert.False(sms.Enabled);
        }

        [Fact]
        public void EventsWithoutARowAndUnknownIdsAddNothing()
        {
            // Impact, Custom2 and RES60 have no row on T311, and 0x4050 is not an EnumOffset
            // event.
            FrmCommon form = FormWithRows(EnumDeviceTypeForMM.T311, EnumOffset.EEP2_SYSTEM_EVENT_IMPACT, EnumOffset.EEP2_SYSTEM_EVENT_Custom2, EnumOffset.EEP2_SYSTEM_EVENT_RES60, (EnumOffset)0x4050);
            Assert.Empty(Rows(form, "pnlAlarm"));
            Assert.Empty(Rows(form, "pnlTC68"));
        }
    }
}
