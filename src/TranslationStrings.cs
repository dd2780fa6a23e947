/*
 * Holds the interface's label texts as settable properties with English defaults, which callers
 * reach through a single shared instance that BaseConfig creates for each type.
 */
namespace Obsalin
{
    public class BaseConfig<T> where T : new()
    {
        /// <summary>
        /// Each closed generic type gets its own static Current, built with new T() on first use.
        /// The field is public and not readonly, so any caller can edit it or swap in another
        /// instance, and every later reader sees that change.
        /// </summary>
        public static T Current = new T();
    }

    public class TranslationStrings : BaseConfig<TranslationStrings>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only listings with a phone number";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        /// <summary>
        /// The star wording in this label describes how blocked URL entries are matched.
        /// </summary>
        public string FilterBlockedUrls { get; set; } = "Blocked URLs (* matches any text)";
        public string ResetDefault { get; set; } = "Reset default";
        public string PhoneInitial { get; set; } = "phone initials";
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
    }
}
