/*
 * Builds a printable summary report as one HTML page and hands it to the system print dialog.
 * PrintCFTSummary renders the summary's plumbing diagram to a PNG, strings together the section
 * helpers' HTML fragments, and writes the page to a temp file. It then loads that file into a
 * hidden WebBrowser; only when loading finishes does Browser_DocumentCompleted show the print
 * dialog, record both temp paths and raise DocumentPrintingComplete. Values come from the summary
 * view's SummaryViewModel and the SplitterFlowDataModel given to the constructor, and several text
 * values pass through HtmlWash before being embedded.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.GC7890.CFTCalculators.ViewModels;
using Agilent.Analytical.GC7890.CFTCalculators.Models;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using CFTCalculators.Resources;

namespace CFTCalculators
{
	using SummaryView = Agilent.Analytical.GC7890.CFTCalculators.Views.Summary;

	/// <summary>
	/// Turns the summary view and splitter model into a printed report; temp files it creates are
	/// handed to the caller to clean up.
	/// </summary>
	public class CFTPrinting
	{
		/// <summary>
		/// Set by PrintCFTSummary and read later in the completion handler, so the handler records
		/// whichever paths the most recent call set.
		/// </summary>
		private string pngTempFilePath;
		private string htmlTempFilePath;

		/// <summary>
		/// A public delegate field rather than an event, so callers can assign or invoke it
		/// directly; it is raised only after the print dialog closes.
		/// </summary>
		public EventHandler<CFTPrintingEventArgs> DocumentPrintingComplete;

		/// <summary>
		/// Source of both the diagram image and the SummaryViewModel (via DataContext) that most
		/// report sections read.
		/// </summary>
		private SummaryView _summary;

		private SplitterFlowDataModel _splitterFlowDataModel;

		/// <summary>
		/// Built in the constructor and never replaced, so paths accumulate across prints;
		/// TemporaryPaths and the event args expose this same list instance.
		/// </summary>
		private List<string> _tempFilePaths;

		public List<string> TemporaryPaths
		{
			get { return _tempFilePaths; }
		}

		/// <summary>
		/// Neither argument is checked here; a null view or model fails later, when a report
		/// section dereferences it.
		/// </summary>
		public CFTPrinting(SummaryView summary, SplitterFlowDataModel splitterFlowDataModel)
		{
			_summary = summary;
			_splitterFlowDataModel = splitterFlowDataModel;
			_tempFilePaths = new List<string>();
		}

		/// <summary>
		/// The sections appear in the order they are appended, and the diagram PNG must be written
		/// before its path is embedded so the browser can load it. The method returns before
		/// printing happens, because navigation finishes asynchronously and the rest of the work
		/// lives in Browser_DocumentCompleted.
		/// </summary>
		public void PrintCFTSummary()
		{
			StringBuilder html = new StringBuilder();

			html.Append("<html>");
			html.Append(ReportHeader());

			html.Append("<body>");

			// Title
			html.Append("<h1>");
			html.Append(CFTResources.PrintedReportTitle);
			html.Append("</h1>");

			// Plumbing Diagram
			html.Append(HtmlSectionHeader(CFTResources.PlumbingDiagram));

			// A new name is made on each call, so each report gets its own image file rather than
			// overwriting the previous one.
			pngTempFilePath = Path.GetTempFileName() + ".png";
			WritePlumbingDiagramToPNG(pngTempFilePath);
			html.Append(ReportPlumbingDiagram(pngTempFilePath));

			// Instructions
			html.Append(HtmlSectionHeader(CFTResources.Instruction));
			html.Append(ReportInstructions());

			// Columns and Restrictors
			html.Append(HtmlSectionHeader(CFTResources.ColumnsRestrictors));
			html.Append("<div>");
			html.Append(ReportColumnRestrictors());
			html.Append("</div>");

			// Detector Flow Ratio
			html.Append(HtmlSectionHeader(CFTResources.DetectoFlowRatio));
			html.Append(ReportDetectorFlowRatio());

			// GCMethodDescription
			html.Append(HtmlSectionHeader(CFTResources.SplitterCalculationMethod));
			html.Append(ReportMethodSummary());

			// RecommendedConsumables
			html.Append(HtmlSectionHeader(CFTResources.RecommendedConsumables));
			html.Append(ReportRecommendedConsumables());

			html.Append("</body>");
			html.Append("</html>");

			string finalCFTHTML = html.ToString();

			// create a temporary file
			htmlTempFilePath = Path.GetTempFileName() + ".html";
			// The file is written as UTF-8, while characters such as μ and ° are still turned into
			// entities by HtmlWash in the sections that use it.
			using (StreamWriter streamWriter = new StreamWriter(htmlTempFilePath, false, Encoding.UTF8))
			{
				streamWriter.Write(finalCFTHTML);
				streamWriter.Close();
			}

			// The browser is never shown; it only loads the page so its print dialog can be used.
			// It is disposed in the completion handler, not here.
			WebBrowser document = new WebBrowser();
			document.DocumentCompleted += Browser_DocumentCompleted;
			string uri = "file://" + htmlTempFilePath;
			document.Navigate(uri);

		}

		/// <summary>
		/// Runs once the page has loaded. ShowPrintDialog is called before Dispose so the dialog
		/// works on a live control, and the temp paths are recorded only after printing so
		/// subscribers receive files that are no longer needed.
		/// </summary>
		private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			WebBrowser web = (WebBrowser)sender;
			web.ShowPrintDialog();
			web.Dispose();

			_tempFilePaths.Add(htmlTempFilePath);
			_tempFilePaths.Add(pngTempFilePath);

			// A null delegate means no subscribers, so the notification is skipped.
			if (DocumentPrintingComplete != null)
			{
				// a finished event has subscribers
				DocumentPrintingComplete(this, new CFTPrintingEventArgs(_tempFilePaths));
			}
		}

		/// <summary>
		/// Captures the diagram control as it is currently laid out. At 96 dpi one
		/// device-independent unit becomes one pixel, and the cast truncates, so a control 640.7
		/// units wide gives a 640-pixel image.
		/// </summary>
		private void WritePlumbingDiagramToPNG(string filePath)
		{
			int dpi = 96;
			RenderTargetBitmap rtb = new RenderTargetBitmap((int)_summary.ucPlumbingDiagram.ActualWidth, (int)_summary.ucPlumbingDiagram.ActualHeight, dpi, dpi, System.Windows.Media.PixelFormats.Pbgra32);
			rtb.Render(_summary.ucPlumbingDiagram);
			
			PngBitmapEncoder pngImage = new PngBitmapEncoder();
			pngImage.Frames.Add(BitmapFrame.Create(rtb));

			// File.Create replaces any file already at that path, and the using block closes the
			// stream before the browser reads the image.
			using (Stream fileStream = File.Create(filePath))
			{
				pngImage.Save(fileStream);
			}
		}

		/************************* HTML Table Utilities *************************/

		private static string HtmlTableRow(string cell1, string cell2)
		{
			// Cell text is inserted as given, without HtmlWash, so callers must pass markup-ready
			// text; ReportRecommendedConsumables relies on this to insert links.
			StringBuilder value = new StringBuilder();

			value.Append("<tr>");
			value.Append("<td>");
			value.Append(cell1);
			value.Append("</td>");

			value.Append("<td>");
			value.Append(cell2);
			value.Append("</td>");
			value.Append("</tr>");

			return value.ToString();
		}

		private static string HtmlTableRowUnderlined(string cell1, string cell2)
		{
			// Same as HtmlTableRow, plus an inline bottom border on the row.
			StringBuilder value = new StringBuilder();

			value.Append("<tr style=\"border-bottom: 1px solid; \">");
			value.Append("<td>");
			value.Append(cell1);
			value.Append("</td>");

			value.Append("<td>");
			value.Append(cell2);
			value.Append("</td>");
			value.Append("</tr>");

			return value.ToString();
		}

		private static string HtmlSectionHeader(string section)
		{
			StringBuilder value = new StringBuilder();
			value.Append("<h2>");
			value.Append(section);
			value.Append("</h2>");
			return value.ToString();
		}		
		
		private static string HtmlNumericTableCell(double value)
		{
			// double.ToString() formats with the current culture, so the decimal separator follows
			// the user's locale.
			StringBuilder htmlCellString = new StringBuilder();
			htmlCellString.Append("<td class=\"alignr\">");
			htmlCellString.Append(value.ToString());
			htmlCellString.Append("</td>");

			return htmlCellString.ToString();
		}

		private static string HtmlNumericTableCell(string value)
		{
			StringBuilder htmlCellString = new StringBuilder();
			htmlCellString.Append("<td class=\"alignr\">");
			htmlCellString.Append(value);
			htmlCellString.Append("</td>");

			return htmlCellString.ToString();
		}

		/// <summary>
		/// The label class from ReportHeader right-aligns the text in bold purple; a null value
		/// throws at ToString.
		/// </summary>
		private static string HtmlLabelTableCell(string value)
		{
			StringBuilder htmlCellString = new StringBuilder();
			htmlCellString.Append("<td class=\"label\">");
			htmlCellString.Append(value.ToString());
			htmlCellString.Append("</td>");

			return htmlCellString.ToString();
		}

		private static string HtmlTableCell(string value)
		{
			StringBuilder htmlCellString = new StringBuilder();
			htmlCellString.Append("<td>");
			htmlCellString.Append(value.ToString());
			htmlCellString.Append("</td>");

			return htmlCellString.ToString();
		}

		/// <summary>
		/// Replaces only μ, °, the double quote and the bullet; each output uses characters that no
		/// later step replaces, so the order does not matter. For example "250 °C" becomes "250
		/// &amp;deg;C".
		/// </summary>
		private static string HtmlWash(string value)
		{
			value = value.Replace("μ", @"&#x3BC;");
			value = value.Replace("°", @"&deg;");
			value = value.Replace("\"", "&quot;");
			value = value.Replace("•", "-");

			return value;
		}

		/************************* Html Report Formatting *************************/

		private static string ReportHeader()
		{
			StringBuilder header = new StringBuilder();
			header.Append("<head>");
			header.Append("<title>");
			header.Append(CFTResources.PrintedReportTitle);
			header.Append("</title>");
			header.Append("<style type='text/css'>");
			header.Append("body { font-family: Ariel; color: black; margin-left: 5px; margin-right: 5px; margin-top: 5px;}");
			header.Append("p, td { font-size: 90%; }");
			header.Append("th { font-size: 95%; font-weight: bolder; border: 1px solid lightgrey; vertical-align: bottom; }");
			header.Append("td, th { padding: 10px; }");
			header.Append("table.bars tr:nth-child(even) {");
			header.Append("       background-color: #EEEEEE;");
			header.Append("}");
			header.Append(".warning { background-color: yellow; }");
			header.Append(".error { color: red; }");
			header.Append(".pass { color: green; }");
			header.Append(".alignr { text-align: right; }");
			header.Append(".table-box {");
			header.Append("   border-style: solid");
			header.Append("   border-width: 1px;");
			header.Append("}");
			header.Append(".label {");
			header.Append("   text-align: right;");
			header.Append("   color: purple;");
			header.Append("   font-weight: bold;");
			header.Append("}");
			header.Append("th, td {");
			header.Append("    padding: 5px;");
			header.Append("}");
			header.Append("</style>");
			// Asks the IE-based WebBrowser control to render in IE9 standards mode, which the
			// nth-child striping rule needs.
			header.Append(@"<meta http-equiv=""X-UA-Compatible"" content=""IE=9""/>");			
			
			header.Append("</head>");

			return header.ToString();
		}

		/// <summary>
		/// Each line of the washed help text becomes its own paragraph; a blank line gives an empty
		/// paragraph. "\r\n" is listed before "\n" so a Windows line break counts as one separator
		/// and leaves no stray carriage return.
		/// </summary>
		private string ReportInstructions()
		{
			StringBuilder value = new StringBuilder();
			string[] lines = HtmlWash(GST_HelpResources.Help_SummaryStep).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
			foreach (string line in lines)
			{
				value.Append("<p>");
				value.Append(line);
				value.Append("</p>");
			}

			return value.ToString();
		}

		/// <summary>
		/// The parameter hides the field of the same name; the path is placed unescaped into the
		/// src attribute and resolved by the browser as a local file.
		/// </summary>
		private string ReportPlumbingDiagram(string pngTempFilePath)
		{
			StringBuilder value = new StringBuilder();

			value.Append("<table>");
			value.Append("<tr>");
			value.Append("<td>");
			value.Append(@"<img style=""object-fit:contain;"" width=""100%"" height=""100%"" src=" + "\"" + pngTempFilePath + @""" />");
			value.Append("</td>");
			value.Append("</tr></table>");

			return value.ToString();
		}

		/// <summary>
		/// The summary's DataContext must be a SummaryViewModel; otherwise the as-cast yields null
		/// and the loop throws.
		/// </summary>
		private string ReportColumnRestrictors()
		{
			SummaryViewModel viewModel = _summary.DataContext as SummaryViewModel;

			StringBuilder value = new StringBuilder();
			value.Append("<table>");

			// Header row
			value.Append("<tr>");
			// Left blank because the first column of each data row holds the item's title.
			value.Append(HtmlLabelTableCell(string.Empty));
			value.Append(HtmlLabelTableCell(CFTResources.Length));
			value.Append(HtmlLabelTableCell(CFTResources.InnerDiameter));
			value.Append(HtmlLabelTableCell(CFTResources.FilmThickness));
			value.Append("</tr>");

			foreach (RestrictorDimensions item in viewModel.RestrictorDimensionsArray)
			{
				value.Append("<tr>");
				// The title is inserted without HtmlWash, while the three dimension values are
				// washed before going into right-aligned cells.
				value.Append(HtmlTableCell(item.DisplayTitle));
				value.Append(HtmlNumericTableCell(HtmlWash(item.Length)));
				value.Append(HtmlNumericTableCell(HtmlWash(item.Diameter)));
				value.Append(HtmlNumericTableCell(HtmlWash(item.FilmThickness)));
				value.Append("</tr>");
			}
			value.Append("</table>");

			return value.ToString();
		}

		/// <summary>
		/// Builds a table with one header row and two data rows, one for the initial temperature
		/// and one for the maximum. The header and both rows test the same CanSelectDetector3 flag,
		/// so columns line up: four without a third detector, five with one.
		/// </summary>
		private string ReportDetectorFlowRatio()
		{
			SummaryViewModel viewModel = _summary.DataContext as SummaryViewModel;

			StringBuilder value = new StringBuilder();
			value.Append("<table>");

			// Header row
			value.Append("<tr>");
			value.Append(HtmlLabelTableCell(CFTResources.DetectorFlows));
			value.Append(HtmlLabelTableCell(CFTResources.Detector1));
			value.Append(HtmlLabelTableCell(CFTResources.Detector2));
			if (_splitterFlowDataModel.ConfigurationData.CanSelectDetector3)
			{
				value.Append(HtmlLabelTableCell(CFTResources.Detector3));
			}
			value.Append(HtmlLabelTableCell(CFTResources.Total));
			value.Append("</tr>");

			// Data
			value.Append("<tr>");
			value.Append("<td>");
			value.Append(HtmlWash(viewModel.DetectorsFlowRatioInitialTemp.DisplayTitle));
			value.Append("</td>");
			value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioInitialTemp.Detector1FlowAndRatio)));
			value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioInitialTemp.Detector2FlowAndRatio)));
			if (_splitterFlowDataModel.ConfigurationData.CanSelectDetector3)
			{
				value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioInitialTemp.Detector3FlowAndRatio)));
			}
			value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioInitialTemp.TotalFlowString)));
			value.Append("</tr>");

			value.Append("<tr>");
			value.Append("<td>");
			value.Append(HtmlWash(viewModel.DetectorsFlowRatioMaxTemp.DisplayTitle));
			value.Append("</td>");
			value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioMaxTemp.Detector1FlowAndRatio)));
			value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioMaxTemp.Detector2FlowAndRatio)));
			if (_splitterFlowDataModel.ConfigurationData.CanSelectDetector3)
			{
				value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioMaxTemp.Detector3FlowAndRatio)));
			}
			value.Append(HtmlNumericTableCell(HtmlWash(viewModel.DetectorsFlowRatioMaxTemp.TotalFlowString)));
			value.Append("</tr>");

			value.Append("</table>");

			return value.ToString();
		}

		/// <summary>
		/// Report the selected setup
		/// </summary>
		private string ReportMethodSummary()
		{
			// Each row is a resource label paired with a model or view-model value; optional rows
			// appear only when their display flag or configuration condition holds.
			SummaryViewModel viewModel = _summary.DataContext as SummaryViewModel;

			StringBuilder value = new StringBuilder();
			value.Append("<table>");
			value.Append(HtmlTableRow(CFTResources.GCModel, _splitterFlowDataModel.GCModel));
			value.Append(HtmlTableRow(CFTResources.GCSerialNumber, _splitterFlowDataModel.GCSerialNumber));
			value.Append(HtmlTableRow(CFTResources.SplitterType, viewModel.CFTSplitterTypeName));
			value.Append(HtmlTableRow(CFTResources.CFTInstallationLocation, viewModel.InstallationLocationName));			
			if (viewModel.DisplayCFTMode)
			{
				value.Append(HtmlTableRow(CFTResources.CFTMode, viewModel.CFTMode));
			}
			value.Append(HtmlTableRow(viewModel.InletTitle, _splitterFlowDataModel.ConfigurationData.InletName));
			if (viewModel.DisplayInlet2)
			{
				value.Append(HtmlTableRow(CFTResources.Inlet2, _splitterFlowDataModel.ConfigurationData.BackInlString));
			}
			value.Append(HtmlTableRow(CFTResources.CarrierGas, viewModel.CarrierGasName));
			// The aux pressure source is listed for every splitter type except Passive2Way.
			if (_splitterFlowDataModel.ConfigurationData.CFTSplitterType != CFTSplitterType.Passive2Way)
			{
				value.Append(HtmlTableRow(CFTResources.AuxPressureSource, _splitterFlowDataModel.ConfigurationData.AuxPressureSource.Name));
			}
			// A switching valve is listed only for the DeansSwitch splitter type.
			if (_splitterFlowDataModel.ConfigurationData.CFTSplitterType == CFTSplitterType.DeansSwitch)
			{
				value.Append(HtmlTableRow(CFTResources.SwitchingValve, _splitterFlowDataModel.ConfigurationData.SelectedSwitchingValve.Name));
			}
			value.Append(HtmlTableRow(CFTResources.Detector1, _splitterFlowDataModel.ConfigurationData.SelectedDetector1Info.Name));
			value.Append(HtmlTableRow(CFTResources.Detector2, _splitterFlowDataModel.ConfigurationData.SelectedDetector2Info.Name));
			// This check reads the configuration through viewModel.SplitterDataModel, while the
			// row's value and the other detector checks use the injected _splitterFlowDataModel.
			if (viewModel.SplitterDataModel.ConfigurationData.CanSelectDetector3)
			{
				value.Append(HtmlTableRow(CFTResources.Detector3, _splitterFlowDataModel.ConfigurationData.SelectedDetector3Info.Name));
			}
			value.Append(HtmlTableRow(viewModel.PrimaryColumnTitle, viewModel.PrimaryColumnPartnumber));
			if (viewModel.DisplaySecondaryColumn)
			{
				value.Append(HtmlTableRow(viewModel.SecondaryColumnTitle, viewModel.SecondaryColumnPartnumber));
			}

			// MS Temperature has special characters and requires some processing
			if (viewModel.DisplayMSDTemperature)
			{
				value.Append(HtmlTableRow(CFTResources.MSDTransferLineTemp, HtmlWash(viewModel.MSDTemperatureString)));
			}
			value.Append("</table>");
			return value.ToString();
		}

		/// <summary>
		/// Report the consumables
		/// </summary>
		private string ReportRecommendedConsumables()
		{
			StringBuilder value = new StringBuilder();
			value.Append("<table>");
			value.Append(HtmlTableRowUnderlined(CFTResources.GoldPlatedFerrules, string.Empty));			
			value.Append(HtmlTableRowUnderlined("G2855-28501", CFTResources.G2855_28501Desc));
			value.Append(HtmlTableRowUnderlined("G2855-28502", CFTResources.G2855_28502Desc));
			value.Append(HtmlTableRowUnderlined("G2855-28503", CFTResources.G2855_28503Desc));
			value.Append(HtmlTableRowUnderlined("G2855-28505", CFTResources.G2855_28505Desc));
			value.Append(HtmlTableRowUnderlined("G2855-28506", CFTResources.G2855_28506Desc));
			value.Append(HtmlTableRow(string.Empty, string.Empty));
			value.Append(HtmlTableRowUnderlined(CFTResources.HelpfulInfo, @"<a href=""" + CFTResources.MetalFerruleInstallationGuide_WebSite + @""">" + CFTResources.MetalFerrulesForCFT + @"</a> <br> <a href=""" + CFTResources.MetalFerruleInstallationGuide_WebSite + @""">" + CFTResources.MetalFerruleInstallationGuide + @"</a> <br> <a href=""" + CFTResources.FusedSilicaTubing_WebSite + @""">" + CFTResources.FusedSilicaTubing + @"</a>"));			
			value.Append("</table>");

			return value.ToString();
		}

	}

	/// <summary>
	/// Carries the list of temp file paths to DocumentPrintingComplete subscribers.
	/// </summary>
	public class CFTPrintingEventArgs : EventArgs
	{
		public List<string> TemporaryPaths { get; set; }

		/// <summary>
		/// Stores the given list reference as is, without copying.
		/// </summary>
		public CFTPrintingEventArgs(List<string> temporaryFilePaths)
		{
			this.TemporaryPaths = temporaryFilePaths;
		}
	}

}
