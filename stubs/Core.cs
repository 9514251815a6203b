// Stand-in for the screen runtime's core interfaces (the host of this extension is not on these
// machines). Each interface declares the members that the host calls through it, as
// csetaddcalmain writes them; the types that nothing calls into are empty.
using System;
using System.Collections;
using System.Xml;

namespace Ramco.VW.RT.Web.Core
{
    public interface IContext
    {
        object GetContextValue(String sContextName);
        void SetContextValue(String sContextName, object sContextValue);
    }

    public interface IILBO
    {
        void InitializeControls_Start(ref Hashtable htContextItems);
        void InitializeControls_End(ref Hashtable htContextItems);
        void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx);
        IControl GetControl(String sControlID);
        IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID);
        IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID);
        IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx);
        String GetDataItem(String sLinkID, String sDataItemName, long nInstance);
        String GetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems);
        String GetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems);
        String GetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx);
        long GetDataItemInstances(String sLinkID, String sDataItemName);
        long GetDataItemInstances_Start(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems);
        long GetDataItemInstances_End(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems);
        long GetDataItemInstances_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Hashtable htContextItems, ref Exception exx);
        void SetDataItem(String sLinkID, String sDataItemName, long nInstance, String sValue);
        void SetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems);
        void SetDataItem_End(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems);
        void SetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref long nInstance, ref String sValue, ref Hashtable htContextItems, ref Exception ex);
        IGlobalVariable GetVariable(String sVariable);
        IGlobalVariable GetVariable(ref String sVariable, ref Hashtable htContextItems);
        Boolean PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL);
        Boolean PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems);
        Boolean PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
        Boolean PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
        Boolean PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult);
        Boolean PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref Boolean bServiceResult);
        Boolean PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Exception ex);
        void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo);
        void UpdateScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
        void UpdateScreenData_Inside_SelectCase_TabName(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
        void UpdateScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
        void UpdateScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex);
        bool PreProcess1();
        bool PreProcess1_Start(ref Hashtable htContextItems);
        bool PreProcess1_End(ref Hashtable htContextItems);
        bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex);
        bool PreProcess2();
        bool PreProcess2_Start(ref Hashtable htContextItems);
        bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems);
        bool PreProcess2_End(ref Hashtable htContextItems);
        bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex);
        bool PreProcess3();
        bool PreProcess3_Start(ref Hashtable htContextItems);
        bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems);
        bool PreProcess3_End(ref Hashtable htContextItems);
        bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex);
        void ResetControls();
        void ResetControls_Start(ref Hashtable htContextItems);
        void ResetControls_End(ref Hashtable htContextItems);
        void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx);
        object GetContextValue_Start(ref String sContextName, ref Hashtable htContextItems);
        object GetContextValue_End(ref String sContextName, ref Hashtable htContextItems);
        object GetContextValue_ErrHdlr(ref String sContextName, ref Hashtable htContextItems, ref Exception ex);
        void SetContextValue_Start(ref String sContextName, ref object sContextValue, ref Hashtable htContextItems);
        void SetContextValue_End(ref String sContextName, ref object sContextValue, ref Hashtable htContextItems);
        void SetContextValue_ErrHdlr(ref String sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex);
        void GetScreenData(String sTabName, XmlNode nodeScreenInfo);
        void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
        void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems);
        void GetScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex);
        void GetTaskData(String sTabName, String sTaskName, XmlNode nodeScreenInfo);
        void GetTaskData_Start(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo);
        void GetTaskData_End(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo);
        void GetTaskData_ErrHdlr(ref String sTabName, ref String sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex);
        String GetDisplayURL(String sTabName);
        String GetDisplayURL_Start(ref String sTabName);
        String GetDisplayURL_End(ref String sTabName);
        String GetDisplayURL_ErrHdlr(ref String sTabName, ref Exception ex);
        bool ExecuteService_Start(ref string sServiceName);
        bool ExecuteService_End(ref string sServiceName);
        bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sContext, string sSeverity);
    }

    public interface IControl { }

    public interface IGlobalVariable { }

    public interface IScreenObjectLauncher { }

    public interface IDataBroker { }
}

namespace Ramco.VW.RT.Web.Controls.Action { }

namespace Ramco.VW.RT.Web.Controls.ListView { }
