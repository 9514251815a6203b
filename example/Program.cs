/*
 * Runs the csetaddcal extension outside its host. It builds the ref arguments from the command
 * line and opens an HTTP session holding a session manager. It then calls the extension's hooks
 * through IIlboCallOut, IILBO and IContext in the order a screen's life takes. Main snapshots all
 * shared ref arguments once, after the session and extension exist. Print writes each hook's
 * answers, and AsGiven compares the current arguments with that snapshot by position. The run ends
 * by asking the extension to report the error text and printing each message that reached the
 * session's message object.
 */
using System;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;

namespace csetaddcal_
{
    /// <summary>
    /// Does the host's part for the csetaddcal screen: opens a session with a session manager,
    /// creates the extension and calls its hooks in the order of a screen's life, printing each
    /// answer and whether the ref arguments came back as given.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Shared with every hook that takes context items by ref. AsGiven checks it by reference,
        /// so a hook that swaps in a new table, even an equal one, makes later lines print False
        /// until the first table is put back.
        /// </summary>
        private static Hashtable htContextItems = new Hashtable();
        /// <summary>
        /// Set from OpenSession in Main before the snapshot is taken, then passed by ref to the
        /// AddViewInfo and PerformTask stages.
        /// </summary>
        private static ISessionManager ISManager;
        /// <summary>
        /// Holds the extension itself, so the context handed to the hooks and the object that
        /// SetContextValue and GetContextValue go through are the same.
        /// </summary>
        private static IContext ISMContext;
        /// <summary>
        /// The session manager's message object; the cast at the end of Main needs it to be a
        /// Message.
        /// </summary>
        private static IMessage IMsg;
        /// <summary>
        /// Never assigned, so IHandler and IDBroker reach the PerformTask stages as null and the
        /// snapshot holds null for them.
        /// </summary>
        private static IScreenObjectLauncher IHandler;
        private static IDataBroker IDBroker;
        /// <summary>
        /// Main fills these from three arguments. sLinkID is the tab name; sDataItemName, sVariable
        /// and sContextName are the control ID; sValue and sServiceName are the event name. With
        /// arguments Main btnSave click x, the data item lookups ask for item btnSave on link Main.
        /// </summary>
        private static String sTabName, sTaskName, sControlID, sLinkID, sDataItemName, sValue, sVariable, sContextName, sServiceName;
        /// <summary>
        /// The instance passed to the GetDataItem and SetDataItem forms; it is boxed into the
        /// snapshot as a long, so AsGiven compares it by value.
        /// </summary>
        private static long nInstance = 1;
        /// <summary>
        /// Typed object because SetContextValue_Start, _End and _ErrHdlr take it by ref object;
        /// Main sets it to the tab name.
        /// </summary>
        private static object sContextValue;
        /// <summary>
        /// Compared by reference, so a hook that edits the node's attributes still counts as given,
        /// while one that replaces the node does not.
        /// </summary>
        private static XmlNode nodeScreenInfo;
        /// <summary>
        /// Starts true and goes by ref to PerformTask_After_ExecuteService and PerformTask_End; a
        /// hook that flips it shows as False on the lines after.
        /// </summary>
        private static Boolean bServiceResult = true;
        /// <summary>
        /// Carries the fourth argument as its message and is handed by ref to every error handler
        /// Main calls.
        /// </summary>
        private static Exception exx;
        /// <summary>
        /// Snapshot of Arguments taken once in Main. AsGiven never refreshes it, so a change made
        /// by one hook is also reported on every later line.
        /// </summary>
        private static object[] oGiven;

        public static int Main(string[] args)
        {
            // All four arguments are needed; with fewer, the usage line is printed and the exit
            // code is 1, before any session is opened.
            if (args.Length < 4)
            {
                Console.WriteLine("usage: csetaddcal.Example <tab name> <control ID> <event name> <error text>");
                return 1;
            }
            sTabName = args[0];
            sControlID = args[1];
            sTaskName = args[2];
            exx = new Exception(args[3]);
            // Each remaining ref argument reuses one of the inputs, so the run needs no more than
            // four values.
            sLinkID = sTabName;
            sDataItemName = sVariable = sContextName = sControlID;
            sValue = sServiceName = sTaskName;
            sContextValue = sTabName;
            // The element is created by a new document but never appended to it, so it stands
            // alone as the screen info node.
            XmlElement nodeTab = new XmlDocument().CreateElement("screen");
            nodeTab.SetAttribute("tabname", sTabName);
            nodeTab.SetAttribute("controlid", sControlID);
            nodeTab.SetAttribute("eventname", sTaskName);
            nodeScreenInfo = nodeTab;

            // The session must exist before the message object is fetched and before the snapshot
            // below. Otherwise the snapshot would hold null here and every line would report
            // False.
            ISManager = OpenSession();
            IMsg = ISManager.GetMessageObject();
            // One object serves all three roles the host uses: callout, screen logic and context.
            csetaddcalmain oExtension = new csetaddcalmain();
            IIlboCallOut oCallOut = oExtension;
            IILBO oIlbo = oExtension;
            ISMContext = oExtension;
            // Taken after every shared argument is set, so the first line reports True unless
            // Constructor_Start itself changes something.
            oGiven = Arguments();
            // Each task stage overwrites this out value; Print shows it as the stage's second
            // answer.
            String sTargetURL;

            Console.WriteLine("-- construction");
            // Hooks that answer are printed with their answer, while void hooks are called first
            // and then printed with no answer. In both forms the call runs before Print's body, so
            // AsGiven sees the arguments as the hook left them.
            Print("Constructor_Start", oCallOut.Constructor_Start(ref htContextItems));
            oCallOut.AddViewInfo_Start(ref htContextItems);
            Print("AddViewInfo_Start");
            oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Print("AddViewInfo_After_Context");
            oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Print("AddViewInfo_End");
            Print("Constructor_After_AddViewInfo", oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            oIlbo.InitializeControls_Start(ref htContextItems);
            Print("InitializeControls_Start");
            oIlbo.InitializeControls_End(ref htContextItems);
            Print("InitializeControls_End");
            Print("Constructor_After_InitializeControls", oCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Print("Constructor_End", oCallOut.Constructor_End(ref htContextItems));

            Console.WriteLine("-- pre-processing");
            Print("PreProcess1", oIlbo.PreProcess1());
            Print("PreProcess1_Start", oIlbo.PreProcess1_Start(ref htContextItems));
            Print("PreProcess1_End", oIlbo.PreProcess1_End(ref htContextItems));
            Print("PreProcess2", oIlbo.PreProcess2());
            Print("PreProcess2_Start", oIlbo.PreProcess2_Start(ref htContextItems));
            Print("PreProcess2_After_ExecuteService", oIlbo.PreProcess2_After_ExecuteService(ref htContextItems));
            Print("PreProcess2_End", oIlbo.PreProcess2_End(ref htContextItems));
            Print("PreProcess3", oIlbo.PreProcess3());
            Print("PreProcess3_Start", oIlbo.PreProcess3_Start(ref htContextItems));
            Print("PreProcess3_After_ExecuteService", oIlbo.PreProcess3_After_ExecuteService(ref htContextItems));
            Print("PreProcess3_End", oIlbo.PreProcess3_End(ref htContextItems));

            Console.WriteLine("-- task (answer, target URL)");
            // The empty string is the event details. Print quotes sTargetURL, so an empty URL
            // shows as "" and a null one as null.
            Print("PerformTask", oIlbo.PerformTask(sControlID, sTaskName, "", out sTargetURL), sTargetURL);
            Print("PerformTask_Start", oIlbo.PerformTask_Start(sControlID, sTaskName, "", out sTargetURL, ref htContextItems), sTargetURL);
            Print("PerformTask_After_Context", oIlbo.PerformTask_After_Context(sControlID, sTaskName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            Print("PerformTask_Before_ExecuteService", oIlbo.PerformTask_Before_ExecuteService(sControlID, sTaskName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL);
            // The service stages sit between the before and after stages, as a task runs its
            // service.
            Print("ExecuteService_Start", oIlbo.ExecuteService_Start(ref sServiceName));
            Print("ExecuteService_End", oIlbo.ExecuteService_End(ref sServiceName));
            Print("PerformTask_After_ExecuteService", oIlbo.PerformTask_After_ExecuteService(sControlID, sTaskName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);
            Print("PerformTask_End", oIlbo.PerformTask_End(sControlID, sTaskName, "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL);

            Console.WriteLine("-- data items");
            Print("GetDataItem", oIlbo.GetDataItem(sLinkID, sDataItemName, nInstance));
            Print("GetDataItem_Start", oIlbo.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Print("GetDataItem_End", oIlbo.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            Print("GetDataItemInstances", oIlbo.GetDataItemInstances(sLinkID, sDataItemName));
            Print("GetDataItemInstances_Start", oIlbo.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems));
            Print("GetDataItemInstances_End", oIlbo.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems));
            // The plain SetDataItem takes values, so only the staged forms after it can change the
            // ref arguments.
            oIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Print("SetDataItem");
            oIlbo.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Print("SetDataItem_Start");
            oIlbo.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Print("SetDataItem_End");

            Console.WriteLine("-- control and variable lookups");
            Print("GetControl", oIlbo.GetControl(sControlID));
            Print("GetControl_Start", oIlbo.GetControl_Start(ref htContextItems, ref sControlID));
            Print("GetControl_End", oIlbo.GetControl_End(ref htContextItems, ref sControlID));
            Print("GetVariable", oIlbo.GetVariable(sVariable));
            // This overload takes the name and context items by ref, unlike GetVariable above.
            Print("GetVariable (staged)", oIlbo.GetVariable(ref sVariable, ref htContextItems));

            Console.WriteLine("-- context values");
            // Called through the IContext view of the extension, which is the object held in
            // ISMContext.
            ISMContext.SetContextValue(sContextName, sContextValue);
            Print("SetContextValue");
            oIlbo.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            Print("SetContextValue_Start");
            oIlbo.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            Print("SetContextValue_End");
            Print("GetContextValue", ISMContext.GetContextValue(sContextName));
            Print("GetContextValue_Start", oIlbo.GetContextValue_Start(ref sContextName, ref htContextItems));
            Print("GetContextValue_End", oIlbo.GetContextValue_End(ref sContextName, ref htContextItems));

            Console.WriteLine("-- screen and task data");
            // UpdateScreenData, GetScreenData and GetTaskData all receive the same node, so
            // attributes a hook writes into it are seen by the later ones.
            oIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
            Print("UpdateScreenData");
            oIlbo.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Print("UpdateScreenData_Start");
            oIlbo.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Print("UpdateScreenData_Inside_SelectCase_TabName");
            oIlbo.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Print("UpdateScreenData_End");
            oIlbo.GetScreenData(sTabName, nodeScreenInfo);
            Print("GetScreenData");
            oIlbo.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Print("GetScreenData_Start");
            oIlbo.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Print("GetScreenData_End");
            oIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            Print("GetTaskData");
            oIlbo.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Print("GetTaskData_Start");
            oIlbo.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Print("GetTaskData_End");

            Console.WriteLine("-- display URL");
            Print("GetDisplayURL", oIlbo.GetDisplayURL(sTabName));
            Print("GetDisplayURL_Start", oIlbo.GetDisplayURL_Start(ref sTabName));
            Print("GetDisplayURL_End", oIlbo.GetDisplayURL_End(ref sTabName));

            Console.WriteLine("-- reset");
            oIlbo.ResetControls();
            Print("ResetControls");
            oIlbo.ResetControls_Start(ref htContextItems);
            Print("ResetControls_Start");
            oIlbo.ResetControls_End(ref htContextItems);
            Print("ResetControls_End");

            // Every error handler gets the same exception built from the fourth argument, each
            // once, in the order of the stages above, with no real failure behind it.
            Console.WriteLine("-- error handlers, with the exception \"" + exx.Message + "\"");
            oCallOut.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref exx);
            Print("AddViewInfo_ErrHdlr");
            oIlbo.InitializeControls_ErrHdlr(ref htContextItems, ref exx);
            Print("InitializeControls_ErrHdlr");
            Print("PreProcess1_ErrHdlr", oIlbo.PreProcess1_ErrHdlr(ref htContextItems, ref exx));
            Print("PreProcess2_ErrHdlr", oIlbo.PreProcess2_ErrHdlr(ref htContextItems, ref exx));
            Print("PreProcess3_ErrHdlr", oIlbo.PreProcess3_ErrHdlr(ref htContextItems, ref exx));
            Print("PerformTask_ErrHdlr", oIlbo.PerformTask_ErrHdlr(sControlID, sTaskName, "", out sTargetURL, ref htContextItems, ref exx), sTargetURL);
            Print("ExecuteService_ErrHdlr", oIlbo.ExecuteService_ErrHdlr(ref sServiceName, ref exx));
            Print("GetDataItem_ErrHdlr", oIlbo.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref exx));
            Print("GetDataItemInstances_ErrHdlr", oIlbo.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref exx));
            oIlbo.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exx);
            Print("SetDataItem_ErrHdlr");
            Print("GetControl_ErrHdlr", oIlbo.GetControl_ErrHdlr(ref htContextItems, ref sControlID, ref exx));
            oIlbo.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref exx);
            Print("SetContextValue_ErrHdlr");
            Print("GetContextValue_ErrHdlr", oIlbo.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref exx));
            oIlbo.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            Print("UpdateScreenData_ErrHdlr");
            oIlbo.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            Print("GetScreenData_ErrHdlr");
            oIlbo.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref exx);
            Print("GetTaskData_ErrHdlr");
            Print("GetDisplayURL_ErrHdlr", oIlbo.GetDisplayURL_ErrHdlr(ref sTabName, ref exx));
            oIlbo.ResetControls_ErrHdlr(ref htContextItems, ref exx);
            Print("ResetControls_ErrHdlr");

            Console.WriteLine("-- error reporting");
            // The message lands in the message object of the session manager that OpenSession
            // stored, which is the object IMsg holds.
            oExtension.FillMessageObject("csetaddcalmain : PerformTask()", "ILBO0009", exx.Message);
            // The cast works because OpenSession creates a SessionManager whose message object is
            // a Message.
            foreach (string[] sMessage in ((Message)IMsg).Messages)
            {
                // The indexes follow the order AddMessage stores them in: number, text, source,
                // context, severity.
                Console.WriteLine("message " + sMessage[0] + ": \"" + sMessage[1] + "\" from " + sMessage[2] + ", context \"" + sMessage[3] + "\", severity " + sMessage[4]);
            }
            return 0;
        }

        /// <summary>
        /// Sets up an HTTP context with a session, as the host runs the screen in, and puts a new
        /// session manager in it under "SessionManager".
        /// </summary>
        public static SessionManager OpenSession()
        {
            // A request for the root of localhost with no file or query, and a response that
            // discards what is written. It replaces any current context, so each call starts with
            // an empty session.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // Attaches an in-process session to that context, with ID csetaddcal, a 20 minute
            // timeout, marked new, cookie based and writable.
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("csetaddcal", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            SessionManager oSessionManager = new SessionManager();
            // Stored under the key SessionManager, so code that reads the session by that key
            // finds this manager.
            HttpContext.Current.Session["SessionManager"] = oSessionManager;
            return oSessionManager;
        }

        /// <summary>
        /// Every call builds the array in the same order, which AsGiven relies on when comparing
        /// position by position. The out value sTargetURL is not in it, so it is never part of the
        /// check.
        /// </summary>
        private static object[] Arguments()
        {
            return new object[] { htContextItems, ISManager, ISMContext, IMsg, IHandler, IDBroker, sTabName, sTaskName, sControlID, sLinkID, sDataItemName, sValue, sVariable, sContextName, sServiceName, nInstance, sContextValue, nodeScreenInfo, bServiceResult, exx };
        }

        /// <summary>
        /// The first answer is led by " answers " and each later one by a comma. Null prints as
        /// null, strings are quoted, and other values print through ToString. For example,
        /// Print("PerformTask", true, "") writes PerformTask answers True, ""; ref arguments as
        /// given: True.
        /// </summary>
        private static void Print(string sHook, params object[] oAnswers)
        {
            string sAnswers = "";
            foreach (object oAnswer in oAnswers)
            {
                sAnswers += (sAnswers == "" ? " answers " : ", ") + (oAnswer == null ? "null" : oAnswer is string ? "\"" + oAnswer + "\"" : oAnswer);
            }
            Console.WriteLine(sHook + sAnswers + "; ref arguments as given: " + AsGiven());
        }

        /// <summary>
        /// Object.Equals compares strings and the boxed long and bool by value, but the table, node
        /// and exception by reference; the loop returns false at the first difference.
        /// </summary>
        private static bool AsGiven()
        {
            object[] oNow = Arguments();
            for (int i = 0; i < oNow.Length; i++)
            {
                if (!Object.Equals(oNow[i], oGiven[i]))
                    return false;
            }
            return true;
        }
    }
}
