/*
 * Wraps an EMF record from the client library and ties it to an Identity, so device and EMF names
 * can be built for it. The constructors copy the id, primary counter, value and thresholds from
 * the source record, and can attach metadata. The static string helpers turn the value and any
 * enabled threshold into text. Equality and hashing both key on Device_ID and EMF_ID.
 * CheckValidity rejects records with a missing id, type or value, or with a reached threshold that
 * is not flagged Due. The progress bar properties map the value and thresholds to a current value,
 * a minimum of zero and a maximum, using -1 for anything that cannot be read.
 */
using System;
using System.Linq;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace;
using Agilent.Analytical.GC7890;
using System.Diagnostics;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Derives from the client EMF type, so a wrapper can be passed wherever an EMF is expected.
    /// IEquatable gives id-based equality, which GetHashCode matches.
    /// </summary>
    public class EMFWrapper : EMF, IEquatable<EMFWrapper> 
    {
        /// <summary>
        /// Backing field for MetaData. It is set only by the three-argument constructor or the
        /// MetaData setter, and stays null otherwise.
        /// </summary>
        private _EMF_MetaData m_MetaData;
        /// <summary>
        /// Identity handed to EMFUtilityClass.getDeviceName when DeviceName builds the device part
        /// of ToString.
        /// </summary>
        private Agilent.Analytical.GC7890.Identity m_thisGC;
        /// <summary>
        /// Trace Source for GC7890 EMFWrapper
        /// </summary>
        private TraceSource tsEMF = new TraceSource("EMF7890", SourceLevels.All);

        #region Constructors
        /// <summary>
        /// Being private, this keeps outside code from creating a wrapper without an Identity.
        /// </summary>
        private EMFWrapper()
        {
            //Private default Constructor.
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="EMFWrapper"/> class.
        /// </summary>
        /// <param name="thisGC">The GC associated with this EMF.</param>
        public EMFWrapper(Agilent.Analytical.GC7890.Identity thisGC)
        {
            // Stores only the identity. The EMF fields are filled by the constructors that chain
            // to this one.
            m_thisGC = thisGC;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="EMFWrapper"/> class.
        /// </summary>
        /// <param name="thisGC">The GC associated with this EMF.</param>
        /// <param name="eArg">An instance of EMF object.</param>
        public EMFWrapper(Agilent.Analytical.GC7890.Identity thisGC, Agilent.Analytical.WS7890.Client.EMF eArg):this(thisGC)
        {            
            // Id is created before the null check. A null eArg therefore still yields a wrapper
            // with a non-null Id whose members keep their defaults.
            this.Id = new _EMF_ID_Type();
            if (eArg == null)
                return;
            // Copies the id members into the new Id object instead of keeping eArg.Id. Later
            // changes to this wrapper's Id do not reach the source record.
            this.Id.EMF_ID = eArg.Id.EMF_ID;
            this.Id.EMF_ID_Label = eArg.Id.EMF_ID_Label;
            this.Id.Device_ID = eArg.Id.Device_ID;
            this.Id.Device_ID_Label = eArg.Id.Device_ID_Label;
            this.Id.Type = eArg.Id.Type;

            // The Specified flag travels with the counter, so the copy still tells an unset
            // counter apart from a counter of zero.
            if (eArg.EMF_PrimaryCounterSpecified)
            {
                this.EMF_PrimaryCounterSpecified = true;
                this.EMF_PrimaryCounter = eArg.EMF_PrimaryCounter;
            }
            else
            {
                this.EMF_PrimaryCounterSpecified = false;
            }

            if (eArg.Value != null)
            {
                // Rebuilds Value member by member, including every Specified flag.
                // getStringFrom_ValueType, CheckValidity and the progress properties read those
                // flags to decide which member holds the reading.
                this.Value = new _EMF_ValueType();
                this.Value.DoubleValue = eArg.Value.DoubleValue;
                this.Value.DoubleValueSpecified = eArg.Value.DoubleValueSpecified;
                this.Value.IntValue = eArg.Value.IntValue;
                this.Value.IntValueSpecified = eArg.Value.IntValueSpecified;
                this.Value.StringValue = eArg.Value.StringValue;
                this.Value.UIntValue = eArg.Value.UIntValue;
                this.Value.UIntValueSpecified = eArg.Value.UIntValueSpecified;
            }
            else
            {
                this.Value = null;
            }

            // LastReset is assigned as is, with no Specified handling.
            this.LastReset = eArg.LastReset;

            // There is no else branch here, unlike for Value. A missing threshold leaves
            // WarningThreshold as the base class left it. The threshold's Value object is assigned
            // rather than rebuilt, so it is shared with eArg.
            if (eArg.WarningThreshold != null)
            {
                this.WarningThreshold = new _Threshold();
                this.WarningThreshold.Due = eArg.WarningThreshold.Due;
                this.WarningThreshold.DueTimeStamp = eArg.WarningThreshold.DueTimeStamp;
                this.WarningThreshold.Enable = eArg.WarningThreshold.Enable;
                this.WarningThreshold.Value = eArg.WarningThreshold.Value;
            }

            // Same copy rule as the warning threshold. The Value object is again shared with eArg.
            if (eArg.ErrorThreshold != null)
            {
                this.ErrorThreshold = new _Threshold();
                this.ErrorThreshold.Due = eArg.ErrorThreshold.Due;
                this.ErrorThreshold.DueTimeStamp = eArg.ErrorThreshold.DueTimeStamp;
                this.ErrorThreshold.Enable = eArg.ErrorThreshold.Enable;
                this.ErrorThreshold.Value = eArg.ErrorThreshold.Value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="EMFWrapper"/> class.
        /// </summary>
        /// <param name="thisGC">The GC associated with this EMF.</param>
        /// <param name="eArg">The Base EMF Instance.</param>
        /// <param name="MetaData_arg">The Meta-Data for the EMF.</param>
        public EMFWrapper(Identity thisGC, Agilent.Analytical.WS7890.Client.EMF eArg, _EMF_MetaData MetaData_arg) : this(thisGC, eArg)
        {
            // Chaining through the two-argument constructor copies the id, value and thresholds
            // first, then attaches the metadata.
            this.MetaData = MetaData_arg;
        }
        #endregion

        #region Generic Methods
        #region Name
        /// <summary>
        /// Gets the EMF Name
        /// </summary>
        /// <returns>EMF Name as a string</returns>
        public string EMFName()
        {
            try
            {
                // The parsed device is discarded. The only effect is a warning trace when
                // Device_ID is null, empty or does not parse as a Device_Enum. The name below is
                // built whatever the outcome.
                Device_Enum curDevice = (Device_Enum)Enum.Parse(typeof(Device_Enum), this.Id.Device_ID);
            }
            catch (ArgumentNullException)
            {
                tsEMF.TraceEvent(TraceEventType.Warning, 0,"ArgumentNullException caught while parsing " + this.Id.Device_ID );
            }
            catch (ArgumentException)
            {
                tsEMF.TraceEvent(TraceEventType.Warning, 0, "ArgumentException caught while parsing " + this.Id.Device_ID);
            }

            // The name comes from the device id, EMF id and EMF label together. The Identity is
            // not used here.
            return EMFUtilityClass.getEMFName(this.Id.Device_ID, this.Id.EMF_ID, this.Id.EMF_ID_Label);
        }
        /// <summary>
        /// Gets the Device Name
        /// </summary>
        /// <returns>Device Name as a string</returns>
        public string DeviceName()
        {
            // Unlike EMFName, the device name lookup also receives the stored Identity along with
            // the device id and label.
            return EMFUtilityClass.getDeviceName(this.Id.Device_ID, this.Id.Device_ID_Label, m_thisGC);
        }
        /// <summary>
        /// Returns a string that represents this instance
        /// In ModuleName.Name form.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Joins the two names with one space, device name first.
            return DeviceName() + " " + EMFName();
        }
        #endregion

        #region EMF Value - Warning & Error Thresholds in String form
        /// <summary>
        /// Gets the EMF Counter Value as a String
        /// </summary>
        /// <param name="e">The EMF instance</param>
        /// <returns>EMF Value as a String</returns>
        public static string ValueInStringForm(EMF e)
        {
            // A null e.Value gives an empty string, because getStringFrom_ValueType handles null.
            return EMFWrapper.getStringFrom_ValueType(e.Value);
        }
        /// <summary>
        /// Gets the EMF Warning Threshold value as a string
        /// </summary>
        /// <param name="e">The EMF instance</param>
        /// <returns>Warning Threshold value as a String</returns>
        public static string WarningInStringForm(EMF e)
        {
            // Text is produced only when the threshold exists, is enabled and has a value. A
            // disabled threshold shows as empty even when its value is set.
            if (e.WarningThreshold != null && e.WarningThreshold.Enable && e.WarningThreshold.Value != null)
            {
                return getStringFrom_ValueType(e.WarningThreshold.Value);
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets the EMF Error Threshold value as a string
        /// </summary>
        /// <param name="e">The EMF instance</param>
        /// <returns>Error Threshold value as a String</returns>
        public static string ErrorInStringForm(EMF e)
        {
            // Same rule as WarningInStringForm: a missing, disabled or valueless error threshold
            // gives an empty string.
            if (e.ErrorThreshold != null && e.ErrorThreshold.Enable && e.ErrorThreshold.Value != null)
            {
                return getStringFrom_ValueType(e.ErrorThreshold.Value);
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// To be used by other ValueInStringForm functions.
        /// Gets the vt (_EMF_ValueType object) Value as a String
        /// </summary>
        /// <param name="vt">The EMF Value.</param>
        /// <returns>The value of the EMF.</returns>
        private static string getStringFrom_ValueType(_EMF_ValueType vt)
        {
            // Members are tried in a fixed order: double, int, uint, then string. With both
            // DoubleValueSpecified and IntValueSpecified set, DoubleValue 1.5 and IntValue 2, the
            // result is the text of 1.5. Number formatting follows the current culture.
            string sVal = string.Empty;
            if (vt != null)
            {
                if (vt.DoubleValueSpecified == true)
                    sVal = vt.DoubleValue.ToString();
                else if (vt.IntValueSpecified == true)
                    sVal = vt.IntValue.ToString();
                else if (vt.UIntValueSpecified == true)
                    sVal = vt.UIntValue.ToString();
                else if (vt.StringValue != null && vt.StringValue != String.Empty)
                    sVal = (string)vt.StringValue.Clone();
                else
                    sVal = string.Empty;
            }
            // Never returns null. A null vt, or a value with nothing specified and an empty
            // string, gives string.Empty.
            return sVal;
        }
        #endregion

        #region Equals & GetHashCode
        /// <summary>
        /// Inherited from IEquatable.
        /// 
        /// Prevent Duplicated EMFWrapper Instances
        /// </summary>
        /// <param name="emfArg"></param>
        /// <returns></returns>
        public bool Equals(EMFWrapper emfArg)
        {
            // Equal only when both Ids are non-null and both Device_ID and EMF_ID match by string
            // equality. Labels, type, value and thresholds are ignored, and two wrappers with null
            // Ids are never equal.
            if (this.Id != null && emfArg.Id != null && (this.Id.Device_ID == emfArg.Id.Device_ID)
                && (this.Id.EMF_ID == emfArg.Id.EMF_ID))
                return true;
            else
                return false;
        }

        #endregion
        #endregion

        #region Meta-Data
        /// <summary>
        /// Optional metadata for this EMF, null unless supplied. It takes no part in Equals or
        /// GetHashCode.
        /// </summary>
        public _EMF_MetaData MetaData
        {
            get { return m_MetaData; }
            set { m_MetaData = value; }
        }
        #endregion

        #region Hash Code Generation

        /// <summary>
        /// Builds device id times 1000 plus EMF id. For example, "1" and "85" give 1085. An EMF id
        /// of 1000 or more runs into the device digits, so ("1","1085") and ("2","85") both give
        /// 2085.
        /// </summary>
        public static int generateHashCode(String DeviceID, String EMFID)
        {
            // Failures from both parses are collected in one flag. Both ids are attempted before
            // deciding whether to throw.
            Boolean bExceptionCaught = false;
            int device_ID = 0;
            int emf_ID = 0;

            try
            {
                // A null, non-numeric or out-of-range id makes int.Parse throw, which is caught
                // here and marks the ids as unusable.
                device_ID = int.Parse(DeviceID);
            }
            catch (SystemException)
            {
                //Don't throw CanNotGenerateHashCode
                //No Device_ID means invalid data.
                bExceptionCaught = true;
            }

            // FormatException, OverflowException and ArgumentNullException all derive from
            // SystemException, so any unparsable EMF id lands in this handler.
            try
            {
                emf_ID = int.Parse(EMFID);
            }
            catch (SystemException)
            {
                //Don't throw CanNotGenerateHashCode
                //Some EMFs do NOT have Ids, can not create HashCode for them
                //use the base GetHashCode method.
                bExceptionCaught = true;
            }

            // Throws rather than returning a default, so the caller picks the fallback.
            // GetHashCode catches this exception and hashes the strings instead.
            if (!bExceptionCaught)
                return ((device_ID * 1000) + emf_ID);
            else
                throw new CannotGenerateHashCodeException();
        }

        /// <summary>
        /// Serves as a hash function for this EMFWrapperInstance. 
        /// The hash code is based on the deviceID and EMFID.
        /// The DeviceID becomes the first 3 digits of the hash code
        /// and the EMFID becomes the last 3 digits.
        ///
        /// eg. If the device has ID = 1 and the EMF that it is responsible
        /// for has EMFID = 85 then the Hash COde will be 1085.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Int32"/> that is the hash code for this object.
        /// </returns>
        public override int GetHashCode()
        {
            // Wrappers that are equal share the same Device_ID and EMF_ID strings. Both the
            // numeric path and the string fallback give them the same code, which keeps
            // GetHashCode consistent with Equals.
            int hashToReturn = 0;
            if ((this.Id != null) || ((this.Id.EMF_ID != null) || (this.Id.Device_ID != null)))
            {
                try
                {
                    // Numeric ids take the 1000-based code from generateHashCode. Any id that is
                    // null or not an integer goes to the catch below.
                    hashToReturn = generateHashCode(this.Id.Device_ID, this.Id.EMF_ID);
                }
                catch (CannotGenerateHashCodeException)
                {
                    // Falls back to a hash of the id strings when the ids cannot be turned into
                    // numbers.
                    hashToReturn = (this.Id.Device_ID ?? string.Empty).GetHashCode() ^ (this.Id.EMF_ID ?? string.Empty).GetHashCode();
                }
            }
            else
            {
                throw new InvalidOperationException("EMF does not have ID specified. Can not generate a HashCode for this EMF.");
            }
            return hashToReturn;
        }
        #endregion

        #region Progress Bar Operations
        /// <summary>
        /// Checks the EMF Id, Value and Thresholds for consistency.
        /// </summary>
        /// <returns>True if Validation checks are passed, False otherwise.</returns>
        public bool CheckValidity()
        {
            // Checks run in a fixed order: id fields present, type defined, Value present, and at
            // least one value member specified or a non-empty string. The first failure is traced
            // and returns false before the thresholds are looked at.
            if (this.Id == null || this.Id.Device_ID == null || this.Id.EMF_ID == null)
            {
                tsEMF.TraceEvent(TraceEventType.Critical,0,"EMF does not have ID specified. CheckValidity failed!");
                return false;
            }
            else if ((this.Id.Type == _EMF_Type._PPUndefined) || (this.Id.Type == _EMF_Type._PPUnknownType))
            {
                tsEMF.TraceEvent(TraceEventType.Critical,0,"EMF Id Type is either Undefined or Unknown. CheckValidity failed!");
                return false;
            }
            else if (this.Value == null)
            {
                tsEMF.TraceEvent(TraceEventType.Critical,0,"EMF Value field is set to NULL. CheckValidity failed!");
                return false;
            }
            else if ((!this.Value.IntValueSpecified) && (!this.Value.DoubleValueSpecified) && (!this.Value.UIntValueSpecified) && (String.IsNullOrEmpty(this.Value.StringValue)))
            {
                tsEMF.TraceEvent(TraceEventType.Warning,0,this.EMFName() + " - CheckValidity failed because none of the value type was specified and String was null or empty.");
                return false;
            }

            // lessthan starts true and only the threshold branches set it false. Reaching the
            // error check means it is still true, because a false result returns first.
            Boolean lessthan = true;
            // Filled by EMFUtilityClass.TryGetValue. Read only when that call succeeds for both
            // the value and the threshold.
            Double emfvalue, threshold;

            if (this.WarningThreshold != null && this.WarningThreshold.Enable && this.WarningThreshold.Value != null)
            {
                // Types other than the four listed below skip the warning check and pass it.
                switch (this.Id.Type)
                {
                    case _EMF_Type._PPCounter:
                        // When the threshold is below the value, the result equals Due; otherwise
                        // it is true. Value 120 with threshold 100 and Due false fails; value 80
                        // passes. If either reading fails, the check is skipped.
                        if (EMFUtilityClass.TryGetValue(this.Value, out emfvalue) && EMFUtilityClass.TryGetValue(this.WarningThreshold, out threshold))
                        {
                            lessthan = (threshold < emfvalue) ? this.WarningThreshold.Due : true;
                        }
                        break;
                    case _EMF_Type.AGE:
                        if (this.Value.IntValueSpecified && this.WarningThreshold.Value.IntValueSpecified)
                        {
                            // IntValue is read as seconds after 1970-01-01, and the threshold adds
                            // more seconds to that. A threshold of 3600 sets the limit one hour
                            // after the stored time. Passing that limit against local DateTime.Now
                            // without Due fails the check.
                            DateTime val = (new DateTime(1970, 1, 1)).AddSeconds(this.Value.IntValue);
                            DateTime thresh = val.AddSeconds(this.WarningThreshold.Value.IntValue);
                            if (DateTime.Now > thresh && !this.WarningThreshold.Due)
                                lessthan = false;
                        }
                        break;
                    case _EMF_Type.DateTimeSinceReset: 
                        // Compares the raw integers. A threshold below the value without Due
                        // fails, for example threshold 50 with value 60.
                        if (this.Value.IntValueSpecified && this.WarningThreshold.Value.IntValueSpecified &&
                            this.WarningThreshold.Value.IntValue < this.Value.IntValue && !this.WarningThreshold.Due)
                            lessthan = false;
                        break;
                    case _EMF_Type.Duration:
                        // Same rule as the counter case, on values read through TryGetValue.
                        if (EMFUtilityClass.TryGetValue(this.Value, out emfvalue) && EMFUtilityClass.TryGetValue(this.WarningThreshold, out threshold))
                        {
                            lessthan = (threshold < emfvalue) ? this.WarningThreshold.Due : true;
                        }
                        break;
                }
            }
            
            if (!lessthan)
            {
                // Stops before the error threshold is checked, so one failing record logs only the
                // warning message.
                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Warning Threshold value is less than EMF Value but Due is not set. CheckValidity failed.");
                return false;
            }

            // Repeats the warning rules against the error threshold, case for case.
            if (this.ErrorThreshold != null && this.ErrorThreshold.Enable && this.ErrorThreshold.Value != null)
            {
                switch (this.Id.Type)
                {
                    case _EMF_Type._PPCounter:
                        // Counter type: the same threshold-below-value-needs-Due rule as for the
                        // warning.
                        if (EMFUtilityClass.TryGetValue(this.Value, out emfvalue) && EMFUtilityClass.TryGetValue(this.ErrorThreshold, out threshold))
                        {
                            lessthan = (threshold < emfvalue) ? this.ErrorThreshold.Due : true;
                        }
                        break;
                    case _EMF_Type.AGE:
                        // AGE type: the same seconds-after-1970 limit against local DateTime.Now
                        // as for the warning.
                        if (this.Value.IntValueSpecified && this.ErrorThreshold.Value.IntValueSpecified)
                        {
                            DateTime val = (new DateTime(1970, 1, 1)).AddSeconds(this.Value.IntValue);
                            DateTime thresh = val.AddSeconds(this.ErrorThreshold.Value.IntValue);
                            if (DateTime.Now > thresh && !this.ErrorThreshold.Due)
                                lessthan = false;
                        }
                        break;
                    case _EMF_Type.DateTimeSinceReset:
                        // DateTimeSinceReset type: the same raw integer comparison as for the
                        // warning.
                        if (this.Value.IntValueSpecified && this.ErrorThreshold.Value.IntValueSpecified &&
                            this.ErrorThreshold.Value.IntValue < this.Value.IntValue && !this.ErrorThreshold.Due)
                            lessthan = false;
                        break;
                    case _EMF_Type.Duration:
                        // Duration type: the same rule as for the counter.
                        if (EMFUtilityClass.TryGetValue(this.Value, out emfvalue) && EMFUtilityClass.TryGetValue(this.ErrorThreshold, out threshold))
                        {
                            lessthan = (threshold < emfvalue) ? this.ErrorThreshold.Due : true;
                        }
                        break;
                }
            }

            if (!lessthan)
            {
                // Reached only after the warning check passed, so this message names the error
                // threshold alone.
                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Error Threshold value is less than EMF Value but Due is not set. CheckValidity failed.");
                return false;
            }

            return true;
           
        }

        /// <summary>
        /// Each type returns its reading as soon as it can be read. Every path that cannot read it
        /// falls through to the -1 sentinel at the end.
        /// </summary>
        public Double ProgressBarValue
        {
            get
            {
                Double valueToReturn;

                switch (this.Id.Type)
                {
                    case _EMF_Type._PPCounter:
                    case _EMF_Type._PPRemainingCounter:
                        Double doubleValue = 0;

                        // Counter and remaining counter share one path. A null Value reaches -1
                        // without any trace, and an unreadable Value is traced first.
                        if (this.Value != null)
                        {
                            if (EMFUtilityClass.TryGetValue(this.Value, out doubleValue))
                            {
                                return doubleValue;
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Althought of type Counter, neither intValue not doubleValue specified. Returning -1 for ProgressBarValue.");
                            }
                        }
                        break;

                    case _EMF_Type.AGE:
                        if (this.Value != null && this.Value.IntValueSpecified)
                        {
                            // Gives the seconds elapsed since the stored time. If current UTC is
                            // 1000000 seconds after the 1970 epoch and IntValue is 999400, the
                            // result is 600.
                            TimeSpan diff = DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1);
                            return (int)diff.TotalSeconds - this.Value.IntValue;
                        }
                        else if (this.Value != null && this.Value.UIntValueSpecified)
                        {
                            TimeSpan diff = DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1);
                            // The uint is widened to Int64 before subtracting, so a stored time
                            // above int.MaxValue is subtracted without wrapping. Only the
                            // difference is cast to int.
                            return (int)((Int64)diff.TotalSeconds - (Int64)(UInt64)this.Value.UIntValue);
                        }
                        else
                        {
                            tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Althought of type Age, either Value field was null or intValue was not specified. Returning -1 for ProgressBarValue.");
                        }
                        break;
                    case _EMF_Type.DateTimeSinceReset:
                        // Returns the raw int, or the uint cast to int. A non-null Value with
                        // neither flag set falls to -1 without a trace.
                        if (this.Value != null)
                        {

                            if (this.Value.IntValueSpecified)
                            {
                                return this.Value.IntValue;
                            }
                            else if (this.Value.UIntValueSpecified)
                            {
                                return (int)this.Value.UIntValue;
                            }

                        }
                        else
                        {
                            tsEMF.TraceEvent(TraceEventType.Error, 0,this.EMFName() + " - Although of type TimeSpan, intValue was not specified. Returning -1 for ProgressBarValue.");
                        }
                        break;
                    case _EMF_Type.Duration:
                    case _EMF_Type.Time:
                        // Duration and Time accept int, then uint, then double. A double is
                        // truncated toward zero, so 12.9 gives 12.
                        if (this.Value != null && this.Value.IntValueSpecified)
                        {
                            return this.Value.IntValue;
                        }
                        else if (this.Value != null && this.Value.UIntValueSpecified)
                        {
                            return (int)this.Value.UIntValue;
                        }
                        else if (this.Value != null && this.Value.DoubleValueSpecified)
                        {
                            return (int)this.Value.DoubleValue;
                        }
                        else
                        {
                            tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type TimeSpan, intValue was not specified. Returning -1 for ProgressBarValue.");
                        }
                        break;
                    case _EMF_Type.STRING:
                        // STRING follows the same numeric order. StringValue itself is never used
                        // for the bar.
                        if (this.Value != null && this.Value.IntValueSpecified)
                        {
                            return this.Value.IntValue;
                        }
                        else if (this.Value != null && this.Value.UIntValueSpecified)
                        {
                            return (int)this.Value.UIntValue;
                        }
                        else if (this.Value != null && this.Value.DoubleValueSpecified)
                        {
                            return (int)this.Value.DoubleValue;
                        }
                        else
                        {
                            tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type TimeSpan, intValue was not specified. Returning -1 for ProgressBarValue.");
                        }
                        break;

                    default:
                        break;

                }
                // The sentinel covers unreadable values and every type not listed above.
                valueToReturn = -1;
                return valueToReturn;

            }
        }
        public uint ProgressBarMinimum
        {
            get
            {
                // Zero for every type, including types not listed.
                uint valueToReturn = 0;
                switch (this.Id.Type)
                {
                    case _EMF_Type._PPCounter:
                    case _EMF_Type._PPRemainingCounter:
                        return valueToReturn;
                    case _EMF_Type.AGE:
                        return valueToReturn;
                    case _EMF_Type.DateTimeSinceReset:
                        return valueToReturn;
                    case _EMF_Type.Time:
                        return valueToReturn;
                    case _EMF_Type.Duration:
                        return valueToReturn;
                    case _EMF_Type.STRING:
                        return valueToReturn;

                    default:
                        return valueToReturn;

                }
            }
        }

        
        public Double ProgressBarMaximum
        {
            get
            {
                // Prefers an enabled error threshold, and falls back to the warning threshold only
                // when the error one is missing, disabled or has no value. With neither, or with a
                // Due threshold, the maximum is value + 1 + 20 percent: a value of 50 gives 61. A
                // -1 value gives -0.2.
                Double valueToReturn = -1;

                switch (this.Id.Type)
                {
                    case _EMF_Type._PPCounter:
                        if (this.ErrorThreshold != null && this.ErrorThreshold.Enable && this.ErrorThreshold.Value != null)
                        {
                            if (this.ErrorThreshold.Due)
                            {
                                tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since Errorthreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                // Once the threshold is due, the maximum sits just above the
                                // current value, so the bar shows almost full.
                                return this.ProgressBarValue+1 + ((this.ProgressBarValue/100)*20);
                            }
                            // Threshold members are tried as int, then double (truncated), then
                            // uint. If none is set, the code traces and falls through to -1
                            // without consulting the warning threshold.
                            if (this.ErrorThreshold.Value.IntValueSpecified)
                            {
                                return this.ErrorThreshold.Value.IntValue;
                            }
                            else if (this.ErrorThreshold.Value.DoubleValueSpecified)
                            {
                                return (int)this.ErrorThreshold.Value.DoubleValue;
                            }
                            else if (this.ErrorThreshold.Value.UIntValueSpecified)
                            {
                                return (int)this.ErrorThreshold.Value.UIntValue;
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type Counter, neither intValue nor doubleValue was specified. Returning -1 for ProgressBarMaximum. ");
                            }
                         }
                        else if (this.WarningThreshold != null && this.WarningThreshold.Enable && this.WarningThreshold.Value != null)
                        {
                            if (this.WarningThreshold.Due)
                            {
                                tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since WarningThreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                            }
                            if (this.WarningThreshold.Value.IntValueSpecified)
                            {
                                return this.WarningThreshold.Value.IntValue ;
                            }
                            else if (this.WarningThreshold.Value.DoubleValueSpecified)
                            {
                                return (int)this.WarningThreshold.Value.DoubleValue;
                            }
                            else if (this.WarningThreshold.Value.UIntValueSpecified)
                            {
                                return (int)this.WarningThreshold.Value.UIntValue;
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type Counter, neither intValue nor doubleValue was specified. Returning -1 for ProgressBarMaximum. ");
                            }
                        }
                        else
                        {
                            return this.ProgressBarValue + 1 + ((this.ProgressBarValue/100)*20);
                        }
                        break;
                    case _EMF_Type.AGE:
                        if (this.ErrorThreshold != null && this.ErrorThreshold.Enable && this.ErrorThreshold.Value != null)
                        {
                            // Handled only when both the threshold and Value hold uint readings.
                            // Otherwise the branch breaks and -1 is returned.
                            if (this.ErrorThreshold.Value.UIntValueSpecified && this.Value.UIntValueSpecified)
                            {
                                Double retVal = -1;
                                if (this.ErrorThreshold.Due)
                                {
                                    tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since Errorthreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                    retVal = this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20); 
                                }
                                else if (this.ErrorThreshold.Value.UIntValueSpecified)
                                {
                                    retVal = (int)this.ErrorThreshold.Value.UIntValue;
                                }
                                
                                // retVal is negative here only when the computed maximum is
                                // negative, for example from a -1 ProgressBarValue. That case is
                                // traced but still returned.
                                if (retVal < 0)
                                    tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Error Threshold value is less than EMF value.... Returning -1 for ProgressBarMaximum. ");

                                return retVal;
                                
                            }
                        }
                        else if (this.WarningThreshold != null && this.WarningThreshold.Enable && this.WarningThreshold.Value != null)
                        {
                            // Same uint-only rule as the error threshold. Any other combination
                            // ends in -1.
                            if (this.WarningThreshold.Value.UIntValueSpecified && this.Value.UIntValueSpecified)
                            {
                                Double retVal = -1;
                                if (this.WarningThreshold.Due)
                                {
                                    tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since Warningthreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                    retVal = this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20); 
                                }
                                else if (this.WarningThreshold.Value.UIntValueSpecified)
                                {
                                    retVal = (int)this.WarningThreshold.Value.UIntValue;
                                }
                                
                                if (retVal < 0)
                                    tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Warning Threshold value is less than EMF value.... Returning -1 for ProgressBarMaximum. ");

                                return retVal;
                            }
                        }
                        else
                        {
                            return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                        }
                        break;
                    case _EMF_Type.DateTimeSinceReset:
                        if (this.ErrorThreshold != null && this.ErrorThreshold.Enable && this.ErrorThreshold.Value != null)
                        {
                            // A due threshold gives the headroom maximum. Otherwise only a uint
                            // threshold is accepted, and an int threshold is traced and yields -1.
                            if (this.ErrorThreshold.Due)
                            {
                                tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since Errorthreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                            }
                            if (this.ErrorThreshold.Value.UIntValueSpecified)
                            {
                                return (int)this.ErrorThreshold.Value.UIntValue;
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type TimeSpan, intValue was not specified. Returning -1 for ProgressBarMaximum. ");
                            }
                        }
                        else if (this.WarningThreshold != null && this.WarningThreshold.Enable && this.WarningThreshold.Value != null)
                        {
                            if (this.WarningThreshold.Due)
                            {
                                tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since WarningThreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                            }
                            // Warning threshold under the same rule: only a uint value is accepted
                            // when it is not due.
                            if (this.WarningThreshold.Value.UIntValueSpecified)
                            {
                                return (int)this.WarningThreshold.Value.UIntValue;
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type TimeSpan, intValue was not specified. Returning -1 for ProgressBarMaximum. ");
                            }
                        }
                        else
                        {
                            return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                        }
                        break;
                    case _EMF_Type.Duration:
                    case _EMF_Type.Time:
                        // Duration and Time follow the counter rules: error threshold before
                        // warning, headroom when due, then int, double or uint.
                        if (this.ErrorThreshold != null && this.ErrorThreshold.Enable && this.ErrorThreshold.Value != null)
                        {
                            if (this.ErrorThreshold.Due)
                            {
                                tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since Errorthreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                            }
                            if (this.ErrorThreshold.Value.IntValueSpecified)
                            {
                                return this.ErrorThreshold.Value.IntValue;
                            }
                            else if (this.ErrorThreshold.Value.DoubleValueSpecified)
                            {
                                return (int)this.ErrorThreshold.Value.DoubleValue;
                            }
                            else if (this.ErrorThreshold.Value.UIntValueSpecified)
                            {
                                return (int)this.ErrorThreshold.Value.UIntValue;
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type Counter, neither intValue nor doubleValue was specified. Returning -1 for ProgressBarMaximum. ");
                            }
                        }
                        else if (this.WarningThreshold != null && this.WarningThreshold.Enable && this.WarningThreshold.Value != null)
                        {
                            if (this.WarningThreshold.Due)
                            {
                                tsEMF.TraceEvent(TraceEventType.Verbose,0,"Since WarningThreshold on" + this.ToString() + "is due, return ProgressBarValue for ProgressBarMaximum.");
                                return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                            }
                            if (this.WarningThreshold.Value.IntValueSpecified)
                            {
                                return this.WarningThreshold.Value.IntValue;
                            }
                            else if (this.WarningThreshold.Value.DoubleValueSpecified)
                            {
                                return (int)this.WarningThreshold.Value.DoubleValue;
                            }
                            else if (this.WarningThreshold.Value.UIntValueSpecified)
                            {
                                return (int)this.WarningThreshold.Value.UIntValue;
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Error,0,this.EMFName() + " - Although of type Counter, neither intValue nor doubleValue was specified. Returning -1 for ProgressBarMaximum. ");
                            }
                        }
                        else
                        {
                            return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                        }
                        break;

                    case _EMF_Type.STRING:
                        // STRING never consults thresholds and always uses the headroom formula on
                        // ProgressBarValue.
                        return this.ProgressBarValue + 1 + ((this.ProgressBarValue / 100) * 20);
                    
                    default:
                        break;

                }
                // Still -1 for types not listed and for thresholds with no readable member.
                return valueToReturn;
            }
        }
        #endregion

    }
}
