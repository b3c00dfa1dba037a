using System;
using System.Linq;
using System.Text;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using Agilent.Analytical.GC7890.CFTCalculators.Utilities;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.WS7890.Client;
using CFTCalculators.Resources;

namespace Agilent.Analytical.GC7890.CFTCalculators
{
    /// <summary>
    /// Snapshot of the splitter setup that can be written out and later applied to a GC whose
    /// installed hardware may differ. Detector, valve and pressure-source members keep the saved
    /// objects, which are matched against the target's lists only when applied.
    /// </summary>
    public class PersistenceIntent
    {
        // using an explicit serial number in case the intent is being applied from a standalone file
        public string GC_SerialNumber { get; set; }

        public CFTSplitterType SplitterType { get; set; }

        public FlowPathSelectionLocation FlowPath { get; set; }

        public DeviceTypeID InletTypeID { get; set; }

        public Agilent.Analytical.UIShared.GasType GasType { get; set; }

        public DetectorInfo DetectorInfo1 { get; set; }

        public DetectorInfo DetectorInfo2 { get; set; }

        public DetectorInfo DetectorInfo3 { get; set; }

        public Double Detector1Pressure { get; set; }

        public Double Detector2Pressure { get; set; }

        public Double Detector3Pressure { get; set; }

        public SwitchingValveInfo SwitchingValve { get; set; }

        public Unpurged2WayMode SplitMode { get; set; }

        #region MSD settings ********************************************
        // These members were not versioned, so we shouldn't delete them or their semantics until the next time we need to change the schema.

        public bool HasMSDSelected { get; set; }

        public MSDTypeInfo MSDTypeInfo { get; set; }

        public MSDVacuumPumpTypeInfo MSDVacuumPumpTypeInfo { get; set; }

        public FlowSplitterSetupMode MSDFlowSplitterSetupMode { get; set; }

        public double MSDTransferLineInnerDiameter { get; set; }

        public double MSDTransferLineFilmThickness { get; set; }

        public double MSDTransferLineTemp { get; set; }

        public double MSDTransferLineMinTemp { get; set; }

        public double MSDTransferLineMaxTemp { get; set; }

        public Boolean MSDTransferLineDisplayAdvancedSettings { get; set; }

        #endregion ******************************************************

        // The below parameters were not serialized in prior versions of the software, and have thus never been emitted as part of the base intent.
        // However, AVC was able to make changes to them all the same. Since they were always loaded, we need to maintain support for them.  They are 
        // non-backward compatible additions. 

        public AuxPressureInfo PressureSource { get; set; }

        public CFTInstallationLocation InstallationLocation { get; set; }

        /// <summary>
        /// These defaults apply to any member a reader leaves unset, so a file without MSD members
        /// restores with no MSD selected.
        /// </summary>
        public PersistenceIntent()
        {
            HasMSDSelected = false;
            MSDFlowSplitterSetupMode = FlowSplitterSetupMode.None;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless the selected flow path is FrontInlet or
        /// BackInlet. The fixed inlet array needs two entries for BackInlet.
        /// </summary>
        public PersistenceIntent(SplitterFlowDataModel splitterFlowDataModel)
        {
            SplitterType = splitterFlowDataModel.ConfigurationData.CFTSplitterType;
            FlowPath = splitterFlowDataModel.ConfigurationData.SelectedFlowPath;

            InletTypeID = GetInletTypeID(splitterFlowDataModel.GCMethod.configuration.GCConfiguration.Fixed.Inlet, this.FlowPath);

            // set all detectors 
            this.DetectorInfo1 = splitterFlowDataModel.ConfigurationData.SelectedDetector1Info;
            this.DetectorInfo2 = splitterFlowDataModel.ConfigurationData.SelectedDetector2Info;
            this.DetectorInfo3 = splitterFlowDataModel.ConfigurationData.SelectedDetector3Info;

            this.Detector1Pressure = splitterFlowDataModel.ConfigurationData.Detector1Pressure.Value;
            this.Detector2Pressure = splitterFlowDataModel.ConfigurationData.Detector2Pressure.Value;
            this.Detector3Pressure = splitterFlowDataModel.ConfigurationData.Detector3Pressure.Value;

            // set gas type
            GasType = splitterFlowDataModel.ConfigurationData.CarrierGas;

            // set pressure source
            PressureSource = splitterFlowDataModel.ConfigurationData.AuxPressureSource;

            // set GC serial number
            GC_SerialNumber = splitterFlowDataModel.GCSerialNumber;

            SwitchingValve = splitterFlowDataModel.ConfigurationData.SelectedSwitchingValve;

            //Split Mode
            this.SplitMode = splitterFlowDataModel.ConfigurationData.SplitMode;

            // msd stuff
            HasMSDSelected = splitterFlowDataModel.ConfigurationData.HasMSDSelected;
            // MSD members are only copied when an MSD is selected; otherwise they keep their
            // default values.
            if (HasMSDSelected)
            {
                MSDTypeInfo = splitterFlowDataModel.MSDData.SelectedMSDType;
                MSDVacuumPumpTypeInfo = splitterFlowDataModel.MSDData.SelectedMSDVacuumPumpType;
                MSDTransferLineFilmThickness = splitterFlowDataModel.MSDData.FilmThickness.Value;
                MSDTransferLineTemp = splitterFlowDataModel.MSDData.Temperature.Value;
                MSDTransferLineInnerDiameter = splitterFlowDataModel.MSDData.InnerDiameter.Value;
                MSDFlowSplitterSetupMode = splitterFlowDataModel.MSDData.FlowSplitterSetupMode;
                MSDTransferLineMaxTemp = splitterFlowDataModel.MSDData.MaxTemperature.Value;
                MSDTransferLineMinTemp = splitterFlowDataModel.MSDData.MinTemperature.Value;
                MSDTransferLineDisplayAdvancedSettings = splitterFlowDataModel.MSDData.DisplayAdvancedSettings;
            }

            InstallationLocation = splitterFlowDataModel.ConfigurationData.InstallationLocation;
        }

        /// <summary>
        /// Resolves each saved choice to an entry of the lists in model and returns the messages
        /// collected along the way; an empty result means every choice was found as saved. The
        /// splitter type is resolved first because the split mode is applied only when the resolved
        /// type is Passive2Way, so a downgrade to None leaves SplitMode untouched.
        /// </summary>
        public StringBuilder ApplyIntent(ref ConfigurationDataModel model, ref SplitterFlowDataModel sfdm)
        {
            var diagnostics = new StringBuilder();

            // check splitter type (guard against 2x2 without dual inlet)
            model.CFTSplitterType = GetSupportedSplitterType(SplitterType, model, diagnostics);

            // if we don't do this, there is no model.SelectedFlowPath, which then caused other things to be null...
            if (SplitterType != CFTSplitterType.TwoByTwo)
            {
                // check flow path
                model.SelectedFlowPath = GetBestFlowPathSelection(FlowPath, InletTypeID, model.GCMethod.configuration.GCConfiguration.Fixed.Inlet, diagnostics);
            }

            // set carrier gas
            model.CarrierGas = GasType;

            // set aux pressure source
            model.AuxPressureSource = GetBestPressureSource(PressureSource, model, diagnostics);

            // check if any detectors manually configured 
            model.SelectedDetector1Info = model.DetectorInfoList[0];

            model.SelectedDetector2Info = model.DetectorInfoList[0];

            model.SelectedDetector3Info = model.DetectorInfoList[0];

            // apply the user's detector choice on the model. 
            model.SelectedDetector1Info = GetBestDetectorInfo(DetectorInfo1, model);
            // GetBestDetectorInfo returns DetectorInfoList[0] both for null or UNKNOWN (None) and for no
            // exact match, so the first entry serves as the "not matched" marker tested by
            // reference below.
            model.SelectedDetector2Info = GetBestDetectorInfo(DetectorInfo2, model);
            model.SelectedDetector3Info = GetBestDetectorInfo(DetectorInfo3, model);

            // Only an exact-match failure reaches the backup search, which drops the position
            // requirement and reports the substitution.
            if (model.SelectedDetector1Info == model.DetectorInfoList[0])
            {
                // user selected a detector that isn't in here
                model.SelectedDetector1Info = GetBackupDetectorInfo(DetectorInfo1, model, diagnostics, CFTResources.Detector1);
            }

            if (model.SelectedDetector2Info == model.DetectorInfoList[0])
            {
                // user selected a detector that isn't in here
                model.SelectedDetector2Info = GetBackupDetectorInfo(DetectorInfo2, model, diagnostics, CFTResources.Detector2);
            }

            if (model.SelectedDetector3Info == model.DetectorInfoList[0])
            {
                // user selected a detector that isn't in here
                model.SelectedDetector3Info = GetBackupDetectorInfo(DetectorInfo3, model, diagnostics, CFTResources.Detector3);
            }

            // if user decided to manually choose other - 
            var detector1 = model.SelectedDetector1Info;
            // The saved pressure is restored only for an OTHER detector; for any other type the
            // model's pressure is left as it is.
            if (detector1.DetectorType == DetectorSelectionType.OTHER)
                model.Detector1Pressure.Value = Detector1Pressure;

            var detector2 = model.SelectedDetector2Info;
            if (detector2.DetectorType == DetectorSelectionType.OTHER)
                model.Detector2Pressure.Value = Detector2Pressure;

            var detector3 = model.SelectedDetector3Info;
            if (detector3.DetectorType == DetectorSelectionType.OTHER)
                model.Detector3Pressure.Value = Detector3Pressure;

            // select the user's switching valve. 
            model.SelectedSwitchingValve = GetBestSwitchingValve(SwitchingValve, model, diagnostics);

            // set the split mode - only possible for the unpurged 2-way splitter
            if (model.CFTSplitterType == CFTSplitterType.Passive2Way)
            {
                //Split Mode
                model.SplitMode = SplitMode;
            }

            return diagnostics;
        }

        /// <summary>
        /// Returns None when the saved splitter can't run on this GC and adds the reason to sb; any
        /// type other than Passive2Way and TwoByTwo is passed through unchecked.
        /// </summary>
        private static CFTSplitterType GetSupportedSplitterType(CFTSplitterType splitter, ConfigurationDataModel model, StringBuilder sb)
        {
            if (splitter == CFTSplitterType.Passive2Way) // supporting because the profile is there and relevant
            {
                // if the GC doesn't support unpurged 2 ways, return none so that we don't get any chromatograph configuration
                if (Identity.Create(model.GCMethod).SupportsCFTVariableConfig())
                {
                    return splitter;
                }
                else
                {
                    sb.AppendLine(CFTResources.Unpurged2wayNotSupported);
                    return CFTSplitterType.None;
                }
            }
            else if (splitter == CFTSplitterType.TwoByTwo)
            {
                // Front is checked first, so if both inlets are missing only the front inlet is
                // reported.
                if (!model.HasFrontInlet)
                {
                    sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, CFTResources.FrontInlet));
                    sb.AppendLine(CFTResources.TwoByTwoNotAvailable);
                    return CFTSplitterType.None;
                }
                else if (!model.HasBackInlet)
                {
                    sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, CFTResources.BackInlet));
                    sb.AppendLine(CFTResources.TwoByTwoNotAvailable);
                    return CFTSplitterType.None;
                }
            }

            return splitter;
        }

        /// <summary>
        /// Needs a non-empty SwitchingValveList; its first entry is the fallback for null and for
        /// no match.
        /// </summary>
        private static SwitchingValveInfo GetBestSwitchingValve(SwitchingValveInfo userSelectedSwitchingValve, ConfigurationDataModel model, StringBuilder sb)
        {
            if (userSelectedSwitchingValve == null)
            {
                // not sure how we'd get into this state, but we could do somethign like this if it were to happen
                return model.SwitchingValveList[0];
            }

            foreach (SwitchingValveInfo valveInfo in model.SwitchingValveList)
            {
                // Both name and position must agree; a valve of the same name at another position
                // counts as missing.
                if (valveInfo.Name == userSelectedSwitchingValve.Name &&
                    valveInfo.Position == userSelectedSwitchingValve.Position)
                {
                    return valveInfo;
                }
            }

            sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, userSelectedSwitchingValve.Name));
            return model.SwitchingValveList[0];
        }

        /// <summary>
        /// Needs a non-empty AuxPressureSourceOptions; its first entry is the fallback for null and
        /// for no match.
        /// </summary>
        private static AuxPressureInfo GetBestPressureSource(AuxPressureInfo userSelectedPressureSource, ConfigurationDataModel model, StringBuilder sb)
        {
            if (userSelectedPressureSource == null) // not sure when this would happen, but my guess is we would want to default to something
            {
                return model.AuxPressureSourceOptions[0];
            }

            foreach (AuxPressureInfo pressureInfo in model.AuxPressureSourceOptions)
            {
                // Matched by Type only, and the GC's own object is returned rather than the saved
                // one.
                if (pressureInfo.Type == userSelectedPressureSource.Type) // pressure source is here, use that object
                {
                    return pressureInfo;
                }
            }

            sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, GCLists.ConnectionIds.Display(userSelectedPressureSource.Type)));
            return model.AuxPressureSourceOptions[0]; // pressure source is not here, default to the first option
        }

        /// <summary>
        /// Index 0 is the front inlet and index 1 the back inlet; any other flow path, including
        /// None, throws.
        /// </summary>
        private static DeviceTypeID GetInletTypeID(GC_ConfigurationFixedInlet[] inlets, FlowPathSelectionLocation flowPath)
        {
            switch (flowPath)
            {
                case FlowPathSelectionLocation.FrontInlet:
                    return inlets[0].TypeID;
                case FlowPathSelectionLocation.BackInlet:
                    return inlets[1].TypeID;
                default:
                    throw new ArgumentOutOfRangeException("flowPath", string.Format("Unexpected flowpath: {0}", flowPath.ToString()));
            }
        }

        /// <summary>
        /// Keeps the saved side if its inlet type still matches, else moves to the other side when
        /// that one has the saved type, else returns None. Throws like GetInletTypeID if
        /// selectedLocation is neither front nor back.
        /// </summary>
        private static FlowPathSelectionLocation GetBestFlowPathSelection(FlowPathSelectionLocation selectedLocation, DeviceTypeID selectedInletType, GC_ConfigurationFixedInlet[] inlets, StringBuilder sb)
        {
            if (GetInletTypeID(inlets, selectedLocation) == selectedInletType)
            {
                return selectedLocation;
            }

            // For example, a setup saved on the front inlet, restored on a GC that has that inlet
            // type only at the back, returns BackInlet and adds two lines: front missing, back
            // selected.
            switch (selectedLocation)
            {
                case FlowPathSelectionLocation.FrontInlet:
                    if (inlets[1].TypeID == selectedInletType)
                    {
                        sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, CFTUtility.GetInletString(0, selectedInletType)));
                        sb.AppendLine(string.Format(CFTResources.DeviceSelected, CFTUtility.GetInletString(1, selectedInletType)));
                        return FlowPathSelectionLocation.BackInlet;
                    }
                    break;
                case FlowPathSelectionLocation.BackInlet:
                    if (inlets[0].TypeID == selectedInletType)
                    {
                        sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, CFTUtility.GetInletString(1, selectedInletType)));
                        sb.AppendLine(string.Format(CFTResources.DeviceSelected, CFTUtility.GetInletString(0, selectedInletType)));
                        return FlowPathSelectionLocation.FrontInlet;
                    }
                    break;
            }

            // we got here because we couldn't find what the user selected!
            sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, GCLists.DeviceTypeIds.Display(selectedInletType)));
            // None means no flow path is selected; the message names the inlet type that wasn't
            // found.
            return FlowPathSelectionLocation.None;
        }

        /// <summary>
        /// Needs a non-empty DetectorInfoList. Type, dual flag and position must all match, and
        /// disabled entries never match.
        /// </summary>
        private static DetectorInfo GetBestDetectorInfo(DetectorInfo userSelectedDetector, ConfigurationDataModel model)
        {
            if (userSelectedDetector == null || userSelectedDetector.DetectorType == DetectorSelectionType.UNKNOWN)
            {
                return model.DetectorInfoList[0];
            }

            // The first qualifying entry in list order wins.
            foreach (DetectorInfo info in model.DetectorInfoList)
            {
                // if it is of the proper type, in the right position, and right enabled status, set it here. 
                if (info.DetectorType == userSelectedDetector.DetectorType &&
                   info.IsDual == userSelectedDetector.IsDual &&
                   info.Position == userSelectedDetector.Position &&
                   info.IsEnabled == true
                   )
                {
                    return info;
                }
            }
            return model.DetectorInfoList[0];
        }

        /// <summary>
        /// Function for when we know we tired to set a detector and failed
        /// </summary>
        private static DetectorInfo GetBackupDetectorInfo(DetectorInfo userSelectedDetector, ConfigurationDataModel model, StringBuilder sb, string detPos)
        {
            // Null or UNKNOWN (None) returns the first entry without any message, as in GetBestDetectorInfo.
            // Otherwise the saved detector is always reported missing before the search.
            if (userSelectedDetector == null || userSelectedDetector.DetectorType == DetectorSelectionType.UNKNOWN)
            {
                return model.DetectorInfoList[0];
            }

            sb.AppendLine(string.Format(CFTResources.DeviceNotPresent, userSelectedDetector.Name));

            // Position is no longer required, so the first enabled detector of the same type and
            // dual flag is taken, wherever it sits.
            foreach (DetectorInfo info in model.DetectorInfoList)
            {
                // if it is of the proper type
                if (info.DetectorType == userSelectedDetector.DetectorType &&
                    info.IsDual == userSelectedDetector.IsDual &&
                    info.IsEnabled == true
                    )
                {
                    sb.AppendLine(string.Format(CFTResources.DeviceSelected, info.Name));
                    
                    return info;
                }
            }

            // With no enabled detector of that type, only the "not present" line is reported and
            // the first entry is returned.
            return model.DetectorInfoList[0];
        }
    }

    /// <summary>
    /// Data bound for persistence version control
    /// </summary>
    public class PersistenceMetadata
    {
        /// <summary>
        /// Field initializers copy these into every new instance, so changing them changes the
        /// version stamped on newly written files.
        /// </summary>
        public static int CurrentMajorVersion = 2;
        public static int CurrentMinorVersion = 0;

        public int majorVersion = CurrentMajorVersion;
        public int minorVersion = CurrentMinorVersion;
        public String wsdlDate;
        public String dsaVersion;
        public DateTime dateWritten;

        public PersistenceMetadata()
        {
            wsdlDate = Utility.HighestKnownWsdlVersion;
            dsaVersion = DriverSupport.DriverFileVersionAttribute;
            // Local time with no zone information.
            dateWritten = DateTime.Now;
        }
    }

    /// <summary>
    /// Combined data bound for persistence - spans metadata, intent, method
    /// </summary>
    public class StandaloneData
    {
        public PersistenceMetadata Metadata { get; set; }
        public PersistenceIntent Intent { get; set; }
        public GCContextualMethod Method { get; set; }

        public StandaloneData(PersistenceMetadata metadata, PersistenceIntent intent, GCContextualMethod method)
        {
            Metadata = metadata;
            Intent = intent;
            Method = method;
        }
    }
}
