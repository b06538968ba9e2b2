using System.Data.SQLite;
using System.Linq;

namespace PDFSIGNMAN_lite
{
    /// <summary>
    /// Shows the auto_profile row of ProfileId in new_profile's form and saves the changes back to it.
    /// </summary>
    public class update_profile : new_profile
    {
        public int ProfileId { get; set; }

        protected override void LoadProfile()
        {
            this.Text = "Update Signature Profile";
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {
                conn.Open();
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM auto_profile WHERE autoid = @id";
                    cmd.Parameters.AddWithValue("@id", ProfileId);
                    using (SQLiteDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read()) ShowProfile(reader);
                    }
                }
            }
        }

        protected override string SaveSql()
        {
            return "UPDATE auto_profile SET " + string.Join(", ", Columns.Select(c => c + " = @" + c)) + " WHERE autoid = @id";
        }

        protected override void AddKey(SQLiteCommand cmd)
        {
            cmd.Parameters.AddWithValue("@id", ProfileId);
        }
    }
}
