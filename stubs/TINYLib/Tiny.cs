// Stand-in for TINYLib, the COM driver of the TINY USB hardware-lock dongle.
// This machine has no dongle: every search ends at once with a non-zero error code,
// so no serial is ever reported and the program's licence check stays in force.
namespace TINYLib
{
    public class Tiny
    {
        /// <summary>Error code of the last call; 0 would mean a dongle was found.</summary>
        public int TinyErrCode { get; private set; } = NoDongle;

        private const int NoDongle = 1;

        public void FirstTinyHID(string userKey)
        {
            TinyErrCode = NoDongle;
        }

        public void NextTinyHID()
        {
            TinyErrCode = NoDongle;
        }

        public string GetSerialNumberHID()
        {
            TinyErrCode = NoDongle;
            return "";
        }

        public void DisconnectFromTinyHID()
        {
        }
    }
}
