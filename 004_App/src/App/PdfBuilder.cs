using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Velvirel.WinExtras.CORE;
using Velvirel.WinExtras.Reporting;
using PDF_REPORT_TYPES = Velvirel.WinExtras.Reporting.VelvirelReporting.PDF_REPORT_TYPES;
using PDF_RETURN = Velvirel.WinExtras.Reporting.VelvirelReporting.PDF_RETURN;

namespace App
{
    /// <summary>
    /// The service PDF, drawn with PDFsharp: the native PDF library that PluginLoader and
    /// NativeLibrary bind can't be had, so pluginLoader stays unset.
    /// </summary>
    internal partial class PdfBuilder
    {
        private const double Margin = 40.0;

        private static PdfDocument document;

        private static PdfPage page;

        private static XGraphics graphics;

        private static double y;

        internal static bool Initialise(string VersionOverride)
        {
            versionOverride = VersionOverride;
            if (GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.FontResolver = new ReportFontResolver();
            }
            initialised = true;
            return initialised;
        }

        /// <summary>
        /// Writes the report of the given kind: slim (prefix, summary, suffix), tests (adds the
        /// results legend and every test result), system info (adds the system information) or
        /// full (both), with the score when OutputScore is set. The file name gets the .pdf
        /// extension when it lacks it; errors come back as the matching PDF_RETURN with the
        /// message in ExtraErrorInfo.
        /// </summary>
        internal static PDF_RETURN CreateServicePdf(PDF_REPORT_TYPES ReportType, ref string ReportFilename, ref string ExtraErrorInfo, bool OutputScore)
        {
            if (!initialised || ReportType == PDF_REPORT_TYPES.INVALID)
            {
                return PDF_RETURN.RETURN_PREREQ;
            }
            if (ReportType == PDF_REPORT_TYPES.NO_REPORT)
            {
                return PDF_RETURN.RETURN_OK;
            }
            if (string.IsNullOrEmpty(ReportFilename))
            {
                return PDF_RETURN.RETURN_FILENAME;
            }
            if (!ReportFilename.EndsWith(PdfExtension, StringComparison.OrdinalIgnoreCase))
            {
                ReportFilename += PdfExtension;
            }
            ReportStyle kindStyle = new ReportStyle(false, style);
            kindStyle.ShowResults = ReportType == PDF_REPORT_TYPES.SERVICE_REPORT_TESTS || ReportType == PDF_REPORT_TYPES.SERVICE_REPORT_FULL;
            kindStyle.ShowSystemInfo = ReportType == PDF_REPORT_TYPES.SERVICE_REPORT_SYSINFO || ReportType == PDF_REPORT_TYPES.SERVICE_REPORT_FULL;
            ReportContext context = new ReportContext();
            context.Options = new ReportOptions();
            try
            {
                context.TestResults = ReportData.TestResults;
            }
            catch (Exception e)
            {
                ExtraErrorInfo = e.Message;
                return PDF_RETURN.RETURN_RESULT_DESERIAL;
            }
            if (kindStyle.ShowSystemInfo)
            {
                // The engine writes its system information XML to a file; without it the section
                // shows what this side knows.
                string systemXml = Path.GetTempFileName();
                try
                {
                    if (CoreFunctions.CORE_CreateSystemXml(systemXml) == CoreFunctions.CORE_RETURN.CORE_NO_ERROR && new FileInfo(systemXml).Length > 0)
                    {
                        context.SystemProfile = CoreXML_SystemProfile.Deserialize(File.ReadAllText(systemXml));
                    }
                }
                catch (Exception e)
                {
                    ExtraErrorInfo = e.Message;
                    return PDF_RETURN.RETURN_SYSINFO_DESERIAL;
                }
                finally
                {
                    File.Delete(systemXml);
                }
            }
            List<ReportSection> sections = new List<ReportSection>();
            if (kindStyle.ShowPrefix) sections.Add(ReportSection.Prefix);
            if (kindStyle.ShowSystemInfo) sections.Add(ReportSection.SystemInfo);
            if (kindStyle.ShowSummary) sections.Add(ReportSection.Summary);
            if (OutputScore) sections.Add(ReportSection.Score);
            if (kindStyle.ShowResults) sections.Add(ReportSection.Results);
            if (kindStyle.ShowResults) sections.Add(ReportSection.Tests);
            if (kindStyle.ShowSuffix) sections.Add(ReportSection.Suffix);
            try
            {
                document = new PdfDocument();
                pageCount = 0;
                NewPage();
                foreach (ReportSection section in sections)
                {
                    DrawSection(section, context, kindStyle);
                    y += sectionSpacing * smallFontSize;
                }
                graphics.Dispose();
                XFont small = Font(smallFontSize, false);
                for (int number = 0; number < pageCount; number++)
                {
                    using (XGraphics pageGraphics = XGraphics.FromPdfPage(document.Pages[number]))
                    {
                        pageGraphics.DrawString(Text(ReportStringTable.StringIDs.SID_Page, number + 1, pageCount), small, XBrushes.Black, Margin, document.Pages[number].Height.Point - Margin / 2, XStringFormats.TopLeft);
                    }
                }
            }
            catch (Exception e)
            {
                ExtraErrorInfo = e.Message;
                return PDF_RETURN.RETURN_EXCEPTION;
            }
            try
            {
                document.Save(ReportFilename);
            }
            catch (Exception e)
            {
                ExtraErrorInfo = e.Message;
                return PDF_RETURN.RETURN_SAVE_EX;
            }
            return PDF_RETURN.RETURN_OK;
        }

        private static void DrawSection(ReportSection section, ReportContext context, ReportStyle kindStyle)
        {
            XFont body = Font(bodyFontSize, false);
            TestResultModel results = context.TestResults;
            switch (section)
            {
                case ReportSection.Prefix:
                    string title = kindStyle.HasCustomTitle ? kindStyle.CustomTitle : context.Options.Title;
                    document.Info.Title = title;
                    XFont titleFont = Font(titleFontSize, true);
                    graphics.DrawRectangle(Brush(titleCell.Background), Margin, y, page.Width.Point - 2 * Margin, titleFont.Height * 1.5);
                    graphics.DrawString(title, titleFont, Brush(titleCell.Foreground), Margin + HeaderCellWidth, y + titleFont.Height / 4, XStringFormats.TopLeft);
                    y += titleFont.Height * 2;
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_Header, context.Options.Subtitle, Version, DateTime.Now), body);
                    SystemProfileFields fields = new SystemProfileFields(Environment.MachineName);
                    Write(Field(fields.TesterLabel, fields.TesterValue), body);
                    Write(Field(fields.MachineLabel, fields.MachineValue), body);
                    foreach (string[] field in new[] { new[] { fields.UserField1Name, fields.UserField1Value }, new[] { fields.UserField2Name, fields.UserField2Value }, new[] { fields.UserField3Name, fields.UserField3Value }, new[] { fields.UserField4Name, fields.UserField4Value } })
                    {
                        if (field[0].Length > 0) Write(Field(field[0], field[1]), body);
                    }
                    break;
                case ReportSection.SystemInfo:
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_HardwareInformationSummery), body);
                    string osVersion;
                    try
                    {
                        osVersion = OsVersionInfo.VersionString;
                    }
                    catch (Exception)
                    {
                        // The registry names are hidden texts, so under this runtime the reading fails.
                        osVersion = Text(ReportStringTable.StringIDs.SID_NA);
                    }
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_OSVersion, osVersion), body);
                    if (context.SystemProfile != null)
                    {
                        foreach (XmlNode item in context.SystemProfile.Root.ChildNodes)
                        {
                            Write(item.Name + ": " + item.InnerText, body);
                        }
                    }
                    break;
                case ReportSection.Summary:
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_ServiceReport), body);
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_ResultSummary), body);
                    if (results == null)
                    {
                        Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_NoResults), body);
                        break;
                    }
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_OverallResult, "", results.OverallTestResult), body);
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_StartTime, results.StartTime, ""), body);
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_FinishTime, results.FinishTime, ""), body);
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_TotalTestTime, results.TotalTime), body);
                    break;
                case ReportSection.Score:
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_OverallScore, ScoreModel.Score.ToString("0.0", CultureInfo.CurrentCulture)), body);
                    break;
                case ReportSection.Results:
                    Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_TestResults), body);
                    foreach (ReportStringTable.StringIDs legend in new[] { ReportStringTable.StringIDs.SID_ServiceReport_ResultPass, ReportStringTable.StringIDs.SID_ServiceReport_ResultFail, ReportStringTable.StringIDs.SID_ServiceReport_ResultAbort, ReportStringTable.StringIDs.SID_ServiceReport_ResultSkip, ReportStringTable.StringIDs.SID_ServiceReport_ResultNotAvail, ReportStringTable.StringIDs.SID_ServiceReport_ResultNotRun })
                    {
                        Write(Text(legend), body);
                    }
                    break;
                case ReportSection.Tests:
                    XFont heading = Font(bodyFontSize, true);
                    foreach (TestResultModelGroup group in results?.Group ?? new TestResultModelGroup[0])
                    {
                        Write(group.GroupName + " - " + group.OverallTestResult, heading);
                        foreach (TestResultModelGroupDevice device in group.Device ?? new TestResultModelGroupDevice[0])
                        {
                            Write(device.DeviceName, heading);
                            foreach (TestResultModelGroupDeviceTest test in device.Test ?? new TestResultModelGroupDeviceTest[0])
                            {
                                foreach (TestResultModelGroupDeviceTestTestResults result in test.TestResults ?? new TestResultModelGroupDeviceTestTestResults[0])
                                {
                                    Write(test.TestName + ": " + result.Result + " " + result.ErrorCode, body);
                                }
                            }
                        }
                        if (group.Device == null)
                        {
                            Write(Text(ReportStringTable.StringIDs.SID_ServiceReport_NoResults), body);
                        }
                    }
                    break;
                case ReportSection.Suffix:
                    Write(kindStyle.CustomFooter.Length > 0 ? kindStyle.CustomFooter : context.Options.Footer, Font(smallFontSize, false));
                    break;
            }
        }

        private static void NewPage()
        {
            graphics?.Dispose();
            page = document.AddPage();
            graphics = XGraphics.FromPdfPage(page);
            pageCount++;
            y = Margin;
        }

        /// <summary>
        /// Writes the text from the left margin down, wrapped at word gaps to the page width and
        /// onto a new page at the bottom margin.
        /// </summary>
        private static void Write(string text, XFont font)
        {
            foreach (string paragraph in (text ?? "").Split('\n'))
            {
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string longer = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && graphics.MeasureString(longer, font).Width > page.Width.Point - 2 * Margin)
                    {
                        WriteLine(line, font);
                        longer = word;
                    }
                    line = longer;
                }
                WriteLine(line, font);
            }
        }

        private static void WriteLine(string line, XFont font)
        {
            if (y + font.Height > page.Height.Point - Margin)
            {
                NewPage();
            }
            graphics.DrawString(line, font, Brush(style.TextColor), Margin, y, XStringFormats.TopLeft);
            y += font.Height;
        }

        /// <summary>
        /// A report text with its values filled in, as plain lines: the texts are HTML fragments,
        /// so a line break becomes a new line and the other tags are dropped.
        /// </summary>
        private static string Text(ReportStringTable.StringIDs id, params object[] values)
        {
            return Plain(string.Format(ReportStringTable.GetString(id) ?? "", values));
        }

        private static string Plain(string html)
        {
            return Regex.Replace(html.Replace("<br />", "\n").Replace("&nbsp;", " "), "<[^>]*>", "").TrimEnd('\n');
        }

        /// <summary>
        /// A field label is either a report text with a place for the value or a plain name from
        /// the user-defined fields.
        /// </summary>
        private static string Field(string label, string value)
        {
            return label.Contains("{0}") ? Plain(string.Format(label, value)) : label + ": " + value;
        }

        /// <summary>
        /// Text is written WinAnsi-encoded, so the PDF's content keeps it readable.
        /// </summary>
        private static XFont Font(double size, bool bold)
        {
            return new XFont("DejaVu Sans", size, bold ? XFontStyleEx.Bold : XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
        }

        private static XBrush Brush(RgbColor colour)
        {
            return new XSolidBrush(XColor.FromArgb((int)(colour.Red * 255), (int)(colour.Green * 255), (int)(colour.Blue * 255)));
        }
    }
}
