/*
 * Holds one showroom's postal address and map position as eight string properties, each a plain
 * get/set pair over a debugger-hidden backing field. Nothing is parsed, trimmed or checked, so
 * values come back exactly as assigned, and a new instance has every property null.
 */
namespace Obsalin
{
    public class OlxShowroomAddress
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string pincodeValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string addressLine1Value;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string addressLine2Value;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string localityValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cityValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string stateValue;
        /// <summary>
        /// Coordinates are kept as text, so no number format or range is enforced; a caller that
        /// needs numbers must parse them itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string latitudeValue;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string longitudeValue;
        /// <summary>
        /// Pincode is the only property whose name starts with a capital letter; reflection-based
        /// serializers and mappers see these names, so changing the casing can change how the value
        /// binds.
        /// </summary>
        public string Pincode
        {
            get => pincodeValue;
            set => pincodeValue = value;
        }
        public string addressLine1
        {
            get => addressLine1Value;
            set => addressLine1Value = value;
        }
        public string addressLine2
        {
            get => addressLine2Value;
            set => addressLine2Value = value;
        }
        public string locality
        {
            get => localityValue;
            set => localityValue = value;
        }
        public string city
        {
            get => cityValue;
            set => cityValue = value;
        }
        public string state
        {
            get => stateValue;
            set => stateValue = value;
        }
        public string latitude
        {
            get => latitudeValue;
            set => latitudeValue = value;
        }
        public string longitude
        {
            get => longitudeValue;
            set => longitudeValue = value;
        }
        /// <summary>
        /// The public parameterless constructor lets code create an empty instance and then fill
        /// the properties one by one.
        /// </summary>
        public OlxShowroomAddress()
        {
        }
    }
}
