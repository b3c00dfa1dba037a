/*
 * Lays out and prints a paged report through a System.Drawing PrintDocument: instrument details, a
 * counter table with thresholds, user actions, notes and a signature line. A caller supplies
 * instrument data through PrintEMFReport, and PrintReport runs only if the notes dialog returns
 * OK. PrintReport deserializes the counter list, loads the XML layout template and starts the
 * print job. On the first page event, the whole layout runs once on that page's Graphics to count
 * pages; the progress state is then reset and the real drawing begins. Each page restarts at the
 * top margin and walks the template's tables in order, skipping finished sections and stopping
 * when one sets HasMorePages. Progress between pages is kept only in fields: the printed* flags
 * and the counts of counter rows and user actions already drawn.
 */
using Agilent.Analytical.GC7890.Driver.EMFNameSpace.EMFPrintReport;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Printing template for EMF Report
    /// </summary>
    public class EMFReport : IDisposable
    {
        // Bind the document to an XMLDocument object.

        XmlDocument document = new XmlDocument();
        /// <summary>
        /// Margin bounds are copied from every page's MarginBounds before any layout. Every fit
        /// test compares the drawing cursor with bottomMargin.
        /// </summary>
        int leftMargin;
        int rightMargin;
        int topMargin;
        int bottomMargin;
        int width;
        int height;
        /// <summary>
        /// Drawing cursor. It is reset to the left and top margins at the start of each page, and
        /// each section moves it down as it draws.
        /// </summary>
        int currentX;
        int currentY;

        /// <summary>
        /// Vertical steps. lineSpacing is the height of the counter table header row.
        /// doubleLineSpacing separates titles, instrument rows and tables.
        /// </summary>
        int lineSpacing = 20;
        int doubleLineSpacing = 40;
        PrintDocument prnDocument;
        Font titleFont;
        Font tabletitleFont;
        Font tableDataFont;
        Font tableHeaderFont;
        /// <summary>
        /// Counter rows already drawn on earlier pages. PrintEMFCounterInformation skips this many
        /// list entries before it draws, so the table resumes where the previous page stopped.
        /// </summary>
        int printedEMFs;
        /// <summary>
        /// Section completion flags. A section whose flag is true is skipped on later pages, and
        /// all of them are cleared after the page-count pass.
        /// </summary>
        bool printedReportTitle;
        bool printedInstrumentInformation;
        bool printedInstrumentInformationTitle;
        bool printedEMF;
        bool printedEMFTitle;
        bool printedNotes;
        bool printedSignature;
        /// <summary>
        /// Set by BeginPrint so that the first PrintPage event of a job runs the page-count pass
        /// before drawing.
        /// </summary>
        bool m_firstTime;
        internal Agilent.Analytical.GC7890.Identity m_thisGC;
        System.Drawing.SolidBrush BlackBrush = new System.Drawing.SolidBrush(Color.Black);
        List<UserAction> userActions = new List<UserAction>();
        /// <summary>
        /// User actions already drawn. This plays the same role for the action list that
        /// printedEMFs plays for counters.
        /// </summary>
        int printedEMFUserActionCount = 0;
        bool printedEMFUserAction;
        bool printedEMFUserActionTitle = false;
        /// <summary>
        /// Becomes true once any table draws on the current page. From then on, every later
        /// iteration of the table loop adds doubleLineSpacing, including iterations for tables that
        /// are skipped.
        /// </summary>
        bool printedOnAPage = false;
        /// <summary>
        /// Counter list deserialized from EmfXmlString in PrintReport. When it is null or empty,
        /// the counter table shows only its header row.
        /// </summary>
        EMFListHolder listHolder;

        /// <summary>
        /// Not reachable from outside the class. Instances come from the public constructor, which
        /// also creates and wires the PrintDocument.
        /// </summary>
        private EMFReport()
            : base()
        { }

        /// <summary>
        /// Creates the PrintDocument and hooks BeginPrint and PrintPage, which drive all layout.
        /// The identity is later passed to device name lookup and to the user action text.
        /// </summary>
        public EMFReport(Agilent.Analytical.GC7890.Identity thisGC)
        {
            this.prnDocument = new PrintDocument();
            this.prnDocument.PrintPage += new PrintPageEventHandler(this.prnDocument_PrintPage);
            this.prnDocument.BeginPrint +=new PrintEventHandler(this.prnDocument_BeginPrint);
            m_thisGC = thisGC;
        }

        /// <summary>
        /// Runs at the start of every print job. It clears the document name and arms the
        /// page-count pass, so a reused instance counts pages again.
        /// </summary>
        private void prnDocument_BeginPrint(Object sender, PrintEventArgs e)
        {
            prnDocument.DocumentName = string.Empty;
            this.m_firstTime = true;
        }

        /// <summary>
        /// Raised once per page by PrintDocument. Margins are refreshed from this page's event args
        /// before anything is laid out.
        /// </summary>
        private void prnDocument_PrintPage(
            Object sender, PrintPageEventArgs e)
        {
            leftMargin = e.MarginBounds.Left;
            rightMargin = e.MarginBounds.Right;
            topMargin = e.MarginBounds.Top;
            bottomMargin = e.MarginBounds.Bottom;

            width = e.MarginBounds.Width;
            height = e.MarginBounds.Height;

            // First page only. CalculatePages draws the full layout on this page's Graphics, and
            // that pass marks sections done and advances the counts. They are reset here; without
            // the reset, the real pass would find everything finished and print a blank page.
            if(m_firstTime)
            {
                int pages = CalculatePages(e);
                
                m_firstTime = false;
                this.printedEMFs = 0;
                this.printedReportTitle = false;
                this.printedInstrumentInformation = false;
                this.printedInstrumentInformationTitle = false;
                this.printedEMF = false;
                this.printedEMFTitle = false;
                this.printedEMFUserAction = false;
                this.printedEMFUserActionCount = 0;
                this.printedEMFUserActionTitle = false;
                this.printedNotes = false;
                this.printedSignature = false;

                // The counted pages are kept as the document name as text, for example "3".
                // BeginPrint empties it again for the next job.
                prnDocument.DocumentName = pages.ToString();

            }

            DoPrintingWork(e);
        }

        /// <summary>
        /// Lays out one page: the cursor goes to the top-left margin, the report title plus a
        /// double space is drawn while it is still unprinted (so only on the first page), then the
        /// tables follow. Both the counting pass and the real pass use this method, so a change
        /// here changes the page count too.
        /// </summary>
        private void DoPrintingWork(PrintPageEventArgs e)
        {
            // start each new page at left margin.
            this.currentX = leftMargin;
            this.currentY = topMargin;

            if (!this.printedReportTitle)
            {
                this.PrintReportTitle(e.Graphics);
                this.currentY += this.doubleLineSpacing;
            }

            this.printedOnAPage = false;
            // print each table
            this.PrintTables(e);
        }

        /// <summary>
        /// Repeats the page layout until a run ends without requesting another page. HasMorePages
        /// is cleared before each run because sections only ever set it. Example: the counters
        /// overflow once, so run one sets the flag, run two does not, and 2 is returned.
        /// </summary>
        private int CalculatePages(PrintPageEventArgs e)
        {
            int pages = 0;
            do
            {
                e.HasMorePages = false;
                DoPrintingWork(e);
                pages++;
            }
            while (e.HasMorePages);


            // Wipes the counting pass's drawing from the real first page. Clearing HasMorePages
            // keeps the last run's value from leaking into the real page.
            e.Graphics.Clear(Color.White);

            e.HasMorePages = false;

            return pages;
        }

        /// <summary>
        /// Walks the template tables for the current page, drawing each unfinished section allowed
        /// by Options. It stops as soon as a section reports that it needs another page.
        /// </summary>
        private void PrintTables(PrintPageEventArgs e)
        {
            Graphics gr = e.Graphics;
            // Makes sure at least one report option bit is set before the option tests below.
            SetDefaultReportOptionTypeIfNotProvided();

            // Tables are visited in template order. Each page starts again at the first table and
            // relies on the flags to skip finished ones.
            foreach (XmlNode table in document.DocumentElement.SelectSingleNode("Tables").ChildNodes)
            {
                // Set the reference to the current table...
                EMFReportTable reportTable = GetReportTable(table);
                // Fonts are rebuilt for every table, because sizes come from each table's template
                // entry, and so do faces when no preferred font is configured.
                LoadTableFont(reportTable);
                switch (reportTable.Id)
                {
                    case "InstrumentInformation":
                        {
                            // Instrument information has no fit check. It is drawn in full the
                            // first time this case is reached, normally on the first page.
                            if (!printedInstrumentInformation)
                            {
                                if (!this.printedInstrumentInformationTitle)
                                {
                                    gr.DrawString(reportTable.TitleKey, this.tabletitleFont, BlackBrush, this.currentX, this.currentY);
                                    this.currentY += this.doubleLineSpacing;
                                    this.printedInstrumentInformationTitle = true;
                                }
                                this.PrintInstrumentInformation(reportTable, e.Graphics);
                                printedInstrumentInformation = true;
                                printedOnAPage = true;
                            }
                            break;
                        }
                    case "EMFCounter":
                        {
                            // The counter table prints only when Options contains optEMF.
                            // Otherwise printedEMF stays false.
                            if ((this.Options & EMFNotes.ReportOptions.optEMF) == EMFNotes.ReportOptions.optEMF)
                            {
                                if (!printedEMF)
                                {
                                    if (!printedEMFTitle)
                                    {
                                        gr.DrawString(reportTable.TitleKey, this.tabletitleFont, BlackBrush, this.currentX, this.currentY);
                                        this.currentY += this.doubleLineSpacing;
                                        this.printedEMFTitle = true;
                                    }
                                    // A false result means rows ran out of room. On the next page
                                    // the header is drawn again and rows resume after those
                                    // already counted.
                                    printedEMF = PrintEMFCounterInformation(reportTable, e.Graphics, e);
                                    printedOnAPage = true;

                                }

                            }
                            break;
                        }
                    case "EMFUserAction":
                        {
                            // User actions print only when Options contains optActions. The title
                            // is drawn inside PrintEMFUserAction so that the section's own fit
                            // test covers it.
                            if ((this.Options & EMFNotes.ReportOptions.optActions) == EMFNotes.ReportOptions.optActions)
                            {
                                if (!printedEMFUserAction)
                                {
                                    printedEMFUserAction = PrintEMFUserAction(reportTable, e.Graphics, e);
                                    printedOnAPage = true;
                                }
                            }

                            break;
                        }

                    case "Notes":
                        {
                            if (!printedNotes)
                            {
                                // Notes are retried as a whole block on the next page when they do
                                // not fit.
                                printedNotes = PrintNotes(reportTable, e.Graphics, e);
                                printedOnAPage = true;
                            }
                            break;
                        }


                    case "Signature":
                        {
                            if (!printedSignature)
                            {
                                
                                // The signature is either drawn completely or deferred to the next
                                // page.
                                printedSignature = PrintSignature(reportTable, e.Graphics, e);
                            }
                            break;
                        }
                }

                // Once any section has asked for another page, table processing stops, so later
                // sections do not draw below the overflowing one. This break and the return below
                // end the page the same way.
                if ((!printedEMF && e.HasMorePages)
                    || (!printedNotes && e.HasMorePages)
                    || (!printedSignature && e.HasMorePages))
                {
                    break;
                }
                if (!printedEMFUserAction && e.HasMorePages)
                {                    
                    return;
                }

                // Puts a double space between tables once something has been drawn on this page.
                if (printedOnAPage)
                {
                    currentY += doubleLineSpacing;
                }
            }
        }

        /// <summary>
        /// Draws the user action list, one row per action, with each row's text preceded by a
        /// marker. It resumes after printedEMFUserActionCount actions. It returns true when the
        /// list is finished, and false with HasMorePages set when the rest must go on the next
        /// page.
        /// </summary>
        private bool PrintEMFUserAction(EMFReportTable reportTable, Graphics graphics, PrintPageEventArgs e)
        {
            // The title height, a double space and one data line must fit above the bottom margin;
            // otherwise the whole section waits for the next page. The same test runs on
            // continuation pages, even though the title is not drawn again there.
            if (currentY + tabletitleFont.Height + doubleLineSpacing + tableDataFont.Height < bottomMargin)
            {
                if (!printedEMFUserActionTitle)
                {
                    graphics.DrawString(reportTable.TitleKey, this.tabletitleFont, BlackBrush, this.currentX, this.currentY);
                    this.currentY += this.doubleLineSpacing;
                    this.printedEMFUserActionTitle = true;
                }
                Encoding enc = Encoding.Default;
                byte[] Buffer = { 149 };
                // The byte is turned into a string through code page 1252, and that string is
                // drawn in the header font beside every action.
                string Buffer1252 = System.Text.Encoding.GetEncoding(1252).GetString(Buffer);
                int index = 0;
                // A null list, which is what the four-argument PrintEMFReport passes, or an empty
                // list prints only the title and reports the section as done.
                if (userActions != null && userActions.Count > 0)
                {
                    foreach (UserAction action in userActions)
                    {
                        // Only the top of the next row is checked, so the last row on a page can
                        // extend past the bottom margin.
                        if (currentY >= bottomMargin)
                        {
                            e.HasMorePages = true;
                            return false;

                        }
                        else if ((index < printedEMFUserActionCount) && printedEMFUserActionCount > 0)
                        {
                            // Skips actions already drawn on earlier pages. index tracks the
                            // position in the list, and only actions at or after
                            // printedEMFUserActionCount are drawn.
                            index++;
                            continue;
                        }
                        else
                        {
                            float highest = 0.0f;
                            string emfUserActionMessage = action.ReportString(m_thisGC);
                            SizeF TestSize = graphics.MeasureString(emfUserActionMessage, this.tableDataFont, width - width / 16);
                            // Row height comes from the wrapped text. Example with a data font
                            // height of 15: a measured height of 45 rounds to 3 lines, so the row
                            // is 50 (45 + MARGIN). A measured height of 15 is 1 line, so the row
                            // is 30, twice the text height, which leaves padding under single-line
                            // entries.
                            int LineCount = (int)Math.Round(TestSize.Height / this.tableDataFont.Height);
                            const int MARGIN = 5;
                            if (LineCount > 1)
                            {
                                highest = TestSize.Height + MARGIN;
                            }
                            else
                            {
                                highest = TestSize.Height * 2;
                            }
                            RectangleF actionBullet;
                            // Example with width 640: width/16 is 40, so the message box starts at
                            // x + 40 and is 600 wide, and the marker box starts at x + 20 (integer
                            // 40/2) and is 40 wide.
                            RectangleF actionMessage = new RectangleF(currentX + width / 16, currentY, width - width / 16, highest);
                            actionBullet = new RectangleF(currentX + width / 16 / 2, currentY, width / 16, highest);
                            graphics.DrawString(Buffer1252, tableHeaderFont, this.BlackBrush, actionBullet);
                            graphics.DrawString(emfUserActionMessage, tableDataFont, this.BlackBrush, actionMessage);
                            printedEMFUserActionCount++;
                            index++;
                            // Truncates the float row height when moving the cursor. The count and
                            // index advance only for rows actually drawn, so the next page resumes
                            // at the first undrawn action.
                            currentY += (int)highest;
                        }

                    }
                }
                return true;
            }
            else
            {
                e.HasMorePages = true;
                return false;
            }
        }
        /// <summary>
        /// Setting the default report option to the EMF option if no option is set.
        /// </summary>
        private void SetDefaultReportOptionTypeIfNotProvided()
        {
            // When Options shares no bit with optBoth, the report falls back to the counter table
            // alone.
            if ((this.Options & EMFNotes.ReportOptions.optBoth) == 0)
            {
                this.Options = EMFNotes.ReportOptions.optEMF;
            }
        }

        /// <summary>
        /// Builds the title, header and data fonts for one table. A non-empty preferred font name
        /// replaces all three template faces, but sizes always come from the template.
        /// Convert.ToInt32 on a size string accepts only whole numbers, so a value like "10.5"
        /// throws. Styles are fixed: the title is bold and underlined, the header bold, the data
        /// regular.
        /// </summary>
        private void LoadTableFont(EMFReportTable reportTable)
        {
            string fontName = Utility.GetPreferredFontName();

            if (string.IsNullOrEmpty(fontName))
            {
                this.tabletitleFont = new Font(reportTable.TitleFont, Convert.ToInt32(reportTable.TitleFontSize), (FontStyle.Bold | FontStyle.Underline));
                this.tableHeaderFont = new Font(reportTable.ReportTableFormat.HeaderFont, Convert.ToInt32(reportTable.ReportTableFormat.HeaderFontSize), FontStyle.Bold);
                this.tableDataFont = new Font(reportTable.ReportTableFormat.TextFont, Convert.ToInt32(reportTable.ReportTableFormat.TextFontSize), FontStyle.Regular);
                return;
            }

            this.tabletitleFont = new Font(fontName, Convert.ToInt32(reportTable.TitleFontSize), (FontStyle.Bold | FontStyle.Underline));
            this.tableHeaderFont = new Font(fontName, Convert.ToInt32(reportTable.ReportTableFormat.HeaderFontSize), FontStyle.Bold);
            this.tableDataFont = new Font(fontName, Convert.ToInt32(reportTable.ReportTableFormat.TextFontSize), FontStyle.Regular);
            return;
        }

        /// <summary>
        /// Replaces the layout document with the template XML. This must happen before printing,
        /// because PrintTables and PrintReportTitle read the document's root element.
        /// </summary>
        private void LoadReportFormatTemplate()
        {
            document.LoadXml(EMFUtility.ReportFormatTemplate);
        }

        /// <summary>
        /// Draws the signature heading in a full-width box two line steps tall, after skipping one
        /// double space. It needs 2 × doubleLineSpacing of room. Example: currentY 900 with bottom
        /// 1000 gives 900 + 80 = 980 &lt; 1000, so it fits. The cursor is not advanced past the
        /// heading.
        /// </summary>
        private bool PrintSignature(EMFReportTable reportTable, Graphics graphics, PrintPageEventArgs e)
        {
            if (this.currentY + this.doubleLineSpacing + this.doubleLineSpacing < this.bottomMargin)
            {
                this.currentY += this.doubleLineSpacing;


                RectangleF signatureHeading = new RectangleF(this.currentX, this.currentY, this.width, this.doubleLineSpacing);

                graphics.DrawString(Resource.SignatureTitle, this.tableDataFont,
                       this.BlackBrush, signatureHeading);
                graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(signatureHeading));
                return true;
            }
            else
            {
                e.HasMorePages = true;
                return false;
            }
        }

        /// <summary>
        /// Notes print as a single block: the title and all of the text must fit on the current
        /// page, or the whole block moves to the next page, unless that page is already fresh.
        /// The block is never split.
        /// </summary>
        private bool PrintNotes(EMFReportTable reportTable, Graphics graphics, PrintPageEventArgs e)
        {
            // The notes are wrapped to the full margin width. Example with a data font height of
            // 15 and a measured height of 60: the block fits only if currentY + 15 + 40 + 60 is
            // less than bottomMargin.
            SizeF stringSize = graphics.MeasureString(this.Text, this.tableDataFont, this.width);

            if (this.currentY + this.tableDataFont.Height + this.doubleLineSpacing + stringSize.Height < this.bottomMargin
                || this.currentY == this.topMargin)
            {
                RectangleF notesTitle = new RectangleF(this.currentX, this.currentY, this.width, this.tableDataFont.Height);
                graphics.DrawString(reportTable.TitleKey, this.tabletitleFont,
                       this.BlackBrush, notesTitle);

                // The text starts one double space below the title's top. The title rectangle uses
                // the data font height even though the title is drawn in the title font.
                this.currentY += this.doubleLineSpacing;
                RectangleF theText = new RectangleF(this.currentX, this.currentY, this.width, stringSize.Height);
                graphics.DrawString(this.Text, this.tableDataFont,
                      this.BlackBrush, theText);
                graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(theText));

                // Convert.ToInt32 rounds the float height to the nearest whole number, with ties
                // going to the even value.
                this.currentY += Convert.ToInt32(stringSize.Height);
                return true;
            }
            else
            {
                e.HasMorePages = true;
                return false;
            }
        }

        /// <summary>
        /// Copies one table element and its TableFormat child into an EMFReportTable. Every
        /// attribute read here must exist, because indexing Attributes with a missing name yields
        /// null and the .Value access throws.
        /// </summary>
        private EMFReportTable GetReportTable(XmlNode table)
        {
            // Declare a new EMFReportDocument to hold the data.
            EMFReportTable reportTable = new EMFReportTable();

            reportTable.Id = table.Attributes["Id"].Value;
            reportTable.IsBorderVisible = Convert.ToBoolean(table.Attributes["IsBorderVisible"].Value);

            // A non-empty Title attribute is used as a resource key. ResourceManager.GetString
            // returns null for a key it does not contain.
            reportTable.TitleKey = string.IsNullOrEmpty(table.Attributes["Title"].Value) ? string.Empty : Resource.ResourceManager.GetString(table.Attributes["Title"].Value);
            reportTable.TitleFont = table.Attributes["TitleFont"].Value;
            reportTable.TitleFontSize = table.Attributes["TitleFontSize"].Value;

            XmlNode tableFormat = table.SelectSingleNode("TableFormat");

            reportTable.ReportTableFormat = new TableFormat();

            reportTable.ReportTableFormat.HeaderFont = tableFormat.Attributes["HeaderFont"].Value;
            reportTable.ReportTableFormat.HeaderFontSize = tableFormat.Attributes["HeaderFontSize"].Value;
            reportTable.ReportTableFormat.HeaderFontStyle = tableFormat.Attributes["HeaderFontStyle"].Value;
            reportTable.ReportTableFormat.TextFont = tableFormat.Attributes["TextFont"].Value;
            reportTable.ReportTableFormat.TextFontSize = tableFormat.Attributes["TextFontSize"].Value;
            reportTable.ReportTableFormat.TextFontStyle = tableFormat.Attributes["TextFontStyle"].Value;

            return reportTable;
        }

        /// <summary>
        /// Draws the report title centred in bold. The face is the preferred font when one is set,
        /// otherwise the template's, and the size always comes from the template. It then marks the
        /// title as printed, so later pages skip it.
        /// </summary>
        private void PrintReportTitle(Graphics graphics)
        {
            ReportTitle title = new ReportTitle();
            string fontName = Utility.GetPreferredFontName();

            title.Title = string.IsNullOrEmpty(document.DocumentElement.Attributes["Title"].Value) ? string.Empty : Resource.ResourceManager.GetString(document.DocumentElement.Attributes["Title"].Value);
            title.TitleFont = string.IsNullOrEmpty(fontName) ? document.DocumentElement.Attributes["TitleFont"].Value : fontName;
            title.TitleFontSize = document.DocumentElement.Attributes["TitleFontSize"].Value;


            this.titleFont = new Font(title.TitleFont, Convert.ToInt32(title.TitleFontSize), FontStyle.Bold);
            int titleTextHeight = Convert.ToInt32(this.titleFont.GetHeight(graphics));
            int titleTextWidth = (int)graphics.MeasureString(title.Title, titleFont).Width;
            // Centres by measured width. Example: width 640 with text 200 wide starts at currentX
            // + 220. Text wider than the page gives a negative offset and starts left of the
            // margin.
            int titleStartX = this.currentX + (this.width - titleTextWidth) / 2;

            graphics.DrawString(title.Title, this.titleFont, this.BlackBrush, titleStartX, this.currentY);
            this.printedReportTitle = true;
        }

        /// <summary>
        /// Draws three label and value rows: type, serial number and connection address. Labels go
        /// in the left half and values in the right half, and each row is one double space tall, so
        /// the cursor moves down 3 × doubleLineSpacing (120 at the default spacing).
        /// </summary>
        private void PrintInstrumentInformation(EMFReportTable reportTable, Graphics graphics)
        {
            int leftStartPoint;
            int topStartPoint;
            string instrumentInformation = string.Empty;
            for (int rowIndex = 0; rowIndex < 3; rowIndex++)
            {
                for (int columnIndex = 0; columnIndex < 2; columnIndex++)
                {

                    switch (rowIndex)
                    {
                        case 0:
                            if (columnIndex == 0)
                            {
                                instrumentInformation = Resource.InstrumentTypeTitle;
                            }
                            else
                            {
                                instrumentInformation = this.InstrumentType;
                            }

                            break;

                        case 1:
                            if (columnIndex == 0)
                            {
                                instrumentInformation = Resource.InstrumentSerialNumberTitle;
                            }
                            else
                            {
                                instrumentInformation = this.InstrumentSerialNumber;
                            }
                            break;
                        case 2:
                            if (columnIndex == 0)
                            {
                                instrumentInformation = Resource.InstrumentConnectionAddress;
                            }
                            else
                            {
                                instrumentInformation = this.InstrumentConnectionAddress;
                            }
                            break;
                    }//end of swtich

                    // Column 0 starts at the left margin and column 1 at its midpoint. For
                    // example, with width 640 the value column starts at x + 320.
                    leftStartPoint = currentX + columnIndex * (width / 2);
                    topStartPoint = currentY;

                    RectangleF instrumentInformationTitle = new RectangleF(leftStartPoint, topStartPoint, width / 2, doubleLineSpacing);
                    graphics.DrawString(instrumentInformation, this.tableDataFont,
                        this.BlackBrush, instrumentInformationTitle);
                    graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(instrumentInformationTitle));



                }//end of columnIndex

                currentY += doubleLineSpacing;
            }// end of rowIndex

        }

        /// <summary>
        /// Draws the four-column counter table: name, value, warning threshold and service-due
        /// threshold. The header row is drawn on every call, so a continued table repeats it. Then
        /// it draws one row per counter not yet printed. It returns false with HasMorePages set
        /// when it stops at the bottom margin, and true once the list is exhausted.
        /// </summary>
        private bool PrintEMFCounterInformation(EMFReportTable reportTable, Graphics graphics, PrintPageEventArgs e)
        {
            int leftStartPoint;
            int topStartPoint;
            string EMF_Counter_Table_Header = string.Empty;
            RectangleF[] HeaderColumns = new RectangleF[4];
            for (int rowIndex = 0; rowIndex < 1; rowIndex++)
            {
                for (int columnIndex = 0; columnIndex < 4; columnIndex++)
                {
                    EMF_Counter_Table_Header = string.Empty;
                    switch (columnIndex)
                    {
                        case 0:
                            EMF_Counter_Table_Header = Resource.CounterTableNameHeader;
                            break;
                        case 1:
                            EMF_Counter_Table_Header = Resource.CounterTableValueHeader;
                            break;
                        case 2:
                            EMF_Counter_Table_Header = Resource.CounterTableWarningHeader;
                            break;
                        case 3:
                            EMF_Counter_Table_Header = Resource.CounterTableServiceDue;
                            break;

                    }

                    leftStartPoint = currentX + columnIndex * (width / 4);
                    topStartPoint = currentY;
                    // Each header cell is filled one unit wider than a quarter of the width so
                    // neighbouring fills meet without gaps. The text box is inset by 2 on both
                    // axes.
                    RectangleF columnHeader = new RectangleF(leftStartPoint, topStartPoint, width / 4 + 1, lineSpacing);


                    RectangleF instrumentInformationTitle = new RectangleF(leftStartPoint + 2, topStartPoint + 2, width / 4, lineSpacing);
                    graphics.FillRectangle(new SolidBrush(Color.LightBlue), columnHeader);
                    graphics.DrawString(EMF_Counter_Table_Header, this.tableDataFont,
                        this.BlackBrush, instrumentInformationTitle);

                }//end of columnIndex
                // A black border surrounds the whole header row. The cursor then drops by one
                // lineSpacing to the first data row.
                Rectangle columnheaderBorder = new Rectangle(currentX, currentY, width, lineSpacing);
                graphics.DrawRectangle(Pens.Black, columnheaderBorder);
                currentY += lineSpacing;


            }// end of rowIndex

            int rowCount = 0;
            string name = string.Empty;
            string value = string.Empty;
            string warningValue = string.Empty;
            string serviceDueValue = string.Empty;
            string cellValue = string.Empty;
            int MARGIN = 5;
            // Top of the first data row on this page. The outer border starts here, and the column
            // dividers start one lineSpacing higher so they also cross the header.
            int countterRowTopStartPoint = currentY;
            _EMF_MetaData metaData = null;
            float highest = 0.0f;
            if (this.listHolder != null && this.listHolder.List != null && this.listHolder.List.Length > 0)
            {
                foreach (Agilent.Analytical.WS7890.Client.EMF emf in this.listHolder.List)
                {
                    value = string.Empty;
                    warningValue = string.Empty;
                    serviceDueValue = string.Empty;

                    // Before each row, a cursor at or below the bottom margin closes the table
                    // drawn so far, with its border and three dividers at 1/4, 1/2 and 3/4 of the
                    // width, and requests another page. Only the row's top is tested, so a tall
                    // last row can run past the margin.
                    if (currentY >= this.bottomMargin)
                    {
                        RectangleF counterTableFullBorder = new RectangleF(currentX, countterRowTopStartPoint, width, currentY - countterRowTopStartPoint);
                        graphics.DrawRectangle(Pens.Black, Rectangle.Round(counterTableFullBorder));
                        for (int columnHeaderBorder = 1; columnHeaderBorder <= 3; ++columnHeaderBorder)
                        {
                            graphics.DrawLine(Pens.Black,
                                              new PointF(currentX + columnHeaderBorder * (width / 4), countterRowTopStartPoint - lineSpacing),
                                              new PointF(currentX + columnHeaderBorder * (width / 4), currentY));

                        }
                        e.HasMorePages = true;
                        return false;

                    }
                    else if (rowCount < printedEMFs)
                    {
                        // Skips counters drawn on earlier pages. rowCount reaches printedEMFs
                        // after exactly that many skips.
                        rowCount++;
                        continue;
                    }
                    else
                    {
                        // The name cell joins the device name and the counter name with a space.
                        // Both are resolved from the counter's IDs and labels.
                        name = EMFUtilityClass.getDeviceName(emf.Id.Device_ID, emf.Id.Device_ID_Label, m_thisGC) + " " + EMFUtilityClass.getEMFName(emf.Id.Device_ID, emf.Id.EMF_ID, emf.Id.EMF_ID_Label);

                        if ((emf.Id.Type == _EMF_Type.DateTimeSinceReset) ||
                            emf.Id.Type == _EMF_Type.Duration)
                        {
                            // Need to perform a format conversion, as well as selecting the
                            // units to display.
                            // NOTE: The value returned by the timestamp is the number of seconds
                            // since 1970 upto the system clock start when the EMF was last reset/created.
                            // In order to arrive at the date stamp, we need to add the date counter value to this
                            // number of seconds and add the same to 1/1/1970.

                            string selectedUnit = null;
                            if (emf.Id.Type == _EMF_Type.DateTimeSinceReset)
                            {

                                uint timeSinceReset = (uint)emf.Value.UIntValue;

                                var timestamp = new DateTime(1970, 1, 1);
                                // PcTimeOffsetSeconds shifts the counter's timestamp. The gap from
                                // the current UTC time is then formatted as readable text plus the
                                // unit that the formatter selects.
                                timestamp = timestamp.AddSeconds(timeSinceReset)
                                    .AddSeconds(PcTimeOffsetSeconds);

                                value = (DateTime.Now.ToUniversalTime() - timestamp).ToReadableStringBuiLui(out selectedUnit);
                                value = value + " " + selectedUnit;
                            }
                            else if (emf.Id.Type == _EMF_Type.Duration)
                            {
                                uint unsignedValue = (uint)emf.Value.IntValue;

                                // Durations convert the unsigned value, read as seconds, into a
                                // TimeSpan added to zero, then format it with its selected unit.
                                value = TimeSpanExtention.getTimeSpanFromUInt(new TimeSpan(0, 0, 0), (uint)emf.Value.UIntValue).ToReadableStringBuiLui(out selectedUnit);
                                value = value + " " + selectedUnit;
                            }

                            // Time-type thresholds use ToReadableString, which appends no separate
                            // unit. A disabled or missing threshold leaves the cell empty.
                            if (emf.WarningThreshold != null && emf.WarningThreshold.Enable)
                            {
                                warningValue = (TimeSpanExtention.getTimeSpanFromUInt(new TimeSpan(0, 0, 0), (uint)emf.WarningThreshold.Value.UIntValue)).ToReadableString();
                            }
                            else
                            {
                                warningValue = string.Empty;
                            }

                            if (emf.ErrorThreshold != null && emf.ErrorThreshold.Enable)
                            {
                                serviceDueValue = TimeSpanExtention.getTimeSpanFromUInt(new TimeSpan(0, 0, 0), (uint)emf.ErrorThreshold.Value.UIntValue).ToReadableString();
                            }
                            else
                            {
                                serviceDueValue = string.Empty;
                            }
                        }

                        else if (
                            emf.Id.Type == _EMF_Type.Integer ||
                            emf.Id.Type == _EMF_Type.UINT ||
                            emf.Id.Type == _EMF_Type.FLOAT)
                        {
                            // The first specified field wins: double, then int, then unsigned,
                            // with StringValue as the fallback. For example, a counter that has
                            // only UIntValueSpecified prints its unsigned value.
                            if (emf.Value.DoubleValueSpecified)
                            {
                                value = emf.Value.DoubleValue.ToString();
                            }
                            else if (emf.Value.IntValueSpecified)
                            {
                                value = emf.Value.IntValue.ToString();
                            }
                            else if (emf.Value.UIntValueSpecified)
                            {
                                value = emf.Value.UIntValue.ToString();
                            }
                            else
                                value = emf.Value.StringValue;

                            // Unit text comes from MetaData under the key built from device and
                            // counter IDs. A counter without an entry throws KeyNotFoundException
                            // from the dictionary indexer.
                            metaData = MetaData[EMFWrapper.generateHashCode(emf.Id.Device_ID, emf.Id.EMF_ID)];
                            value = value + " " + EMFDisplay.LocalizedUnits(metaData, EMFUtility.Injection_Unit);

                            if (emf.WarningThreshold != null && emf.WarningThreshold.Enable)
                            {
                                // The threshold field that is read is chosen by the counter
                                // value's own specified flags, so the threshold is shown in the
                                // same numeric form as the value.
                                if (emf.Value.DoubleValueSpecified)
                                {
                                    warningValue = emf.WarningThreshold.Value.DoubleValue.ToString();
                                }
                                else if (emf.Value.IntValueSpecified)
                                {
                                    warningValue = emf.WarningThreshold.Value.IntValue.ToString();
                                }
                                else if (emf.Value.UIntValueSpecified)
                                {
                                    warningValue = emf.WarningThreshold.Value.UIntValue.ToString();
                                }
                                else
                                    warningValue = emf.Value.StringValue;

                                metaData = MetaData[EMFWrapper.generateHashCode(emf.Id.Device_ID, emf.Id.EMF_ID)];
                                warningValue = warningValue + " " + EMFDisplay.LocalizedUnits(metaData, EMFUtility.Injection_Unit);
                            }

                            if (emf.ErrorThreshold != null && emf.ErrorThreshold.Enable)
                            {
                                if (emf.Value.DoubleValueSpecified)
                                {
                                    serviceDueValue = emf.ErrorThreshold.Value.DoubleValue.ToString();
                                }
                                else if (emf.Value.IntValueSpecified)
                                {
                                    serviceDueValue = emf.ErrorThreshold.Value.IntValue.ToString();
                                }
                                else if (emf.Value.UIntValueSpecified)
                                {
                                    serviceDueValue = emf.ErrorThreshold.Value.UIntValue.ToString();
                                }
                                else
                                    serviceDueValue = emf.Value.StringValue;

                                metaData = MetaData[EMFWrapper.generateHashCode(emf.Id.Device_ID, emf.Id.EMF_ID)];
                                serviceDueValue = serviceDueValue + " " + EMFDisplay.LocalizedUnits(metaData, EMFUtility.Injection_Unit);
                            }
                        }
                        else if (
                            emf.Id.Type == _EMF_Type.IntArray ||
                            emf.Id.Type == _EMF_Type.UIntArray ||
                            emf.Id.Type == _EMF_Type.DoubleArray)
                        {
                            // Array counters are formatted like the numeric case above, except
                            // that units are looked up with an empty string in place of the
                            // injection unit.
                            if (emf.Value.DoubleValueSpecified)
                            {
                                value = emf.Value.DoubleValue.ToString();
                            }
                            else if (emf.Value.IntValueSpecified)
                            {
                                value = emf.Value.IntValue.ToString();
                            }
                            else if (emf.Value.UIntValueSpecified)
                            {
                                value = emf.Value.UIntValue.ToString();
                            }
                            else
                                value = emf.Value.StringValue;

                            metaData = MetaData[EMFWrapper.generateHashCode(emf.Id.Device_ID, emf.Id.EMF_ID)];
                            value = value + " " + EMFDisplay.LocalizedUnits(metaData, string.Empty);

                            if (emf.WarningThreshold != null && emf.WarningThreshold.Enable)
                            {
                                if (emf.Value.DoubleValueSpecified)
                                {
                                    warningValue = emf.WarningThreshold.Value.DoubleValue.ToString();
                                }
                                else if (emf.Value.IntValueSpecified)
                                {
                                    warningValue = emf.WarningThreshold.Value.IntValue.ToString();
                                }
                                else if (emf.Value.UIntValueSpecified)
                                {
                                    warningValue = emf.WarningThreshold.Value.UIntValue.ToString();
                                }
                                else
                                    warningValue = emf.Value.StringValue;

                                metaData = MetaData[EMFWrapper.generateHashCode(emf.Id.Device_ID, emf.Id.EMF_ID)];
                                warningValue = warningValue + " " + EMFDisplay.LocalizedUnits(metaData, string.Empty);
                            }

                            if (emf.ErrorThreshold != null && emf.ErrorThreshold.Enable)
                            {
                                if (emf.Value.DoubleValueSpecified)
                                {
                                    serviceDueValue = emf.ErrorThreshold.Value.DoubleValue.ToString();
                                }
                                else if (emf.Value.IntValueSpecified)
                                {
                                    serviceDueValue = emf.ErrorThreshold.Value.IntValue.ToString();
                                }
                                else if (emf.Value.UIntValueSpecified)
                                {
                                    serviceDueValue = emf.ErrorThreshold.Value.UIntValue.ToString();
                                }
                                else
                                    serviceDueValue = emf.Value.StringValue;

                                metaData = MetaData[EMFWrapper.generateHashCode(emf.Id.Device_ID, emf.Id.EMF_ID)];
                                serviceDueValue = serviceDueValue + " " + EMFDisplay.LocalizedUnits(metaData, string.Empty);
                            }
                        }

                        // WarningThreshold and ErrorThreshold may be missing, so both are checked
                        // for null here as above.
                        if (emf.WarningThreshold != null && emf.WarningThreshold.Due)
                        {
                            // A threshold marked due gets the Resource.Due text in parentheses
                            // after its value. This happens even when the threshold is disabled,
                            // in which case the cell holds only that marker.
                            warningValue = warningValue + " (" + Resource.Due + ")";
                        }

                        if (emf.ErrorThreshold != null && emf.ErrorThreshold.Due)
                        {
                            serviceDueValue = serviceDueValue + " (" + Resource.Due + ")";
                        }

                        // Cells are drawn left to right, and the row height is fixed at column 0
                        // before any cell is drawn. Counter types not handled above leave the
                        // value and threshold cells empty.
                        for (int columnIndex = 0; columnIndex < 4; columnIndex++)
                        {
                            cellValue = string.Empty;
                            switch (columnIndex)
                            {
                                case 0:
                                    cellValue = name;
                                    break;
                                case 1:
                                    cellValue = value;
                                    break;
                                case 2:
                                    cellValue = warningValue;
                                    break;
                                case 3:
                                    cellValue = serviceDueValue;
                                    break;
                            }

                            if (columnIndex == 0)
                            {
                                string LongestText = GetLongText(name, value, warningValue, serviceDueValue);
                                // Only the string with the most characters is measured, wrapped to
                                // a quarter width minus 2. Example with a data font height of 15:
                                // a measured height of 30 rounds to 2 lines and gives a row of 35,
                                // while a single line of 15 gives 30.
                                SizeF TestSize = graphics.MeasureString(LongestText, this.tableDataFont, width / 4 - 2);
                                int LineCount = (int)Math.Round(TestSize.Height / this.tableDataFont.Height);
                                if (LineCount > 1)
                                {
                                    highest = TestSize.Height + MARGIN;
                                }
                                else
                                {
                                    highest = TestSize.Height * 2;
                                }
                            }
                            leftStartPoint = currentX + columnIndex * (width / 4);
                            topStartPoint = currentY;
                            RectangleF counterTableTitle = new RectangleF(leftStartPoint, topStartPoint, width / 4, highest);
                            // Cell text is inset by 2 from the cell corner and shares the row's
                            // height, so it wraps inside its quarter-width column.
                            RectangleF location = new RectangleF(leftStartPoint + 2, topStartPoint + 2, width / 4, highest);

                            graphics.DrawString(cellValue, this.tableDataFont,
                                this.BlackBrush, location);
                            rowCount++;
                        }
                        printedEMFs++;
                        // A horizontal rule closes the row at its computed height before the
                        // cursor moves past it.
                        graphics.DrawLine(Pens.Black, new PointF(currentX, currentY + highest), new PointF(currentX + width, currentY + highest));

                        currentY += (int)highest;
                    }
                }
                // The table is finished, so its outer border and column dividers are closed from
                // the first row on this page down to the cursor.
                RectangleF counterTableFullBorder2 = new RectangleF(currentX, countterRowTopStartPoint, width, currentY - countterRowTopStartPoint);
                graphics.DrawRectangle(Pens.Black, Rectangle.Round(counterTableFullBorder2));
                for (int columnHeaderBorder = 1; columnHeaderBorder <= 3; ++columnHeaderBorder)
                {
                    graphics.DrawLine(Pens.Black,
                                      new PointF(currentX + columnHeaderBorder * (width / 4), countterRowTopStartPoint - lineSpacing),
                                      new PointF(currentX + columnHeaderBorder * (width / 4), currentY));

                }
            }
            // Also reached when the list is null or empty, which leaves only the header row on the
            // page.
            return true;

        }

        /// <summary>
        /// Order matters: the counter list and the template must both be loaded before Print raises
        /// BeginPrint and the PrintPage events, which read them.
        /// </summary>
        private void PrintReport()
        {
            this.listHolder = Agilent.Analytical.GC7890.Utility.GetFromXml<EMFListHolder>(EmfXmlString);
            LoadReportFormatTemplate();
            prnDocument.Print();
        }

        /// <summary>
        /// Print EMF Report
        /// </summary>
        /// <param name="instIpAddress"> Instrument IP address</param>
        /// <param name="instType"> Instrument Type</param>
        /// <param name="instSerialNumber">Instrument Serial Number</param>
        /// <param name="emfXmlString"> EMF xml string</param>
        public void PrintEMFReport(string instIpAddress, string instType, string instSerialNumber, string emfXmlString)
        {
            // Passing a null action list makes the user action section print only its title.
            PrintEMFReport(instIpAddress, instType, instSerialNumber, emfXmlString, null);
        }

        /// <summary>
        /// Instrument values shown in the right-hand column of the instrument information table.
        /// </summary>
        public string InstrumentConnectionAddress { get; set; }
        public string InstrumentType { get; set; }
        public string InstrumentSerialNumber { get; set; }
        /// <summary>
        /// XML text that PrintReport deserializes into the counter list.
        /// </summary>
        public string EmfXmlString { get; set; }
        /// <summary>
        /// Notes text drawn by PrintNotes, wrapped to the full margin width.
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Report option bits tested per table. If no bit of optBoth is set, printing forces
        /// optEMF.
        /// </summary>
        internal EMFNotes.ReportOptions Options { get; set; }

        /// <summary>
        /// Print EMF Report with the user actions.
        /// </summary>
        /// <param name="instIpAddress">Instrument IP Address</param>
        /// <param name="instType"> Instrument Type</param>
        /// <param name="instSerialNumber">Instrument Serial Number</param>
        /// <param name="emfXmlString"> EMF xml string</param>
        /// <param name="ActionList">User actions to print</param>
        public void PrintEMFReport(string instIpAddress, string instType, string instSerialNumber, string emfXmlString, List<UserAction> ActionList)
        {
            // The values are stored before the notes dialog opens, because the dialog receives
            // this report object.
            this.InstrumentConnectionAddress = instIpAddress;
            this.InstrumentType = instType;
            this.InstrumentSerialNumber = instSerialNumber;
            this.EmfXmlString = emfXmlString;
            this.userActions = ActionList;
            
            // Printing happens only when the dialog returns OK. Any other result leaves the stored
            // values unprinted.
            if (EMFNotes.GetNotes(this) == DialogResult.OK)
            {
                this.PrintReport();
            }

        }

        /// <summary>
        /// Disposes the print document and drops the counter list and layout document. The instance
        /// cannot print afterwards.
        /// </summary>
        public void Dispose()
        {
            if (prnDocument != null)
            {
                prnDocument.Dispose();
            }
            if (listHolder != null)
            {
                listHolder = null;
            }
            if (document != null)
            {
                document = null;
            }
        }

        /// <summary>
        /// Returns the argument with the most characters, using one bubble pass that carries the
        /// longer string toward the last slot. Example: lengths 11, 4, 0 and 5 each swap forward,
        /// so the 11-character name is returned. On a tie, &gt;= moves the earlier string onward,
        /// so "ab" versus "cd" returns "ab". None of the arguments may be null, because Length is
        /// read on each.
        /// </summary>
        internal static string GetLongText(string textName, string textValue, string textWarning, string textServiceDue)
        {
            string LongestText = string.Empty;
            string[] strArray = new String[4];
            strArray[0] = textName;
            strArray[1] = textValue;
            strArray[2] = textWarning;
            strArray[3] = textServiceDue;
            for (int i = 1; i < 4; ++i)
            {
                if (strArray[i - 1].Length >= strArray[i].Length)
                {
                    LongestText = strArray[i - 1];
                    strArray[i - 1] = strArray[i];
                    strArray[i] = LongestText;
                }
            }
            return strArray[3];
        }

        /// <summary>
        /// Unit metadata for counters, keyed by EMFWrapper.generateHashCode(device ID, counter ID).
        /// Every numeric or array counter that is printed needs an entry.
        /// </summary>
        public Dictionary<int, _EMF_MetaData> MetaData { get; set; }
        /// <summary>
        /// Seconds added to a counter's reset timestamp before its age is computed.
        /// </summary>
        public double PcTimeOffsetSeconds { get; internal set; }
    }

    /// <summary>
    /// Holds the report title data.  Bind this to the XMLPrintPage...
    /// </summary>
    internal class ReportTitle
    {
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }

        public string TitleFont
        {
            get
            {
                return titleFont;
            }
            set
            {
                titleFont = value;
            }
        }

        /// <summary>
        /// Kept as text. PrintReportTitle converts it with Convert.ToInt32, so it must be a whole
        /// number.
        /// </summary>
        public string TitleFontSize
        {
            get
            {
                return titleFontSize;
            }
            set
            {
                titleFontSize = value;
            }
        }

        private string title;
        private string titleFont;
        private string titleFontSize;
    }
}
