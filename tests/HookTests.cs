/*
 * xUnit tests that create abbmodaccmain directly and check, through IILBO, IContext and
 * IIlboCallOut, the default result each hook is expected to give. They also check that the stage
 * hooks hand their ref arguments back unchanged. Two tests cover FillMessageObject: one checks
 * that it records a message in the list of the session's SessionManager, and one that it does not
 * throw when there is no context or the session holds some other object. HttpContext.Current is
 * static state, so each test that depends on it sets it itself through UseSession or directly.
 */
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Xunit;

namespace abbmodacclmt_.Tests
{
    public class HookTests
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test gets its own
        /// element, which belongs to no tree.
        /// </summary>
        private readonly XmlNode nodeScreenInfo = new XmlDocument().CreateElement("screen");

        /// <summary>
        /// Makes HttpContext.Current a real request with a session holding oSessionManager under
        /// "SessionManager", as the runtime does before it calls a hook.
        /// </summary>
        private static void UseSession(object oSessionManager)
        {
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/screen", ""), new HttpResponse(new StringWriter()));
            // The session must not be read-only, or the write on the next line would fail; the
            // values match the example program's session.
            SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Takes any object, so a test can put something other than a SessionManager under the
            // key.
            oContext.Session["SessionManager"] = oSessionManager;
            HttpContext.Current = oContext;
        }

        /// <summary>
        /// Expects null for the control and variable, empty strings for the data item and display
        /// URL, and 1 for the instance count; the void methods pass as long as they do not throw.
        /// </summary>
        [Fact]
        public void ScreenDataHooksGiveTheirDefaults()
        {
            IILBO iIlbo = new abbmodaccmain();

            Assert.Null(iIlbo.GetControl("btnSave"));
            Assert.Equal("", iIlbo.GetDataItem("link1", "item1", 1L));
            Assert.Equal(1L, iIlbo.GetDataItemInstances("link1", "item1"));
            Assert.Null(iIlbo.GetVariable("var1"));
            Assert.Equal("", iIlbo.GetDisplayURL("tab1"));
            iIlbo.SetDataItem("link1", "item1", 1L, "value");
            iIlbo.GetScreenData("tab1", this.nodeScreenInfo);
            iIlbo.UpdateScreenData("tab1", this.nodeScreenInfo);
            iIlbo.GetTaskData("tab1", "task1", this.nodeScreenInfo);
            iIlbo.ResetControls();
        }

        [Fact]
        public void TaskHooksSucceed()
        {
            IILBO iIlbo = new abbmodaccmain();
            string sTargetURL;

            // Expects a successful task with an empty target URL, not a null one.
            Assert.True(iIlbo.PerformTask("btnSave", "click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            Assert.True(iIlbo.PreProcess1());
            Assert.True(iIlbo.PreProcess2());
            Assert.True(iIlbo.PreProcess3());
        }

        /// <summary>
        /// The value set is "2", yet both names are expected to give boxed true, including one that
        /// was never set, so GetContextValue is not expected to return what was stored.
        /// </summary>
        [Fact]
        public void ContextValueIsBoxedTrueForAnyName()
        {
            IContext iContext = new abbmodaccmain();

            iContext.SetContextValue("ctxt_ou", "2");

            Assert.Equal(true, iContext.GetContextValue("ctxt_ou"));
            Assert.Equal(true, iContext.GetContextValue("never_set"));
        }

        [Fact]
        public void StageHooksGiveTheirDefaultsAndLeaveRefArgumentsAsTheyCame()
        {
            IIlboCallOut iCallOut = new abbmodaccmain();
            Hashtable htContextItems = new Hashtable();
            Hashtable htGiven = htContextItems;
            string sName = "item1";
            string sLinkID = "link1";
            long nInstance = 3L;
            string sValue = "value";
            string sTargetURL;
            bool bServiceResult = false;
            IContext iContext = null;
            ISessionManager iSessionManager = new SessionManager();
            IMessage iMessage = iSessionManager.GetMessageObject();
            IScreenObjectLauncher iLauncher = null;
            IDataBroker iDataBroker = null;

            Assert.True(iCallOut.Constructor_Start(ref htContextItems));
            Assert.True(iCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(iCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            Assert.True(iCallOut.Constructor_End(ref htContextItems));
            Assert.True(iCallOut.PerformTask_End("btnSave", "click", "", out sTargetURL, ref htContextItems, ref iContext, ref iSessionManager, ref iMessage, ref iLauncher, ref iDataBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
            Assert.True(iCallOut.ExecuteService_Start(ref sName));
            // The stage hook is expected to give null, unlike GetContextValue itself, which the
            // test above expects to give true.
            Assert.Null(iCallOut.GetContextValue_Start(ref sName, ref htContextItems));
            Assert.Equal(1L, iCallOut.GetDataItemInstances_End(ref sLinkID, ref sName, ref htContextItems));
            iCallOut.SetDataItem_Start(ref sLinkID, ref sName, ref nInstance, ref sValue, ref htContextItems);

            // Checks reference identity of the table and the message list, and the values of the
            // strings, the long and the bool, after all hooks ran.
            Assert.Same(htGiven, htContextItems);
            Assert.Equal("item1", sName);
            Assert.Equal("link1", sLinkID);
            Assert.Equal(3L, nInstance);
            Assert.Equal("value", sValue);
            Assert.False(bServiceResult);
            Assert.Same(iSessionManager.GetMessageObject(), iMessage);
        }

        [Fact]
        public void FailureIsRecordedInTheSessionMessageList()
        {
            SessionManager oSessionManager = new SessionManager();
            UseSession(oSessionManager);

            new abbmodaccmain().FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");

            // Assert.Single fails on zero messages as well as on more than one, so exactly one
            // message must be added. The arguments go in as method, number, text and are expected
            // back as number, text, method, empty details and severity "5".
            string[] sMessage = Assert.Single(((MessageList)oSessionManager.GetMessageObject()).Messages);
            Assert.Equal(new[] { "ILBO0011", "failed", "ep_ui_prf : PreProcess1()", "", "5" }, sMessage);
        }

        [Fact]
        public void FailureWithoutContextOrSessionManagerIsSwallowed()
        {
            abbmodaccmain oHook = new abbmodaccmain();
            // With no current context, the call is expected to return without throwing.
            HttpContext.Current = null;
            oHook.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");

            UseSession("not a session manager");
            oHook.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", "failed");

            Assert.Equal("not a session manager", HttpContext.Current.Session["SessionManager"]);
        }
    }
}
