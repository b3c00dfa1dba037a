/*
 * Names the numeric failure codes an ALS reports, grouped by range: single digits, 98-163, the
 * 200s by syringe, turret and plunger, 280-284, the 300s by axis, the 400s, 500-807 and two codes
 * above 2000. Blocks that set only their first value let the following members count up by one, so
 * a member placed mid-block moves every later value in it. AlsErrors casts these members to int to
 * pick localized messages, and it treats 0 and Err_StopKey as no failure.
 */
namespace Agilent.Analytical.GC7890.Driver {

    //
    // NOTE ERROR
    //  When need to add an error, ADD ONLY at the end of category. Do not insert.
    //  Check also translation is necessary or not.
    //

    // this is from the definitions of the ALS command set.

    public enum AlsError {
        /// <summary>
        /// Zero is also default(AlsError), and GetALSFailureState returns null for it.
        /// </summary>
        Err_NoError = 0,

        /* ALS electronics errors */
        COMM_ERR = 0x01,
        SYRINGE_ERR = 0x02,
        TURRET_ERR = 0x03,
        PLUNGER_ERR = 0x04,
        INJECT_ERR = 0x05,
        CPU_ERR = 0x06,
        FAULT_ERR = 0x07,
        RESET_ERR = 0x08,
        ALIGN_ERR = 0x09,

        /// <summary>
        /// Both barcode mismatch codes share one localized message in LocalizedError.
        /// </summary>
        Err_FBarcodeMismatch = 98,
        Err_BBarcodeMismatch = 99,

        /// <summary>
        /// Counts on from 99, so Err_Zhome is 100, Err_Rhome 101, and so on up to Err_Front at 109.
        /// C# names are case-sensitive, so this is a separate member from Err_ZHome (332).
        /// </summary>
        Err_Zhome,
        Err_Rhome,
        Err_Thome,
        Err_BtlInClaw,
        Err_ClawEmpty,
        /// <summary>
        /// Value 105; GetALSFailureState treats this code like Err_NoError and returns null.
        /// </summary>
        Err_StopKey,
        Err_NoTower,
        Err_NoTray,
        Err_NoBCR,
        Err_Front,
        /// <summary>
        /// Set explicitly to 119, which leaves 110-118 without names.
        /// </summary>
        Err_Back = 119,

        /// <summary>
        /// Starts a new run at 128, and the members after it count up to Err_Unknown at 154; for
        /// example, Err_BCRchip is 132 and Err_InvParameter is 138.
        /// </summary>
        Err_BCRNotReady = 128,
        Err_Ovld,
        Err_Stalled,
        Err_NoBarCode,
        Err_BCRchip,
        Err_NameIndex,
        Err_NoName,
        Err_BadName,
        Err_BadLocation,
        Err_UnknownName,
        Err_InvParameter,

        // parameter parsing
        Err_NoComma,
        /// <summary>
        /// Err_NoComma is 139 and this is 140, running through Err_SetptError at 143;
        /// LocalizedError maps all of 138-143 to one setpoint message.
        /// </summary>
        Err_NoSemicolon,
        Err_NumError,
        Err_SetptRange,
        Err_SetptError,

        Err_RangeTray,
        Err_RangeTpos,
        Err_InvBottle,
        Err_BtlLost,
        Err_InvalidSet,
        Err_InetConfig,
        Err_SeqAborted,
        Err_NoSequence,
        /// <summary>
        /// Value 152, distinct from Err_Timeout (284); the two names differ only in letter case.
        /// </summary>
        Err_TimeOut,
        Err_HangUp,
        /// <summary>
        /// 154 ends the counted run, and 155 and 156 have no member before the reserved log codes.
        /// </summary>
        Err_Unknown,

        // Reserved
        Err_LogWriteFailed = 157,
        Err_LogCompressed = 158,
        Err_LogCorrupted = 159,
        Err_LogErased = 160,
        Err_LogFull = 161,

        // may not be monitored by Mcdriver
        Err_EndOfLog = 162,

        Err_LogLocked = 163,

        /// <summary>
        /// 165 has no member between Err_Tower and Err_Injector.
        /// </summary>
        Err_Tower = 164,
        Err_Injector = 166,
        Err_NotTrayInj = 167,

        Err_SyrHome = 200,
        Err_Syringe = 201,
        Err_SyrAlign = 202,
        Err_TurNotClear = 203,
        Err_SyrPosition = 204,
        Err_SyrStalled = 205,
        Err_SyrTimeout = 206,

        Err_TurHome = 220,
        Err_NewTurret = 221,
        Err_TurPosition = 222,
        Err_NoTurret = 223,
        Err_Turret = 224,
        Err_WrongTurret = 225,
        Err_TurretTop = 226,
        Err_TurSyrCal = 227,

        Err_PlnHome1 = 240,
        Err_PlnHome2 = 241,
        Err_Plunger = 242,
        Err_PlnPosition = 243,
        Err_PlnNotHome = 244,
        Err_PlnStuck = 245,
        Err_BadPlunStop = 246,
        Err_PlnHomeOn = 247,

        Err_NoVial = 250,
        Err_HaveVial = 251,
        Err_NoSensor = 252,

        Err_Inject = 260,

        Err_NotMounted = 280,
        Err_DoorOpen = 281,
        Err_NotAligned = 282,
        Err_NotReady = 283,
        Err_Timeout = 284,

        /* MChydraELIM errors */
        Err_Reset = 300,

        Err_XaxisStalled = 310,
        Err_YaxisStalled = 311,
        Err_ZaxisStalled = 312,
        Err_GaxisStalled = 313,
        Err_XaxisTimeout = 314,
        Err_YaxisTimeout = 315,
        Err_ZaxisTimeout = 316,
        Err_GaxisTimeout = 317,

        Err_XOnOffSensor = 320,
        Err_YOnOffSensor = 321,
        Err_ZOnOffSensor = 322,
        Err_GOnOffSensor = 323,
        Err_XOffOnSensor = 324,
        Err_YOffOnSensor = 325,
        Err_ZOffOnSensor = 326,
        Err_GOffOnSensor = 327,

        Err_XHome = 330,
        Err_YHome = 331,
        Err_ZHome = 332,
        Err_GHome = 333,
        Err_GOpen = 334,
        Err_GClose = 335,

        Err_XSpan = 340,
        Err_YSpan = 341,
        Err_ZSpan = 342,

        Err_XCalib = 343,
        Err_YCalib = 344,

        Err_InvRackPos = 345,
        Err_TurretCalibX = 346,
        Err_TurretCalibZ = 347,

        Err_NoSensorFound = 350,
        Err_InternalCalibX = 351,
        Err_InternalCalibY = 352,
        Err_InternalCalibZ = 353,

        Err_InvXposition = 360,
        Err_InvYposition = 361,
        Err_InvZposition = 362,
        Err_InvGripperPos = 363,

        Err_XhomeCheck = 370,
        Err_YhomeCheck = 371,
        Err_ZhomeCheck = 372,

        Err_DvcError = 400,
        Err_DFlashTest = 410,
        Err_DInvalidSector = 411,
        Err_DLogErased = 412,
        Err_DLogFailed = 413,
        Err_InvalidLogEntry = 414,
        Err_MfgFlash = 415,
        Err_PFlashErase = 416,
        Err_PFlashFormat = 417,
        Err_RomChecksum = 418,
        Err_BoardTypeMismatch = 419,
        Err_InvalidCommand = 420,
        Err_NotImplemented = 421,
        Err_PFlashLocked = 422,
        Err_FWUpdateFailed = 423,
        Err_InvalidMfgData = 430,

        Err_CAN_Read = 440,
        Err_CAN_Write = 441,
        Err_CAN_Invalid_Cmd = 442,

        /* Actually not error at all in MCU ASL1mcu<Revx>.asl, there in mchydela.c */
        Err_Host_In_Overflow = 501,

        /// <summary>
        /// Follows Err_Host_In_Overflow (501), so this is 502, and the block ends with
        /// Err_Host_In_Too_Long at 511.
        /// </summary>
        Err_Null_Host_Out_Mail,
        Err_SCIO_Reply_Tx_Char,
        Err_Host_In_Mail_Post,
        Err_Tx_Complete_Flag_Pend,
        Err_Tx_Complete_Flag_Post,
        Err_SCIO_Overrun,
        Err_SCIO_Bufovf,
        Err_SCIO_On_Tx_Char,
        Err_Host_Buffer_In_Overflow,
        Err_Host_In_Too_Long,

        /* Actually not error at all in MCU ASL1mcu<Revx>.asl,
     ALS command errors are Used for ALS commands */
        e_ALS_COMM = 550,
        e_ALS_DEVICE = 551,
        e_ALS_METHOD = 552,
        e_ALS_STOPPED = 553,
        e_ALS_INJSTATE = 554,
        e_ALS_INJ_PFAIL = 555,
        e_ALS_BAD_SREC = 556,
        e_ALS_BAD_ELFB = 557,
        e_ALS_NO_DVC = 558,
        e_ALS_METH_PARAM = 559,
        e_ALS_CFG_PARAM = 560,
        e_ALS_NO_CAN_DO = 561,
        e_ALS_FW_FORMAT = 562,
        e_ALS_FW_MISMATCH = 563,
        e_ALS_NOT_IMPLEMENTED = 564,
        e_ALS_FRONT_PFAIL = 565,
        e_ALS_BACK_PFAIL = 566,
        e_ALS_TRAY_PFAIL = 567,
        e_ALS_VOL_RANGE = 568,
        /// <summary>
        /// 599 closes the 550 block, and e_ALS_CFG_INVALID_SYR_SIZE jumps to 610.
        /// </summary>
        e_ALS_UNKNOWN_ERR = 599,
        e_ALS_CFG_INVALID_SYR_SIZE = 610,

        /// <summary>
        /// Explicit values make source order irrelevant here: this 680 and the 569 below keep their
        /// numbers wherever they sit.
        /// </summary>
        e_ALS_INJECT_FAILED = 680,

        Err_WorkBench_Device_Paused = 569,

        /* Actually NOT error at all mcu ASL1mcu<Revx>.asl, there in mchydela.c */
        Err_SCI1_In_Overflow = 601,

        /// <summary>
        /// Counts on from 601, giving 602 through Err_Tx1_Empty_Mail at 608.
        /// </summary>
        Err_SCI1_Tx_Char,
        Err_SCI1_In_Mail_Pend,
        Err_Tx1_Complete_Flag_Pend,
        Err_Tx1_Complete_Flag_Post,
        Err_Debug_In_Mail_Post,
        Err_Debug_Out_Mail_Pend,
        Err_Tx1_Empty_Mail,

        /// <summary>
        /// The following members take 702 to 705.
        /// </summary>
        Err_Invalid_Inject_Cmd = 701,
        Err_Invalid_Flash_Cmd,
        Err_Invalid_Tray_Cmd,
        Err_Invalid_BCR_Cmd,
        Err_Invalid_Phrow_Cmd,

        Err_SPI0_Invalid_Length = 801,

        Err_SPI0_TXFULL,
        Err_SPI0_RXEMPTY,
        Err_SPI0_OVERRUN = 803,
        /// <summary>
        /// Follows the explicit 803, so this is 804, Err_SPI0_Send is 805 and Err_SPI0_Receive is
        /// 806.
        /// </summary>
        Err_SPI0_Invalid_Data,
        Err_SPI0_Send,
        Err_SPI0_Receive,
        /// <summary>
        /// 807, one above Err_SPI0_Receive.
        /// </summary>
        Max_Err_Number = 807,

        /// <summary>
        /// These two lie above Max_Err_Number, and LocalizedError gives each its own message.
        /// </summary>
        e_ALS_ALIGN_BUSY = 2308,
        e_TrayVialMissing = 2324
    } ;
}
