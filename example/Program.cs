/*
 * Runs one instance of abbmodaccmain through every hook once, in the order of a screen's life, and
 * prints what each call returns. Main first builds an HttpContext with an in-process session that
 * holds a SessionManager, and makes it HttpContext.Current. It then calls the stage hooks through
 * IIlboCallOut and the screen methods through IILBO and IContext, all on that one instance. The
 * same htContextItems, exFailure and other locals go by ref into each hook, so a value a hook
 * writes back reaches every later call. Last, it records a failure with FillMessageObject and
 * prints every message the session's list then holds.
 */
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;

namespace abbmodacclmt_.Example
{
    /// <summary>
    /// Plays the screen runtime's part: puts a session manager into a real session, then calls
    /// every hook once through the runtime's interfaces, in the order of a screen's life.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly four arguments are required; any other count prints the usage line to
            // standard error and ends with exit code 2, which is distinct from the 0 returned
            // after a full run.
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: example.exe TAB_NAME CONTROL_ID EVENT_NAME FAILURE_MESSAGE");
                return 2;
            }
            string sTabName = args[0];
            string sControlID = args[1];
            string sEventName = args[2];
            string sFailureMessage = args[3];

            // The request has an empty file name and query string, and the response writes into a
            // StringWriter, so nothing the response writes reaches the console.
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/screen", ""), new HttpResponse(new StringWriter()));
            // Attaches a writable session (id "example", a 20 minute timeout, new, cookie based,
            // in-process, not read-only) so oContext.Session is not null; the write on the next
            // line needs both.
            SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            oContext.Session["SessionManager"] = new SessionManager();
            HttpContext.Current = oContext;

            // One object answers all three interfaces, so any state it keeps is shared by calls
            // made through any of them.
            abbmodaccmain oHook = new abbmodaccmain();
            IILBO iIlbo = oHook;
            IContext iContext = oHook;
            IIlboCallOut iCallOut = oHook;

            // Passed by ref to most stage hooks, so a hook may swap in another table and every
            // later hook gets the swapped one.
            Hashtable htContextItems = new Hashtable();
            // An element that belongs to no tree; its tab attribute carries the TAB_NAME argument
            // to the screen data and task data calls.
            XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");
            ((XmlElement)nodeScreenInfo).SetAttribute("tab", sTabName);
            // The same exception goes to every _ErrHdlr hook, even though no step has failed, so
            // each error handler is shown once with the FAILURE_MESSAGE text.
            Exception exFailure = new Exception(sFailureMessage);
            // Casts the session entry back; an entry of any other type would throw
            // InvalidCastException here.
            ISessionManager iSessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            IMessage iMessage = iSessionManager.GetMessageObject();
            // The context, launcher and data broker start as null and stay null unless a hook
            // assigns them through its ref parameters.
            IContext iSMContext = null;
            IScreenObjectLauncher iLauncher = null;
            IDataBroker iDataBroker = null;
            // The link ID and data item name both take the CONTROL_ID argument, and the value,
            // service name and context value below take EVENT_NAME, so the printed output can be
            // matched to the arguments.
            string sLinkID = sControlID;
            string sDataItemName = sControlID;
            // Instance 1 is what the tests expect GetDataItemInstances to report for one item.
            long nInstance = 1L;
            string sValue = sEventName;
            string sEventDetails = "";
            string sServiceName = sEventName;
            object oContextValue = sEventName;
            // Left unassigned; each PerformTask call assigns it through its out parameter before
            // Show reads it.
            string sTargetURL;
            // Goes by ref into PerformTask_After_ExecuteService and PerformTask_End, so a value
            // written back by the first reaches the second.
            bool bServiceResult = true;

            // Constructor stage: Start, the three InitializeControls hooks,
            // After_InitializeControls, the four AddViewInfo hooks, After_AddViewInfo, then End.
            // Hooks that return nothing are shown with the one-argument Show, which only reports
            // that they returned.
            Show("Constructor_Start", iCallOut.Constructor_Start(ref htContextItems));
            iCallOut.InitializeControls_Start(ref htContextItems);
            Show("InitializeControls_Start");
            iCallOut.InitializeControls_End(ref htContextItems);
            Show("InitializeControls_End");
            iCallOut.InitializeControls_ErrHdlr(ref htContextItems, ref exFailure);
            Show("InitializeControls_ErrHdlr");
            Show("Constructor_After_InitializeControls", iCallOut.Constructor_After_InitializeControls(ref htContextItems));
            iCallOut.AddViewInfo_Start(ref htContextItems);
            Show("AddViewInfo_Start");
            // The AddViewInfo hooks get the session manager and the null context by ref, so a
            // context set by one of them is passed on to the next.
            iCallOut.AddViewInfo_After_Context(ref htContextItems, ref iSessionManager, ref iSMContext);
            Show("AddViewInfo_After_Context");
            iCallOut.AddViewInfo_End(ref htContextItems, ref iSessionManager, ref iSMContext);
            Show("AddViewInfo_End");
            iCallOut.AddViewInfo_ErrHdlr(ref htContextItems, ref iSessionManager, ref iSMContext, ref exFailure);
            Show("AddViewInfo_ErrHdlr");
            Show("Constructor_After_AddViewInfo", iCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            Show("Constructor_End", iCallOut.Constructor_End(ref htContextItems));

            // Each screen method is bracketed the same way: its _Start hook, the IILBO method
            // itself, its _End hook, then its _ErrHdlr hook with exFailure.
            Show("GetControl_Start", iCallOut.GetControl_Start(ref htContextItems, ref sControlID));
            Show("GetControl", iIlbo.GetControl(sControlID));
            Show("GetControl_End", iCallOut.GetControl_End(ref htContextItems, ref sControlID));
            Show("GetControl_ErrHdlr", iCallOut.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref exFailure));
            // sLinkID, sDataItemName and nInstance go by ref, so the IILBO call right after uses
            // whatever the _Start hook left in them.
            Show("GetDataItem_Start", iCallOut.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItem", iIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Show("GetDataItem_End", iCallOut.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Show("GetDataItem_ErrHdlr", iCallOut.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref exFailure));
            Show("GetDataItemInstances_Start", iCallOut.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Show("GetDataItemInstances", iIlbo.GetDataItemInstances(sLinkID, sDataItemName));
            Show("GetDataItemInstances_End", iCallOut.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            Show("GetDataItemInstances_ErrHdlr", iCallOut.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref exFailure));
            iCallOut.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Show("SetDataItem_Start");
            iIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Show("SetDataItem");
            iCallOut.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Show("SetDataItem_End");
            iCallOut.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exFailure);
            Show("SetDataItem_ErrHdlr");
            // GetVariable has no _Start or _End pair: the callout version taking refs and the
            // IILBO version are each called once.
            Show("GetVariable(ref, ref)", iCallOut.GetVariable(ref sDataItemName, ref htContextItems));
            Show("GetVariable", iIlbo.GetVariable(sDataItemName));
            iCallOut.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("GetScreenData_Start");
            iIlbo.GetScreenData(sTabName, nodeScreenInfo);
            Show("GetScreenData");
            iCallOut.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("GetScreenData_End");
            iCallOut.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exFailure);
            Show("GetScreenData_ErrHdlr");
            iCallOut.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_Start");
            // This hook sits between UpdateScreenData_Start and the IILBO call it precedes.
            iCallOut.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_Inside_SelectCase_TabName");
            iIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
            Show("UpdateScreenData");
            iCallOut.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Show("UpdateScreenData_End");
            iCallOut.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exFailure);
            Show("UpdateScreenData_ErrHdlr");

            // PreProcess2 and PreProcess3 each have an After_ExecuteService hook, called after the
            // IILBO method, while PreProcess1 has none.
            Show("PreProcess1_Start", iCallOut.PreProcess1_Start(ref htContextItems));
            Show("PreProcess1", iIlbo.PreProcess1());
            Show("PreProcess1_End", iCallOut.PreProcess1_End(ref htContextItems));
            Show("PreProcess1_ErrHdlr", iCallOut.PreProcess1_ErrHdlr(ref htContextItems, ref exFailure));
            Show("PreProcess2_Start", iCallOut.PreProcess2_Start(ref htContextItems));
            Show("PreProcess2", iIlbo.PreProcess2());
            Show("PreProcess2_After_ExecuteService", iCallOut.PreProcess2_After_ExecuteService(ref htContextItems));
            Show("PreProcess2_End", iCallOut.PreProcess2_End(ref htContextItems));
            Show("PreProcess2_ErrHdlr", iCallOut.PreProcess2_ErrHdlr(ref htContextItems, ref exFailure));
            Show("PreProcess3_Start", iCallOut.PreProcess3_Start(ref htContextItems));
            Show("PreProcess3", iIlbo.PreProcess3());
            Show("PreProcess3_After_ExecuteService", iCallOut.PreProcess3_After_ExecuteService(ref htContextItems));
            Show("PreProcess3_End", iCallOut.PreProcess3_End(ref htContextItems));
            Show("PreProcess3_ErrHdlr", iCallOut.PreProcess3_ErrHdlr(ref htContextItems, ref exFailure));
            // The three-argument Show prints the returned bool and the target URL this call
            // assigned. The order is Start, After_Context, Before_ExecuteService, the three
            // ExecuteService hooks, After_ExecuteService, IILBO.PerformTask, End and ErrHdlr.
            Show("PerformTask_Start", iCallOut.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), sTargetURL);
            // From After_Context on, the PerformTask hooks also get the context, session manager,
            // message list, launcher and data broker by ref.
            Show("PerformTask_After_Context", iCallOut.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iSMContext, ref iSessionManager, ref iMessage, ref iLauncher, ref iDataBroker), sTargetURL);
            Show("PerformTask_Before_ExecuteService", iCallOut.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iSMContext, ref iSessionManager, ref iMessage, ref iLauncher, ref iDataBroker), sTargetURL);
            // The ExecuteService hooks are called between PerformTask_Before_ExecuteService and
            // PerformTask_After_ExecuteService, with the event name as the service name.
            Show("ExecuteService_Start", iCallOut.ExecuteService_Start(ref sServiceName));
            Show("ExecuteService_End", iCallOut.ExecuteService_End(ref sServiceName));
            Show("ExecuteService_ErrHdlr", iCallOut.ExecuteService_ErrHdlr(ref sServiceName, ref exFailure));
            Show("PerformTask_After_ExecuteService", iCallOut.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iSMContext, ref iSessionManager, ref iMessage, ref iLauncher, ref iDataBroker, ref bServiceResult), sTargetURL);
            Show("PerformTask", iIlbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), sTargetURL);
            Show("PerformTask_End", iCallOut.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref iSMContext, ref iSessionManager, ref iMessage, ref iLauncher, ref iDataBroker, ref bServiceResult), sTargetURL);
            Show("PerformTask_ErrHdlr", iCallOut.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref exFailure), sTargetURL);
            // The GetTaskData hooks take no context table; the event name is passed as the task
            // name.
            iCallOut.GetTaskData_Start(ref sTabName, ref sEventName, ref nodeScreenInfo);
            Show("GetTaskData_Start");
            iIlbo.GetTaskData(sTabName, sEventName, nodeScreenInfo);
            Show("GetTaskData");
            iCallOut.GetTaskData_End(ref sTabName, ref sEventName, ref nodeScreenInfo);
            Show("GetTaskData_End");
            iCallOut.GetTaskData_ErrHdlr(ref sTabName, ref sEventName, ref nodeScreenInfo, ref exFailure);
            Show("GetTaskData_ErrHdlr");

            // The control ID serves as the context name, and the event name, boxed as an object,
            // as the value set.
            iCallOut.SetContextValue_Start(ref sControlID, ref oContextValue, ref htContextItems);
            Show("SetContextValue_Start");
            iContext.SetContextValue(sControlID, oContextValue);
            Show("SetContextValue");
            iCallOut.SetContextValue_End(ref sControlID, ref oContextValue, ref htContextItems);
            Show("SetContextValue_End");
            iCallOut.SetContextValue_ErrHdlr(ref sControlID, ref oContextValue, ref htContextItems, ref exFailure);
            Show("SetContextValue_ErrHdlr");
            Show("GetContextValue_Start", iCallOut.GetContextValue_Start(ref sControlID, ref htContextItems));
            Show("GetContextValue", iContext.GetContextValue(sControlID));
            Show("GetContextValue_End", iCallOut.GetContextValue_End(ref sControlID, ref htContextItems));
            Show("GetContextValue_ErrHdlr", iCallOut.GetContextValue_ErrHdlr(ref sControlID, ref htContextItems, ref exFailure));
            Show("GetDisplayURL_Start", iCallOut.GetDisplayURL_Start(ref sTabName));
            Show("GetDisplayURL", iIlbo.GetDisplayURL(sTabName));
            Show("GetDisplayURL_End", iCallOut.GetDisplayURL_End(ref sTabName));
            Show("GetDisplayURL_ErrHdlr", iCallOut.GetDisplayURL_ErrHdlr(ref sTabName, ref exFailure));
            // ResetControls is the last hook group called.
            iCallOut.ResetControls_Start(ref htContextItems);
            Show("ResetControls_Start");
            iIlbo.ResetControls();
            Show("ResetControls");
            iCallOut.ResetControls_End(ref htContextItems);
            Show("ResetControls_End");
            iCallOut.ResetControls_ErrHdlr(ref htContextItems, ref exFailure);
            Show("ResetControls_ErrHdlr");

            // Called on the class itself, because it is not a member of the three interfaces. With
            // CONTROL_ID btnSave and EVENT_NAME click, the method text is ep_ui_prf :
            // PerformTask(sControlID = "btnSave",  sEventName = "click", sEventDetails = ""), with
            // two spaces after the first comma.
            oHook.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", sFailureMessage);
            foreach (string[] sMessage in ((MessageList)iMessage).Messages)
            {
                Console.WriteLine("message: number " + sMessage[0] + ", text \"" + sMessage[1] + "\", method \"" + sMessage[2] + "\", details \"" + sMessage[3] + "\", severity " + sMessage[4]);
            }
            // Reached only if no hook threw, since nothing in Main catches an exception.
            return 0;
        }

        /// <summary>
        /// Used for hooks declared void, which have no result to print.
        /// </summary>
        private static void Show(string sHook)
        {
            Console.WriteLine(sHook + ": returned");
        }

        /// <summary>
        /// Null prints as the word null, and strings are quoted so that an empty result shows as ""
        /// and not as nothing. Other values use ToString: GetDataItemInstances returning 1 prints
        /// GetDataItemInstances: 1, and a bool prints True or False.
        /// </summary>
        private static void Show(string sHook, object oResult)
        {
            Console.WriteLine(sHook + ": " + (oResult == null ? "null" : oResult is string ? "\"" + oResult + "\"" : oResult.ToString()));
        }

        /// <summary>
        /// Unlike the two-argument Show, nothing is quoted or checked for null here: concatenating
        /// a null URL adds an empty string, so a null URL and an empty URL print alike, as target
        /// URL "".
        /// </summary>
        private static void Show(string sHook, object oResult, string sTargetURL)
        {
            Console.WriteLine(sHook + ": " + oResult + ", target URL \"" + sTargetURL + "\"");
        }
    }
}
