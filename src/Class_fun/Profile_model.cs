namespace PDFSIGNMAN_lite.Class_fun
{
    /// <summary>
    /// One auto_profile row as the bulk window's profile combo shows it.
    /// </summary>
    public class Profile_model
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
