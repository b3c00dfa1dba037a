/*
 * Builds WPF FlowDocuments for the step-by-step help pages from resource strings that use a small
 * markup: a leading bullet or number marker, one line per list item, and b, u, r, i and a href
 * tags. Each public instruction getter passes a title and one or two resource texts to
 * GetInstructionFlowDocument. That method adds a bold title, optional one-line summary paragraphs,
 * lists built by ConvertTextToList and a closing press-next paragraph. ConvertTextToList splits
 * the text into lines, chooses a marker style per line with GetTextMarkerStyle and nests up to
 * three levels when the style changes. ParseLineString renders each line, strips its marker and
 * turns the tags into inline runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Media;
using System.Diagnostics;
using System.IO;
using CFTCalculators.Resources;

namespace Agilent.Analytical.GC7890.CFTCalculators.Utilities
{
    /// <summary>
    /// Provides methods that return the formatted step by step help instructions, including the set up instruction
    /// for generating a temperature profile for an MSD EI ion source
    /// </summary>
    public static class GST_HelpInfo
    {
        #region Data Members
        private const int TitleFontSize = 16; //Font size of document section titles: change default here
        static Thickness ListitemThickness = new Thickness(0, 0, 0, 10); //Pixel size of margin between bullets.
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the MSD temperature setup text as a single list, with no title, summary or
        /// press-next paragraph.
        /// </summary>
        public static FlowDocument GetMSDHowToSetTemperature() => new FlowDocument
        {
            Blocks = { ConvertTextToList(GST_HelpResources.MSDHowToSetTemp) }
        };

        /*the following methods return a FlowDocument containing the instructions for each step*/

        public static FlowDocument GetConfigInstruction() => GetInstructionFlowDocument(CFTResources.Configuration, GST_HelpResources.Help_ConfigStep, false, string.Empty, false, true);

        /// <summary>
        /// Overview steps render the first line of each of their two texts as a summary paragraph
        /// above that text's list.
        /// </summary>
        public static FlowDocument GetOverviewInstructionUnpurged() => GetInstructionFlowDocument(CFTResources.Overview, GST_HelpResources.Help_OverviewStep_Unpurged1, true, GST_HelpResources.Help_OverviewStep_Unpurged2, true, true);

        public static FlowDocument GetOverviewInstructionPurgedTwoWay() => GetInstructionFlowDocument(CFTResources.Overview, GST_HelpResources.Help_OverviewStep_PurgedTwoWay1, true, GST_HelpResources.Help_OverviewStep_PurgedTwoWay2, true, true);

        public static FlowDocument GetOverviewInstructionPurgedThreeWay() => GetInstructionFlowDocument(CFTResources.Overview, GST_HelpResources.Help_OverviewStep_PurgedTwoWay1, true, GST_HelpResources.Help_OverviewStep_PurgedTwoWay2, true, true); //No specific three-way help, use two-way.

        public static FlowDocument GetOverviewInstructionDeans() => GetInstructionFlowDocument(CFTResources.Overview, GST_HelpResources.Help_OverviewStep_Deans1, true, GST_HelpResources.Help_OverviewStep_Deans2, true, true);

        /// <summary>
        /// Only the first line of this text becomes a summary; the second section is empty and is
        /// skipped.
        /// </summary>
        public static FlowDocument GetChooseTemplateInstruction() => GetInstructionFlowDocument(CFTResources.ChooseTemplate, GST_HelpResources.Help_ChooseTemplateStep, true, string.Empty, false, true);

        /// <summary>
        /// These single-text steps render the whole text as a list with no summary line.
        /// </summary>
        public static FlowDocument GetColumnOvenInstructionPreColumn() => GetInstructionFlowDocument(CFTResources.ColumnOvenSetUp, GST_HelpResources.Help_ColumnOvenStep_PreColumn, false, string.Empty, false, true);
        public static FlowDocument GetColumnOvenInstructionPostColumn() => GetInstructionFlowDocument(CFTResources.ColumnOvenSetUp, GST_HelpResources.Help_ColumnOvenStep_PostColumn, false, string.Empty, false, true);
        public static FlowDocument GetColumnOvenInstructionPurged() => GetInstructionFlowDocument(CFTResources.ColumnOvenSetUp, GST_HelpResources.Help_ColumnOvenStep_Purged, false, string.Empty, false, true);
        public static FlowDocument GetColumnOvenInstruction2x2() => GetInstructionFlowDocument(CFTResources.ColumnOvenSetUp, GST_HelpResources.Help_ColumnOvenStep_2x2, false, string.Empty, false, true);
        public static FlowDocument GetColumnOvenInstructionDeans() => GetInstructionFlowDocument(CFTResources.ColumnOvenSetUp, GST_HelpResources.Help_ColumnOvenStep_Deans, false, string.Empty, false, true);

        public static FlowDocument GetMSDInstructionPostColumn() => GetInstructionFlowDocument(CFTResources.MSDTransferLine, GST_HelpResources.Help_MSDStep_PostColumn, false, string.Empty, false, true);
        public static FlowDocument GetMSDInstructionPreColumn() => GetInstructionFlowDocument(CFTResources.MSDTransferLine, GST_HelpResources.Help_MSDStep_PreColumn, false, string.Empty, false, true);
        /// <summary>
        /// Both texts here get a summary first line, so the standard and constant-split
        /// instructions appear as two sections, each led by its own summary paragraph.
        /// </summary>
        public static FlowDocument GetMSDInstructionPurged() => GetInstructionFlowDocument(CFTResources.MSDTransferLine, GST_HelpResources.Help_MSDStep_PurgedStandard, true, GST_HelpResources.Help_MSDStep_PurgedConstantSplit, true, true);
        public static FlowDocument GetMSDInstructionDeans() => GetInstructionFlowDocument(CFTResources.MSDTransferLine, GST_HelpResources.Help_MSDStep_Deans, false, string.Empty, false, true);

        /// <summary>
        /// Only the second text has a summary line; the first is rendered entirely as a list.
        /// </summary>
        public static FlowDocument GetRestrictorInstructionPreColumn() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_PreColumn1, false, GST_HelpResources.Help_RestrictorsStep_PreColumn2, true, true);
        public static FlowDocument GetRestrictorInstructionPostColumn() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_PostColumn, false, string.Empty, false, true);

        public static FlowDocument GetRestrictorInstructionPurgedTwoWayConstantSplit() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_Purged2Way_ConstantSplit, false, string.Empty, false, true);
        public static FlowDocument GetRestrictorInstructionPurgedTwoWayStandard() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_Purged2Way_Standard, false, string.Empty, false, true);
        public static FlowDocument GetRestrictorInstruction2x2ConstantSplit() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_2x2_ConstantSplit, false, string.Empty, false, true);
        public static FlowDocument GetRestrictorInstruction2x2Standard() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_2x2_Standard, false, string.Empty, false, true);
        public static FlowDocument GetRestrictorInstructionPurgedThreeWayConstantSplit() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_Purged3Way_ConstantSplit, false, string.Empty, false, true);
        public static FlowDocument GetRestrictorInstructionPurgedThreeWayStandard() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_Purged3Way_Standard, false, string.Empty, false, true);

        public static FlowDocument GetRestrictorInstructionDeans() => GetInstructionFlowDocument(CFTResources.RestrictorAndFlow, GST_HelpResources.Help_RestrictorsStep_Deans, false, string.Empty, false, true);


        /// <summary>
        /// The summary step is the last one, so the press-next paragraph is left off.
        /// </summary>
        public static FlowDocument GetSummaryInstruction() => GetInstructionFlowDocument(CFTResources.Summary, GST_HelpResources.Help_SummaryStep, true, string.Empty, false, false);
        #endregion

        #region Private Methods
        /// <summary>
        /// Helper Function for above methods: Produces FlowDocument containing a title, up to two sections and
        /// optionally the statement to continue with the next step
        /// </summary>
        /// <param name="title">title of the step requesting help for</param>
        /// <param name="strSection1">string containing text about the current step</param>
        private static FlowDocument GetInstructionFlowDocument(string title, string strSection1, bool hasSummarySection1, string strSection2, bool hasSummarySection2, bool needNextStatement)
        {
            // Blocks are appended in display order: title, section 1 summary and list, section 2
            // summary and list, then the press-next line.
            var doc = new FlowDocument();
            doc.Blocks.Add(GetIntructionTile(title));
            if (!string.IsNullOrEmpty(strSection1))
            {
                var str1 = strSection1;
                if (hasSummarySection1)
                {
                    // The summary is the text up to the first line break, rendered as its own
                    // paragraph; everything after the first Environment.NewLine becomes the list.
                    doc.Blocks.Add(ParseLineString(GetFirstLine(str1)));
                    str1 = str1.Substring(str1.IndexOf(Environment.NewLine) + Environment.NewLine.Length);
                }

                // A text that holds only a summary line leaves nothing here, so no empty list is
                // added.
                if (!string.IsNullOrEmpty(str1))
                {
                    doc.Blocks.Add(ConvertTextToList(str1));
                }
            }

            // An empty second section, as the single-text steps pass it, adds nothing.
            if (!string.IsNullOrEmpty(strSection2))
            {
                var str2 = strSection2;
                if (hasSummarySection2)
                {
                    doc.Blocks.Add(ParseLineString(GetFirstLine(str2)));
                    str2 = str2.Substring(str2.IndexOf(Environment.NewLine) + Environment.NewLine.Length);
                }

                if (!string.IsNullOrEmpty(str2))
                {
                    doc.Blocks.Add(ConvertTextToList(str2));
                }
            }

            if (needNextStatement)
            {
                // The press-next text goes through ParseLineString, so it can carry the same
                // inline tags as the instruction lines.
                doc.Blocks.Add(ParseLineString(GST_HelpResources.Help_PressNext));
            }

            return doc;
        }

        /// <summary>
        /// Builds a paragraph holding the title as bold text at TitleFontSize.
        /// </summary>
        private static Paragraph GetIntructionTile(string title)
        {
            var paragraph = new Paragraph();

            var run = new Run(title);
            run.FontSize = TitleFontSize;

            paragraph.Inlines.Add(new Bold(run));
            return paragraph;
        }

        /// <summary>
        /// Get the summary section of a instruction string
        /// </summary>
        /// <param name="str">instruction string</param>
        /// <returns>summary string</returns>
        private static string GetFirstLine(string str)
        {
            // ReadLine stops at the first \r, \n or \r\n, so the returned summary does not include
            // the line break.
            using (TextReader reader = new StringReader(str))
            {
                return reader.ReadLine();
            }
        }

        /// <summary>
        /// Helper method for parsing formatted text
        /// </summary>
        /// <param name="strLine">One line of instruction text</param>
        /// <returns>Paragraph correctly formatted with Bold text</returns>
        public static Paragraph ParseLineString(string strLine)
        {
            // Null or empty input gives an empty paragraph rather than an error.
            var paragraph = new Paragraph();
            if (string.IsNullOrEmpty(strLine))
            {
                return paragraph;
            }

            // Drops the list marker the line starts with, so "• Item" loses its first character
            // and "12. Item" loses its first three; the spaces left around the text are then
            // trimmed.
            var iStart = GetIndexForReplacement(strLine);
            strLine = strLine.Substring(iStart).Trim();

            // Text from this index up to the next recognised tag is plain text, added as a Run
            // just before that tag's own inline.
            var startOfRegularText = 0; //Track starting position of normal text

            for (var i = 0; i < strLine.Length; i++)
            {
                //Only care about cases that start with '<'
                if (strLine[i] != '<')
                {
                    continue;
                }

                //Done if we don't have a closing '>'
                var closeT = strLine.IndexOf(">", i);
                // A '<' with no '>' after it stays in the ordinary text.
                if (closeT == -1)
                {
                    continue;
                }

                // The tag text from '<' through '>' inclusive, for example "<b>".
                var substring = strLine.Substring(i, closeT - i + 1);

                //Hyperlink case
                if (substring.StartsWith("<a "))
                {
                    var address = string.Empty;
                    var hrefIndex = substring.IndexOf("href=\"");
                    if (hrefIndex != -1)
                    {
                        // For a 12-character tag with href at index 3 and a one-character address,
                        // the address starts at 3 + 6 = 9 and its length is 12 - 11 = 1; the
                        // subtraction removes the closing quote and '>'.
                        address = substring.Substring(hrefIndex + 6, substring.Length - (hrefIndex + 8));
                    }

                    // Without a closing "</a>", the tag stays in the plain text and scanning moves
                    // on.
                    var index = strLine.IndexOf("</a>", closeT);
                    if (index == -1)
                    {
                        continue;
                    }

                    paragraph.Inlines.Add(new Run(strLine.Substring(startOfRegularText, i - startOfRegularText)));

                    // The text between the opening tag and "</a>" becomes the link text.
                    var hyper = new Hyperlink(new Run(strLine.Substring(closeT + 1, index - closeT - 1)));
                    hyper.NavigateUri = new Uri(address);
                    hyper.IsEnabled = true;
                    // A click opens the address through the shell, which passes it to the system's
                    // default handler, and marks the event handled.
                    hyper.RequestNavigate += (sender, e) =>
                    {
                        Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
                        e.Handled = true;
                    };

                    paragraph.Inlines.Add(hyper);
                    // Plain text resumes just past the four characters of "</a>".
                    startOfRegularText = index + 4;
                }

                // Bold, underline, red and italic all follow one pattern: add the preceding plain
                // text, find the matching closing tag after the '>', wrap the enclosed text, and
                // move both the plain-text start and i past the closing tag.
                if (substring == "<b>") //Bold
                {
                    paragraph.Inlines.Add(new Run(strLine.Substring(startOfRegularText, i - startOfRegularText)));

                    var index = strLine.IndexOf("</b>", closeT);
                    if (index != -1)
                    {
                        paragraph.Inlines.Add(new Bold(new Run(strLine.Substring(closeT + 1, index - closeT - 1))));
                        // In "Press <b>Next</b> now" the tag is at 6, its '>' at 8 and "</b>" at
                        // 13, so "Next" is made bold and both indices become 17; the loop
                        // increment resumes scanning at 18, and " now" is added after the loop.
                        startOfRegularText = i = index + 4;
                    }
                }
                else if (substring == "<u>") //Underline
                {
                    paragraph.Inlines.Add(new Run(strLine.Substring(startOfRegularText, i - startOfRegularText)));

                    var index = strLine.IndexOf("</u>", closeT);
                    if (index != -1)
                    {
                        paragraph.Inlines.Add(new Underline(new Run(strLine.Substring(closeT + 1, index - closeT - 1))));
                        startOfRegularText = i = index + 4;
                    }
                }
                else if (substring == "<r>") //Red
                {
                    paragraph.Inlines.Add(new Run(strLine.Substring(startOfRegularText, i - startOfRegularText)));

                    var index = strLine.IndexOf("</r>", closeT);
                    if (index != -1)
                    {
                        //Create inline for the red text
                        var redInline = new Run(strLine.Substring(closeT + 1, index - closeT - 1));
                        // Red is applied by setting a brush on the Run itself, not by wrapping it
                        // in a span element.
                        redInline.Foreground = Brushes.Red;
                        paragraph.Inlines.Add(redInline);
                        startOfRegularText = i = index + 4;
                    }
                }
                else if (substring == "<i>") //Italic
                {
                    paragraph.Inlines.Add(new Run(strLine.Substring(startOfRegularText, i - startOfRegularText)));

                    var index = strLine.IndexOf("</i>", closeT);
                    if (index != -1)
                    {
                        paragraph.Inlines.Add(new Italic(new Run(strLine.Substring(closeT + 1, index - closeT - 1))));
                        startOfRegularText = i = index + 4;
                    }
                }
            } //Done parsing text

            // Any text after the last handled tag, or the whole line when no tag was found, is
            // added as a final plain Run.
            if (startOfRegularText < strLine.Length)
            {
                paragraph.Inlines.Add(new Run(strLine.Substring(startOfRegularText)));
            }

            return paragraph;
        }

        /// <summary>
        /// Automatically determine the marker style based on a string (ie. number or bullet)
        /// </summary>
        /// <param name="text">text to parse (sample: "• This is a bullet")</param>
        /// <returns>determined TextMarkerStyle</returns>
        private static TextMarkerStyle GetTextMarkerStyle(string text)
        {
            // Only the start of the line is examined: "•" gives a disc, "o" a circle, and an
            // integer ending at the first '.' a decimal number.
            if (string.IsNullOrEmpty(text))
            {
                return TextMarkerStyle.None;
            }

            if (text.StartsWith("•"))
            {
                return TextMarkerStyle.Disc;
            }

            if (text.StartsWith("o"))
            {
                return TextMarkerStyle.Circle;
            }

            var index = text.IndexOf(".");
            // "3. Open the door" parses "3" and is Decimal, while "Note. x" fails to parse and
            // gives None.
            if ((index >= 0) && int.TryParse(text.Substring(0, index), out int d))
            {
                return TextMarkerStyle.Decimal;
            }

            return TextMarkerStyle.None;
        }

        /// <summary>
        /// Get the index of text which indicate it should be replaced in the process of "GetTextMarkerStyle".
        /// ie. "•", "o", or "^\d+."
        /// </summary>
        /// <param name="text">text to analyze</param>
        /// <returns>index of text which may indicating replacement</returns>
        private static int GetIndexForReplacement(string text)
        {
            // Returns how many leading characters make up the marker, using the same checks as
            // GetTextMarkerStyle: 1 for "•" or "o", the index of the '.' plus one for a number,
            // and 0 otherwise.
            if (text.StartsWith("•") || text.StartsWith("o"))
            {
                return 1;
            }

            var index = text.IndexOf(".");
            if ((index >= 0) && int.TryParse(text.Substring(0, index), out var d))
            {
                return index + 1;
            }

            return 0;
        }

        /// <summary>
        /// Convert a text to a list which support bullets and indents
        /// The TextMarkerStyle is determined from the text.
        /// ie. Input: "• Item 1\r\n •Item 2"
        ///                     to
        ///        "* Item 1
        ///            * Item 2
        /// </summary>
        /// <param name="longString">text to convert</param>
        /// <returns>resulting list</returns>
        public static List ConvertTextToList(string longString)
        {
            // A null or empty input gives an empty list.
            var list = new List();
            if (string.IsNullOrEmpty(longString))
            {
                return list;
            }

            // Trim removes leading and trailing blank lines, so a whitespace-only input splits
            // into a single empty string and ends at the empty-list return below.
            var strings = longString.Trim().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            if (strings.Length == 0)
            {
                return list;
            }


            var i = 0; //Find first non-blank line
            while (i < strings.Length && strings[i] == string.Empty)
            {
                i++;
            }

            // Reached only when every line is empty.
            if (i >= strings.Length)
            {
                return list;
            }

            // The whole list takes its marker style from the first non-blank line; lines of other
            // styles become nested lists.
            list.MarkerStyle = GetTextMarkerStyle(strings[i]);
            if (list.MarkerStyle == TextMarkerStyle.Decimal)
            {
                // A decimal list starts numbering at the first item's number, or at 1 when that
                // number does not parse.
                list.StartIndex = int.TryParse(strings[i].Substring(0, strings[0].IndexOf(".")), out int start) ? start : 1;
            }

            // A line of a different style that no nested list has taken is still added here as a
            // top-level item.
            for (int j = i; j < strings.Length; j++)
            {
                if (strings[j] == string.Empty)
                {
                    continue; //Skip extra blank lines
                }

                var item = new ListItem { Margin = ListitemThickness, };
                item.Blocks.Add(ParseLineString(strings[j]));

                //Handle nested list->start a new list if there are more items available and they are different than the current one
                if ((j + 1 < strings.Length) && !string.IsNullOrEmpty(strings[j + 1]) && (GetTextMarkerStyle(strings[j + 1]) != list.MarkerStyle))
                {
                    // Lines "1. A", "• b", "• c", "2. D" give item A holding a disc sublist of b
                    // and c, followed by item D at the top level.
                    var sublist = new List();
                    sublist.MarkerStyle = GetTextMarkerStyle(strings[j + 1]);

                    // This loop advances j itself, so the outer loop does not visit the lines it
                    // has taken; a blank line ends the sublist.
                    while ((j + 1 < strings.Length) && (!string.IsNullOrEmpty(strings[j + 1]) && (GetTextMarkerStyle(strings[j + 1]) == (sublist.MarkerStyle))))
                    {
                        var subitem = new ListItem { Margin = ListitemThickness };
                        subitem.Blocks.Add(ParseLineString(strings[++j]));

                        //Allow for a third-level of nested list items
                        if ((j + 1 < strings.Length) && !string.IsNullOrEmpty(strings[j + 1]) && (GetTextMarkerStyle(strings[j + 1]) != sublist.MarkerStyle) && (GetTextMarkerStyle(strings[j + 1]) != list.MarkerStyle)) 
                        {
                            // A third level starts only for a style that differs from both
                            // enclosing lists; a line in the top-level style does not enter it and
                            // also ends the sublist.
                            var subsublist = new List();
                            subsublist.MarkerStyle = GetTextMarkerStyle(strings[j + 1]);

                            while ((j + 1 < strings.Length) && (!string.IsNullOrEmpty(strings[j + 1]) && (GetTextMarkerStyle(strings[j + 1]) == subsublist.MarkerStyle))) 
                            {
                                var subsubitem = new ListItem { Margin = ListitemThickness };
                                subsubitem.Blocks.Add(ParseLineString(strings[++j]));
                                subsublist.ListItems.Add(subsubitem); //Add third-level to second-level item
                            }
                            if (subsublist.ListItems.Count > 0)
                            {
                                subitem.Blocks.Add(subsublist);
                            }
                        }

                        sublist.ListItems.Add(subitem);
                    }

                    if (sublist.ListItems.Count > 0)
                    {
                        // Nested lists follow the item's own paragraph in its blocks, so they
                        // render beneath its text.
                        item.Blocks.Add(sublist);
                    }
                }

                list.ListItems.Add(item);
            }
            return list;
        }
        #endregion
    }
}
