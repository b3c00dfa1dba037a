/*
 * Maps a user's configuration onto eight named diagram positions for display. Update derives
 * labels for the detectors, restrictors, primary column and switching valve from a
 * ConfigurationDataModel. It then picks a layout by splitter type and by whether installation is
 * on the left, and assigns a new DiagramSection to each position. Each setter raises a change
 * notification with its own property name, so bound views refresh as Update assigns them.
 * Positions a layout doesn't use get a default, hidden section.
 */
using System;
using CFTCalculators.Resources;
using FendaLia.UI.Common.CustomClasses;
using FendaLia.UI.Common.CustomClasses.ViewModels;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    /// <summary>
    /// Class that house the data being used to display information to the user on the UI
    /// </summary>
    public class PlumbingDiagramDataModel : ViewModelBase
    {
        private DiagramSection _upperLeft;
        private DiagramSection _upperRight;
        private DiagramSection _lowerLeft;
        private DiagramSection _lowerRight;
        private DiagramSection _centerLeft;
        private DiagramSection _centerRight;
        /// <summary>
        /// The constructor doesn't set this or the field below, so DeanSwitchLeft and
        /// DeanSwitchRight return null until Update runs with one of the five handled splitter
        /// types.
        /// </summary>
        private DiagramSection _deanSwitchLeft;
        private DiagramSection _deanSwitchRight;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlumbingDiagramDataModel" /> class.
        /// </summary>
        public PlumbingDiagramDataModel()
        {
            // Starts each of the six main positions as a hidden, blank section, so bindings have
            // an object before the first Update.
            _upperLeft = new DiagramSection();
            _upperRight = new DiagramSection();
            _lowerLeft = new DiagramSection();
            _lowerRight = new DiagramSection();
            _centerLeft = new DiagramSection();
            _centerRight = new DiagramSection();
        }
        /// <summary>
        /// Gets or sets the Diagram section for the Upper Left
        /// </summary>
        public DiagramSection UpperLeft 
        {
            get => _upperLeft;
            set 
            { 
                _upperLeft = value;
                // The string must match the property name exactly, or views bound to UpperLeft
                // won't refresh; the same holds for every setter below.
                OnPropertyChanged("UpperLeft");
            }
        }

        /// <summary>
        /// Gets or sets the Diagram section for the Upper Right
        /// </summary>
        public DiagramSection UpperRight
        {
            get => _upperRight;
            set
            {
                _upperRight = value;
                OnPropertyChanged("UpperRight");
            }
        }

        /// <summary>
        /// Gets or sets the Diagram section for the Lower Left
        /// </summary>
        public DiagramSection LowerLeft
        {
            get => _lowerLeft;
            set
            {
                _lowerLeft = value;
                OnPropertyChanged("LowerLeft");
            }
        }

        /// <summary>
        /// Gets or sets the Diagram section for the Lower Right
        /// </summary>
        public DiagramSection LowerRight
        {
            get => _lowerRight;
            set
            {
                _lowerRight = value;
                OnPropertyChanged("LowerRight");
            }
        }

        /// <summary>
        /// Gets or sets the Diagram section for the Center Left
        /// </summary>
        public DiagramSection CenterLeft
        {
            get => _centerLeft;
            set
            {
                _centerLeft = value;
                OnPropertyChanged("CenterLeft");
            }
        }

        /// <summary>
        /// Gets or sets the Diagram section for the Center Right
        /// </summary>
        public DiagramSection CenterRight
        {
            get => _centerRight;
            set
            {
                _centerRight = value;
                OnPropertyChanged("CenterRight");
            }
        }

        /// <summary>
        /// Gets or sets the Diagram section for the Dean Switch Left
        /// </summary>
        public DiagramSection DeanSwitchLeft
        {
            get => _deanSwitchLeft;
            set
            {
                _deanSwitchLeft = value;
                OnPropertyChanged("DeanSwitchLeft");
            }
        }

        /// <summary>
        /// Gets or sets the Diagram section for the Dean Switch Right
        /// </summary>
        public DiagramSection DeanSwitchRight
        {
            get => _deanSwitchRight;
            set
            {
                _deanSwitchRight = value;
                OnPropertyChanged("DeanSwitchRight");
            }
        }
        /// <summary>
        /// Updates the fields of the Diagram Display based on the inputted ConfigurationDataModel which the user has created
        /// </summary>
        /// <param name="config">The user created ConfigurationDataModel to populate the inlets and detectors</param>
        public void Update(ConfigurationDataModel config)
        {
            // A detector label is blank when its info is missing, its name is empty, or its type
            // is UNKNOWN; otherwise it is the detector's name. The sections below still show a
            // blank label as visible.
            var detector1Name = config.SelectedDetector1Info == null ||
                                string.IsNullOrEmpty(config.SelectedDetector1Info.Name) ||
                                config.SelectedDetector1Info.DetectorType == DetectorSelectionType.UNKNOWN
                                    ? string.Empty
                                    : config.SelectedDetector1Info.Name;
            var detector2Name = config.SelectedDetector2Info == null ||
                                string.IsNullOrEmpty(config.SelectedDetector2Info.Name) ||
                                config.SelectedDetector2Info.DetectorType == DetectorSelectionType.UNKNOWN
                                    ? string.Empty
                                    : config.SelectedDetector2Info.Name;
            var detector3Name = config.SelectedDetector3Info == null ||
                                string.IsNullOrEmpty(config.SelectedDetector3Info.Name) ||
                                config.SelectedDetector3Info.DetectorType == DetectorSelectionType.UNKNOWN
                                    ? string.Empty
                                    : config.SelectedDetector3Info.Name;

            // The default restrictor labels are the localized restrictor word followed by 1, 2 or
            // 3; for example, a resource value of "Restrictor" gives "Restrictor 2".
            var totalRestrictor1Str = string.Format("{0} 1", CFTResources.Restrictor);
            var totalRestrictor2Str = string.Format("{0} 2", CFTResources.Restrictor);
            var totalRestrictor3Str = string.Format("{0} 3", CFTResources.Restrictor);

            var primaryColString = CFTResources.PrimaryColumn;
            // Removes all parentheses and the surrounding spaces from the valve name, so " Valve
            // (A) " becomes "Valve A". This runs for every splitter type, so
            // SelectedSwitchingValve and its Name must be non-null even when no dean switch is
            // drawn.
            var deansDetectorValveString = config.SelectedSwitchingValve.Name.Replace("(", string.Empty).Replace(")", string.Empty).Trim();

            // For a passive two-way splitter in pre-column split mode the roles shift: the two
            // outlet lines are labelled primary and secondary column, and the inlet line becomes
            // the inlet restrictor.
            if (config.CFTSplitterType == CFTSplitterType.Passive2Way && config.SplitMode == Unpurged2WayMode.PreColumnSplit)
            {
                totalRestrictor1Str = CFTResources.PrimaryColumn;
                totalRestrictor2Str = CFTResources.SecondaryColumn;
                primaryColString = CFTResources.InletRestrictor;

            }
            // A Deans switch uses a plain, unnumbered restrictor label and a secondary column, so
            // the numbered labels stay only for the other types.
            if (config.CFTSplitterType == CFTSplitterType.DeansSwitch)
            {
                totalRestrictor1Str = CFTResources.Restrictor;
                totalRestrictor2Str = CFTResources.SecondaryColumn;
            }

            // Decides which side of the diagram the splitter's connections are drawn on. The
            // right-hand layouts place the same kinds of sections in the opposite column, often in
            // a different vertical order.
            var installationLeft = config.IsLeftInstallationLocation();
            var inletName = config.InletName;
            // Read for every splitter type, so AuxPressureSource must be set even for passive
            // two-way, which doesn't draw it.
            var auxPressureSourceName = config.AuxPressureSource.Name;

            // In the five handled cases all eight positions get a new section through their
            // setters, so no section from an earlier layout is kept. The arguments are middle
            // label, endpoint label, visible, arrow to node and arrow to detector. Sources
            // (inlets, aux pressure) point to the node, and outlets point to their detector.
            switch (config.CFTSplitterType)
            {
                case CFTSplitterType.Passive2Way:
                    // Passive two-way draws one side only: on the left the inlet is at the bottom
                    // with restrictors 1 and 2 above it, and on the right the inlet is at the top
                    // with the restrictors below it.
                    if (installationLeft)
                    {
                        UpperLeft = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        CenterLeft = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        LowerLeft = new DiagramSection(primaryColString, inletName, true, true, false);
                        UpperRight = new DiagramSection();
                        CenterRight = new DiagramSection();
                        LowerRight = new DiagramSection();
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    else
                    {
                        UpperLeft = new DiagramSection();
                        CenterLeft = new DiagramSection();
                        LowerLeft = new DiagramSection();
                        UpperRight = new DiagramSection(primaryColString, inletName, true, true, false);
                        CenterRight = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        LowerRight = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    break;
                // Purged splitters add an aux pressure source with an empty middle label on the
                // side opposite the inlet and the two outlets.
                case CFTSplitterType.Purged2Way:        
                    if (installationLeft)
                    {
                        UpperLeft = new DiagramSection(primaryColString, inletName, true, true, false);
                        CenterLeft = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        LowerLeft = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        UpperRight = new DiagramSection(string.Empty, auxPressureSourceName, true, true, false);
                        CenterRight = new DiagramSection();
                        LowerRight = new DiagramSection();
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    else
                    {
                        UpperLeft = new DiagramSection();
                        CenterLeft = new DiagramSection();
                        LowerLeft = new DiagramSection(string.Empty, auxPressureSourceName, true, true, false);
                        UpperRight = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        CenterRight = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        LowerRight = new DiagramSection(primaryColString, inletName, true, true, false);
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    break;
                // Three-way adds restrictor 3 and detector 3 beside the aux source on the opposite
                // side: lower right when installed left, upper left when installed right.
                case CFTSplitterType.Purged3Way:
                    if (installationLeft)
                    {
                        UpperLeft = new DiagramSection(primaryColString, inletName, true, true, false);
                        CenterLeft = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        LowerLeft = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        UpperRight = new DiagramSection(string.Empty, auxPressureSourceName, true, true, false);
                        CenterRight = new DiagramSection();
                        LowerRight = new DiagramSection(totalRestrictor3Str, detector3Name, true, false, true);
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    else
                    {
                        UpperLeft = new DiagramSection(totalRestrictor3Str, detector3Name, true, false, true);
                        CenterLeft = new DiagramSection();
                        LowerLeft = new DiagramSection(string.Empty, auxPressureSourceName, true, true, false);
                        UpperRight = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        CenterRight = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        LowerRight = new DiagramSection(primaryColString, inletName, true, true, false);
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    break;
                // Two-by-two has two columns fed by the front and back inlets instead of one
                // primary column, plus two restrictor outlets and the aux source; InletName and
                // the primary column label aren't used.
                case CFTSplitterType.TwoByTwo:
                    var frontInletName = config.FrontInlString;
                    var backInletName = config.BackInlString;


                    if (installationLeft)
                    {
                        // Column 1 goes with the front inlet and column 2 with the back inlet; on
                        // the right side the order flips, so column 1 sits in the lowest position.
                        UpperLeft = new DiagramSection(u18N.COLUMN + " 1", frontInletName, true, true, false);
                        CenterLeft = new DiagramSection(u18N.COLUMN + " 2", backInletName, true, true, false);
                        LowerLeft = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        UpperRight = new DiagramSection(string.Empty, auxPressureSourceName, true, true, false);
                        CenterRight = new DiagramSection();
                        LowerRight = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    else
                    {
                        UpperLeft = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        CenterLeft = new DiagramSection();
                        LowerLeft = new DiagramSection(string.Empty, auxPressureSourceName, true, true, false);
                        UpperRight = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        CenterRight = new DiagramSection(u18N.COLUMN + " 2", backInletName, true, true, false);
                        LowerRight = new DiagramSection(u18N.COLUMN + " 1", frontInletName, true, true, false);
                        DeanSwitchLeft = new DiagramSection();
                        DeanSwitchRight = new DiagramSection();
                    }
                    break;
                // The Deans switch puts the primary column in the center between restrictor 1 and
                // restrictor 2. It draws the aux source in a dean switch position labelled with
                // the cleaned valve name, on the side opposite the installation.
                case CFTSplitterType.DeansSwitch:
                    if (installationLeft)
                    {
                        UpperLeft = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        CenterLeft = new DiagramSection(primaryColString, inletName, true, true, false);
                        LowerLeft = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        UpperRight = new DiagramSection();
                        CenterRight = new DiagramSection();
                        LowerRight = new DiagramSection();
                        DeanSwitchRight = new DiagramSection(deansDetectorValveString, auxPressureSourceName, true, true, false);
                        DeanSwitchLeft = new DiagramSection();
                    }
                    else
                    {
                        UpperLeft = new DiagramSection();
                        CenterLeft = new DiagramSection();
                        LowerLeft = new DiagramSection();
                        UpperRight = new DiagramSection(totalRestrictor2Str, detector2Name, true, false, true);
                        CenterRight = new DiagramSection(primaryColString, inletName, true, true, false);
                        LowerRight = new DiagramSection(totalRestrictor1Str, detector1Name, true, false, true);
                        DeanSwitchLeft = new DiagramSection(deansDetectorValveString, auxPressureSourceName, true, true, false);
                        DeanSwitchRight = new DiagramSection();
                    }
                    break;
                // Unhandled splitter types hide the six main positions. The two dean switch
                // positions keep whatever the previous Update assigned, or stay null if none did.
                default:
                    UpperLeft = new DiagramSection();
                    UpperRight = new DiagramSection();
                    LowerLeft = new DiagramSection();
                    LowerRight = new DiagramSection();
                    CenterLeft = new DiagramSection();
                    CenterRight = new DiagramSection();
                    break;
            }
        }
    }
}
