/*
 * Passes reader output to subscribers through two events: one carries log text with a
 * one-character type, the other carries three track strings and a read status. The protected
 * raiser methods hand each event args object to the handlers, always pass this as the sender in
 * place of their own sender argument, and do nothing when no handler is attached.
 */
using System;

namespace OPOS.Proxy.Universal
{
    //OPOS.Proxy.Universal.UniversalMSRClass
    public class UniversalMSRClass
    {
        // Log Message

        public enum ProcessStatus
        {
            None,
            NoCardData,
            GeneralError,
            MSR_OK
        }

        public delegate void MSRLogEventHandler(object sender, MSRLogEventArgs data);
        public event MSRLogEventHandler OnLogMessage;
        protected void LogMessage(object sender, MSRLogEventArgs data)
        {
            if (OnLogMessage != null) OnLogMessage(this, data);
        }

        // Data Available

        public delegate void MSRDataAvailEventHandler(object sender, MSRDataAvailArgs data);
        public event MSRDataAvailEventHandler OnDataAvailable;
        protected void DataAvailable(object sender, MSRDataAvailArgs data)
        {
            if (OnDataAvailable != null) OnDataAvailable(this, data);
        }

        public class MSRLogEventArgs : EventArgs
        {
            /// <summary>
            /// Internal setters let only code in this assembly change a message after construction.
            /// </summary>
            public string LogMessage { get; internal set; }
            public char MessageType { get; internal set; }

            public MSRLogEventArgs(string logmessage, char messagetype)
            {
                LogMessage = logmessage;
                MessageType = messagetype;
            }
        }

        public class MSRDataAvailArgs : EventArgs
        {
            public string Track1 { get; internal set; }
            public string Track2 { get; internal set; }
            public string Track3 { get; internal set; }
            /// <summary>
            /// Track strings and status are stored exactly as passed, null included, with no check
            /// that they agree.
            /// </summary>
            public ProcessStatus ReadStatus { get; internal set; }

            public MSRDataAvailArgs(string track1, string track2, string track3, ProcessStatus readstatus)
            {
                Track1 = track1;
                Track2 = track2;
                Track3 = track3;
                ReadStatus = readstatus;
            }
        }
    }
}
