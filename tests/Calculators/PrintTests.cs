/*
 * Drives the begin, page and end handlers of MXPrintDocument onto 850 x 1100 bitmaps, as
 * PrintDocument.Print does, and checks that a 150-line report spans several pages, that Pages
 * matches that count, and that a second run gives the same count.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using GC_Calculator_Tools;
using Xunit;

namespace GC.Tests.Calculators
{
    [Collection("WinForms")]
    public class PrintTests
    {
        /// <summary>The print loop of PrintDocument.Print, onto bitmaps (no printer here).</summary>
        private static int PrintToBitmaps(MXPrintDocument doc)
        {
            int pages = 0;
            Ui.Call(doc, "OnBeginPrint", new PrintEventArgs());
            PrintPageEventArgs page;
            do
            {
                using (var bitmap = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Margin bounds of 650 x 900 at (100, 100) inside the full page.
                    page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    Ui.Call(doc, "OnPrintPage", page);
                    pages++;
                }
            } while (page.HasMorePages);
            Ui.Call(doc, "OnEndPrint", new PrintEventArgs());
            return pages;
        }

        [Fact]
        public void ReportPrintsItsLinesOnAsManyPagesAsTheyNeed()
        {
            string[] lines = Enumerable.Range(1, 150).Select(i => "line " + i).ToArray();
            // The flag is false only for lines ending in 7, here 15 of the 150.
            bool[] same = lines.Select(l => !l.EndsWith("7")).ToArray();
            using (var doc = new MXPrintDocument(lines, same))
            {
                int pages = PrintToBitmaps(doc);
                Assert.True(pages >= 2);
                Assert.Equal(pages, doc.Pages);
                // A second print (after a preview) starts again from the first line.
                Assert.Equal(pages, PrintToBitmaps(doc));
            }
        }
    }
}
