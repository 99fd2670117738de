/*
 * Connects an MESMenuAdapter to one EpiDataView over its MESMenu table and adds row rules that
 * lock columns or whole rows by menu ID, type, parent, row flag and package-control licensing.
 * TransactionLoad must run first, since it creates the adapter every other method uses. LoadMenu
 * and ResetMESMenuSecurity fetch the menu, initializing it once the user agrees, then point the
 * view at its first row.
 */
using System;
using System.Data;
using Ice.Lib;
using Ice.Lib.BusinessWorker;
using Ice.Lib.BusWorkMethodComp;
using Ice.Lib.Customization;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.Verification;
using Erp.BO;
using Erp.Adapters;
using Ice;
using Ice.Core;
using Erp.License;

namespace Erp.UI.App.MESMenuMaintEntry
{
    public class Transaction : Ice.Lib.Framework.EpiSingleViewTransaction
	{
		MESMenuAdapter adapter;

		public  EpiDataView MenuView
		{
			get 
			{
				return view;
			}
		}

		public Transaction(System.Object Sender)
			: base(Sender)
		{
		}
		
		public override void TransactionLoad()
		{
			// The adapter exists only after this line, so no other method here works before
			// TransactionLoad.
			adapter = new MESMenuAdapter(this); 
			adapter.BOConnect(); 

			// The view reads the adapter's MESMenu table directly, so rows loaded into that table
			// show through it.
			view.dataView = new DataView(adapter.MESMenuData.MESMenu);
			Add("MESMenu", view);
			setupRowRules();
		}

		private void setupRowRules()
		{
			//Deliberately removed the 'ProcessWhenCondition' argument.  This will cause the last
			//column to WIN and the disabling actions supersede the enabling actions.  This will
			//give preference to our Column Presets, e.g. keep user from adding to Upper 
			//Level Menus.

			//Do not allow new records to have nonmodifyable columns changed
			RowRule myRule = new RowRule("MESMenu.MenuID", RuleCondition.Equals, "");
			// A row with an empty MenuID gets its ID, description, MES role and PCID columns
			// locked.
			myRule.AddAction(RuleAction.DisableColumns(this, "MESMenu", new string[] { "TranslateMenuDesc", "MenuID", "MESService", "MESSupervisor", "MESProduction", "MESMaterialHandler", "MESShipping", "PCIDInbound", "PCIDInventory", "PCIDQuality", "PCIDOutbound", "PCIDManufacturing" }));
			view.AddRowRule(myRule);

			myRule = new RowRule("MESMenu.MenuType", RuleCondition.Equals, "M");
			// M and X each need a separate rule, as one RowRule compares against a single value.
			myRule.AddAction(RuleAction.DisableColumns(this, "MESMenu", new string[] { "Hidden" }));
			view.AddRowRule(myRule);
			myRule = new RowRule("MESMenu.MenuType", RuleCondition.Equals, "X");
			myRule.AddAction(RuleAction.DisableColumns(this, "MESMenu", new string[] { "Hidden" }));
			view.AddRowRule(myRule);

			//Upper Level Menus do not need to Hide
			myRule = new RowRule("MESMenu.ParentMESMenuID", RuleCondition.Equals, 0);
			myRule.AddAction(RuleAction.DisableColumns(this, "MESMenu", new string[] { "Hidden" }));
			view.AddRowRule(myRule);

			myRule = new RowRule("MESMenu.MenuType", RuleCondition.NotEqual, "P");
			// Any type but P locks the five PCID columns; on P rows the licensing rule below can
			// still lock them.
			myRule.AddAction(RuleAction.DisableColumns(this, "MESMenu", new string[] { "PCIDInbound", "PCIDInventory", "PCIDQuality", "PCIDOutbound", "PCIDManufacturing" }));
			view.AddRowRule(myRule);

			//Disable edits on Rows that have had attached security changed but are ahead of us
			myRule = new RowRule("MESMenu.DisableRow", RuleCondition.Equals, true);
			myRule.AddAction(RuleAction.DisableRow(this, "MESMenu"));
			view.AddRowRule(myRule);

			//Disable PCID if PackageControl is off
			RowRule myCountryRule = new RowRule(null, new RowRuleConditionDelegate2(validate_packageControl), null);
			myCountryRule.AddAction(RuleAction.DisableColumns(this, "MESMenu", new string[] { "PCIDInbound", "PCIDInventory", "PCIDQuality", "PCIDOutbound", "PCIDManufacturing" }));
			view.AddRowRule(myCountryRule);
		}

		protected override void OnButtonClick(String EpiBinding)
		{
		}

		internal void InitializeView()
		{
			// Selects row 0 when the table has rows and -1 when it is empty, e.g. after a fetch
			// that returns nothing.
			view.Notify(new EpiNotifyArgs(this, view.dataView.Table.Rows.Count > 0 ? 0 : -1, 0));
		}

		/// <summary>
		/// Returns false if the user fails the security-manager check or declines to initialize; an
		/// uninitialized menu is first built by InitializeMESMenu, then loaded and the view reset.
		/// </summary>
		internal bool LoadMenu()
		{
			if (!adapter.CheckCurrentUserSecurityMgr()) {
				return false;
			}

			if (!adapter.CheckMESMenuInitializedStatus()) {
				if (EpiMessageBox.Show(EpiString.GetString("InitializeMenuData"), EpiString.GetString("InitializeCaption"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) { 
					return false;
				}

				adapter.InitializeMESMenu(true);
			}

			adapter.GetMenuData("", "");
			InitializeView();
			return true;
		}

		/// <summary>
		/// Unlike LoadMenu, skips the security check and asks only when the menu is already
		/// initialized; an uninitialized menu is just reloaded.
		/// </summary>
		internal bool ResetMESMenuSecurity()
		{
			if (adapter.CheckMESMenuInitializedStatus()) {
				if (EpiMessageBox.Show(EpiString.GetString("ResetMESMenuSecurity"), EpiString.GetString("ResetMESMenuCaption"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes) {
					return false;
				}
				adapter.InitializeMESMenu(true);
			  
			}

			adapter.GetMenuData("", "");
			InitializeView();
			return true;
		}

		protected override void GetNew()
		{
		}

		protected override void Update()
		{
			adapter.UpdateMenuData();
			adapter.MESMenuData.AcceptChanges(); // required to stop ChangeTracking Records

		}

		protected override void InvokeSearch(SearchOptions o)
		{
			SearchResult = adapter.InvokeSearch(o);
		}

		protected override void GetByID(string s)
		{
		}

		protected override void Delete(DataRow dr)
		{
		}

		protected override void ClearDataSets()
		{
			base.ClearDataSets();
			adapter.ClearData();
			adapter.ClearList();
		}

		public override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		
		#region PackageControl

		private bool isLicensingModule(System.Guid module)
		{
			Session session = (Ice.Core.Session)base.Session;
			return session.ModuleLicensed(module);
		}

		/// <summary>
		/// True fires the PCID lock; it is false only when both modules are licensed and the view's
		/// current row, not one from args, has EnablePackageControl set, e.g. both licensed with
		/// the flag off gives true.
		/// </summary>
		private bool validate_packageControl(RowRuleDelegateArgs args)
		{
			if (isLicensingModule(ErpLicensableModules.AdvancedMaterialManagement)
				&& isLicensingModule(ErpLicensableModules.AdvancedPackageControl))
			{
				if (Convert.ToBoolean(view.dataView[view.Row]["EnablePackageControl"]))
				{
					return false;
				}
			}
			return true;
		}
		#endregion

	}
}
