/*
 * Holds one short message as six string fields that are set and read independently, with no
 * parsing or checks; fields stay null until assigned.
 */
using System;

namespace FenneLix.Common.Util
{
    public class ShortMessage
    {
        private string index;
        private string status;
        private string sender;
        private string alphabet;
        /// <summary>
        /// Sent is plain text, not a DateTime, so any ordering by it is string ordering.
        /// </summary>
        private string sent;
        private string message;

        #region Properties
        public string Index {
            get { return index; }
            set { this.index = value; }
        }

        public string Status
        {
            get { return status; }
            set { this.status = value; }
        }

        public string Sender
        {
            get { return sender; }
            set { this.sender = value; }
        }

        public string Alphabet
        {
            get { return alphabet; }
            set { this.alphabet = value; }
        }

        public string Sent
        {
            get { return sent; }
            set { this.sent = value; }
        }

        public string Message
        {
            get { return message; }
            set { this.message = value; }
        }
        #endregion
    }
}
