/*
 * Opens a test archive in a frmMain, runs the Analyze tab's check handler and reads the lvChecks
 * groups and items through FormHelper's Open, Call, Get and WhileModal. JSLintBesideHost is a
 * class fixture that makes the JSLint tool folder reachable from the test host before these tests
 * run. The second test double-clicks a finding and reads the frmAnal dialog's controls while it is
 * shown modally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HTTPAReader.Analyse;
using Xunit;
using static HTTPAReader.Tests.FormHelper;

namespace HTTPAReader.Tests
{
    /// <summary>
    /// The analysers start their tools from JSLint beside Application.ExecutablePath, which under
    /// dotnet test is the test host: the built JSLint folder is linked there for these tests.
    /// </summary>
    public sealed class JSLintBesideHost : IDisposable
    {
        /// <summary>
        /// The analysers look for JSLint in the directory of Application.ExecutablePath, so the
        /// link goes there.
        /// </summary>
        private readonly string link = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "JSLint");
        /// <summary>
        /// Records whether this fixture created the link, so Dispose removes only a link it made.
        /// </summary>
        private readonly bool made;

        public JSLintBesideHost()
        {
            // An existing folder or link is reused as it is and is never removed.
            if (Directory.Exists(link)) return;
            // Needs an ln command on the path. WaitForExit makes the link exist before any test in
            // the class starts.
            Process.Start("ln", "-s \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JSLint") + "\" \"" + link + "\"").WaitForExit();
            made = true;
        }

        public void Dispose()
        {
            // rm is given the link path, so it deletes the link and not the folder it points to.
            if (made) Process.Start("rm", "\"" + link + "\"").WaitForExit();
        }
    }

    public class AnalyzeTests : IClassFixture<JSLintBesideHost>
    {
        static ListViewItem[] Group(ListView lv, string name)
        {
            // Matches by reference against the list view's named group.
            return lv.Items.Cast<ListViewItem>().Where(i => i.Group == lv.Groups[name]).ToArray();
        }

        static string Found(ListViewItem item)
        {
            return item.Text + " " + ((AnaliseResult)item.Tag).Type + " " + item.SubItems[1].Text;
        }

        [Fact]
        public void StartListsScriptAndPageFindingsAndFiltersHideAndRestoreThem()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                Call(frm, "cmdCheck_Click", null, EventArgs.Empty);
                var lv = Get<ListView>(frm, "lvChecks");

                // Only app.js is checked, so findings for other scripts in the archive cannot
                // change this list.
                ListViewItem[] script = Group(lv, "JavaScript").Where(i => i.Text == "app.js").ToArray();
                Assert.Equal(new[] {
                    "app.js Warning (line 1): warning: Semicolon insertion rules applied",
                    "app.js Warning (line 2): warning: Variable has not been declared: b" }, script.Select(Found));
                // Details hold the stub's source line and a caret line; nine spaces put the caret
                // under column 10.
                Assert.Equal("var a = 1\r\n         ^\r\n", ((AnaliseResult)script[0].Tag).Details);
                var js = Group(lv, "JavaScript").Select(i => ((AnaliseResult)i.Tag).Type).ToList();
                // The expected header is counted from the group's own items.
                Assert.Equal("JavaScript (" + js.Count(t => t == AnaliseResultType.Warning) + " Warnings, " + js.Count(t => t == AnaliseResultType.Error) + " Errors)",
                    lv.Groups["JavaScript"].Header);

                // One group per reported line; the last line's group and single errors count too.
                Assert.Equal(new[] {
                    "index.html Warning Found Issues (2 Accessibility Issues;1 Warnings;) @ line 1",
                    "index.html Warning Found Issues (1 Accessibility Issues;1 Warnings;) @ line 5",
                    "result.html Error Found Issues (7 Accessibility Issues;1 Errors;4 Warnings;) @ line 1" }, Group(lv, "W3C").Select(Found));
                // Warnings 1+1+4 = 6 and the single error make up the W3C header.
                Assert.Equal("W3C (6 Warnings, 1 Errors)", lv.Groups["W3C"].Header);
                Assert.Equal(new[] {
                    "index.html Accessibility Found Issues (1 Accessibility Issues;) @ line 2",
                    "index.html Accessibility Found Issues (3 Accessibility Issues;) @ line 4" }, Group(lv, "Accessibility").Select(Found));
                // Counts from every line: 2+1+7 from W3C lines and 1+3 from Accessibility lines
                // give 14.
                Assert.Equal("Accessibility (14)", lv.Groups["Accessibility"].Header);

                // Unchecking W3C hides only that group; rechecking restores all three items.
                Get<CheckBox>(frm, "cbW3C").Checked = false;
                Assert.Empty(Group(lv, "W3C"));
                Assert.Equal(2, Group(lv, "Accessibility").Length);
                Get<CheckBox>(frm, "cbW3C").Checked = true;
                Assert.Equal(3, Group(lv, "W3C").Length);
            }
        }

        [Fact]
        public void FindingDetailsShowTheLinesAroundAW3CFinding()
        {
            using (var main = new frmMain())
            {
                frmArchive frm = Open(main, "two-pages.har");
                Get<TabControl>(frm, "tcData").SelectedTab = Get<TabPage>(frm, "tpCheck");
                Call(frm, "cmdCheck_Click", null, EventArgs.Empty);
                Group(Get<ListView>(frm, "lvChecks"), "W3C")[1].Selected = true;

                string shown = WhileModal<frmAnal, string>(
                    () => Call(frm, "lvChecks_DoubleClick", null, EventArgs.Empty),
                    f => string.Join("|", Get<Label>(f, "lblSource").Text, Get<Label>(f, "lblMessage").Text,
                        Get<TextBox>(f, "txtDetails").Text, Get<TextBox>(f, "txtSource").Visible, Get<TextBox>(f, "txtSource").Text));

                Assert.Equal("index.html|Found Issues (1 Accessibility Issues;1 Warnings;)|"
                    + "line 5 column 11 - Access: [11.2.1.5]: replace deprecated html <font>.\r\n"
                    + "line 5 column 11 - Warning: <font> element removed from HTML5\r\n|True|"
                    + "    2: <head><title>Home</title></head>\r\n    3: <body>\r\n    4: <img src=\"logo.png\">\r\n"
                    + "    5: <p>Welcome<font>x</font>\r\n    6: </body>\r\n    7: </html>\r\n    8: \r\n", shown);
            }
        }
    }
}
