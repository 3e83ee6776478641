// Stand-in for JavaScript Lint's jsl.exe, which the Analyze tab runs from the JSLint folder
// beside the program as `jsl.exe conf <config>`. It lints for real through the NUglify package:
// every file that the config's +process lines match is parsed as JavaScript with all warnings
// on, and each finding is printed as `<file>(<line>): warning: <text>` (or `error:`), followed
// by the source line and a caret under the column, then a blank line.
using System;
using System.IO;
using System.Linq;
using NUglify;
using NUglify.JavaScript;

namespace JSLint
{
    static class Program
    {
        static int Main(string[] args)
        {
            int conf = Array.IndexOf(args, "conf");
            if (conf < 0 || conf + 1 >= args.Length)
            {
                Console.Error.WriteLine("usage: jsl conf <config file>");
                return 1;
            }
            foreach (string line in File.ReadAllLines(args[conf + 1]))
            {
                string setting = line.Trim();
                if (!setting.StartsWith("+process")) continue;
                string pattern = setting.Substring("+process".Length).Trim().Trim('"');
                string folder = Path.GetDirectoryName(pattern);
                foreach (string file in Directory.GetFiles(folder.Length == 0 ? "." : folder, Path.GetFileName(pattern)).OrderBy(f => f, StringComparer.Ordinal))
                {
                    Lint(file);
                }
            }
            return 0;
        }

        static void Lint(string file)
        {
            string source = File.ReadAllText(file);
            string[] lines = source.Replace("\r\n", "\n").Split('\n');
            UglifyResult result = Uglify.Js(source, new CodeSettings { WarningLevel = 4 });
            foreach (UglifyError finding in result.Errors.OrderBy(f => f.StartLine).ThenBy(f => f.StartColumn))
            {
                Console.WriteLine(file + "(" + finding.StartLine + "): " + (finding.IsError ? "error: " : "warning: ") + finding.Message);
                if (finding.StartLine >= 1 && finding.StartLine <= lines.Length)
                {
                    string text = lines[finding.StartLine - 1].Replace('\t', ' ');
                    Console.WriteLine(text.Length == 0 ? " " : text);
                    Console.WriteLine(new string(' ', Math.Max(0, finding.StartColumn - 1)) + "^");
                }
                Console.WriteLine();
            }
        }
    }
}
