using System.Linq;

namespace FenneLix.Common.Util
{
    /// <summary>
    /// Higher numbers mean more detail; zero is not a defined level.
    /// </summary>
    public enum AppLogLevels
    {
        /// <summary> Important success</summary>
        Level1 = 1,
        /// <summary> Normal Success</summary>
        Level2 = 2,
        /// <summary> Informational Message Only</summary>
        Level3 = 3,
        /// <summary> Detail Information</summary>
        Level4 = 4
    }

    /// <summary>
    /// Members have no explicit values, so LongDateTime is 0, ShortDateTime 1 and Time 2;
    /// reordering changes stored numbers.
    /// </summary>
    public enum DateTimeFormat { LongDateTime, ShortDateTime, Time }

    /// <summary>
    /// WARNING is pinned to 1, so ERROR, GENERALINFO and DETAILINFO take 2, 3 and 4 in declaration
    /// order; inserting a member shifts every later value.
    /// </summary>
    public enum MessageTypes { WARNING = 1, ERROR, GENERALINFO, DETAILINFO }

    public enum SqlOperation{ Equal, LessThan, LessThanEqual, MoreThan, MoreThanEqual, NotEqual}
    public enum MyDBType { Oracle, SQLServer, Other};
    public struct CodeMapVariable
    {
        /// <summary>
        /// Held as object, so a boxed code compares by reference under ==; use Equals to match
        /// codes.
        /// </summary>
        public object VariableCode;
        public string Description;
        /// <summary>
        /// Can be used for specifying the about description, ex Long
        /// </summary>
        public bool ShowInDetailsOnly;
    }
    /// <summary>
    /// To be used in all function as a standardize output tho keep track of all message passed to the MassEnterprise Application
    /// so that it can displayed on a Window (more user friendly) when message is sent rather than a cold-brutal MessageBox
    /// </summary>
    public struct WriteAndParseMessage
    {
        /// <summary>
        /// Encrypted Data
        /// </summary>
        public byte[] BytesData;
        /// <summary>
        /// This is may only occur in case of reading the message back from the save text message file (saved during any relogin attempt)
        /// </summary>
        public string MessageParseType;
        /// <summary>
        /// Total Record returned if the result comes from the Webservice
        /// </summary>
        public int? TotalRecord;
    }
}
