using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using PDFSIGNMAN_lite.newpdfsign;

namespace PDFSIGNMAN_lite
{
    static class Program
    {
        /// <summary>
        /// No argument opens the single-signing window; bulk, xml, register and support open the others.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            CreateDatabase();
            Application.EnableVisualStyles();
            string window = args.Length > 0 ? args[0] : "";
            Application.Run(window == "bulk" ? new new_signbulk() : window == "xml" ? new new_xmlsignature()
                : window == "register" ? new new_registerdsc() : window == "support" ? (Form)new new_support() : new mainform());
        }

        /// <summary>
        /// Runs schema.sql on the working directory's pdfsignman.sqllite, the database the windows open.
        /// </summary>
        internal static void CreateDatabase()
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=pdfsignman.sqllite;Version=3;New=True;Compress=True;"))
            {
                conn.Open();
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
