/*
 * Converts between the text names of cabling test limits and AXTTestLimitType values, and names
 * the limit types that other code compares with. The string constants are both display text and
 * switch labels, so GetLimitTypeEnum and GetLimitTypeString form a pair: a string sent through one
 * and back returns unchanged only when both switches have a case for it. The AXTTestLimitType
 * constants and the nested enum copy enum values and hold no mapping of their own.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Needs no instance: every member is a constant, a nested enum or a static method.
	/// </summary>
	public class LimitTypes
	{
		/// <summary>
		/// These strings are display text and also lookup keys. GetLimitTypeEnum matches them
		/// exactly, including case and spacing.
		/// </summary>
		public const string IEEE802_310GBASE_TCH = "IEEE802.3 10GBase-T Ch (100m)";
		public const string TIATSB155Channel = "TIA TSB-155 Ch (100m)";
		public const string ISOTR24750Channel = "ISO TR 24750 Ch";
		public const string TIACat6AChannel = "TIA Cat 6A Channel";
		public const string ISOClassEaChannel = "ISO Class Ea Ch AMD1";
		
		/// <summary>
		/// The period and the space in "Perm. Link" are part of the key, so "TIA Cat 6A Perm Link"
		/// without the period maps to None.
		/// </summary>
		public const string TIACat6APermLink = "TIA Cat 6A Perm. Link";
		public const string TIATSB155PermLink = "TIA TSB-155 PL";
		
		/// <summary>
		/// The 55m strings differ from the 100m ones only in the length suffix, and that suffix
		/// alone decides which enum value a stored limit gets.
		/// </summary>
		public const string TIATSB155Channel55m = "TIA TSB-155 Ch (55m)";
        public const string IEEE802_310GBASE_TCH55m = "IEEE802.3 10GBase-T Ch (55m)";

        /// <summary>
        /// Limits and limit families that the AXT pane compares with the selected limit number.
        /// The TIA limit with its own line rule is TSB-155 PL (250 MHz insertion loss average).
        /// </summary>
        public const AXTTestLimitType TIA = AXTTestLimitType.TIATSB155PermLink;
        public const AXTTestLimitType ANSI110OHMS = AXTTestLimitType.ANSI110Ohms;
        /// <summary>
        /// Of these aliases, only TIA and ISO11801AMD1 name values that the two switches below
        /// handle. GetLimitTypeString returns "" for the others, and no string maps to them.
        /// </summary>
        public const AXTTestLimitType ISO11801OLD = AXTTestLimitType.ISO11801Old;
        public const AXTTestLimitType ISO11801AMD1 = AXTTestLimitType.ISOClassEaChannel;
        public const AXTTestLimitType EN5017311801NORMATIVE = AXTTestLimitType.EN5017311801Normative;
        public const AXTTestLimitType EN5017311801 = AXTTestLimitType.EN5017311801;
        public const AXTTestLimitType EN5017311801AMD1 = AXTTestLimitType.EN5017311801Amd1;
        public const AXTTestLimitType AS3080NORMATIVE = AXTTestLimitType.AS3080Normative;

        public enum LimitTypeEnum
        {
            /// <summary>
            /// The int cast carries the underlying value across, so casting TIA_TSB155_PERMLINK
            /// back to AXTTestLimitType gives TIATSB155PermLink.
            /// </summary>
            TIA_TSB155_PERMLINK = (int)AXTTestLimitType.TIATSB155PermLink
        }

        /// <summary>
        /// Maps a display string to its enum value. Unknown or null strings give
        /// AXTTestLimitType.None. A new limit must be added to both switches to round-trip.
        /// </summary>
        public static AXTTestLimitType GetLimitTypeEnum(string LimitType)
        {
            // Inside this method the local named LimitTypeEnum hides the nested enum type of the
            // same name.
            AXTTestLimitType LimitTypeEnum = AXTTestLimitType.None;

            // For example, "TIA TSB-155 Ch (55m)" reaches the TIATSB155Channel55m case. "ISO TR
            // 24750 Channel" matches no label, because the constant ends in "Ch", so the result
            // stays None.
            switch(LimitType)
            {
                case LimitTypes.IEEE802_310GBASE_TCH:
                    LimitTypeEnum = AXTTestLimitType.IEEE802_310GBASE_TCH;
                    break;
                case LimitTypes.TIATSB155Channel:
                    LimitTypeEnum = AXTTestLimitType.TIATSB155Channel;
                    break;
                case LimitTypes.ISOTR24750Channel:
                    LimitTypeEnum = AXTTestLimitType.ISOTR24750Channel;
                    break;
                case LimitTypes.TIACat6AChannel:
                    LimitTypeEnum = AXTTestLimitType.TIACat6AChannel;
                    break;
                case LimitTypes.ISOClassEaChannel:
                    LimitTypeEnum = AXTTestLimitType.ISOClassEaChannel;
                    break;
                case LimitTypes.TIACat6APermLink:
                    LimitTypeEnum = AXTTestLimitType.TIACat6APermLink;
                    break;
                case LimitTypes.TIATSB155PermLink:
                    LimitTypeEnum = AXTTestLimitType.TIATSB155PermLink;
                    break;
                case LimitTypes.TIATSB155Channel55m:
                    LimitTypeEnum = AXTTestLimitType.TIATSB155Channel55m;
                    break;
                case LimitTypes.IEEE802_310GBASE_TCH55m:
                    LimitTypeEnum = AXTTestLimitType.IEEE802_310GBASE_TCH55m;
                    break;
            }

            return LimitTypeEnum;
        }

        /// <summary>
        /// Reverse of GetLimitTypeEnum. None, or any value without a case, gives "".
        /// </summary>
        public static string GetLimitTypeString(AXTTestLimitType LimitTypeEnum)
        {
            string LimitType = "";

            // Every string that GetLimitTypeEnum maps to a real value comes back unchanged here.
            // For example, passing TIACat6APermLink returns "TIA Cat 6A Perm. Link".
            switch (LimitTypeEnum)
            {
                case AXTTestLimitType.IEEE802_310GBASE_TCH:
                    LimitType = LimitTypes.IEEE802_310GBASE_TCH;
                    break;
                case AXTTestLimitType.TIATSB155Channel:
                    LimitType = LimitTypes.TIATSB155Channel;
                    break;
                case AXTTestLimitType.ISOTR24750Channel:
                    LimitType = LimitTypes.ISOTR24750Channel;
                    break;
                case AXTTestLimitType.TIACat6AChannel:
                    LimitType = LimitTypes.TIACat6AChannel;
                    break;
                case AXTTestLimitType.ISOClassEaChannel:
                    LimitType = LimitTypes.ISOClassEaChannel;
                    break;
                case AXTTestLimitType.TIACat6APermLink:
                    LimitType = LimitTypes.TIACat6APermLink;
                    break;
                case AXTTestLimitType.TIATSB155PermLink:
                    LimitType = LimitTypes.TIATSB155PermLink;
                    break;
                case AXTTestLimitType.TIATSB155Channel55m:
                    LimitType = LimitTypes.TIATSB155Channel55m;
                    break;
                case AXTTestLimitType.IEEE802_310GBASE_TCH55m:
                    LimitType = LimitTypes.IEEE802_310GBASE_TCH55m;
                    break;
            }
            // An empty result can mean None or any value without a case, such as ANSI110OHMS, so
            // callers cannot tell the two apart by the text alone.
            return LimitType;
        }
	}
}
