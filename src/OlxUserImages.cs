/*
 * Holds one image's data (an external reference, a height, a numeric id and an address string) in
 * plain get/set properties without checks, so any value, including null, is stored as given.
 */
namespace Obsalin
{
    public class OlxUserImages
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so only the properties show when an
        /// instance is inspected.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string externalIdValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int heightValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private long idValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string urlValue;
        public string external_id
        {
            get => externalIdValue;
            set => externalIdValue = value;
        }
        public int height
        {
            get => heightValue;
            set => heightValue = value;
        }
        public long id
        {
            get => idValue;
            set => idValue = value;
        }
        public string url
        {
            get => urlValue;
            set => urlValue = value;
        }
        /// <summary>
        /// A new instance has null strings and zero numbers until each property is set.
        /// </summary>
        public OlxUserImages()
        {
        }
    }
}
