using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>
    /// Reaches the forms' private members, and answers the modal dialogs they open: a timer on the UI
    /// thread hands each new modal form to the next step in turn.
    /// </summary>
    static class Ui
    {
        public static List<string> Shown = new List<string>();

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(field);
        }

        /// <summary>Text of a message box (Mono keeps it in a private field), else the form's caption.</summary>
        public static string Message(Form form)
        {
            FieldInfo f = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f != null ? (string)f.GetValue(form) : form.Text;
        }

        /// <summary>Runs action; each modal form it opens goes to the next step. Messages land in Shown.</summary>
        public static void Answer(Action action, params Action<Form>[] steps)
        {
            Shown.Clear();
            var queue = new Queue<Action<Form>>(steps);
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (modal == null) return;
                seen.Add(modal);
                Shown.Add(Message(modal));
                Action<Form> step = queue.Count > 0 ? queue.Dequeue() : Press(DialogResult.OK);
                // Run after this tick, so that a dialog the step opens is answered by later ticks.
                modal.BeginInvoke(step, modal);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>As Answer, for an async handler: keeps answering until the given message has shown.</summary>
        public static void AnswerUntil(string last, Action action, params Action<Form>[] steps)
        {
            Answer(() =>
            {
                action();
                DateTime deadline = DateTime.Now.AddSeconds(60);
                while (!Shown.Contains(last) && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }, steps);
            Assert.Contains(last, Shown);
        }

        public static Action<Form> Press(DialogResult result) => form => form.DialogResult = result;

        /// <summary>Picks files (or, with one folder path, that folder) in an open or save dialog.</summary>
        public static Action<Form> Choose(params string[] paths) => form =>
        {
            if (form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) is FolderBrowserDialog folder)
                folder.SelectedPath = paths[0];
            Control[] all = All(form).ToArray();
            ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name != null) name.Text = paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\""));
            all.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
        };

        public static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Writes a plain PDF with the given number of pages.</summary>
        public static string Pdf(string dir, string name, int pages = 1)
        {
            string path = Path.Combine(dir, name);
            using (var stream = new FileStream(path, FileMode.Create))
            {
                var document = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                iTextSharp.text.pdf.PdfWriter.GetInstance(document, stream);
                document.Open();
                for (int i = 1; i <= pages; i++)
                {
                    if (i > 1) document.NewPage();
                    document.Add(new iTextSharp.text.Paragraph("Page " + i));
                }
                document.Close();
            }
            return path;
        }

        public static string Jpeg(string dir, string name = "logo.jpg")
        {
            string path = Path.Combine(dir, name);
            using (var bitmap = new System.Drawing.Bitmap(40, 20))
            {
                using (var g = System.Drawing.Graphics.FromImage(bitmap)) g.Clear(System.Drawing.Color.Red);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>Starts each test from a new, empty pdfsignman.sqllite.</summary>
        public static void FreshDatabase()
        {
            if (File.Exists("pdfsignman.sqllite")) File.Delete("pdfsignman.sqllite");
            CreateDatabase();
        }

        /// <summary>Removes mainform's saved defaults, so that a new mainform starts from the designer's values.</summary>
        public static void ClearDefaults()
        {
            string defaults = Path.Combine(Application.StartupPath, "defaults");
            if (Directory.Exists(defaults)) Directory.Delete(defaults, true);
        }

        /// <summary>What Program does before a window opens: pdfsignman.sqllite with its tables.</summary>
        public static void CreateDatabase() =>
            typeof(PDFSIGNMAN_lite.mainform).Assembly.GetType("PDFSIGNMAN_lite.Program").GetMethod("CreateDatabase", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

        /// <summary>The signatures of a signed PDF, read back and verified through iTextSharp.</summary>
        public static List<(iTextSharp.text.pdf.PdfPkcs7 Pkcs7, float[] Position, int Certification)> Signatures(string path, string password = null)
        {
            var result = new List<(iTextSharp.text.pdf.PdfPkcs7, float[], int)>();
            using (var reader = password == null ? new iTextSharp.text.pdf.PdfReader(path) : new iTextSharp.text.pdf.PdfReader(path, System.Text.Encoding.UTF8.GetBytes(password)))
            {
                var fields = reader.AcroFields;
                foreach (string name in fields.GetSignatureNames())
                {
                    var reference = fields.GetSignatureDictionary(name).GetAsArray(iTextSharp.text.pdf.PdfName.Reference);
                    int level = reference == null ? 0 : ((iTextSharp.text.pdf.PdfDictionary)reference[0]).GetAsDict(iTextSharp.text.pdf.PdfName.Transformparams).GetAsNumber(iTextSharp.text.pdf.PdfName.P).IntValue;
                    result.Add((fields.VerifySignature(name), fields.GetFieldPositions(name), level));
                }
            }
            return result;
        }

        /// <summary>The text drawn in a PDF's form XObjects (its signature appearances), without white space.</summary>
        public static string AppearanceText(string path)
        {
            var text = new System.Text.StringBuilder();
            using (var reader = new iTextSharp.text.pdf.PdfReader(path))
                for (int i = 1; i < reader.XrefSize; i++)
                    if (reader.GetPdfObject(i) is iTextSharp.text.pdf.PrStream stream && iTextSharp.text.pdf.PdfName.Form.Equals(stream.GetAsName(iTextSharp.text.pdf.PdfName.Subtype)))
                        foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(System.Text.Encoding.ASCII.GetString(iTextSharp.text.pdf.PdfReader.GetStreamBytes(stream)), @"\((.*?)\)\s*Tj"))
                            text.Append(m.Groups[1].Value);
            return NoSpace(text.ToString());
        }

        public static string NoSpace(string text) => System.Text.RegularExpressions.Regex.Replace(text, @"\s", "");

        static bool storeReady;

        /// <summary>
        /// Trusts the test CA and puts the test signer with its key into Mono's current-user store,
        /// which stands in for a USB token (README: the same steps by hand).
        /// </summary>
        public static void TokenStore()
        {
            if (storeReady) return;
            string certs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".config/.mono/certs");
            // cert-sync makes the user's trust list exactly the file it is given: it gets every CA already trusted too.
            string trust = Path.Combine(Folder(), "trust.pem");
            Shell($"{{ cat ~/.config/.mono/new-certs/Trust/* 2>/dev/null; cat '{Data("ca.pem")}'; }} > '{trust}' && cert-sync --user '{trust}' && certmgr -add -c -p secret My '{Data("signer.pfx")}' && certmgr -importKey -c -p secret My '{Data("signer.pfx")}' && cd '{certs}' && ([ -e MY ] || ln -s My MY) && (cp My/*.cer MY/ || true)");
            storeReady = true;
        }

        /// <summary>Runs action while the current user's store is empty.</summary>
        public static void WithoutStore(Action action)
        {
            string certs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".config/.mono/certs");
            Shell($"cd '{certs}' && mv MY MY.off");
            try { action(); }
            finally { Shell($"cd '{certs}' && rm -rf MY && mv MY.off MY"); }
        }

        static void Shell(string command)
        {
            var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("sh", "-c \"" + command + " 2>&1\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            if (process.ExitCode != 0) throw new InvalidOperationException(command + "\n" + output);
        }

        /// <summary>Clicks the button with this text in a dialog.</summary>
        public static Action<Form> ClickButton(string text) => form => All(form).OfType<Button>().First(b => b.Text == text).PerformClick();

        public static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);

        public static string Folder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "sectest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
