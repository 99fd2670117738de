/*
 * Shows the MESMenu table of an MESMenuDataSet in a grid that fills the panel, with most key and
 * system columns hidden and TranslateMenuDesc first among visible columns.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace Erp.UI.App.MESMenuMaintEntry
{
	
	public class ListPanel : Ice.Lib.Framework.EpiBasePanel
	{
		private EpiUltraGrid grdList;
		private Erp.BO.MESMenuDataSet mesMenuDataSet1;
		private System.ComponentModel.IContainer components = null;

		public ListPanel()
		{
			InitializeComponent();
		}
		

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// The only way code outside this class reaches the grid.
		/// </summary>
		public EpiUltraGrid GrdList
		{
			get
			{
				return this.grdList;
			}
		}
		#region Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESMenuID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentMESMenuID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MenuDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Hidden");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SystemFlag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESMaterialHandler");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESSupervisor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESShipping");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESProduction");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESService");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDInbound");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDOutbound");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDInventory");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDManufacturing");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PCIDQuality");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentEmpAllowed");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranslateMenuDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisableRow");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EnablePackageControl");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MESMenuToMESMenuSecurity");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MESMenu", -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
			this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
			this.mesMenuDataSet1 = new Erp.BO.MESMenuDataSet();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mesMenuDataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// grdList
			// 
			this.grdList.BaseCurrencyCols = new string[0];
			this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.grdList.DataMember = "MESMenu";
			this.grdList.DataSource = this.mesMenuDataSet1;
			this.grdList.DisabledColumns = new string[0];
			ultraGridColumn39.Header.VisiblePosition = 0;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Header.Enabled = false;
			ultraGridColumn40.Header.VisiblePosition = 2;
			ultraGridColumn40.Hidden = true;
			ultraGridColumn41.Header.VisiblePosition = 3;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.Header.VisiblePosition = 4;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn43.Header.VisiblePosition = 5;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Header.VisiblePosition = 6;
			ultraGridColumn45.Header.VisiblePosition = 7;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Header.VisiblePosition = 8;
			ultraGridColumn47.Header.VisiblePosition = 9;
			ultraGridColumn47.Hidden = true;
			ultraGridColumn48.Header.VisiblePosition = 10;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn49.Header.VisiblePosition = 11;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Header.VisiblePosition = 12;
			ultraGridColumn51.Header.VisiblePosition = 13;
			ultraGridColumn52.Header.VisiblePosition = 14;
			ultraGridColumn53.Header.VisiblePosition = 15;
			ultraGridColumn54.Header.VisiblePosition = 16;
			ultraGridColumn55.Header.VisiblePosition = 17;
			ultraGridColumn56.Header.VisiblePosition = 18;
			ultraGridColumn57.Header.VisiblePosition = 19;
			ultraGridColumn58.Header.VisiblePosition = 20;
			ultraGridColumn59.Header.VisiblePosition = 21;
			ultraGridColumn60.Header.VisiblePosition = 22;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn61.Header.Enabled = false;
			ultraGridColumn61.Header.VisiblePosition = 1;
			ultraGridColumn62.Header.VisiblePosition = 23;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Header.VisiblePosition = 24;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn64.Header.VisiblePosition = 25;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.Header.VisiblePosition = 26;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.Header.VisiblePosition = 27;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66});
			this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.grdList.DisplayLayout.MaxBandDepth = 1;
			this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdList.DocCurrencyCols = new string[0];
			this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdList.EpiAllowPasteInsert = false;
			this.grdList.EpiBinding = "MESMenu";
			this.grdList.EpiGuid = "7908565c-cc3c-43d1-b85b-9921ad88fb89";
			this.grdList.Location = new System.Drawing.Point(0, 0);
			this.grdList.Name = "grdList";
			this.grdList.PreserveColSettings = new string[0];
			this.grdList.Size = new System.Drawing.Size(726, 352);
			this.grdList.TabIndex = 20;
			resources.ApplyResources(this.grdList, "grdList");
			this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			// 
			// mesMenuDataSet1
			// 
			this.mesMenuDataSet1.DataSetName = "MESMenuDataSet";
			this.mesMenuDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ListPanel
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.grdList);
			this.EpiTabIndex = 1;
			this.Name = "ListPanel";
			this.Size = new System.Drawing.Size(726, 352);
			this.Controls.SetChildIndex(this.grdList, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mesMenuDataSet1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}

}
