/*
 * Prints a list of text lines as numbered pages, each with a title and the print time. It can draw
 * a logo watermark on each page and puts a yellow highlight behind every line whose flag is false.
 * The constructor takes two parallel arrays, one of lines and one of flags. The printing framework
 * then calls OnBeginPrint once to pick a font and reset the counters, OnPrintPage once per page,
 * and OnEndPrint to dispose the font. The line counter persists between OnPrintPage calls, so each
 * page resumes at the first unprinted line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using System.Globalization;
using GC_Calculator_Tools.Properties;

/*************************************************************************/
// CLASS DESCRIPTION
//
//  This class provides the printing control for the application
//
/*************************************************************************/

namespace GC_Calculator_Tools
{
    class MXPrintDocument : PrintDocument
    {
        //*************************************************************************//
        // DATA MEMBERS
        //*************************************************************************//

        private Font printFont;
        /// <summary>
        /// Logo bitmap loaded once per instance and drawn on each page while Watermark is true;
        /// OnEndPrint does not dispose it, so it stays usable for later print jobs.
        /// </summary>
        private Bitmap imgWatermark;
        public bool Watermark;

        /// <summary>
        /// Index of the next line to print; it carries over between OnPrintPage calls, and
        /// OnBeginPrint resets it to 0.
        /// </summary>
        private int _lineCount;
        /// <summary>
        /// Pages drawn so far in the current job; incremented at the start of each page, so the
        /// first page is numbered 1.
        /// </summary>
        private int _pages;

        //*************************************************************************//
        // CONSTRUCTOR
        //*************************************************************************//
        public MXPrintDocument()
        {
            imgWatermark = new Bitmap(Resources.agilent_logo);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the watermark is loaded; both arrays are read
        /// with the same index, so lineEquality's length sets how many lines print and linesToPrint
        /// must be at least as long.
        /// </summary>
        public MXPrintDocument(string[] linesToPrint, bool[] lineEquality)
            : this()
        {
            LinesToPrint = linesToPrint;
            LineEquality = lineEquality;
        }

        //*************************************************************************//
        // ACCESSORS
        //*************************************************************************//

        public int Pages
        {
            get
            {
                return _pages;
            }
        }

        protected string[] LinesToPrint
        {
            get;
            set;
        }

        protected bool[] LineEquality
        {
            get;
            set;
        }

        public string StringToPrint
        {
            get;
            set;
        }

        /// <summary>
        /// OnBeginPrint replaces this font at the start of every job, so a value assigned before
        /// printing is not used for the printed text.
        /// </summary>
        public Font Font
        {
            get
            {
                return (printFont);
            }
            set
            {
                printFont = (Font)value;
            }
        }


        //*************************************************************************//
        // MEMBER FUNCTIONS
        //*************************************************************************//


        /*************************************************************************/
        // OnBeginPrint
        //---------------------------------------------------------------------
        // This method is called before OnPrintPage.  Defines font and resets
        // the line and page counters.  Called once per print job.
        //
        //  RETURNS: none. 
        //
        //  PARAMETERS:    None.
        //
        /*************************************************************************/
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);

            // Chinese (zh-CHS) and Japanese (ja-JP) UI cultures get their own 10-point font; every
            // other culture prints in Courier New.
            string CurUILanguageName = CultureInfo.CurrentUICulture.Name;
            if (CurUILanguageName == "zh-CHS")
            {
                printFont = new Font("SimSun", 10);
                // When the requested family is not installed, Font substitutes another family and
                // reports that family's name, so a name mismatch triggers the fallback to Courier
                // New.
                if (printFont.Name != "SimSun")
                {
                    if (printFont != null)
                    {
                        printFont.Dispose();
                    }
                    printFont = new Font("Courier New", 10);
                }
            }
            else if (CurUILanguageName == "ja-JP")
            {
                printFont = new Font("Meiryo", 10);
                if (printFont.Name != "Meiryo")
                {
                    if (printFont != null)
                    {
                        printFont.Dispose();
                    }
                    printFont = new Font("Courier New", 10);
                }
            }
            else
            { 
                printFont = new Font("Courier New", 10);
            }
            // Counters restart here because each job calls OnBeginPrint, so a preview followed by
            // a real print both start at the first line and page 1.
            _lineCount = 0;
            _pages = 0;
        }


        /*************************************************************************/
        // OnEndPrint
        //---------------------------------------------------------------------
        // This method is called after OnPrintPage.  Cleans up open objects.
        //
        //  RETURNS: none. 
        //
        //  PARAMETERS:    None.
        //
        /*************************************************************************/
        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);

            printFont.Dispose();
        }

        /*************************************************************************/
        // OnPrintPage
        //---------------------------------------------------------------------
        // This method is called to print out the page.
        //
        //  RETURNS: none
        //
        //  PARAMETERS:    None.
        //
        /*************************************************************************/
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            _pages++;

            Thread.Sleep(200);
            
            //* Get the border of the rectangle to draw on. 
            Graphics g = e.Graphics;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            // Line height in page units sets how many lines fit; for example, a 900-unit margin
            // height and a 15-unit line height give 60 lines per page.
            float lineHeight = printFont.GetHeight(g);

            //* Calculate the number of lines per page.
            float nLinesPerPage = e.MarginBounds.Height / lineHeight;
            int iLine = 0;

            if (Watermark)
            {
                // The watermark top sits at three quarters of the height left over below the
                // image, clamped to 0; for a 1100-unit page and a 200-unit image that is (1100 -
                // 200) * 0.75 = 675.
                var invSz = Math.Max(0, (int)((e.PageBounds.Height - imgWatermark.Height) * 0.75));
                //* Center the watermark horizontally on the paper.
                var y = Math.Max(0, (e.PageBounds.Width - imgWatermark.Width) / 2);
                // The value in y is passed as the x coordinate, centring the image; for an
                // 850-unit page and a 250-unit image it is 300. invSz is passed as the y
                // coordinate.
                g.DrawImage(imgWatermark, y, invSz, imgWatermark.Width, imgWatermark.Height);
            }

            g.DrawString(_pages.ToString(CultureInfo.CurrentUICulture), new Font("Verdana", 8), Brushes.Black, e.PageBounds.Width / 2f, e.MarginBounds.Bottom + 50);
            g.DrawString(Resources.HdrMethodTranslation, new Font("Agilent TT Condensed", 20), Brushes.Black, leftMargin, topMargin + (iLine * lineHeight));
            
            //* Draw header line with printed date.   
            iLine += 2;
            // The title takes row 0 and the date row 2; the post-increment and the following += 3
            // put the first body line on row 6.
            g.DrawString(DateTime.Now.ToLocalTime().ToString(), new Font("Verdana", 10), Brushes.Black, leftMargin, topMargin + (iLine++ * lineHeight));
            iLine += 3;

            float yPos;
          
            /*************************/
            /* Print Each Line       */
            /*************************/
            for (int i = _lineCount; i < LineEquality.Length; i++)
            {
                //*  Print each line of the file.
                if (!LineEquality[_lineCount])
                {
                    // A false flag marks a differing line; the yellow rectangle, sized by
                    // MeasureString for that text, is filled first so the text drawn next lies on
                    // top of it.
                    g.FillRectangle(System.Drawing.Brushes.Yellow, new RectangleF(new PointF(leftMargin, topMargin + (iLine * lineHeight)), g.MeasureString(LinesToPrint[_lineCount], Font)));
                }
                yPos = topMargin + (iLine * lineHeight);
                g.DrawString(LinesToPrint[_lineCount], printFont, Brushes.Black, leftMargin, yPos);
                iLine++;
                // i and _lineCount start equal and advance together, so _lineCount names the
                // current line and keeps the resume point for the next page.
                _lineCount++;

                // Once the row count passes the lines-per-page figure, the page ends and
                // HasMorePages requests another OnPrintPage call; if the loop runs out of lines,
                // HasMorePages keeps its default false and the job ends.
                if (iLine > nLinesPerPage)
                {
                    e.HasMorePages = true;
                    return;
                }
            }
        }
    }
}
