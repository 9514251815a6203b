/*
 * Checks the csetaddcal extension against what the host expects of it, calling each group of hooks
 * through the interface the host uses. Most facts check two things: the answers each form gives,
 * and that ref arguments come back as the very objects passed in. They use Assert.Same for
 * references and Assert.Equal for strings and numbers. xUnit builds a new instance for each fact,
 * so every fact starts with its own extension, context items table and exception variable; only
 * exxGiven is shared. The last fact relies on Program.OpenSession to put a session into the HTTP
 * context first.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using Xunit;

namespace csetaddcal_
{
    /// <summary>
    /// The jobs of the csetaddcal screen's extension, called as the host calls them: through
    /// IIlboCallOut, IILBO and IContext.
    /// </summary>
    public class csetaddcalmainTests
    {
        /// <summary>
        /// Static and readonly, so it is one object for all facts. exx starts as it, so
        /// Assert.Same(exxGiven, exx) fails if any error handler swaps in another exception.
        /// </summary>
        private static readonly Exception exxGiven = new Exception("host failure");
        private readonly csetaddcalmain oExtension = new csetaddcalmain();
        /// <summary>
        /// Assigned in the constructor because a field initializer cannot read the instance field
        /// oExtension.
        /// </summary>
        private readonly IILBO oIlbo;
        /// <summary>
        /// Keeps the table first given, while htContextItems is the variable passed by ref and may
        /// be replaced by a hook; comparing the two shows whether it was.
        /// </summary>
        private readonly Hashtable htGiven = new Hashtable();
        private Hashtable htContextItems;
        private Exception exx = exxGiven;

        public csetaddcalmainTests()
        {
            oIlbo = oExtension;
            htContextItems = htGiven;
        }

        [Fact]
        public void ConstructionStagesAnswerTrueAndHandBackTheirArguments()
        {
            IIlboCallOut oCallOut = oExtension;
            // ISMGiven keeps the manager first given while ISManager is passed by ref, as htGiven
            // does for the table.
            ISessionManager ISMGiven = new SessionManager(), ISManager = ISMGiven;
            IContext ISMContext = oExtension;
            Assert.True(oCallOut.Constructor_Start(ref htContextItems));
            oCallOut.AddViewInfo_Start(ref htContextItems);
            oCallOut.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            oCallOut.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            // The error handler is called between normal stages, with no failure, only to check
            // that it also hands the arguments back.
            oCallOut.AddViewInfo_ErrHdlr(ref htContextItems, ref ISManager, ref ISMContext, ref exx);
            Assert.True(oCallOut.Constructor_After_AddViewInfo(ref htContextItems));
            oIlbo.InitializeControls_Start(ref htContextItems);
            oIlbo.InitializeControls_End(ref htContextItems);
            oIlbo.InitializeControls_ErrHdlr(ref htContextItems, ref exx);
            Assert.True(oCallOut.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(oCallOut.Constructor_End(ref htContextItems));
            Assert.Same(htGiven, htContextItems);
            Assert.Same(ISMGiven, ISManager);
            // The context must still be the extension itself, which is what was passed in.
            Assert.Same(oExtension, ISMContext);
            Assert.Same(exxGiven, exx);
        }

        [Fact]
        public void ControlAndVariableLookupsAnswerNull()
        {
            string sName = "btnSave";
            // Every form, the error handler included, must answer null. sName goes by ref through
            // four of them, and the next line checks it was not changed.
            Assert.All(new object[] { oIlbo.GetControl(sName), oIlbo.GetControl_Start(ref htContextItems, ref sName), oIlbo.GetControl_End(ref htContextItems, ref sName), oIlbo.GetControl_ErrHdlr(ref htContextItems, ref sName, ref exx), oIlbo.GetVariable(sName), oIlbo.GetVariable(ref sName, ref htContextItems) }, Assert.Null);
            Assert.Equal("btnSave", sName);
        }

        [Fact]
        public void DataItemsAnswerEmptyAndOneInstanceAndHandBackTheirArguments()
        {
            string sLinkID = "link", sDataItemName = "item", sValue = "value";
            // An instance number above 1, so the count of 1 checked below cannot be this value
            // echoed back.
            long nInstance = 3;
            // All four forms of the lookup must answer the empty string, not null.
            Assert.All(new[] { oIlbo.GetDataItem(sLinkID, sDataItemName, nInstance), oIlbo.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), oIlbo.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems), oIlbo.GetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems, ref exx) }, s => Assert.Equal("", s));
            Assert.All(new[] { oIlbo.GetDataItemInstances(sLinkID, sDataItemName), oIlbo.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems), oIlbo.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems), oIlbo.GetDataItemInstances_ErrHdlr(ref sLinkID, ref sDataItemName, ref htContextItems, ref exx) }, n => Assert.Equal(1, n));
            oIlbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            oIlbo.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            oIlbo.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            oIlbo.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exx);
            // The 3L matters: the array boxes nInstance as a long, and a boxed int 3 would not
            // equal it.
            Assert.Equal(new object[] { "link", "item", 3L, "value" }, new object[] { sLinkID, sDataItemName, nInstance, sValue });
            Assert.Same(htGiven, htContextItems);
            Assert.Same(exxGiven, exx);
        }

        [Fact]
        public void TaskStagesAnswerTrueWithNoTargetURLAndHandBackTheServiceResult()
        {
            IContext ISMContext = oExtension;
            ISessionManager ISManager = new SessionManager();
            IMessage IMsg = ISManager.GetMessageObject();
            // Both go by ref as null, as Program also passes them.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // Starts false so the last two stages, which take it by ref, are checked not to set it
            // to true.
            bool bServiceResult = false;
            // One slot for each out value, so the check below sees what every stage wrote rather
            // than only the last.
            string[] sTargetURL = new string[6];
            Assert.All(new[] { oIlbo.PerformTask("btnSave", "click", "", out sTargetURL[0]), oIlbo.PerformTask_Start("btnSave", "click", "", out sTargetURL[1], ref htContextItems), oIlbo.PerformTask_After_Context("btnSave", "click", "", out sTargetURL[2], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), oIlbo.PerformTask_Before_ExecuteService("btnSave", "click", "", out sTargetURL[3], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), oIlbo.PerformTask_After_ExecuteService("btnSave", "click", "", out sTargetURL[4], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), oIlbo.PerformTask_End("btnSave", "click", "", out sTargetURL[5], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult) }, Assert.True);
            Assert.All(sTargetURL, s => Assert.Equal("", s));
            // Slot 0 is reused once the first six values have been checked.
            Assert.True(oIlbo.PerformTask_ErrHdlr("btnSave", "click", "", out sTargetURL[0], ref htContextItems, ref exx));
            Assert.Equal("", sTargetURL[0]);
            Assert.False(bServiceResult);
            Assert.Same(exxGiven, exx);
        }

        [Fact]
        public void ScreenAndTaskDataHandBackTheirArguments()
        {
            // Both names point at one node; Assert.Same below checks that no stage replaced it.
            XmlNode nodeGiven = new XmlDocument().CreateElement("screen"), nodeScreenInfo = nodeGiven;
            string sTabName = "Main", sTaskName = "Save";
            oIlbo.UpdateScreenData(sTabName, nodeScreenInfo);
            oIlbo.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oIlbo.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oIlbo.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oIlbo.UpdateScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            oIlbo.GetScreenData(sTabName, nodeScreenInfo);
            oIlbo.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oIlbo.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oIlbo.GetScreenData_ErrHdlr(ref sTabName, ref nodeScreenInfo, ref htContextItems, ref exx);
            // GetTaskData and its forms take no context items.
            oIlbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            oIlbo.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oIlbo.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oIlbo.GetTaskData_ErrHdlr(ref sTabName, ref sTaskName, ref nodeScreenInfo, ref exx);
            Assert.Equal(new[] { "Main", "Save" }, new[] { sTabName, sTaskName });
            Assert.Same(nodeGiven, nodeScreenInfo);
            Assert.Same(htGiven, htContextItems);
        }

        [Fact]
        public void PreProcessStagesAnswerTrue()
        {
            // All fourteen forms of the three pre-processing steps, error handlers included, must
            // answer true.
            Assert.All(new[] { oIlbo.PreProcess1(), oIlbo.PreProcess1_Start(ref htContextItems), oIlbo.PreProcess1_End(ref htContextItems), oIlbo.PreProcess1_ErrHdlr(ref htContextItems, ref exx), oIlbo.PreProcess2(), oIlbo.PreProcess2_Start(ref htContextItems), oIlbo.PreProcess2_After_ExecuteService(ref htContextItems), oIlbo.PreProcess2_End(ref htContextItems), oIlbo.PreProcess2_ErrHdlr(ref htContextItems, ref exx), oIlbo.PreProcess3(), oIlbo.PreProcess3_Start(ref htContextItems), oIlbo.PreProcess3_After_ExecuteService(ref htContextItems), oIlbo.PreProcess3_End(ref htContextItems), oIlbo.PreProcess3_ErrHdlr(ref htContextItems, ref exx) }, Assert.True);
        }

        [Fact]
        public void ResetHandsBackTheContextItems()
        {
            // The plain ResetControls takes nothing, so only the three staged forms can replace
            // the table.
            oIlbo.ResetControls();
            oIlbo.ResetControls_Start(ref htContextItems);
            oIlbo.ResetControls_End(ref htContextItems);
            oIlbo.ResetControls_ErrHdlr(ref htContextItems, ref exx);
            Assert.Same(htGiven, htContextItems);
        }

        [Fact]
        public void EveryFormOfGetContextValueAnswersNullAfterSetContextValue()
        {
            IContext oContext = oExtension;
            string sContextName = "ou";
            // Typed object because the staged setters take the value by ref object.
            object sContextValue = "2";
            oContext.SetContextValue(sContextName, sContextValue);
            oIlbo.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            oIlbo.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            oIlbo.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref exx);
            // A value set just before is not given back, by the plain getter or by any staged one.
            Assert.All(new[] { oContext.GetContextValue("ou"), oIlbo.GetContextValue_Start(ref sContextName, ref htContextItems), oIlbo.GetContextValue_End(ref sContextName, ref htContextItems), oIlbo.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref exx) }, Assert.Null);
            // The name and value must come back unchanged from all three staged setters.
            Assert.Equal(new object[] { "ou", "2" }, new object[] { sContextName, sContextValue });
        }

        [Fact]
        public void DisplayURLIsEmpty()
        {
            string sTabName = "Main";
            // The tab name goes by ref through three of these calls, and each form must answer the
            // empty string.
            Assert.All(new[] { oIlbo.GetDisplayURL(sTabName), oIlbo.GetDisplayURL_Start(ref sTabName), oIlbo.GetDisplayURL_End(ref sTabName), oIlbo.GetDisplayURL_ErrHdlr(ref sTabName, ref exx) }, s => Assert.Equal("", s));
        }

        [Fact]
        public void ServiceStagesAnswerTrueAndHandBackTheServiceName()
        {
            string sServiceName = "csetaddcal_srv";
            // The name goes by ref through all three stages and must be unchanged afterwards.
            Assert.All(new[] { oIlbo.ExecuteService_Start(ref sServiceName), oIlbo.ExecuteService_End(ref sServiceName), oIlbo.ExecuteService_ErrHdlr(ref sServiceName, ref exx) }, Assert.True);
            Assert.Equal("csetaddcal_srv", sServiceName);
        }

        [Fact]
        public void FillMessageObjectQueuesAnErrorInTheSessionAndNeverThrows()
        {
            // Opens a fresh session so the message has somewhere to go; the manager returned is
            // the one stored in it.
            SessionManager oSessionManager = Program.OpenSession();
            oExtension.FillMessageObject("csetaddcalmain : PerformTask()", "ILBO0009", "Save failed");
            // Assert.Single fails unless exactly one message was queued, and returns it. The
            // expected values follow AddMessage's order, with an empty context and severity 5.
            Assert.Equal(new[] { "ILBO0009", "Save failed", "csetaddcalmain : PerformTask()", "", "5" }, Assert.Single(((Message)oSessionManager.GetMessageObject()).Messages));

            // With no HTTP context, and so no session, the call must still return. No assert
            // follows, so the fact passes as long as nothing is thrown.
            HttpContext.Current = null;
            oExtension.FillMessageObject("csetaddcalmain : PerformTask()", "ILBO0009", "Save failed");
        }
    }
}
