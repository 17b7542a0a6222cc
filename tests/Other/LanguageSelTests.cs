/*
 * Tests LanguageSel.Load by compiling the Check program with CSharpCodeProvider into a fresh temp
 * folder that holds a copy of the program assembly and both language files. The test then runs it
 * under mono for each language and reads its "result|form title|button text" output. The English
 * file sets texts for Form1 and Button1, and the Chinese file repeats the Form1 key, for which
 * Load must return false. The folder is removed in finally, whether or not the checks pass.
 */
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using CPS;
using Microsoft.CSharp;
using Xunit;

namespace Ralmevik.Tests.Other
{
    public class LanguageSelTests
    {
        /// <summary>
        /// LanguageSel reads lang-&lt;zh|en&gt;.xml beside the running program (Application.StartupPath),
        /// so the check runs in a small program built into a folder of its own.
        /// </summary>
        private const string Check = @"class P { static void Main(string[] a) {
            CPS.LanguageSel.AddForm(""Form1"");
            var form = new CPS.Form1();
            bool ok = CPS.LanguageSel.Load(a[0]);
            if (ok) CPS.LanguageSel.RefreshLanguage(form);
            System.Console.Write(ok + ""|"" + form.Text + ""|"" + form.Controls.Find(""Button1"", true)[0].Text);
        } }";

        /// <summary>
        /// Wraps the items in the AirControl root with empty ContextMenu and BtnCombobox elements;
        /// the items go under Form1, the name the Check program registers with AddForm.
        /// </summary>
        private static string Language(string items)
        {
            return "<AirControl language=\"x\"><ContextMenu/><BtnCombobox/><Form1>" + items + "</Form1></AirControl>";
        }

        private static string Run(string exe, string lang)
        {
            // Output can only be redirected when UseShellExecute is false; the language is passed
            // as the program's only argument.
            var start = new ProcessStartInfo("mono", exe + " " + lang) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
                return process.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void Load_FillsTheTextsOfARegisteredFormAndFailsOnARepeatedKey()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string program = typeof(LanguageSel).Assembly.Location;
                // The copy lets check.exe load the referenced assembly from its own folder, which
                // is also the Application.StartupPath where the language files go.
                File.Copy(program, Path.Combine(dir, Path.GetFileName(program)));
                var options = new CompilerParameters(new[] { "System.dll", "System.Windows.Forms.dll", program }, Path.Combine(dir, "check.exe")) { GenerateExecutable = true };
                // No compiler errors means check.exe was built.
                Assert.Empty(new CSharpCodeProvider().CompileAssemblyFromSource(options, Check).Errors);
                File.WriteAllText(Path.Combine(dir, "lang-en.xml"), Language("<Item key=\"Form1\" value=\"Cycle time\"/><Item key=\"Button1\" value=\"Compute\"/>"));
                // The Form1 key appears twice in this file.
                File.WriteAllText(Path.Combine(dir, "lang-zh.xml"), Language("<Item key=\"Form1\" value=\"周期\"/><Item key=\"Form1\" value=\"周期\"/>"));

                Assert.Equal("True|Cycle time|Compute", Run(options.OutputAssembly, "en"));
                // After a failed Load the texts are not refreshed, so only the result is checked.
                Assert.StartsWith("False|", Run(options.OutputAssembly, "zh"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
