/*
 * Creates the transaction and loads its menu, then builds the form on that same transaction only
 * if the load succeeds.
 */
using Ice.Lib.Framework;
namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            base.lTrans = new Erp.UI.App.MESMenuMaintEntry.Transaction(this);
            if (!((Erp.UI.App.MESMenuMaintEntry.Transaction)base.lTrans).LoadMenu())
            {
                // On a failed load the launch is flagged aborted and the transaction disposed, so
                // no form is created.
                base.AbortFormLaunch = true;
                base.lTrans.Dispose();
                return;
            }
            base.lForm = new Erp.UI.App.MESMenuMaintEntry.MESMenuMaintEntryForm(base.lTrans);
        }
    }
}
