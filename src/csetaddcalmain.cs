/*
 * Implements the IILBO, IContext and IIlboCallOut interfaces with hooks that leave the screen's
 * default behaviour unchanged. Most operations come as a plain form plus _Start, _End and _ErrHdlr
 * variants, some with further stage variants, and most hooks receive the shared htContextItems
 * table by reference. The bodies return neutral values: null controls, empty strings, one
 * instance, and true for boolean hooks. None of them changes its ref arguments. Most catch blocks
 * send a coded entry to FillMessageObject, which writes it into the message object held by the
 * session's SessionManager, and then rethrow a wrapped exception. The PerformTask stage hooks
 * instead log and return false.
 */
using System; 
using System.Web;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Controls.Action; 
using Ramco.VW.RT.Web.Controls.ListView;

namespace csetaddcal_
{
    /// <summary>
    /// Declares no fields, so calls are independent of each other. The only state touched is the
    /// ASP.NET session read by FillMessageObject and whatever the caller keeps in the
    /// htContextItems tables it passes in.
    /// </summary>
    public class csetaddcalmain : IILBO,IContext,IIlboCallOut
    {
        # region  IILBO Members

        # region InitializeControls

        /// <summary>
        /// Receives the shared context table by reference; the empty try leaves the table and the
        /// control setup exactly as the caller had them.
        /// </summary>
        public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                // Records the failure under code ILBO0001 before rethrowing, so the session's
                // message list holds an entry even if the caller discards the exception.
                FillMessageObject("csetaddcalmain : InitializeControls()", "ILBO0001", e.Message);
                // Wraps rather than rethrows. The new System.Exception keeps the original message
                // and carries the original, with its stack trace, as InnerException, but callers
                // can no longer catch by the original exception type.
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Same pattern as the _Start hook; because htContextItems is passed by ref, a hook could
        /// hand the caller a different table, which this body does not do.
        /// </summary>
        public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception (e.Message, e);
            }
        }


        /// <summary>
        /// Receives the pending exception as exx by reference; the body neither reads nor replaces
        /// it.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref Exception exx)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : InitializeControls()", "ILBO0001", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region GetControl

        /// <summary>
        /// Returns null for every control ID, so a caller looking up a control through this object
        /// gets no control and must handle the null itself.
        /// </summary>
        public IControl GetControl(String sControlID)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                // The label joins the literal prefix and the quoted ID. For sControlID = "txt1" it
                // reads ep_ui_prf : GetControl(sControlID = "txt1"), under code ILBO0004.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// sControlID is passed by ref, so a hook could point the caller at another ID; this one
        /// returns null and leaves the ID as given.
        /// </summary>
        public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems,ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// End-stage counterpart with the same null result and the same ILBO0004 logging on
        /// failure.
        /// </summary>
        public IControl GetControl_End(ref System.Collections.Hashtable htContextItems,ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error-stage variant: returns null and ignores the exception it receives in exx.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref string sControlID,ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region GetDataItem

        /// <summary>
        /// Returns the empty string rather than null for any link, item and instance, so callers
        /// can use the result without a null check.
        /// </summary>
        public String GetDataItem(String sLinkID, String sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                // nInstance is a long and is turned into text by the concatenation. With sLinkID =
                // "L1", sDataItemName = "qty" and nInstance = 2, the label is ep_ui_prf :
                // GetDataItem(sLinkID = "L1", sDataItemName = "qty", nInstance = 2).
                FillMessageObject("ep_ui_prf" + " : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// All three lookup keys and the context table are ref, so a hook could rewrite which item
        /// the caller goes on to use; this one returns an empty string and changes none of them.
        /// </summary>
        public String GetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// End-stage variant with the same empty-string result and the same ILBO0005 logging on
        /// failure.
        /// </summary>
        public String GetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error-stage variant; it also returns an empty string and ignores exx.
        /// </summary>
        public String GetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref System.Collections.Hashtable htContextItems,ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region GetDataItemInstances

        /// <summary>
        /// Reports exactly one instance for any link and item, which fits the single empty value
        /// that GetDataItem gives for any instance number.
        /// </summary>
        public long GetDataItemInstances(String sLinkID, String sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Start-stage count hook; it returns 1, like the plain form, and leaves the ref keys
        /// unchanged.
        /// </summary>
        public long GetDataItemInstances_Start(ref String sLinkID, ref String sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// End-stage count hook with the same fixed result of 1.
        /// </summary>
        public long GetDataItemInstances_End(ref String sLinkID, ref String sDataItemName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error-stage count hook; it still reports one instance while ignoring exx.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref System.Collections.Hashtable htContextItems,ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region SetDataItem

        /// <summary>
        /// Discards the value and stores nothing, so a later GetDataItem on this object still
        /// returns the empty string.
        /// </summary>
        public void SetDataItem(String sLinkID, String sDataItemName, long nInstance, String sValue)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                // sValue is embedded in the label as given, so the message carries whatever text
                // the caller tried to set, quoted like the two key strings.
                FillMessageObject("ep_ui_prf" + " : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Every argument, including sValue and nInstance, is ref, so a hook could hand back
        /// altered arguments; this body changes none of them.
        /// </summary>
        public void SetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        public void SetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error-stage variant; it receives the pending exception in ex and ignores it.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region GetVariable

        /// <summary>
        /// Returns null for every variable name, so no global variable is exposed through this
        /// object.
        /// </summary>
        public IGlobalVariable GetVariable(String sVariable)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Overload that takes the name and the context table by ref; it gives the same null result
        /// and does not follow the _Start/_End naming of the other hook sets.
        /// </summary>
        public IGlobalVariable GetVariable(ref String sVariable, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception (e.Message, e);
            }
        }


        # endregion

        # region PerformTask

        /// <summary>
        /// Reports success with an empty target URL for every control and event.
        /// </summary>
        public Boolean PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
        {
            // Assigned before the try so that the out parameter is set on every path that returns
            // normally. C# requires this, including for returns from inside a catch as in the
            // stage hooks below.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
		// Builds the label from seven pieces joined by string.Concat, which treats a null element
		// as empty. For sControlID = "btn1", sEventName = "click" and sEventDetails = "x" the
		// result is ep_ui_prf : PerformTask(sControlID = "btn1",  sEventName = "click",
		// sEventDetails = "x"), with two spaces before sEventName.
		string[] sParam = new string[7];
                sParam[0] =  "ep_ui_prf" + @" : PerformTask(sControlID = """;
                sParam[1] =  sControlID;
                // Verbatim literal in which each doubled quote yields one quote character. This
                // piece is therefore a quote, a comma, two spaces and sEventName = followed by an
                // opening quote.
                sParam[2] =  @""",  sEventName = """;
                sParam[3] = sEventName;
                sParam[4] =  @""", sEventDetails = """;
                sParam[5] =  sEventDetails;
                sParam[6] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0009", e.Message);
                // The plain form rethrows after logging, unlike the stage hooks that follow, which
                // return false.
                throw new Exception (e.Message, e);
            }
        } 

        /// <summary>
        /// First task stage; true is the success result, and the ref context table would let a hook
        /// leave data in it for the caller.
        /// </summary>
        public Boolean PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
		// Same seven-piece label as PerformTask, but prefixed with csetaddcalmain instead of
		// ep_ui_prf.
		string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : PerformTask(sControlID = """;
                sParam[1] =  sControlID;
                sParam[2] =  @""",  sEventName = """;
                sParam[3] = sEventName;
                sParam[4] =  @""", sEventDetails = """;
                sParam[5] =  sEventDetails;
                sParam[6] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0009", e.Message);
                // Failure is reported by returning false after logging instead of throwing, so the
                // caller has to check the result to notice it.
                return false;
            }

        }
        
        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// as the caller's own variables by ref, so a hook could use or replace them. This one
        /// reads none of them.
        /// </summary>
        public Boolean PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {		
                return true;
            }
            catch (System.Exception e)
            {
		string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : PerformTask(sControlID = """;
                sParam[1] =  sControlID;
                sParam[2] =  @""",  sEventName = """;
                sParam[3] = sEventName;
                sParam[4] =  @""", sEventDetails = """;
                sParam[5] =  sEventDetails;
                sParam[6] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0009", e.Message);
                // Failure value; sTargetURL is already empty from the assignment before the try.
                return false;
            }
        }
       
        /// <summary>
        /// Before-service hook with the same arguments as the after-context hook; true is its
        /// success result.
        /// </summary>
        public Boolean PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
               return true;
            }
            catch (System.Exception e)
            {
		string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : PerformTask(sControlID = """;
                sParam[1] =  sControlID;
                sParam[2] =  @""",  sEventName = """;
                sParam[3] = sEventName;
                sParam[4] =  @""", sEventDetails = """;
                sParam[5] =  sEventDetails;
                sParam[6] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0009", e.Message);
                // Returns false on failure, matching the other stage hooks.
                return false;	
            }
        }

        /// <summary>
        /// Adds a ref Boolean bServiceResult to the after-context arguments; this hook neither
        /// reads nor overrides it.
        /// </summary>
        public Boolean PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
		string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : PerformTask(sControlID = """;
                sParam[1] =  sControlID;
                sParam[2] =  @""",  sEventName = """;
                sParam[3] = sEventName;
                sParam[4] =  @""", sEventDetails = """;
                sParam[5] =  sEventDetails;
                sParam[6] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0009", e.Message);
                // Logs under ILBO0009 and returns false, leaving bServiceResult as it was passed.
                return false;
            }
        }

        /// <summary>
        /// End-stage hook with the same signature as the after-service hook; it returns true and
        /// leaves bServiceResult unchanged.
        /// </summary>
        public Boolean PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
               return true;
            }
            catch (System.Exception e)
            {
		string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : PerformTask(sControlID = """;
                sParam[1] =  sControlID;
                sParam[2] =  @""",  sEventName = """;
                sParam[3] = sEventName;
                sParam[4] =  @""", sEventDetails = """;
                sParam[5] =  sEventDetails;
                sParam[6] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0009", e.Message);
                return false;
            }
        }
        
        /// <summary>
        /// Error-stage task hook; it returns true while ignoring ex and logs only if its own body
        /// throws.
        /// </summary>
        public Boolean PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
		string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : PerformTask(sControlID = """;
                sParam[1] =  sControlID;
                sParam[2] =  @""",  sEventName = """;
                sParam[3] = sEventName;
                sParam[4] =  @""", sEventDetails = """;
                sParam[5] =  sEventDetails;
                sParam[6] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0009", e.Message);
                return false;
            }
        }

        # endregion

        # region UpdateScreenData

        /// <summary>
        /// Accepts the tab name and the screen XML node and leaves the node unmodified.
        /// </summary>
        public void UpdateScreenData(String sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (System.Exception e)
            {
		// Five-piece label whose fourth piece is the full OuterXml of nodeScreenInfo, so the
		// message can be as large as the screen data node itself.
		string[] sParam = new string[5];
                sParam[0] =  "ep_ui_prf" + @" : UpdateScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo =""";
                // OuterXml includes the node's own tags as well as all its children, not just the
                // inner content.
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0010", e.Message);
                throw new Exception (e.Message, e);
            }
        } 

        /// <summary>
        /// Start stage with the tab name, node and context table by ref; none of them is changed.
        /// </summary>
        public void UpdateScreenData_Start(ref String sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
		string[] sParam = new string[5];
                sParam[0] =  "csetaddcalmain" + @" : UpdateScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo =""";
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0010", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Stage variant named for a per-tab selection step; it takes the same ref arguments as
        /// _Start and changes nothing.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref String sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
		string[] sParam = new string[5];
                sParam[0] =  "csetaddcalmain" + @" : UpdateScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo =""";
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0010", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// End-stage variant, also without any change to the node.
        /// </summary>
        public void UpdateScreenData_End(ref String sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
		string[] sParam = new string[5];
                sParam[0] =  "csetaddcalmain" + @" : UpdateScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo =""";
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0010", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error-stage variant; it ignores ex and logs under ILBO0010 only if its own body throws.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref String sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {

            }
            catch (System.Exception e)
            {
		string[] sParam = new string[5];
                sParam[0] =  "csetaddcalmain" + @" : UpdateScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo =""";
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
                FillMessageObject(string.Concat(sParam) , "ILBO0010", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region PreProcess1
        
		/// <summary>
		/// Returns true unconditionally, which is the success value for this boolean processing
		/// step.
		/// </summary>
		public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Start stage of PreProcess1; returns true and leaves the context table unchanged.
        /// </summary>
        public bool PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// End stage; also returns true.
        /// </summary>
        public bool PreProcess1_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error stage; returns true without inspecting ex.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region PreProcess2

        /// <summary>
        /// Second processing step, with the same constant success result as PreProcess1.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        public bool PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// After-service stage of PreProcess2; it returns true like its siblings.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception (e.Message, e);
            }
        }
	
		/// <summary>
		/// End stage of PreProcess2, with the same true result.
		/// </summary>
		public bool PreProcess2_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception (e.Message, e);
            }
        } 

        public bool PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region PreProcess3

        /// <summary>
        /// Third processing step; returns true and logs under ILBO0013 only on its own failure.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        public bool PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// After-service stage of PreProcess3; it returns true like the other PreProcess stages.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess1()", "ILBO0011", e.Message);
                throw new Exception (e.Message, e);
            }
        }
	
		public bool PreProcess3_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error stage of PreProcess3; it returns true and ignores ex.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : PreProcess3()", "ILBO0013", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region ResetControls

		/// <summary>
		/// Takes no action, so controls keep their current values.
		/// </summary>
		public void ResetControls()
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : ResetControls()", "ILBO0002", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Start stage of ResetControls; the context table is left as passed.
        /// </summary>
        public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : ResetControls()", "ILBO0002", e.Message);
                throw new Exception (e.Message, e);
            }
        }
	
		public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : ResetControls()", "ILBO0002", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        /// <summary>
        /// Error stage; it ignores exx and logs under ILBO0002 only if its own body throws.
        /// </summary>
        public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref Exception exx)
        {
            try
            {
                
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : ResetControls()", "ILBO0002", e.Message);
                throw new Exception (e.Message, e);
            }
        }

        # endregion

        # region GetContextValue

        /// <summary>
        /// Returns null for every context name, so no context value is supplied from here.
        /// </summary>
        public object GetContextValue(String sContextName)
        {
            try
            {
                return null;                
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start stage; it returns null and leaves sContextName and the table unchanged.
        /// </summary>
        public object GetContextValue_Start(ref String sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_End(ref String sContextName, ref System.Collections.Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public object GetContextValue_ErrHdlr(ref String sContextName, ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        # endregion

        # region SetContextValue

        /// <summary>
        /// Ignores the value, so a following GetContextValue still returns null.
        /// </summary>
        public void SetContextValue(String sContextName, object sContextValue)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                // sContextValue is an object, so the concatenation uses its ToString and a null
                // value contributes nothing. For a value of 5 the label ends sContextValue = 5),
                // with no quotes, unlike the string arguments.
                FillMessageObject("ep_ui_prf" + " : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
		}

        /// <summary>
        /// The value is passed by ref, so a hook could replace it for the caller; this one leaves
        /// it as given.
        /// </summary>
        public void SetContextValue_Start(ref String sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_End(ref String sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void SetContextValue_ErrHdlr(ref String sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        # endregion

        # region GetScreenData

        /// <summary>
        /// Leaves nodeScreenInfo as received, so nothing is added to the screen data.
        /// </summary>
        public void GetScreenData(String sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (System.Exception e)
            {
				// Same label layout as UpdateScreenData, except for a space after the equals sign
				// before the quoted XML.
				string[] sParam = new string[5];
                sParam[0] =  "ep_ui_prf" + @" : GetScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo = """;
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
				FillMessageObject(string.Concat(sParam) , "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Start stage; it takes the node by ref and neither replaces nor edits it.
        /// </summary>
        public void GetScreenData_Start(ref String sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
				string[] sParam = new string[5];
                sParam[0] =  "csetaddcalmain" + @" : GetScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo = """;
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
				FillMessageObject(string.Concat(sParam) , "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_End(ref String sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
				string[] sParam = new string[5];
                sParam[0] =  "csetaddcalmain" + @" : GetScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo = """;
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
				FillMessageObject(string.Concat(sParam) , "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetScreenData_ErrHdlr(ref String sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems,ref Exception ex)
        {
            try
            {

            }
            catch (System.Exception e)
            {
				string[] sParam = new string[5];
                sParam[0] =  "csetaddcalmain" + @" : GetScreenData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", nodeScreenInfo = """;
                sParam[3] = nodeScreenInfo.OuterXml;
                sParam[4] =  @""")";
				FillMessageObject(string.Concat(sParam) , "ILBO0016", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        # endregion

        # region GetTaskData

        /// <summary>
        /// Task-level counterpart of GetScreenData; the node is left unchanged.
        /// </summary>
        public void GetTaskData(String sTabName, String sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                // Seven-piece label ending in a quote, a space and a parenthesis. With sTabName =
                // "t1", sTaskName = "save" and a node <a>1</a>, it reads ep_ui_prf :
                // GetTaskData(sTabName = "t1", sTaskName = "save",  nodeScreenInfo = "<a>1</a>" ).
                string[] sParam = new string[7];
                sParam[0] =  "ep_ui_prf" + @" : GetTaskData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", sTaskName = """;
                sParam[3] =  sTaskName;
                sParam[4] =  @""",  nodeScreenInfo = """;
                sParam[5] = nodeScreenInfo.OuterXml;
                sParam[6] =  @""" )";
                FillMessageObject(string.Concat(sParam) , "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Unlike most hook sets here, the GetTaskData variants take no context table, only the
        /// tab, task and node by ref.
        /// </summary>
        public void GetTaskData_Start(ref String sTabName, ref String sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (System.Exception e)
            {
				string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : GetTaskData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", sTaskName = """;
                sParam[3] =  sTaskName;
                sParam[4] =  @""",  nodeScreenInfo = """;
                sParam[5] = nodeScreenInfo.OuterXml;
                sParam[6] =  @""" )";
                FillMessageObject(string.Concat(sParam) , "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void GetTaskData_End(ref String sTabName, ref String sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (System.Exception e)
            {
				string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : GetTaskData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", sTaskName = """;
                sParam[3] =  sTaskName;
                sParam[4] =  @""",  nodeScreenInfo = """;
                sParam[5] = nodeScreenInfo.OuterXml;
                sParam[6] =  @""" )";
                FillMessageObject(string.Concat(sParam) , "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error-stage variant; it ignores ex and leaves the node unchanged.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref String sTabName, ref String sTaskName, ref System.Xml.XmlNode nodeScreenInfo,ref Exception ex)
        {
            try
            {

            }
            catch (System.Exception e)
            {
				string[] sParam = new string[7];
                sParam[0] =  "csetaddcalmain" + @" : GetTaskData(sTabName = """;
                sParam[1] =  sTabName;
                sParam[2] =  @""", sTaskName = """;
                sParam[3] =  sTaskName;
                sParam[4] =  @""",  nodeScreenInfo = """;
                sParam[5] = nodeScreenInfo.OuterXml;
                sParam[6] =  @""" )";
                FillMessageObject(string.Concat(sParam) , "ILBO0017", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        # endregion

        # region GetDisplayURL

        /// <summary>
        /// Returns an empty URL for every tab name.
        /// </summary>
        public String GetDisplayURL(String sTabName)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("ep_ui_prf" + " : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }


        /// <summary>
        /// Start stage; it returns an empty string and leaves the ref tab name unchanged.
        /// </summary>
        public String GetDisplayURL_Start(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public String GetDisplayURL_End(ref String sTabName)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error stage; it returns an empty string and ignores ex.
        /// </summary>
        public String GetDisplayURL_ErrHdlr(ref String sTabName,ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        # endregion

        # region ExecuteService

        /// <summary>
        /// ExecuteService appears here only as stage hooks. True is the success result, and
        /// sServiceName is left as given, although ref would allow replacing it.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

		public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

		/// <summary>
		/// Error stage; it returns true without inspecting ex.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName,ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain" + " : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        # endregion

        # endregion

        /// <summary>
        /// Adds an error message to the message object of the current session.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The lookup and the add are kept inside the try because this method runs from catch
            // blocks, where an exception escaping here would replace the one being reported.
            try
            {
                // Both references are locals, so each call looks the session manager up again
                // rather than holding it between calls.
                ISessionManager ISManager;
                IMessage IMsg;
                // Expects the session to hold an ISessionManager under the key SessionManager.
                // With no current request, no session, a missing entry or an entry of another
                // type, the cast or the next call throws, and the empty catch drops the message
                // silently.
                ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMsg = ISManager.GetMessageObject();
                // Passes the error code, then the message text, then the method label built by the
                // calling catch block, with an empty fourth argument.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");    // IError-5
            }
            catch (Exception)
            {
            }
        }
        
        # region IIlboCallOut Members
        /// <summary>
        /// Constructor stage hooks return true and, unlike the others, do not call
        /// FillMessageObject on failure; they only wrap and rethrow.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Stage after view information is added; it returns true and leaves the table unchanged.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Stage after controls are initialized; it also returns true.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Final constructor stage, with the same true result.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// AddViewInfo hooks leave the view setup untouched; the later stages also receive the
        /// session manager and context by ref.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Receives the caller's session manager and context by ref and uses neither.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// Error stage; it ignores exx and logs under ILBO0003 only if its own body throws.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {

            }
            catch (System.Exception e)
            {
                FillMessageObject("csetaddcalmain : AddViewInfo()", "ILBO0003", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        #endregion
    }
}
