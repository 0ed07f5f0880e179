using System.ComponentModel;

namespace MDCv2.Records
{
    /// <summary>
    /// Numbers match the controller's error codes, so keep each value fixed; Description text is
    /// shown to the user.
    /// </summary>
    public enum ErrorTypes
    {
        [Description("None")]
        None = 0,

        #region Parameter
        /// <summary>
        /// Codes in the 100s cover power, hardware and memory faults.
        /// </summary>
        [Description("When the power of controller is ON, the current offset is out of range.Reset and retry booting. If failed, repair is required.")]
        AdOffsetErr = 110,          //Current offset error

        [Description("Undervoltage protection on SMPS power supply circuit.")]
        SmpsUnderVoltage = 111,     //D/C Input low voltage limit

        [Description("Over rotation speed than the set value.  Check the cable connection.")]
        OverSpeed = 112,            //Over speed

        [Description("Screwdriver parameter data read error.")]
        DriverParameterError = 113, //Driver parameter read failed  

        [Description("The screwdriver is not compatible with the controller.")]
        NotCompatibleDriver = 114,

        [Description("Program itself can not recognize the controller information.")]
        NotRecognizeController = 115,

        [Description("I2c communication occur error with EEPROM(memory).")]
        IoReadErrorI2C = 116,
        [Description("When motor rotation is not monitored.")]
        NoSpeedError = 118,             //No speed detected

        /// <summary>
        /// These Description texts do not follow the member names, so read the text, not the name,
        /// for what is shown.
        /// </summary>
        [Description("Barcode data R/W fail in memory.")]
        NoConnectionOptionCard = 120,

        [Description("Ethernet data send fail.")]
        SdCardWritingFail = 121,
        [Description("SD card removed.")]
        SdCardFail = 122,
        [Description("Data save fail to SD card.")]
        OptionCardSaveFail = 123,
        [Description("Error occur in sd card process.")]
        OptionCardFail = 124,
        
        /// <summary>
        /// Codes in the 200s cover parameter reads and the multi-sequence program.
        /// </summary>
        [Description("It failed to read parameter at all. Check the EEP-ROM damage or communication failure.")]
        ParaReadError = 200,        //Parameter data read failed

        [Description("The read parameter is wrong by the checksum routine.")]
        ParaChecksumError = 201,    //Parameter checksum error

        [Description("Multi-sequence program is wrong.")]
        MsPgmError = 220,


        /// <summary>
        /// Codes in the 300s cover fastening and loosening results; the A-numbers in texts are
        /// parameter labels.
        /// </summary>
        [Description("Over time limit on A270.")]
        FasteningTimeout = 300,     //Fastening wrap-up time over
        [Description("Over time limit on A271.")]
        LooseningTimeout = 301,     //Loosening wrap-up time over
        
        [Description("Failure in Model programing.")]
        ModelSettingError = 302,

        [Description("The Model process is canceled.")]
        ModelCancel = 303,

        [Description("Motor stall by loosening failure within time limit on A272.")]
        OverTimeDuringLoosening = 304,

        [Description("Bit socket tray application error.")]
        SocketTrayBitOverflow = 309,

        [Description("Over the time limit of screw counting on A243.")]
        CountTimeOverError = 310,   //Screw Count time over


        [Description("When the work-piece moves out of the working area without complete number of fastening.")]
        CountMissingError = 311,    //Screw missing


        /// <summary>
        /// Gaps between codes are left open, so a new code must not reuse a number the controller
        /// sends for something else.
        /// </summary>
        [Description("Target torque reached before the Min angle.")]
        FasteningTurnMin1Error = 330,   //Min1     Error   

        [Description("Target angle setting is out of the range [ AC/TM mode].")]
        FasteningTurnMin2Error = 331,   //Min2     Error   

        [Description("Target torque reached over the Max angle.")]
        FasteningTurnMaxError = 332,    //Max1     Error  

        [Description("Operation stops before complete cycle of torque up by releasing lever trigger.")]
        FasteningStopError = 333,

        [Description("The engaging torque is not detected in time or angle limit.")]
        FindEngagingTorqueError = 334,


        [Description("Converted torque is out of torque limit (%).")]
        CTorqueError = 335,             //C-Torque Error

        [Description("Torque reached to the high limit of torque capacity.")]
        FastenOverTorqueError = 336,    //Over Torque    Error 

        [Description("Torque up occur at Free speed.")]
        TorqueUpDuringFreeSpeedError = 337, //Torque    up during Free speed

        [Description("Over max torque at Thread tapping.")]
        OverTorqueDuringThreadTapping = 338, //Over Torque    Error 

        [Description("Thread tapping setting min, max torque range invaild.")]
        OutOfTorqueRangeDuringThreadTapping = 339,


        [Description("Angle over when torque tighting.")]
        HoldingTimeAngleError = 342,


        /// <summary>
        /// Codes in the 400s are Ethernet faults, 500 is temperature.
        /// </summary>
        [Description("Ethernet device IC initializing fail.")]
        EthernetChipInitFail = 400, //Ethernet device error

        [Description("Ethernet communication error related with socket.")]
        SocketError = 401,               //Socket error


        [Description("Overtemperature over 80°C.")]
        OverTemperature = 500,              //Over Temp Error




        /// <summary>
        /// Its Description is "None", so it shows the same text as None although it is not 0.
        /// </summary>
        [Description("None")]
        ModelCompleteAlarm = 600,       //Model complete

        #endregion
    }
}
