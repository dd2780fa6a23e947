namespace Obsalin
{
    /// <summary>
    /// Class Olx User
    /// </summary>
    public class OlxUser
    {
        /// <summary>
        /// Only data is shown here; it stays null until assigned.
        /// </summary>
        public OlxUserData data { get; set; }

        public OlxUser()
        {
        }
    }
}
