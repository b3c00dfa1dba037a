/*
 * Holds one user request against an EMF entry: which entry, what kind of request, its value, when
 * it was made and whether it enables. It renders that request as a localized report sentence.
 * ReportString first turns the value into text according to the entry's type. It then picks a
 * report template by action type and fills it with device and EMF names looked up through
 * EMFUtilityClass.
 */
using System;
using Agilent.Analytical.WS7890.Client;


namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Define the UserAction object which maps to the CLD command to action actuator
    /// </summary>
    public class UserAction
    {
        #region Private members
        private _EMF_ID_Type m_EMFID;
        private ControlRequestItemType m_ActionType;
        private _EMF_ValueType m_Value;
        private DateTime m_TimeStamp;
        #endregion

        #region Constructors
        public UserAction()
        { }
        #endregion

        #region Properties
        public _EMF_ID_Type ID
        {
            set { m_EMFID = value; }
            get { return m_EMFID; }
        }

        public _EMF_ValueType Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        public ControlRequestItemType ActionType
        {
            set { m_ActionType = value; }
            get { return m_ActionType; }
        }

        public DateTime TimeStamp
        {
            set { m_TimeStamp = value; }
            get { return m_TimeStamp; }
        }

        public bool Enabled { get; set; }
        #endregion

        /// <summary>
        /// Returns an empty string for any action type other than the four handled below. thisGC is
        /// used only in the device-name lookup.
        /// </summary>
        public string ReportString(Identity thisGC)
        {
            string actionString = string.Empty;
            string strValue = string.Empty;
            // With a null Value, strValue stays empty and the threshold templates are filled with
            // an empty value. The value text is used only by the two threshold cases.
            if (Value != null)
            {
                switch (ID.Type)
                {
                    case _EMF_Type.Time:
                    case _EMF_Type.Integer:
                    case _EMF_Type.FLOAT:
                        // Numeric types take the first specified field in the order int, unsigned,
                        // double. If no field is flagged as specified, the text stays empty.
                        if (Value.IntValueSpecified)
                            strValue = Value.IntValue.ToString();
                        else if (Value.UIntValueSpecified)
                            strValue = Value.UIntValue.ToString();
                        else if (Value.DoubleValueSpecified)
                            strValue = Value.DoubleValue.ToString();
                        break;
                    case _EMF_Type.Duration:
                        // Duration values are unsigned seconds rendered by the two-unit formatter.
                        // For example, 5,400 becomes 1 hour and 30 minutes in the localized
                        // wording, and zero gives the Unknown text.
                        strValue = (new TimeSpan()).getTimeSpanFromUInt(Value.UIntValue).ToReadableString();
                        break;
                    case _EMF_Type.eControlRestart:
                    case _EMF_Type.eControlStop:
                    case _EMF_Type.eControlTerminate:
                        // Restart, stop and terminate values are read as integers and followed by
                        // the injection unit text.
                        strValue = Value.IntValue.ToString() + " " + EMFUtility.Injection_Unit;
                        break;
                    case _EMF_Type.DayTime:
                        // DayTime values are formatted the same way as Duration, as a span of
                        // seconds rather than a clock time.
                        strValue = (new TimeSpan()).getTimeSpanFromUInt(Value.UIntValue).ToReadableString();
                        break;
                    default:                        
                        break;
                }
            }

            switch (m_ActionType)
            {
                // Threshold actions choose the enable or disable template from Enabled, then fill
                // in the device and EMF names, the threshold label and the value text. The warning
                // case below differs only in its label.
                case ControlRequestItemType.SetEMFErrorThreshold:
                    string eAction = EMFUtilityClass.getDeviceName(ID.Device_ID, ID.Device_ID_Label, thisGC) + " " +                                                 
                                                 EMFUtilityClass.getEMFName(ID.Device_ID, ID.EMF_ID, ID.EMF_ID_Label);
                    actionString = string.Format(Enabled ? EMFUtility.UserActionReport_EnableThresholdAction : EMFUtility.UserActionReport_DisableThresholdAction, 
                                                                            eAction, 
                                                                            EMFUtility.ErrorThreshold + " " + EMFUtility.Threshold, 
                                                                            strValue);
                    break;
                case ControlRequestItemType.SetEMFWarningThreshold:
                    string wAction = EMFUtilityClass.getDeviceName(ID.Device_ID, ID.Device_ID_Label, thisGC) + " " +
                                                EMFUtilityClass.getEMFName(ID.Device_ID, ID.EMF_ID, ID.EMF_ID_Label);
                    actionString = string.Format(Enabled ? EMFUtility.UserActionReport_EnableThresholdAction : EMFUtility.UserActionReport_DisableThresholdAction, 
                                                                            wAction, 
                                                                            EMFUtility.Warning + " " + EMFUtility.Threshold, 
                                                                            strValue);
                    break;
                case ControlRequestItemType.ResetEMF:
                    string resetAction = EMFUtilityClass.getDeviceName(ID.Device_ID, ID.Device_ID_Label, thisGC) + " " +
                                                 EMFUtilityClass.getEMFName(ID.Device_ID, ID.EMF_ID, ID.EMF_ID_Label);
                    // Reset reports take their value from EMFUtilityClass.getEMFPrintValue on the
                    // raw Value, not from the strValue built above.
                    actionString = string.Format(EMFUtility.UserActionReport_ResetAction,
                                                                            resetAction,
                                                                            EMFUtilityClass.getEMFPrintValue(Value, ID));
                    break;
                case ControlRequestItemType.SetDefaultThreshold:
                    string defThresholdAction = EMFUtilityClass.getDeviceName(ID.Device_ID, ID.Device_ID_Label, thisGC) + " " +
                                                                EMFUtilityClass.getEMFName(ID.Device_ID, ID.EMF_ID, ID.EMF_ID_Label);
                    // The default-threshold template receives only the device and EMF names; no
                    // value is shown.
                    actionString = string.Format(EMFUtility.UserActionReport_SetDefaultThresholdAction,
                        defThresholdAction);
                    break;
                default:
                    break;
            }

            return actionString;
        }

    }
}
