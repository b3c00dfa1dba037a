/*
 * Declares the delegate signatures, the threshold UI contract and the enums that the EMF display
 * code uses to pass threshold edits, resets, user-defined counter additions and panel changes
 * between controls. A control implementing IThresholdUI holds a threshold and its type, links back
 * to its EMFWrapper, hands out the UserControl to place in a panel and raises SetThreshold with
 * the value type, enable flag and threshold type. EMF_PRIMARY_COUNTER_TYPE names the raw counters:
 * negative codes are special kinds and codes from zero up are concrete counters.
 */
using System;
using Agilent.Analytical.GC7890.Driver.EMFNameSpace.EMFPrintReport;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{

    public delegate void SetThresholdValueDelg(WS7890.Client._EMF_ValueType valuePrm, bool bEnable, WS7890.Client._ThresholdType typePrm);
    public delegate void SetThresholdDelg(WS7890.Client.EMF_ThresholdParameterArgs valueArg);
    public delegate void RemoveControlFromFlowPanelDelegate(System.Windows.Forms.UserControl uc, System.Windows.Forms.Control panel);
    public delegate void AddControlToFlowPanelDelegate(System.Windows.Forms.UserControl uc, System.Windows.Forms.Control panel);

    /// <summary>
    /// Carries the name for the new user-defined entry and the primary counter type chosen for it.
    /// </summary>
    public delegate void AddUserDefinedEMFDelg(string Name, EMF_PRIMARY_COUNTER_TYPE primaryEMF);

    /// <summary>
    ///  Defines how to respond to one of the timer threshold set events.
    /// </summary>
    public enum Threshold_Set_User_Action
    {
        /// <summary>
        /// The set, add and enable actions each get their own case, so a handler can tell which
        /// control raised the threshold event.
        /// </summary>
        SetButtonClick,
        AddButtonClick,
        EnableClick,
    }

    public delegate void SetDefaultThreshold(WS7890.Client._EMF_ID_Type valueArg);
    public delegate void RequestReset();   
    public delegate void ExitingHandler(object o);

    /// <summary>
    /// A panel hosts the control through UIControl, and ParentEMF ties the control to the EMF entry
    /// whose threshold it edits.
    /// </summary>
    public interface IThresholdUI
    {
        void BeginUIRefresh();
        void RefreshUI();
        WS7890.Client._ThresholdType Type
        {
            get;
            set;
        }

        WS7890.Client._Threshold Threshold
        {
            get;
            set;
        }

        System.Windows.Forms.UserControl UIControl
        {
            get;
        }

        EMFWrapper ParentEMF
        {
            get;
            set;
        }

        event SetThresholdValueDelg SetThreshold;
    }

    /// <summary>
    ///  Indicates a raw (i.e. EMFEvents port) primary counter for EMF.
    /// </summary>
    public enum EMF_PRIMARY_COUNTER_TYPE
    {
        /// <summary>
        /// Negative codes are not device counters, and EMF_Undefined at -1 separates these special
        /// kinds from the counters below.
        /// </summary>
        EMF_Up_Actual = -7,
        EMF_Down_Actual = -6,
        EMF_Actual = -5,
        EMF_Timespan = -4,
        EMF_Age = -3,
        External_Counter = -2,
        EMF_Undefined = -1,
        /// <summary>
        /// Codes 1 to 26 match the Device_Enum codes of the same device names, so Column1_Counter
        /// and Column1 are both 21.
        /// </summary>
        Run_Counter = 0,
        Front_Inlet_Counter = 1,
        Back_Inlet_Counter = 2,
        Front_Detector_Counter = 3,
        Back_Detector_Counter = 4,
        Third_Detector_Counter = 5,
        Fourth_Detector_Counter = 6,
        Valve1_Counter = 7,
        Valve2_Counter = 8,
        Valve3_Counter = 9,
        Valve4_Counter = 10,
        Valve5_Counter = 11,
        Valve6_Counter = 12,
        Valve7_Counter = 13,
        Valve8_Counter = 14,
        Valve9_Counter = 15,
        Valve10_Counter = 16,
        Valve11_Counter = 17,
        Valve12_Counter = 18,
        Front_Injector_Counter = 19,
        Back_Injector_Counter = 20,
        Column1_Counter = 21,
        Column2_Counter = 22,
        Column3_Counter = 23,
        Column4_Counter = 24,
        Column5_Counter = 25,
        Column6_Counter = 26,
        /// <summary>
        /// From 27 on the codes no longer line up with Device_Enum, where 27 is UserDefined.
        /// </summary>
        GSV_1_Counter = 27,
        GSV_2_Counter = 28,
        Oven_Cryo_Cycles = 29,
        Front_Inlet_Cryo_Cycles = 30,
        Back_Inlet_Cryo_Cycles = 31,
        Instrument_Total_On_Time = 32,
        Front_Headspace_Run_Counter = 33,
        Front_Headspace_Total_On_Time = 34,
        Back_Headspace_Run_Counter = 35,
        Back_Headspace_Total_On_Time = 36
    }

    /// <summary>
    /// Carries one device and the list of its EMF ids to reset in a single action.
    /// </summary>
    public delegate void OneClickResetActionRequest(Device_Enum dev_ID, System.Collections.Generic.List<WS7890.Client._EMF_ID_Type> list);
    public delegate void RequestShowAllEMFs();

    public delegate void RequestHideSelectedEMFs();

}
