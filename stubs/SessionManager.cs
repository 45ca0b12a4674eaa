// Stand-in for the screen runtime that loads the hook: the object it keeps in the session under
// "SessionManager", with the one message list that the hooks add their failures to.
using System.Collections.Generic;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        private readonly MessageList oMessageList = new MessageList();

        public IMessage GetMessageObject()
        {
            return this.oMessageList;
        }
    }

    public class MessageList : IMessage
    {
        /// <summary>
        /// Each AddMessage call's values in the order given: error number, error message, method,
        /// details and severity.
        /// </summary>
        public List<string[]> Messages { get; } = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sErrDetails, string sSeverity)
        {
            this.Messages.Add(new string[] { sErrNumber, sErrMessage, sMethod, sErrDetails, sSeverity });
        }
    }
}
