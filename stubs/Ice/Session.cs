// Stand-in for the client session (Ice.Core.Session): the user and the server's data file that the
// host's settings name. The licence check always refuses: this stand-in licenses nothing.
using System;

namespace Ice.Core
{
    public class Session
    {
        public Session(string userID, string dataFile)
        {
            UserID = userID;
            DataFile = dataFile;
        }

        public string UserID { get; private set; }

        /// <summary>The XML data file that stands in for the ERP server's database.</summary>
        public string DataFile { get; private set; }

        public bool ModuleLicensed(Guid module)
        {
            return false;
        }
    }
}
