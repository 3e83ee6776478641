/*
 * Lints the script, HTML and CSS bodies of the captured entries with an external jsl.exe and
 * collects each reported error or warning as an AnaliseResult. Analyse writes each qualifying body
 * to a temp file named after the entry's index and points a fresh config at those files. It then
 * runs the tool once, waits for it and parses its standard output. The five-digit file name is the
 * only link from a report line back to its entry. Errors and Warnings are set to zero at the start
 * of each run, but results are appended to whatever the collection already holds.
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
    /// Typed wrapper over CollectionBase.List; every member casts to or from AnaliseResult.
    /// </summary>
    public class AnalyseJavaScript : CollectionBase
    {
        public int Errors;
        public int Warnings;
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
        public void Analyse(HTTPA_Entries entries)
        {
            // The same temp folder is used by AnalyseW3C.
            string tempPath = Path.Combine(Path.GetTempPath(), "HTTPAReader") + Path.DirectorySeparatorChar;
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }

            // The JSLint folder next to the executable must hold jsl.exe and jsl.default.conf.
            string JSLintPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "JSLint") + Path.DirectorySeparatorChar;

            // clean up old files from the temp folder
            string[] fileEntries = Directory.GetFiles(tempPath, "*.tjs");
            // Old .tjs files are deleted so the wildcard process directive written below only
            // picks up this run's files.
            int i;
            for (i = 0; i < fileEntries.Count(); i++)
            {
                File.Delete(fileEntries[i]);
            }

            // copy the javascript contents (if found) to the linting folder.
            string mimeType, fileName;
            StreamWriter sw;
            for (i = 0; i < entries.Count; i++)
            {
                mimeType = entries[i].response.content.mimeType.ToUpper();
                // The MIME type is upper-cased first, so the match ignores case; IndexOf must
                // return more than 0, so a match at the very start of the string does not count.
                if (mimeType.IndexOf("JAVASCRIPT") > 0 || mimeType.IndexOf("HTML") > 0 || mimeType.IndexOf("CSS") > 0)
                {
                    if (entries[i].response.content.size > 0)
                    {
                        // Entry 7 becomes 00007.tjs; the five digits are read back from the report
                        // to find the entry again.
                        fileName = tempPath + i.ToString("00000") + ".tjs";
                        sw = new StreamWriter(fileName, false);
                        sw.Write(entries[i].response.content.text);
                        sw.Close();
                    }
                }
                // Keeps the UI responsive while many files are written.
                Application.DoEvents();
            }

            // create the config file for jslint. This tells jslint what files to process.
            if (File.Exists(tempPath + "httpar.conf"))
            {
                File.Delete(tempPath + "httpar.conf");
            }
            // File.Copy refuses to overwrite an existing file, which is why any old httpar.conf is
            // deleted first; the default settings are then extended with one process line.
            File.Copy(JSLintPath + "jsl.default.conf", tempPath + "httpar.conf");
            StreamWriter sw1 = File.AppendText(tempPath + "httpar.conf");
            sw1.WriteLine("+process \"" + tempPath + "*.tjs\"");
            sw1.Close();


            // Next start the Javascript parser...
            Process lint = new Process();
            lint.StartInfo.WorkingDirectory = JSLintPath;
            lint.StartInfo.FileName = JSLintPath + "jsl.exe";
            // jsl gets only the config path; the files to lint come from the appended +process
            // line.
            lint.StartInfo.Arguments = "conf \"" + tempPath + "httpar.conf\"";
            lint.StartInfo.RedirectStandardOutput = true;
            lint.StartInfo.UseShellExecute = false;
            lint.StartInfo.CreateNoWindow = true; // Don't show a window for this..
            lint.StartInfo.WindowStyle = ProcessWindowStyle.Hidden; // and NO window style at all ..  (will also hide titlebar)
            lint.Start();
            // The output is read to the end before WaitForExit, so a full output pipe cannot leave
            // both processes waiting on each other.
            string output = lint.StandardOutput.ReadToEnd();
            lint.WaitForExit();
            lint.Dispose();

            // Splitting on both "\r\n" and "\n" handles either line-ending style in the tool's
            // output.
            string[] reportLines = output.Split(new String[] { "\r\n", "\n" }, StringSplitOptions.None);

            Errors = 0;
            Warnings = 0;

            for (i = 0; i < reportLines.Count(); i++)
            {
                // Only lines that name one of the temp files and contain error: or warning: start
                // a result; other lines are either skipped or taken as details.
                if (reportLines[i].IndexOf(".tjs(") > -1)
                {
                    if (reportLines[i].IndexOf("error:") > -1 || reportLines[i].IndexOf("warning:") > -1)
                    {
                        AnaliseResult result = new AnaliseResult();
                        // For "...\00007.tjs(12): warning: x", the five characters before ".tjs("
                        // are "00007", which gives index 7.
                        int objectIndex = Convert.ToInt16(reportLines[i].Substring(reportLines[i].IndexOf(".tjs(") - 5, 5));
                        result.ObjectType = "E";
                        result.ObjectIndex = objectIndex;
                        if (reportLines[i].IndexOf("warning:") > -1)
                        {
                            result.Type = AnaliseResultType.Warning;
                            Warnings++;
                        }
                        else
                        {
                            result.Type = AnaliseResultType.Error;
                            Errors++;
                        }
                        // pos1 is just past "(" and pos2 is the next ")", so the example gives
                        // "12" and LineNo becomes 12.
                        int pos1 = reportLines[i].IndexOf(".tjs(") + 5;
                        int pos2 = reportLines[i].IndexOf(")", pos1);
                        result.LineNo = Convert.ToInt32(reportLines[i].Substring(pos1, pos2 - pos1));
                        result.ShowLinesNumbers = true;
                        result.Message = "(line " + reportLines[i].Substring(reportLines[i].IndexOf(".tjs(") + 5);
                        // The entry index from the file name selects which request URL is shown as
                        // the source.
                        result.Source = HTTPA_Utils.GetURLName(entries[objectIndex].request.url);

                        int x;
                        // The lines that follow, up to the next line naming a .tjs file or the
                        // first empty line, become the result's Details.
                        for (x = i + 1; x < reportLines.Count(); x++)
                        {
                            if (reportLines[x].IndexOf(".tjs") > -1 || reportLines[x] == "") break;
                            result.Details = result.Details + reportLines[x] + "\r\n";
                        }
                        this.Add(result);
                    }
                }
                Application.DoEvents();
            }
        }
    }
}
