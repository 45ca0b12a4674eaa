/*
 * Implements the screen-object, context and callout interfaces with method bodies that do no work.
 * Getters return fixed defaults (null, an empty string, true or 1), setters and screen-data
 * methods do nothing, and every hook leaves its hashtable and reference parameters as passed. Each
 * method wraps its body in try/catch. Most catches pass a method label, the arguments and an error
 * code to FillMessageObject, which appends a message to the session's message object, and then
 * rethrow a new Exception wrapping the original; the PerformTask_ hooks return false instead.
 * Apart from those FillMessageObject calls, no method calls another, so the order of the plain
 * methods and their _Start, _After_, _End and _ErrHdlr hooks is set entirely by whatever invokes
 * them.
 */
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using System;
using System.Collections;
using System.Xml;

namespace abbmodacclmt_
{
    /// <summary>
    /// The class declares no fields, so it holds no state between calls: no result depends on an
    /// earlier call, and one instance can serve any sequence of calls.
    /// </summary>
    public class abbmodaccmain : IILBO, IContext, IIlboCallOut
    {
        /// <summary>
        /// Returns null for any control ID, so a caller looking up a control through this object
        /// must be ready to get no control back.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null; 
            }
            catch (Exception ex)
            {
                // The label embeds the requested ID in quotes, so an ID of btnSave is logged as
                // ep_ui_prf : GetControl(sControlID = "btnSave"). The log then shows which lookup
                // failed.
                this.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Throws a new Exception with the same message and the caught one as
                // InnerException. The original stack trace survives only through InnerException,
                // which is why handlers further up should unwrap it.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for every link, item name and instance. SetDataItem stores
        /// nothing, so a value written there can never be read back here.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {

            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // Concat over an object array turns the long nInstance into text with its
                // ToString, unquoted, so instance 3 appears as nInstance = 3) while the string
                // arguments stay inside quotes.
                this.FillMessageObject(string.Concat(new object[]
                {
                    "ep_ui_prf : GetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ")"
                }), "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The try block is empty, so the value is discarded. The catch can only be reached once
        /// statements are added to the try.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {

            try
            {

            }
            catch (Exception ex)
            {
                // sValue is logged whole between quotes, so a long or multi-line value appears
                // verbatim in the recorded message text.
                this.FillMessageObject(string.Concat(new object[]
                {
                    "ep_ui_prf : SetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ", sValue = \"",
                    sValue,
                    "\")"
                }), "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo as it arrived; nothing is read from or written into the node.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {

            try
            {

            }
            catch (Exception ex)
            {
                // OuterXml serialises the node with all its children into the label, so the
                // message grows with the size of the screen XML passed in.
                this.FillMessageObject(string.Concat(new string[]
                {
                    "ep_ui_prf : UpdateScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo =\"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0010", ex.Message);
                // Same wrap-and-rethrow as the other interface methods, so callers see a plain
                // Exception whatever the original type was.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for every variable name, so no global variable is ever exposed through this
        /// object.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports success for any control and event without doing any work. The out URL is empty,
        /// so a caller that navigates on a non-empty target stays where it is.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // Assigned before the try so that every return path, including any return later added
            // inside the try, leaves the out parameter set as C# requires.
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // Unlike the PerformTask_ hooks below, this catch rethrows rather than returning
                // false, so failures here reach the caller as exceptions.
                this.FillMessageObject(string.Concat(new string[]
                {
                    "ep_ui_prf : PerformTask(sControlID = \"",
                    sControlID,
                    "\",  sEventName = \"",
                    sEventName,
                    "\", sEventDetails = \"",
                    sEventDetails,
                    "\")"
                }), "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Reports exactly one instance for any link and data item, matching GetDataItem, which
        /// accepts any nInstance and returns the same empty value.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {

            try
            {

                // The L suffix makes the literal a long to match the return type; a caller looping
                // from 1 to this count runs its body once.
                return 1L;
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "ep_ui_prf : GetDataItemInstances(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\")"
                }), "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true unconditionally, so a caller that gates its next step on this result always
        /// proceeds.
        /// </summary>
        public bool PreProcess1()
        {

            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same as PreProcess1: always true, with the failure label and code ILBO0012 kept distinct
        /// for the log.
        /// </summary>
        public bool PreProcess2()
        {

            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Always true; the catch is reached only if statements are added to the try, and it
        /// reports code ILBO0013.
        /// </summary>
        public bool PreProcess3()
        {

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// There are no controls or fields to clear, so the reset has nothing to act on and returns
        /// at once.
        /// </summary>
        public void ResetControls()
        {

            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds nothing to nodeScreenInfo, so a caller reading the node afterwards sees only what
        /// it put there itself.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {

            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "ep_ui_prf : GetScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// sTaskName is neither checked nor used; every task name gets the same empty handling and
        /// the node is left unchanged.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "ep_ui_prf : GetTaskData(sTabName = \"",
                    sTabName,
                    "\", sTaskName = \"",
                    sTaskName,
                    "\",  nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\" )"
                }), "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for every tab name, so no display URL is supplied for any tab.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {

            try
            {

                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The value is discarded, so GetContextValue does not reflect anything set here.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {

            try
            {

            }
            catch (Exception ex)
            {

                // The object array lets sContextValue be of any type: Concat calls its ToString,
                // and a null value becomes an empty string rather than throwing.
                this.FillMessageObject(string.Concat(new object[]
                {
                    "ep_ui_prf : SetContextValue(sContextName = \"",
                    sContextName,
                    "\", sContextValue = ",
                    sContextValue,
                    ")"
                }), "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns a boxed true for any context name. A caller that casts the result to a type
        /// other than bool fails at the cast. GetContextValue_Start and _End return null instead.
        /// </summary>
        public object GetContextValue(string sContextName)
        {

            try
            {


                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The constructor hooks return true and leave htContextItems as passed. Passing it by ref
        /// lets a hook replace the caller's table outright, which none of these do.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {

            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // The constructor hooks rethrow without calling FillMessageObject, so a failure in
                // them leaves no entry in the session's message object.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs at the point named after AddViewInfo; returns true with the context table
        /// untouched.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {

            try
            {

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same pattern as the other constructor hooks: true, no change to the table, and a bare
        /// rethrow on failure.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {

            try
            {

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Last constructor hook; returning true here is the only signal it gives the caller.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {

            try
            {

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// All three InitializeControls hooks share the label abbmodaccmain : InitializeControls()
        /// and code ILBO0001, so a logged message does not show which of them failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty body; the context table passes through unchanged.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the failing exception as exx by reference but neither reads nor replaces it, so
        /// the caller's exception is left exactly as it was.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {

                this.FillMessageObject("abbmodaccmain : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The ResetControls hooks all report code ILBO0002, the same code as the plain
        /// ResetControls above, though with the abbmodaccmain label prefix.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty body; nothing is reset and the context table is left as passed.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does not inspect exx, so the error that led here is neither handled nor replaced.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {

                this.FillMessageObject("abbmodaccmain : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The AddViewInfo hooks all report under code ILBO0003 with the same label, whichever
        /// stage fails.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// ISManager and ISMContext arrive by reference, so a hook could swap the caller's session
        /// manager or context; this one leaves both unchanged.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {

                this.FillMessageObject("abbmodaccmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Same parameters as the After_Context hook and equally inert: no reference is read or
        /// reassigned.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the exception alongside the session references; none of them is inspected or
        /// replaced.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null for any ID and leaves sControlID, which is passed by ref, unchanged.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {

                // Logs the ID under code ILBO0004, the same code used by the plain GetControl and
                // the other two GetControl hooks.
                this.FillMessageObject("abbmodaccmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Also returns null, so no control is supplied at either the start or the end stage.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null whatever exx holds; the exception is not looked at.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {

               
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string for every call. sLinkID, sDataItemName and nInstance are passed
        /// by ref but are not rewritten.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {

                // Same label layout as the plain GetDataItem, prefixed abbmodaccmain rather than
                // ep_ui_prf, so the two stages can be told apart in the log.
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : GetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ")"
                }), "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty string again; nothing read at the start stage is carried to the end stage, because
        /// no state is kept.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : GetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ")"
                }), "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string even when called with an exception; exx is not read.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : GetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ")"
                }), "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// One instance for any link and item, the same count the plain GetDataItemInstances
        /// returns.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1L;
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetDataItemInstances(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\")"
                }), "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Also 1, so the start and end stages never disagree on the count.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {

                return 1L;
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetDataItemInstances(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\")"
                }), "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Still returns 1 when handling an error, so the count does not change on the error path.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {

                return 1L;
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetDataItemInstances(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\")"
                }), "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty body; the value and its ref parameters pass through unchanged.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : SetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ", sValue = \"",
                    sValue,
                    "\")"
                }), "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is written, so the end stage has no stored value to confirm.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : SetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ", sValue = \"",
                    sValue,
                    "\")"
                }), "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The incoming exception is named ex, so the catch variable is ex2; C# does not allow a
        /// catch variable to reuse the name of a parameter in scope.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception ex2)
            {
                // The message logged is ex2's, meaning this hook's own failure, not the exception
                // it was handed in ex.
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : SetDataItem(sLinkID = \"",
                    sLinkID,
                    "\", sDataItemName = \"",
                    sDataItemName,
                    "\", nInstance = ",
                    nInstance,
                    ", sValue = \"",
                    sValue,
                    "\")"
                }), "ILBO0007", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// An overload of GetVariable taking ref parameters and the context table; it likewise
        /// returns null for any name and leaves both arguments as passed.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;

            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true with an empty target URL. Its catch returns false instead of rethrowing, so
        /// a failure is recorded in the session messages and reaches the caller only as a false
        /// result.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Set before the try so that the false return in the catch also leaves the out
            // parameter assigned.
            sTargetURL = "";
            try
            {

                return true;
  
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : PerformTask(sControlID = \"",
                    sControlID,
                    "\",  sEventName = \"",
                    sEventName,
                    "\", sEventDetails = \"",
                    sEventDetails,
                    "\")"
                }), "ILBO0009", ex.Message);
                // Neither the exception nor a wrapper is thrown, so the stack trace is not passed
                // on; only the message text survives in the session message object.
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, launcher and data broker by
        /// reference; none is used or replaced, and the result is always true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Each PerformTask hook assigns the out URL on entry because it has its own out
            // parameter, independent of the one set by PerformTask_Start.
            sTargetURL = "";
            try
            {


                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : PerformTask(sControlID = \"",
                    sControlID,
                    "\",  sEventName = \"",
                    sEventName,
                    "\", sEventDetails = \"",
                    sEventDetails,
                    "\")"
                }), "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs before the service call by its name; returning true does not block anything, and no
        /// service reference is touched.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : PerformTask(sControlID = \"",
                    sControlID,
                    "\",  sEventName = \"",
                    sEventName,
                    "\", sEventDetails = \"",
                    sEventDetails,
                    "\")"
                }), "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult arrives by reference but is not read, so this hook returns true whether
        /// the service succeeded or failed.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : PerformTask(sControlID = \"",
                    sControlID,
                    "\",  sEventName = \"",
                    sEventName,
                    "\", sEventDetails = \"",
                    sEventDetails,
                    "\")"
                }), "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The final hook also ignores bServiceResult and returns true with an empty URL.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {


                return true;
            }
            catch (Exception ex)
            {

                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : PerformTask(sControlID = \"",
                    sControlID,
                    "\",  sEventName = \"",
                    sEventName,
                    "\", sEventDetails = \"",
                    sEventDetails,
                    "\")"
                }), "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true even though it is given the failing exception ex, which it does not
        /// inspect. The catch uses ex2 because ex is already a parameter name.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {

                return true;
                
            }
            catch (Exception ex2)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : PerformTask(sControlID = \"",
                    sControlID,
                    "\",  sEventName = \"",
                    sEventName,
                    "\", sEventDetails = \"",
                    sEventDetails,
                    "\")"
                }), "ILBO0009", ex2.Message);
                // An error inside the error hook is also turned into false rather than thrown.
                return false;
            }
        }

        /// <summary>
        /// Empty body; the tab name, node and context table all stay as passed.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
 
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : UpdateScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo =\"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Takes the same parameters as the Start and End hooks and does nothing with the tab name,
        /// so every tab is treated alike.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : UpdateScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo =\"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Nothing is updated, so the node after this hook matches the node before the Start hook.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : UpdateScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo =\"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The catch variable is ex2 because the incoming exception is the parameter ex; the
        /// message recorded comes from ex2.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

               
            }
            catch (Exception ex2)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : UpdateScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo =\"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0010", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// Returns true with the table untouched, so any gating on PreProcess1 passes at the start
        /// stage.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

       
        /// <summary>
        /// Also true; the start and end stages of PreProcess1 share code ILBO0011.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        
        /// <summary>
        /// Returns true even on the error path; the exception in ex is not examined.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


                return true;
            }
            catch (Exception ex2)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess1()", "ILBO0011", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        
        /// <summary>
        /// Start of PreProcess2; always true, with code ILBO0012 on failure.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true after the service stage by its name; htContextItems is left as passed.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End of PreProcess2; true, table unchanged.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Error hook of PreProcess2; returns true without looking at ex.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


                return true;
            }
            catch (Exception ex2)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess2()", "ILBO0012", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }
        
        /// <summary>
        /// Start of PreProcess3; always true, reporting ILBO0013 on failure.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true after the service stage by its name; no service result is passed in to
        /// check.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// End of PreProcess3; true, with the table as passed.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {


                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook of PreProcess3; true regardless of the exception handed in.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


                return true;
            }
            catch (Exception ex2)
            {
                this.FillMessageObject("abbmodaccmain : PreProcess3()", "ILBO0013", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// Returns null for any name, unlike GetContextValue, which returns a boxed true. A caller
        /// combining the two must handle both null and bool.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {


                return null;
            }
            catch (Exception ex)
            {

                this.FillMessageObject("abbmodaccmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Also null; sContextName by ref is left unchanged.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {

                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        
        /// <summary>
        /// Returns null on the error path, the same as the start and end stages.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {


                return null;
            }
            catch (Exception ex2)
            {
                this.FillMessageObject("abbmodaccmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// Discards the value; sContextValue by ref could be replaced but is not.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                // The object array lets Concat format a value of any type and turn a null value
                // into empty text.
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : SetContextValue(sContextName = \"",
                    sContextName,
                    "\", sContextValue = ",
                    sContextValue,
                    ")"
                }), "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

       
        /// <summary>
        /// Nothing is stored, so no later GetContextValue call sees this value.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : SetContextValue(sContextName = \"",
                    sContextName,
                    "\", sContextValue = ",
                    sContextValue,
                    ")"
                }), "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        
        /// <summary>
        /// The incoming ex is ignored, and ex2 carries any failure of the hook itself.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception ex2)
            {
                this.FillMessageObject(string.Concat(new object[]
                {
                    "abbmodaccmain : SetContextValue(sContextName = \"",
                    sContextName,
                    "\", sContextValue = ",
                    sContextValue,
                    ")"
                }), "ILBO0015", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// Adds nothing to the node; the GetScreenData hooks all report code ILBO0016.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty body; the node and table pass through unchanged.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error stage of GetScreenData; does nothing with ex or the node.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {

            }
            catch (Exception ex2)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetScreenData(sTabName = \"",
                    sTabName,
                    "\", nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\")"
                }), "ILBO0016", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks receive no context table, so only the tab, task
        /// and node are available to them.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetTaskData(sTabName = \"",
                    sTabName,
                    "\", sTaskName = \"",
                    sTaskName,
                    "\",  nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\" )"
                }), "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty body; the task name is not checked.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetTaskData(sTabName = \"",
                    sTabName,
                    "\", sTaskName = \"",
                    sTaskName,
                    "\",  nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\" )"
                }), "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Does not inspect ex; a failure inside it is reported under code ILBO0017.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {


                
            }
            catch (Exception ex2)
            {
                this.FillMessageObject(string.Concat(new string[]
                {
                    "abbmodaccmain : GetTaskData(sTabName = \"",
                    sTabName,
                    "\", sTaskName = \"",
                    sTaskName,
                    "\",  nodeScreenInfo = \"",
                    nodeScreenInfo.OuterXml,
                    "\" )"
                }), "ILBO0017", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// Returns an empty URL for any tab. The GetDisplayURL hooks also get no context table.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {


                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Empty string again, so the end stage never supplies a URL either.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {

                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string on the error path as well; ex is not read.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {

                return "";
            }
            catch (Exception ex2)
            {
                this.FillMessageObject("abbmodaccmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// Returns true for any service name; sServiceName by ref could be rewritten but is not.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {


                return true;
            }
            catch (Exception ex)
            {
                // Logged under code ILBO0019 with the service name in quotes.
                this.FillMessageObject("abbmodaccmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Also true, so the end stage of a service call reports success whatever happened in
        /// between.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("abbmodaccmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true even when given the service's exception, and does not look at ex.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {


                return true;
            }
            catch (Exception ex2)
            {
                this.FillMessageObject("abbmodaccmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex2.Message);
                throw new Exception(ex2.Message, ex2);
            }
        }

        /// <summary>
        /// The error sink used by almost every catch above; the Constructor hooks are the
        /// exception. It looks up the session manager stored in session state under SessionManager,
        /// asks it for the message object and appends one message built from the code, text and
        /// method label.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure while recording is swallowed by the empty catch, so the calling catch
            // still goes on to its own rethrow or return false. In that case the message is simply
            // not recorded.
            try
            {
                // Needs an active HTTP request with session state. Without one,
                // HttpContext.Current or Session is null and the exception is absorbed by the
                // catch; a stored item of another type fails the cast the same way.
                ISessionManager iSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage messageObject = iSessionManager.GetMessageObject();
                // The arguments go in the order: error code, error text, method label, an empty
                // string and the literal 5. The text is the caught exception's Message, so only
                // that text reaches the message object.
                messageObject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
    }
}
