/*
 * Runs the program's non-public Main through reflection with each argument set, and checks which
 * window it shows first, by type name and caption. A timer on the UI thread polls every 100 ms for
 * the first visible open form. It records that form as "type|caption", stops itself and closes the
 * form, and the assertion runs only once the Main call has returned.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Security.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData(new string[0], "mainform", "PDFSIGNMAN-SINGLE")]
        [InlineData(new[] { "bulk" }, "new_signbulk", "new_signbulk")]
        [InlineData(new[] { "xml" }, "new_xmlsignature", "new_xmlsignature")]
        [InlineData(new[] { "register" }, "new_registerdsc", "new_registerdsc")]
        [InlineData(new[] { "support" }, "new_support", "new_support")]
        public void EachWindowOpensFromTheStart(string[] args, string type, string title)
        {
            string shown = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                if (open == null) return;
                timer.Stop();
                shown = open.GetType().Name + "|" + open.Text;
                open.Close();
            };
            timer.Start();
            // Program is found by its full name through mainform's assembly, and Main only through
            // NonPublic | Static flags.
            Type program = typeof(PDFSIGNMAN_lite.mainform).Assembly.GetType("PDFSIGNMAN_lite.Program");
            program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
            timer.Dispose();
            Assert.Equal(type + "|" + title, shown);
        }
    }
}
