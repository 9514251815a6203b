// Stand-in for the screen runtime's session manager and message object (the host of this
// extension is not on these machines): the session's message object keeps every message added to
// it, in the order added, so that it can be read back.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        private readonly Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }
    }

    public class Message : IMessage
    {
        /// <summary>
        /// Each message as its number, text, source, context and severity.
        /// </summary>
        public readonly List<string[]> Messages = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sContext, string sSeverity)
        {
            Messages.Add(new string[] { sErrNumber, sErrMessage, sSource, sContext, sSeverity });
        }
    }
}
