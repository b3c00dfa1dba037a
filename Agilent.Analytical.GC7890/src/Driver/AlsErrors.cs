/*
 * Turns ALS failure codes into localized text. GetALSFailureState reads a status object's
 * FailureCode and FailureState and returns null when there is nothing to report; otherwise it
 * builds a two-line block whose second line comes from GetALSErrorString. GetALSErrorString and
 * the LocalizedErrorNumber overloads wrap LocalizedError. LocalizedError checks fixed numeric
 * ranges first, then a switch that folds related codes onto shared messages, and finally falls
 * back to a resource whose name is built from the number.
 */
namespace Agilent.Analytical.GC7890.Driver {

    using System;

    using Agilent.Analytical.WS7890.Client;


    public static class AlsErrors  {
        /// <summary>
        /// Builds indent, the failure-state label, two spaces after a colon and the displayed
        /// FailureState, then a newline and GetALSErrorString's line. That line gets the same
        /// indent, so both lines align. With code 281 and an indent of two spaces, the second line
        /// reads two spaces, the failure-code label, then 281 and the AlsError281 text.
        /// </summary>
        public static string GetALSFailureState(ALSStatus alsStatus, string indent="") {
            if (alsStatus == null) {
                return null;
            }

            int status = alsStatus.FailureCode;
            // Code 105 (Err_StopKey) is handled like 0, so neither yields any text; callers get
            // null, just as they do for a null status.
            if (status == (int) AlsError.Err_NoError || status == (int) AlsError.Err_StopKey) {
                return null;
            }

            var failureState = string.Format("{1}{2}:  {3}{0}{4}"
                                            ,Environment.NewLine
                                            ,indent, u18N.ST_ALSFailureState, GCLists.ALSRunStateIds.Display(alsStatus.FailureState),
                                             GetALSErrorString(alsStatus.FailureCode, indent)
                                            );

            return failureState;
        }

        /// <summary>
        /// Formats indent, the failure-code label, a space, the raw number, a colon with two
        /// spaces, and LocalizedError's text. Unlike LocalizedErrorNumber, it adds the label and
        /// the indent.
        /// </summary>
        public static string GetALSErrorString(int errNumber, string indent="") {
            var alsFailureState = string.Format("{0}{1} {2}:  {3}"
                    ,indent, u18N.ST_ALSFailureCode, errNumber, LocalizedError(errNumber));
            return alsFailureState;
        }
        public static string LocalizedErrorNumber(AlsError errCode) {
            return LocalizedErrorNumber((int) errCode);
        }
        /// <summary>
        /// Plain number-colon-message form; for example, 281 gives "281: " followed by the
        /// AlsError281 text. The enum overload above casts its argument and comes here.
        /// </summary>
        public static string LocalizedErrorNumber(int errNumber) {
            return errNumber + ": " + LocalizedError(errNumber);
        }

        public static string LocalizedError(AlsError errCode) {
            return LocalizedError((int) errCode);
        }


        /// <summary>
        /// Lookup order matters: the four range checks run first, then the switch, then a resource
        /// named after the number. A code inside a range never reaches the switch; for example, 183
        /// returns the BCR message at once.
        /// </summary>
        public static string LocalizedError(int errNumber) {
            if (errNumber >= 180 && errNumber <= 199) {
                return u18N.AlsError_BCR;
            }
            // None of the 900-906, 920-927 or 940-947 codes has an enum member, and each of these
            // ranges shares a single message.
            if (errNumber >= 900 && errNumber <= 906) {
                return u18N.AlsError121;
            }
            if (errNumber >= 920 && errNumber <= 927) {
                return u18N.AlsError122;
            }
            if (errNumber >= 940 && errNumber <= 947) {
                return u18N.AlsError123;
            }

            // Enum members are cast to int so they can serve as constant case labels for the int
            // argument. Several labels fall through to one shared message per group; for example,
            // every syringe code from 200 to 206 gets the same text.
            switch (errNumber) {
                case (int) AlsError.Err_FBarcodeMismatch:
                case (int) AlsError.Err_BBarcodeMismatch:
                    return u18N.BarcodeMismatch;

                case (int) AlsError.Err_BCRchip:
                    return u18N.AlsError_Barcode;

                case (int) AlsError.Err_NameIndex:
                case (int) AlsError.Err_NoName:
                case (int) AlsError.Err_BadName:
                case (int) AlsError.Err_BadLocation:
                case (int) AlsError.Err_UnknownName:
                    return u18N.AlsError_Command;

                case (int) AlsError.Err_InvParameter:
                case (int) AlsError.Err_NoComma:
                case (int) AlsError.Err_NoSemicolon:
                case (int) AlsError.Err_NumError:
                case (int) AlsError.Err_SetptRange:
                case (int) AlsError.Err_SetptError:
                    return u18N.AlsError_Setpoint;

                case (int) AlsError.Err_TimeOut:
                case (int) AlsError.Err_HangUp:
                    return u18N.AlsError_SerialPort;

                case (int) AlsError.Err_SyrHome:
                case (int) AlsError.Err_Syringe:
                case (int) AlsError.Err_SyrAlign:
                case (int) AlsError.Err_TurNotClear:
                case (int) AlsError.Err_SyrPosition:
                case (int) AlsError.Err_SyrStalled:
                case (int) AlsError.Err_SyrTimeout:
                    return u18N.AlsError111;

                case (int) AlsError.Err_TurHome:
                case (int) AlsError.Err_NewTurret:
                case (int) AlsError.Err_TurPosition:
                case (int) AlsError.Err_NoTurret:
                case (int) AlsError.Err_Turret:
                case (int) AlsError.Err_WrongTurret:
                case (int) AlsError.Err_TurretTop:
                case (int) AlsError.Err_TurSyrCal:
                    return u18N.AlsError112;

                case (int) AlsError.Err_PlnHome1:
                case (int) AlsError.Err_PlnHome2:
                case (int) AlsError.Err_Plunger:
                case (int) AlsError.Err_PlnPosition:
                case (int) AlsError.Err_PlnNotHome:
                case (int) AlsError.Err_PlnStuck:
                case (int) AlsError.Err_BadPlunStop:
                case (int) AlsError.Err_PlnHomeOn:
                    return u18N.AlsError113;

                case (int) AlsError.Err_NotMounted:
                    return u18N.AlsError280;
                case (int) AlsError.Err_DoorOpen:
                    return u18N.AlsError281;
                case (int) AlsError.Err_NotAligned:
                    return u18N.AlsError282;
                case (int) AlsError.Err_NotReady:
                    return u18N.AlsError283;

                case (int) AlsError.Err_XaxisStalled:
                case (int) AlsError.Err_XaxisTimeout:
                case (int) AlsError.Err_XHome:
                case (int) AlsError.Err_InvXposition:
                case (int) AlsError.Err_XhomeCheck:
                    return u18N.AlsError310;

                case (int) AlsError.Err_YaxisStalled:
                case (int) AlsError.Err_YaxisTimeout:
                case (int) AlsError.Err_YHome:
                case (int) AlsError.Err_InvYposition:
                case (int) AlsError.Err_YhomeCheck:
                    return u18N.AlsError311;

                case (int) AlsError.Err_ZaxisStalled:
                case (int) AlsError.Err_ZaxisTimeout:
                case (int) AlsError.Err_ZHome:
                case (int) AlsError.Err_InvZposition:
                case (int) AlsError.Err_ZhomeCheck:
                    return u18N.AlsError312;

                case (int) AlsError.Err_GaxisStalled:
                case (int) AlsError.Err_GaxisTimeout:
                case (int) AlsError.Err_GHome:
                case (int) AlsError.Err_GOpen:
                case (int) AlsError.Err_GClose:
                case (int) AlsError.Err_InvGripperPos:
                    return u18N.AlsError313;

                case (int) AlsError.Err_TurretCalibX:
                // 355 and 356 have no enum member and reuse the messages of 346 and 347.
                case 355:
                    return u18N.AlsError346;

                case (int) AlsError.Err_TurretCalibZ:
                case 356:
                    return u18N.AlsError347;

                case (int) AlsError.Err_DInvalidSector:
                    return u18N.AlsError411;

                // The bare numbers here, 453, 671, 678, 679 and 980-983, are codes with no
                // AlsError member.
                case 453:
                    return u18N.AlsError453;

                case (int) AlsError.e_ALS_CFG_INVALID_SYR_SIZE:
                    return u18N.ALS_CFG_INVALID_SYR_SIZE;

                case 671:
                    return u18N.AlsError671;
                case 678:
                    return u18N.AlsError678;
                case 679:
                    return u18N.AlsError679;

                case (int) AlsError.e_ALS_INJECT_FAILED:  // CR 34346
                    return u18N.AlsError680;

                case 980:
                    return u18N.AlsError980;
                case 981:
                    return u18N.AlsError981;
                case 982:
                    return u18N.AlsError982;
                case 983:
                    return u18N.AlsError983;

                case (int) AlsError.e_ALS_ALIGN_BUSY:
                    return u18N.ALS_ALIGN_BUSY;

                case (int) AlsError.e_TrayVialMissing:
                    return u18N.TrayVialMissing;

                // -1 lies outside every enum block and gets its own message.
                case -1:
                    return u18N.RECOVERABLE_ERROR_PARKEDTRAY;

            }

            // Fallback: the resource name is "AlsError" plus the number, so 1 (COMM_ERR) looks up
            // "AlsError1". ResourceManager.GetString returns null for a missing name, so a missing
            // or empty resource gives AlsError_Unknown.
            var errDescriptionId = "AlsError" + errNumber;
            var msg = u18N.ResourceManager.GetString(errDescriptionId);
            return  string.IsNullOrEmpty(msg) ? u18N.AlsError_Unknown : msg;

        }
    }

}
