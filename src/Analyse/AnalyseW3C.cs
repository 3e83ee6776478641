/*
 * Checks each captured HTML response with an external tidy.exe and turns its per-line messages
 * into AnaliseResults, one for each run of messages that share a line number. For each qualifying
 * entry, Analyse overwrites a single temp.html, runs tidy on it and waits before going on to the
 * next entry, so the file is never shared between two runs. It reads tidy's standard error and
 * opens a new group whenever the line number changes. AddGroup closes each group by building its
 * message, choosing its severity and adding its counts to the class totals. Those totals are not
 * reset inside Analyse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace HTTPAReader.Analyse
{
    /// <summary>
    /// Typed wrapper over CollectionBase.List, with running totals filled in by AddGroup.
    /// </summary>
    public class AnalyseW3C : CollectionBase
    {

        public int Errors;
        public int Warnings;
        /// <summary>
        /// Count of messages containing "Access:" across all groups.
        /// </summary>
        public int Accessibility;
        public int Add(AnaliseResult item)
        {
            return List.Add(item);
        }

        public void Remove(AnaliseResult item)
        {
            List.Remove(item);
        }

        public bool Contains(AnaliseResult item)
        {
            return List.Contains(item);
        }

        public int IndexOf(AnaliseResult item)
        {
            return List.IndexOf(item);
        }

        public void CopyTo(AnaliseResult[] array, int index)
        {
            List.CopyTo(array, index);
        }

        public AnaliseResult this[int index]
        {
            get { return (AnaliseResult)List[index]; }
            set { List[index] = value; }
        }

        /// <summary>
        /// Closes the result built for one line and adds its counts to the totals.
        /// </summary>
        private void AddGroup(AnaliseResult result, int accessibility, int errors, int info, int warning)
        {
            // With 1 accessibility message and 2 warnings this gives "Found Issues (1
            // Accessibility Issues;2 Warnings;)"; categories with a count of zero are left out.
            result.Message = "Found Issues (";
            if (accessibility > 0) result.Message += accessibility + " Accessibility Issues;";
            if (errors > 0) result.Message += errors + " Errors;";
            if (info > 0) result.Message += info + " Info Messages;";
            if (warning > 0) result.Message += warning + " Warnings;";
            result.Message += ")";

            // Info counts appear only in the message; no total is kept for them.
            this.Errors += errors;
            this.Accessibility += accessibility;
            this.Warnings += warning;

            // Any error on a line makes it an error, else any warning a warning; otherwise
            // accessibility or info applies.
            if (errors > 0) result.Type = AnaliseResultType.Error;
            else if (warning > 0) result.Type = AnaliseResultType.Warning;
            else if (accessibility > 0) result.Type = AnaliseResultType.Accessibility;
            else result.Type = AnaliseResultType.Info;
            this.Add(result);
        }

        public void Analyse(HTTPA_Entries entries)
        {
            string tempPath = Path.Combine(Path.GetTempPath(), "HTTPAReader") + Path.DirectorySeparatorChar;
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            // tidy.exe is looked for in the same JSLint folder as jsl.exe.
            string tidyPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "JSLint") + Path.DirectorySeparatorChar;

            // clean up old file from the temp folder
            if (File.Exists(tempPath + "temp.html")) File.Delete(tempPath + "temp.html");

            // copy the html contents (if found) to the temp folder
            for (int i = 0; i < entries.Count; i++)
            {
                string mimeType = entries[i].response.content.mimeType.ToUpper();
                if (mimeType.IndexOf("HTML") > 0 || mimeType.IndexOf("XHTML") > 0)
                {
                    if (entries[i].response.content.size > 0)
                    {
                        // Each entry overwrites the same file, which works because tidy finishes
                        // before the loop moves on.
                        string fileName = tempPath + "temp.html";
                        StreamWriter sw = new StreamWriter(fileName, false);
                        sw.Write(entries[i].response.content.text);
                        sw.Close();

                        // run TIDY on the file in the Temp folder
                        Process tidy = new Process();
                        tidy.StartInfo.WorkingDirectory = tidyPath;
                        tidy.StartInfo.FileName = tidyPath + "tidy.exe";
                        tidy.StartInfo.Arguments = " -errors -access 3 \"" + tempPath + "temp.html\"";
                        // The report is read from standard error, not standard output.
                        tidy.StartInfo.RedirectStandardError = true;
                        tidy.StartInfo.UseShellExecute = false;
                        tidy.StartInfo.CreateNoWindow = true; // Don't show a window for this..
                        tidy.StartInfo.WindowStyle = ProcessWindowStyle.Hidden; // and NO window style at all ..  (will also hide titlebar)
                        tidy.Start();
                        // Reading to the end before WaitForExit keeps a full pipe from stalling
                        // tidy.
                        string output = tidy.StandardError.ReadToEnd();
                        tidy.WaitForExit();
                        tidy.Dispose();

                        string[] report = output.Split(new String[] { "\r\n", "\n" }, StringSplitOptions.None);
                        // -1 means no group has been opened yet, so the first "line" entry does
                        // not close anything.
                        int currentLine = -1;
                        int accessibility = 0;
                        int errors = 0;
                        int info = 0;
                        int warning = 0;
                        AnaliseResult result=new AnaliseResult();
                        for (int j = 0; j < report.Count(); j++)
                        {

                            // Only lines starting with "line" are counted; any other report text
                            // is ignored.
                            if (report[j].StartsWith("line"))
                            {
                                int pos = report[j].IndexOf("column");
                                int lineNo = Convert.ToInt32(report[j].Substring(5, pos - 5).Trim());
                                // A change of line number closes the previous group. A line number
                                // that comes back later, not straight after itself, therefore
                                // starts a second result.
                                if (lineNo != currentLine && currentLine != -1)
                                {
                                    AddGroup(result, accessibility, errors, info, warning);
                                }

                                if (lineNo != currentLine)
                                {
                                    accessibility = 0;
                                    errors = 0;
                                    info = 0;
                                    warning = 0;
                                    currentLine = lineNo;
                                    // Each group gets its own result tied to entry i, with
                                    // HasSourceInDetail false because its details are tidy's
                                    // report lines.
                                    result = new AnaliseResult();
                                    result.ObjectType = "E";
                                    result.ObjectIndex = i;
                                    result.LineNo = currentLine;
                                    result.Source = HTTPA_Utils.GetURLName(entries[i].request.url);
                                    result.ShowLinesNumbers = true;
                                    result.HasSourceInDetail = false;
                                }

                                // Each message is counted once: Warning: first, then Access:, then
                                // Info:, and anything else counts as an error.
                                if (report[j].IndexOf("Warning:") > -1) warning++;
                                else if (report[j].IndexOf("Access:") > -1) accessibility++;
                                else if (report[j].IndexOf("Info:") > -1) info++;
                                else errors++;
                                result.Details = result.Details + report[j] + "\r\n";
 
                            }
                            // Keeps the UI responsive while a long report is parsed.
                            Application.DoEvents();
                        }
                        // The group of the last line reported has no later line to close it.
                        if (currentLine != -1)
                        {
                            AddGroup(result, accessibility, errors, info, warning);
                        }

                    }
                }
                // Yields to the UI between entries as well.
                Application.DoEvents();
            }
        }
    }
}
