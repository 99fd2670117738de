// Stand-in: empty declarations of the client framework's and server's namespaces that the form's
// using lines name and from which nothing is used. Compiled into the main assembly (see README).
namespace Ice.Lib.ExtendedProperties { }
namespace Ice.Lib.ExtendedProps { }
namespace Ice.BLConnect { }
namespace Ice.Contracts { }
namespace Ice.Proxy.BO { }
namespace Ice.UI.FormFunctions { }
namespace Ice.Lib.Customization { }
namespace Ice.Lib.Customization.SonomaFormUIState { }
namespace Ice.Lib.Customization.Preview { }
namespace Ice.Lib.Framework.FinderSupport { }
namespace Ice.Lib.ServiceConnectWCF { }
namespace Ice.Lib.DynamicQuery { }
namespace Ice.Lib.DynamicQueryProcessor { }
namespace Ice.Lib.Reports { }
namespace Ice.Bpm { }
namespace Ice.Lib.BusinessWorker { }
namespace Ice.Lib.BusWorkMethodComp { }
namespace Ice.Lib.Verification { }
namespace Erp.Adapters.MESMenu { }
namespace Erp.BO.MESMenu { }
