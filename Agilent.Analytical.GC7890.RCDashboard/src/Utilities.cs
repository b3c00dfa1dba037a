/*
 * Supplies static helpers for the dashboard's vial diagrams and sample prep tooltips. It maps vial
 * type and presence to WPF brushes, builds localized tooltip and status text, converts drawing
 * colors and bitmaps to WPF types, and decides whether features are available from the GC
 * identity, the DSA version, a config setting and an OpenLAB version file. SetStatusForSequence is
 * the main per-vial path: for each vial status it takes a color from GetVialColor, text from
 * GetVialStatusText and display flags from SetVialStates, then hands all of them to the vial
 * holder UI. The class keeps no fields, so members can be called in any order.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Agilent.Analytical.AutomationEngine.SamplePrep;
using Agilent.Analytical.Als.SamplingDiagram;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.WS7890.Client;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Agilent.Analytical.WS7890;
using System.Globalization;
using System.Resources;
using Agilent.Analytical.GC7890.Driver;
using System.Xml;
using System.Reflection;
using Agilent.Analytical.GC7890.RCDashboard.Properties;
using System.Text;
using Brush = System.Windows.Media.Brush;
using Brushes = System.Windows.Media.Brushes;

namespace Agilent.Analytical.GC7890.RCDashboard
{
	public static class Utilities
	{
		/// <summary>
		/// Picks a vial brush in three tiers. isForClearAllVials wins over everything, including
		/// presence: Sample vials get the default sample color and every other type gets the
		/// solvent/waste default. Otherwise an absent vial gets one color whatever its type. A
		/// present vial is colored by its type, and any type not listed in the switch falls to the
		/// "other" color.
		/// </summary>
		public static Brush GetVialColor(VialType vialType, bool present, bool isForClearAllVials)
		{
			Brush brush = Brushes.Transparent;

			if( isForClearAllVials)
			{
				brush = vialType == VialType.Sample ? DiagramUtility.DEFAULT_SAMPLE_VIAL_COLOR_IN_DIAGRAM : DiagramUtility.DEFAULT_SOL_W_VIAL_COLOR_IN_DIAGRAM;
				return brush;
			}

			if (!present)
				brush = (Brush)DiagramUtility.NON_PRESENT_VIAL_COLOR;
			else
			{
				switch (vialType)
				{
					case VialType.Blank:
						brush = (Brush)DiagramUtility.BLANK_VIAL_TYPE_COLOR;
						break;
					case VialType.Calibration:
						brush = (Brush)DiagramUtility.CALIBRATION_VIAL_TYPE_COLOR;
						break;
					case VialType.Sample:
						brush = (Brush)DiagramUtility.SAMPLE_VIAL_TYPE_COLOR;
						break;
					case VialType.Solvent:
						brush = (Brush)DiagramUtility.SOLVENT_VIAL_TYPE_COLOR;
						break;
					case VialType.Waste:
						brush = (Brush)DiagramUtility.WASTE_VIAL_TYPE_COLOR;
						break;
					default:
						brush = (Brush)DiagramUtility.OTHER_VIAL_TYPE_COLOR;
						break;
				}
			}
			return brush;
		}

		public static Brush ConvertDrawingColorToMediaBrush(System.Drawing.Color drawingColor)
		{
			Brush result = Brushes.Transparent;
			// The alpha channel is copied along with R, G and B, so a transparent drawing color
			// gives a transparent brush.
			result = new SolidColorBrush(System.Windows.Media.Color.FromArgb(drawingColor.A, drawingColor.R, drawingColor.G, drawingColor.B));
			return result;
		}

		/// <summary>
		/// Only four resource types have localized names. Any other value falls back to its enum
		/// member name, so a new enum member still shows something rather than throwing.
		/// </summary>
		public static String LocalizedResourceType(EzspResourceTypeEnum resourceType)
		{
			switch (resourceType)
			{
				case EzspResourceTypeEnum.ChemicalResource:
					return Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ChemicalResource;
				case EzspResourceTypeEnum.EmptyContainer:
					return Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.EmptyContainer;
				case EzspResourceTypeEnum.TrayLocation:
					return Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.TrayLocation;
				case EzspResourceTypeEnum.TurretLocation:
					return Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.TurretLocation;
				default:
					return resourceType.ToString();
			}
		}

		/// <summary>
		/// Returns an empty string when the allocation or its layout is null. Otherwise it builds
		/// one line each for name, resource type, vial range and remaining quantity, plus a color
		/// line only when layout info exists. Because every line comes from AppendLine, the result
		/// ends with a line break.
		/// </summary>
		public static String GetESPVialToolTipText( IEzspVialAllocation va)
		{
			string espVialTooltipText = String.Empty;

			if (va == null || va.EzspLayout == null)
			{
				return espVialTooltipText;
			}

			StringBuilder toolTipText = new StringBuilder();

			{
				// ByUse decides both the type wording and which quantity is shown: remaining uses
				// for by-use resources, remaining volume for by-volume ones.
				if (va.EzspLayout.ByUse)
				{
					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceName, va.EzspLayout.DisplayName));
					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceTypeByUse, LocalizedResourceType(va.EzspLayout.ResourceType)));
					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceVialRange, va.EzspLayout.VialRangeSpec));

					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceRemainingUses, va.RemainingUses));
				}
				else
				{
					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceName, va.EzspLayout.DisplayName));
					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceTypeByVolume, LocalizedResourceType(va.EzspLayout.ResourceType)));
					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceVialRange, va.EzspLayout.VialRangeSpec));

					toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceRemainingVolume, va.RemainingVolume));
				}
			}
			
			if (va.EzspLayout.EszpLayoutInfo != null)
			{
				toolTipText.AppendLine(string.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ColorName , va.EzspLayout.EszpLayoutInfo.LayoutColorName));
			}

			espVialTooltipText = toolTipText.ToString();

			return espVialTooltipText;
		}

		/// <summary>
		/// Unlike the vial version, a hole allocation always labels its type as a tray location and
		/// shows no remaining quantity. It too returns an empty string when the allocation or its
		/// layout is null.
		/// </summary>
		public static String GetESPVialToolTipTextForHoleAllocation(IEzspHoleAllocation ha)
		{
			string espVialTooltipText = String.Empty;

			if (ha == null || ha.EzspLayout == null)
			{
				return espVialTooltipText;
			}

			StringBuilder toolTipText = new StringBuilder();

			toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceName, ha.EzspLayout.DisplayName));
			toolTipText.AppendLine(LocalizedResourceType(EzspResourceTypeEnum.TrayLocation));
			toolTipText.AppendLine(String.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ResourceVialRange, ha.EzspLayout.VialRangeSpec));

			if (ha.EzspLayout.EszpLayoutInfo != null)
			{
				toolTipText.AppendLine(string.Format(Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.ColorName, ha.EzspLayout.EszpLayoutInfo.LayoutColorName));
			}

			espVialTooltipText = toolTipText.ToString();

			return espVialTooltipText;
		}

		public static bool IsEasySamplePrepInstalled
		{
			get
			{
				return EasySamplePrepLicenseInfo.IsEasySamplePrepInstalled;
			}
		}

		public static BitmapImage BitmapToImageSource(Bitmap bitmap)
		{
			using (MemoryStream memory = new MemoryStream())
			{
				// The bitmap is re-encoded as BMP into memory so WPF can decode it from a stream.
				bitmap.Save(memory, ImageFormat.Bmp);
				// Save leaves the stream positioned at its end; without rewinding, the decoder
				// would find no data.
				memory.Position = 0;
				BitmapImage bitmapImage = new BitmapImage(); 
				bitmapImage.BeginInit();
				bitmapImage.StreamSource = memory;
				// OnLoad makes EndInit read the whole stream at once, which is what lets the using
				// block dispose the MemoryStream before the returned image is ever drawn.
				bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
				bitmapImage.EndInit();

				return bitmapImage;
			}
		}

		public static bool CanHaveBackTower(Identity  thisGCIdentity)
		{
			//Back tower is not supported for 9000 GC and Titan Tower.
			bool canHaveBackTower = false;

			if (thisGCIdentity.Is9000() || thisGCIdentity.IsTitan())
			{
				canHaveBackTower = false;
			}
			else
			{
				canHaveBackTower = true;
			}
			return canHaveBackTower;
		}

		public static bool SupportSamplingDiagram(GasChromatograph gc)
        {
			// Both conditions must hold. The config flag "CDSisOpenLAB2" defaults to false, and
			// because && short-circuits, the DSA version is only checked when that flag is on.
			return Agilent.Analytical.GC7890.Utility.GetConfigSetting<bool>("CDSisOpenLAB2", false) &&
				   CanDSASupportSamplingDiagram(gc);
		}

        /// <summary>
        /// Only for CSD/OpenLAB
        /// </summary>
        /// <returns></returns>
        public static bool IsOpenLabCDSSupportQueueQuery()
        {
            // Versions below 2.8 return false and 2.9 or later return true. Only the range from
            // 2.8 up to 2.9 goes on to read VersionInfo.xml to check the acquisition build.
            bool isOpenLabCdsSupportQueuequery = false;

            if (!Analytical.GC7890.Utility.OpenLAB2VersionIsGreaterOrEqual("2.8"))
            {
                return isOpenLabCdsSupportQueuequery;
            }

            if (Analytical.GC7890.Utility.OpenLAB2VersionIsGreaterOrEqual("2.9"))
            {
                return true;
            }
            // The below is for check for ALSverison which may greater than or equal to 2.8, however, less 
            // thant 2.9. If the ALS version doesn't support to allow for the UI to call queuequery_current,
            // the UI would throw execption. Hence, this checking is fo this purpose only. 
            string openLab2VersionInfo = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "..\\VersionInfo.xml");
            // The file is looked up one folder above the directory of the executing assembly; if
            // it is absent the answer is false.
            if (!File.Exists(openLab2VersionInfo))
            {
                return false;
            }
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the XmlDocument from fetching external DTDs or entities while
            // the file is parsed.
            doc.XmlResolver = null;
            string xmlInfo = File.ReadAllText(openLab2VersionInfo);
            doc.LoadXml(xmlInfo);
            XmlNode acqVersionNode = doc.SelectSingleNode("/VersionInfo/AcqVersion");
            // A file without an AcqVersion element is treated as not supporting the query.
            if (acqVersionNode == null)
            {
                return false;	// old version
            }

            string acqVersionString = acqVersionNode.InnerText;   //HPCCACQ_REL_20090829.2.8.105
            // The build number follows a "REL_" marker, with "ALPHA_" tried as a fallback. A
            // missing marker, or a marker at the very start of the text, returns false.
            int iPos = acqVersionString.IndexOf("REL_");
            if (iPos == -1)
            {
                iPos = acqVersionString.IndexOf("ALPHA_");
            }
            if (iPos <= 0)
            {
                return false;
            }
            acqVersionString = acqVersionString.Substring(iPos + 4);
            string[] versionSplited = acqVersionString.Split('.');
            // At least three dot-separated fields are required, because the third one is read as
            // the build number.
            if (versionSplited == null || versionSplited.Length < 3)
            {
                return false;
            }

            int buildVersion;
            if (!int.TryParse(versionSplited[2], out buildVersion))
            {
                return false;
            }

            // Support needs the parsed field to be at least 105; text that is not an integer has
            // already returned false.
            if (buildVersion >= 105)
            {
                isOpenLabCdsSupportQueuequery = true;
            }

            return isOpenLabCdsSupportQueuequery;
        }

		/// <summary>
		/// Returns false when the GC, ThisGC, Configuration or DSAVersion is null. Otherwise it
		/// turns a bracketed build into a dotted one before comparing against "4.3": for example
		/// "4.3 [12]" becomes "4.3.12".
		/// </summary>
		public static bool CanDSASupportSamplingDiagram(GasChromatograph gc)
		{
			bool canDsaSupportSamplingDiagram = false;

            if (gc != null)
            {
                if (gc.ThisGC?.Configuration?.DSAVersion != null &&
                    Agilent.Analytical.GC7890.Utility.CompareDSAVersion(gc.ThisGC.Configuration.DSAVersion.Replace(" [", ".").Replace("]", string.Empty), "4.3"))
                {
                    canDsaSupportSamplingDiagram = true;
                }
            }

			return canDsaSupportSamplingDiagram;
		}
		
		#region Sampling diagram related

        /// <summary>
        /// A null or empty array leaves the UI untouched. Each vial is colored as present by its
        /// type, and its error, warning, blink, line and shadow flags come from SetVialStates, so
        /// the text and the flags are derived from the same state.
        /// </summary>
        public static void SetStatusForSequence(VialStatus[] vialsStatusInSequence, IVialHolderUI vialHolderUI)
        {
            if (vialsStatusInSequence == null || vialsStatusInSequence.Length == 0)
            {
                return;
            }
            foreach (var vialState in vialsStatusInSequence)
            {
                Brush vialColor = GetVialColor(vialState.VialType, true, false); //we set the only the vial status, vial color won't change

                string vialStateText = Utilities.GetVialStatusText(vialState.VialNumber, vialState.OverallVialStatus, vialState.Error, vialState.VialType, vialState.CurrentVialProcessStep);

                bool setErrorState;
                bool setWarningState;
                bool setBlink;
                bool setDrawLines;
                bool setShadow;

                SetVialStates(vialState.OverallVialStatus, vialState.CurrentVialProcessStep, vialState.Error, out setErrorState, out setWarningState, out setBlink, out setDrawLines, out setShadow);

                vialHolderUI.SetVialStates(vialState.VialNumber, vialColor, setErrorState, setWarningState, setBlink, setDrawLines, setShadow, vialStateText, false);
            }
        }

		/// <summary>
		/// The vial number line is always first. Aborted adds the aborted message, with " - " and
		/// the error text when there is one. Error adds the continuing message only when error text
		/// exists. Processing adds the sample type, plus the process step unless the substate is
		/// NA. Every other state adds just the sample type line.
		/// </summary>
		public static String GetVialStatusText(String vialNumber, VialState vialState, String errorInfo, VialType sampleType, InjectionSubstate currentVialProcessStep)
		{
			StringBuilder statusText = new StringBuilder();
			bool bStatusTextIsSet = false;

			// Vial number and sample type are basic information and are displayed no matter what.
			statusText.AppendLine(string.Format(CultureInfo.CurrentUICulture, Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.TrayStatusVialNumberPattern, vialNumber));
			switch (vialState)
			{
				case VialState.Aborted:
					if (string.IsNullOrEmpty(errorInfo))
					{
						statusText.AppendLine(string.Format(CultureInfo.CurrentUICulture, Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.SampleAborted));
					}
					else
					{
						statusText.AppendLine(string.Format(CultureInfo.CurrentUICulture, Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.SampleAborted + " - " + errorInfo + " "));
					}
					bStatusTextIsSet = true;
					break;
				case VialState.Error:
					if (!string.IsNullOrEmpty(errorInfo))
					{
						statusText.AppendLine(string.Format(CultureInfo.CurrentUICulture, Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.SampleContinuing + " - " + errorInfo + " "));
					}
					// The flag is set even when no line was added, so an Error vial with empty
					// error text shows only its vial number line and no sample type.
					bStatusTextIsSet = true;
					break;
				case VialState.Processing:
					statusText.AppendLine(string.Format(CultureInfo.CurrentUICulture, Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.TrayStatusSampleTypePattern, GCLists.ALSVialType.Display(sampleType)));
					if (currentVialProcessStep != InjectionSubstate.NA)
					{
						statusText.AppendLine(string.Format(CultureInfo.CurrentUICulture,  Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.VialProcessStep + ": " + GCLists.ALSInjectionSubState.Display(currentVialProcessStep)));
					}
					bStatusTextIsSet = true;
					break;
			}
			// Otherwise set the basic status text
			if (!bStatusTextIsSet)
			{
				statusText.AppendLine(string.Format(CultureInfo.CurrentUICulture, Agilent.Analytical.GC7890.RCDashboard.Properties.Resources.TrayStatusSampleTypePattern, GCLists.ALSVialType.Display(sampleType)));
			}

			return statusText.ToString();
		}

		/// <summary>
		/// Only the Injecting substate counts as in the oven. This is what makes a processing vial
		/// draw lines in SetVialStates.
		/// </summary>
		private static bool IsInOven(InjectionSubstate vialProcess)
		{
			bool inOven = false;
			if (vialProcess == InjectionSubstate.Injecting)
			{
				inOven = true;
			}

			return inOven;
		}

		public static void SetVialStates(VialState vialState, InjectionSubstate vialProcessStep, String errorInfo, out bool setErrorState, out bool setWarningState, out bool setBlink, out bool setDrawLines, out bool setShadow)
		{
			// Every out flag is cleared first, so each path through the switch, including states
			// it does not list, returns fully assigned flags.
			setErrorState = false;
			setWarningState = false;
			setBlink = false;
			setDrawLines = false;
			setShadow = false;

			switch (vialState)
			{
				// A processing vial always blinks and also gets lines while injecting. For
				// example, Processing with Injecting yields blink and lines, with no error,
				// warning or shadow.
				case VialState.Processing:
					setBlink = true;
					if (IsInOven(vialProcessStep))
					{
						setDrawLines = true;
						return;
					}
					break;
				case VialState.Aborted:
					setErrorState = true;
					break;
				// This matches GetVialStatusText: error text turns on the warning state and shows
				// the continuing message, while an error without text is only shadowed.
				case VialState.Error:
					if (!string.IsNullOrEmpty(errorInfo))
					{
						setWarningState = true;
					}
					else
					{
						setShadow = true;
					}
					break;
				// Idle, Completed and any state not listed keep all flags false.
				case VialState.Idle:
				case VialState.Completed:
					break;
			}
		}
		#endregion
	}
}
