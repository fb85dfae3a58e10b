using System;
using System.Windows.Forms;

namespace GPSLog
{
    partial class FrmCommon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlAlarm = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlTC68 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pnlAlarm
            // 
            this.pnlAlarm.AutoScroll = true;
            this.pnlAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAlarm.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlAlarm.Name = "pnlAlarm";
            this.pnlAlarm.WrapContents = false;
            // 
            // pnlTC68
            // 
            this.pnlTC68.AutoScroll = true;
            this.pnlTC68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTC68.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTC68.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlTC68.Height = 200;
            this.pnlTC68.Name = "pnlTC68";
            this.pnlTC68.WrapContents = false;
            // 
            // FrmCommon
            // 
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.pnlAlarm);
            this.Controls.Add(this.pnlTC68);
            this.Name = "FrmCommon";
            this.Text = GPSLog.Resources.WinFormResource.FrmCommonTitle;
            this.Load += new System.EventHandler(this.FrmCommon_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlAlarm;
        private System.Windows.Forms.FlowLayoutPanel pnlTC68;

        // The controls of the alarm rows; addEventToPanel and addEventToTC68Panel create them,
        // and an option that the tracker does not offer leaves its field null.
        private CheckBox _chkSOSAlarm, _chkGPRSSOSAlarm, _chkPhotoSOSAlarm, _chkBuzzerSOSAlarm, _chkSOSAlarmCall;
        private TextBox _txtSOSAlarm;
        private CheckBox _chkInput2Active, _chkGPRSInput2Active, _chkPhotoInput2Active, _chkBuzzerInput2Active, _chkInput2ActiveCall;
        private TextBox _txtInput2Active;
        private CheckBox _chkInput3Active, _chkGPRSInput3Active, _chkPhotoInput3Active, _chkBuzzerInput3Active, _chkInput3ActiveCall;
        private TextBox _txtInput3Active;
        private CheckBox _chkInput4Active, _chkGPRSInput4Active, _chkPhotoInput4Active, _chkBuzzerInput4Active, _chkInput4ActiveCall;
        private TextBox _txtInput4Active;
        private CheckBox _chkInput5Active, _chkGPRSInput5Active, _chkPhotoInput5Active, _chkBuzzerInput5Active, _chkInput5ActiveCall;
        private TextBox _txtInput5Active;
        private CheckBox _chkInput1Inactive, _chkGPRSInput1Inactive, _chkPhotoInput1Inactive, _chkBuzzerInput1Inactive, _chkInput1InactiveCall;
        private TextBox _txtInput1Inactive;
        private CheckBox _chkInput2Inactive, _chkGPRSInput2Inactive, _chkPhotoInput2Inactive, _chkBuzzerInput2Inactive, _chkInput2InactiveCall;
        private TextBox _txtInput2Inactive;
        private CheckBox _chkInput3Inactive, _chkGPRSInput3Inactive, _chkPhotoInput3Inactive, _chkBuzzerInput3Inactive, _chkInput3InactiveCall;
        private TextBox _txtInput3Inactive;
        private CheckBox _chkInput4Inactive, _chkGPRSInput4Inactive, _chkPhotoInput4Inactive, _chkBuzzerInput4Inactive, _chkInput4InactiveCall;
        private TextBox _txtInput4Inactive;
        private CheckBox _chkInput5Inactive, _chkGPRSInput5Inactive, _chkPhotoInput5Inactive, _chkBuzzerInput5Inactive, _chkInput5InactiveCall;
        private TextBox _txtInput5Inactive;
        private CheckBox _chkLowBattery, _chkGPRSLowBattery, _chkBuzzerLowBattery, _chkLowBatteryCall;
        private TextBox _txtLowBattery;
        private CheckBox _chkLowExtPower, _chkGPRSLowExtPower, _chkBuzzerLowExtPower, _chkLowExtPowerCall;
        private TextBox _txtLowExtPower;
        private NumericUpDown _numLowExtPower;
        private CheckBox _chkSpeeding, _chkGPRSSpeeding, _chkPhotoSpeeding, _chkBuzzerSpeeding, _chkSpeedingCall;
        private TextBox _txtSpeeding;
        private NumericUpDown _numMaxSpeed;
        private CheckBox _chkEnterGeoFence, _chkGPRSEnterGeoFence, _chkPhotoEnterGeoFence, _chkBuzzerEnterGeoFence, _chkEnterGeoFenceCall;
        private TextBox _txtEnterGeoFence;
        private CheckBox _chkExitGeoFence, _chkGPRSExitGeoFence, _chkPhotoExitGeoFence, _chkBuzzerExitGeoFence, _chkExitGeoFenceCall;
        private TextBox _txtExitGeoFence;
        private CheckBox _chkExtPowerOn, _chkGPRSExtPowerOn, _chkPhotoExtPowerOn, _chkBuzzerExtPowerOn, _chkExtPowerOnCall;
        private TextBox _txtExtPowerOn;
        private CheckBox _chkExtPowerOff, _chkGPRSExtPowerOff, _chkPhotoExtPowerOff, _chkBuzzerExtPowerOff, _chkExtPowerOffCall;
        private TextBox _txtExtPowerOff;
        private CheckBox _chkEnterGPSBlind, _chkGPRSEnterGPSBlind, _chkPhotoEnterGPSBlind, _chkBuzzerEnterGPSBlind, _chkEnterGPSBlindCall;
        private TextBox _txtEnterGPSBlind;
        private CheckBox _chkExitGPSBlind, _chkGPRSExitGPSBlind, _chkPhotoExitGPSBlind, _chkBuzzerExitGPSBlind, _chkExitGPSBlindCall;
        private TextBox _txtExitGPSBlind;
        private CheckBox _chkEnterSleep, _chkGPRSEnterSleep, _chkPhotoEnterSleep, _chkBuzzerEnterSleep, _chkEnterSleepCall;
        private TextBox _txtEnterSleep;
        private CheckBox _chkExitSleep, _chkGPRSExitSleep, _chkPhotoExitSleep, _chkBuzzerExitSleep, _chkExitSleepCall;
        private TextBox _txtExitSleep;
        private CheckBox _chkGPSAntennaCut, _chkGPRSGPSAntennaCut, _chkPhotoGPSAntennaCut, _chkBuzzerGPSAntennaCut, _chkGPSAntennaCutCall;
        private TextBox _txtGPSAntennaCut;
        private CheckBox _chkReboot, _chkGPRSReboot, _chkPhotoReboot, _chkBuzzerReboot, _chkRebootCall;
        private TextBox _txtReboot;
        private CheckBox _chkHeartbeat, _chkGPRSHeartbeat, _chkPhotoHeartbeat, _chkBuzzerHeartbeat, _chkHeartbeatCall;
        private TextBox _txtHeartbeat;
        private NumericUpDown _numHeartbeatInterval;
        private CheckBox _chkHeadingChange, _chkGPRSHeadingChange, _chkPhotoHeadingChange, _chkBuzzerHeadingChange, _chkHeadingChangeCall;
        private TextBox _txtHeadingChange;
        private NumericUpDown _numHeadingChange;
        private CheckBox _chkDistance, _chkGPRSDistance, _chkPhotoDistance, _chkBuzzerDistance, _chkDistanceCall;
        private TextBox _txtDistance;
        private NumericUpDown _numDistanceInterval;
        private CheckBox _chkCurrentLocation, _chkGPRSCurrentLocation, _chkPhotoCurrentLocation, _chkBuzzerCurrentLocation, _chkCurrentLocationCall;
        private TextBox _txtCurrentLocation;
        private CheckBox _chkTimeInterval, _chkGPRSTimeInterval, _chkPhotoTimeInterval, _chkBuzzerTimeInterval, _chkTimeIntervalCall;
        private TextBox _txtTimeInterval;
        private CheckBox _chkTowAlarm, _chkGPRSTowAlarm, _chkPhotoTowAlarm, _chkBuzzerTowAlarm, _chkTowAlarmCall;
        private TextBox _txtTowAlarm;
        private NumericUpDown _numTowSeconds;
        private CheckBox _chkRFID, _chkGPRSRFID, _chkPhotoRFID, _chkBuzzerRFID, _chkRFIDCall;
        private TextBox _txtRFID;
        private CheckBox _chkSlowDownAcc, _chkGPRSSlowDownAcc, _chkBuzzerSlowDownAcc, _chkSlowDownAccCall;
        private TextBox _txtSlowDownAcc;
        private CheckBox _chkFatigueDriving, _chkGPRSFatigueDriving, _chkPhotoFatigueDriving, _chkBuzzerFatigueDriving, _chkFatigueDrivingCall;
        private TextBox _txtFatigueDriving;
        private NumericUpDown _numMaxOverTime;
        private CheckBox _chkTotalDrive10H, _chkGPRSTotalDrive10H, _chkPhotoTotalDrive10H, _chkBuzzerTotalDrive10H, _chkTotalDrive10HCall;
        private TextBox _txtTotalDrive10H;
        private CheckBox _chkSpeeding30S, _chkGPRSSpeeding30S, _chkPhotoSpeeding30S, _chkBuzzerSpeeding30S, _chkSpeeding30SCall;
        private TextBox _txtSpeeding30S;
        private CheckBox _chkHighTemperature, _chkGPRSHighTemperature, _chkPhotoHighTemperature, _chkBuzzerHighTemperature, _chkHighTemperatureCall;
        private TextBox _txtHighTemperature;
        private CheckBox _chkLowTemperature, _chkGPRSLowTemperature, _chkPhotoLowTemperature, _chkBuzzerLowTemperature, _chkLowTemperatureCall;
        private TextBox _txtLowTemperature;
        private CheckBox _chkHighFuel, _chkGPRSHighFuel, _chkPhotoHighFuel, _chkBuzzerHighFuel, _chkHighFuelCall;
        private TextBox _txtHighFuel;
        private CheckBox _chkLowFuel, _chkGPRSLowFuel, _chkPhotoLowFuel, _chkBuzzerLowFuel, _chkLowFuelCall;
        private TextBox _txtLowFuel;
        private CheckBox _chkOilSteal, _chkGPRSOilSteal, _chkPhotoOilSteal, _chkBuzzerOilSteal, _chkOilStealCall;
        private TextBox _txtOilSteal;
        private CheckBox _chkArm, _chkGPRSArm, _chkPhotoArm, _chkBuzzerArm, _chkArmCall;
        private TextBox _txtArm;
        private CheckBox _chkDisarm, _chkGPRSDisarm, _chkPhotoDisarm, _chkBuzzerDisarm, _chkDisarmCall;
        private TextBox _txtDisarm;
        private CheckBox _chkSteal, _chkGPRSSteal, _chkPhotoSteal, _chkBuzzerSteal, _chkStealCall;
        private TextBox _txtSteal;
        private CheckBox _chkCallWhenSOS, _chkCallWhenSOSCall;
        private CheckBox _chkPressInput2ToCall, _chkPressInput2ToCallCall;
        private CheckBox _chkPressInput3ToCall, _chkPressInput3ToCallCall;
        private CheckBox _chkPressInput4ToCall, _chkPressInput4ToCallCall;
        private CheckBox _chkPressInput5ToCall, _chkPressInput5ToCallCall;
        private CheckBox _chkRejectIncomingCall, _chkRejectIncomingCallCall;
        private CheckBox _chkCallForLocation, _chkCallForLocationCall;
        private CheckBox _chkAutoAnswerCall, _chkAutoAnswerCallCall;
        private CheckBox _chkAutoListen_In, _chkAutoListen_InCall;
        private CheckBox _chkOpenGprs, _chkOpenGprsCall;
        private CheckBox _chkHardAcc, _chkGPRSHardAcc, _chkBuzzerHardAcc, _chkHardAccCall;
        private TextBox _txtHardAcc;
        private CheckBox _chkEngineOverRPM, _chkGPRSEngineOverRPM, _chkBuzzerEngineOverRPM, _chkEngineOverRPMCall;
        private TextBox _txtEngineOverRPM;
        private CheckBox _chkEngineOverRPMBack, _chkGPRSEngineOverRPMBack, _chkBuzzerEngineOverRPMBack, _chkEngineOverRPMBackCall;
        private TextBox _txtEngineOverRPMBack;
        private CheckBox _chkParkingNotTurnOff, _chkGPRSParkingNotTurnOff, _chkBuzzerParkingNotTurnOff, _chkParkingNotTurnOffCall;
        private TextBox _txtParkingNotTurnOff;
        private CheckBox _chkParkingNotTurnOffBack, _chkGPRSParkingNotTurnOffBack, _chkBuzzerParkingNotTurnOffBack, _chkParkingNotTurnOffBackCall;
        private TextBox _txtParkingNotTurnOffBack;
        private CheckBox _chkFatigueDrivingBack, _chkGPRSFatigueDrivingBack, _chkPhotoFatigueDrivingBack, _chkBuzzerFatigueDrivingBack, _chkFatigueDrivingBackCall;
        private TextBox _txtFatigueDrivingBack;
        private NumericUpDown _numMaxOverTimeBack;
        private CheckBox _chkCoolantTemperature, _chkGPRSCoolantTemperature, _chkBuzzerCoolantTemperature, _chkCoolantTemperatureCall;
        private TextBox _txtCoolantTemperature;
        private CheckBox _chkSpeedingBack, _chkGPRSSpeedingBack, _chkBuzzerSpeedingBack, _chkSpeedingBackCall;
        private TextBox _txtSpeedingBack;
        private CheckBox _chkMaintenanceReminder, _chkGPRSMaintenanceReminder, _chkBuzzerMaintenanceReminder, _chkMaintenanceReminderCall;
        private TextBox _txtMaintenanceReminder;
        private CheckBox _chkFaultAlarm, _chkGPRSFaultAlarm, _chkBuzzerFaultAlarm, _chkFaultAlarmCall;
        private TextBox _txtFaultAlarm;
        private CheckBox _chkReadyState, _chkGPRSReadyState, _chkBuzzerReadyState, _chkReadyStateCall;
        private TextBox _txtReadyState;
        private CheckBox _chkDiagnostic, _chkGPRSDiagnostic, _chkBuzzerDiagnostic, _chkDiagnosticCall;
        private TextBox _txtDiagnostic;
        private CheckBox _chkIgnitionOn, _chkGPRSIgnitionOn, _chkBuzzerIgnitionOn, _chkIgnitionOnCall;
        private TextBox _txtIgnitionOn;
        private CheckBox _chkIgnitionOff, _chkGPRSIgnitionOff, _chkBuzzerIgnitionOff, _chkIgnitionOffCall;
        private TextBox _txtIgnitionOff;
        private CheckBox _chkStarting, _chkGPRSStarting, _chkBuzzerStarting, _chkStartingCall;
        private TextBox _txtStarting;
        private CheckBox _chkStop, _chkGPRSStop, _chkBuzzerStop, _chkStopCall;
        private TextBox _txtStop;

        // The tracker's stored thresholds, read when the form loads.
        private UInt16 m_shtMaxSpeed;
        private UInt16 m_shtHeartbeatInterval;
        private UInt16 m_shtHeadingChange;
        private UInt32 m_intDistanceInterval;
        private Byte m_bytTowSeconds;
        private Single m_fltLowExtPower;
    }
}
