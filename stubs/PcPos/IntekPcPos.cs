// Stand-in for Intek.PcPosLibrary, the client library of the Parsian PC-POS card terminal.
// No terminal can be reached from here, so send_transaction answers unpaid: GetResponse is raised
// with a reply whose RS (response code) field is not "00" and which carries no other field.
using System;
using System.Linq;

namespace Intek.PcPosLibrary
{
    public class PCPOS
    {
        public enum cnType
        {
            Lan
        }

        public delegate void ResponseEventHandler(string response);

        /// <summary>RS code of the unpaid reply: no terminal answered.</summary>
        public const string NoTerminalResponseCode = "-1";

        public cnType ConnectionType { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public string Amount { get; set; }

        /// <summary>The request last sent, as TAG=value fields.</summary>
        public string Request { get; private set; }

        /// <summary>Reads the terminal's replies.</summary>
        public ResponseReader Response { get; } = new ResponseReader();

        public event ResponseEventHandler GetResponse;

        /// <summary>Sends the purchase request and raises GetResponse with the reply.</summary>
        public void send_transaction()
        {
            Request = "AM=" + Amount;
            var reply = "RS=" + NoTerminalResponseCode;
            GetResponse?.Invoke(reply);
        }

        public class ResponseReader
        {
            /// <summary>Gives the reply's fields one a line, lines ending in CRLF.</summary>
            public string GetParsedResp(string response)
            {
                var fields = (response ?? "").Split(new[] { "\r\n", "\n", "\r" }, StringSplitOptions.None)
                    .Select(f => f.Trim());
                return string.Join("\r\n", fields);
            }
        }
    }
}
