/*
 * Hosts a DetailPanel and a ListPanel as two tabs of one top-docked tab group run by the inherited
 * baseDockManager, with flat tabs on top and pane captions hidden. Both panels are public fields,
 * so other code can reach them once InitializeComponent has run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.Customization;
using Ice.Lib.ExtendedProps;
using Ice.Bpm;
using Ice;
using Ice.Core;

namespace Erp.UI.App.MESMenuMaintEntry
{
	public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
	{
		public Erp.UI.App.MESMenuMaintEntry.ListPanel listPanel1;
		public Erp.UI.App.MESMenuMaintEntry.DetailPanel detailPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private System.ComponentModel.IContainer components = null;

		public MainPanel()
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
		
	#region Designer generated code
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("47446385-455b-4f81-ad91-16d4d7e886d6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("17991e93-6f22-4293-9c00-af276a9f67a5"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("eceb4b81-c928-484d-b02c-ec4b4cbffb75"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
			this.detailPanel1 = new Erp.UI.App.MESMenuMaintEntry.DetailPanel();
			this.listPanel1 = new Erp.UI.App.MESMenuMaintEntry.ListPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			// 
			// DockableGroupPane1
			// 
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.detailPanel1;
			dockableControlPane1.Key = "detailPanel1";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(488, 112, 488, 192);
			dockableControlPane1.Size = new System.Drawing.Size(448, 314);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.listPanel1;
			dockableControlPane2.Key = "listPanel1";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(64, 232, 520, 352);
			dockableControlPane2.Size = new System.Drawing.Size(448, 314);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
			dockAreaPane1.Size = new System.Drawing.Size(727, 446);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			// 
			// detailPanel1
			// 
			this.detailPanel1.AutoScroll = true;
			this.detailPanel1.EpiGuid = "d5488fbc-e47b-46b6-aa3e-9ab7d923315a";
			this.detailPanel1.Location = new System.Drawing.Point(0, 2);
			this.detailPanel1.Name = "detailPanel1";
			this.detailPanel1.Size = new System.Drawing.Size(727, 420);
			this.detailPanel1.TabDockManager = this.baseDockManager;
			this.detailPanel1.TabIndex = 0;
			// 
			// listPanel1
			// 
			this.listPanel1.AutoScroll = true;
			this.listPanel1.EpiGuid = "5bc5702d-bf5b-4bcd-8555-a5be760a5449";
			this.listPanel1.EpiTabIndex = 1;
			this.listPanel1.Location = new System.Drawing.Point(0, 2);
			this.listPanel1.Name = "listPanel1";
			this.listPanel1.Size = new System.Drawing.Size(448, 302);
			this.listPanel1.TabDockManager = this.baseDockManager;
			this.listPanel1.TabIndex = 1;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(727, 446);
			this.windowDockingArea1.TabIndex = 10032;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.detailPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(727, 422);
			this.dockableWindow2.TabIndex = 10033;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.listPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(448, 304);
			this.dockableWindow1.TabIndex = 10034;
			// 
			// MainPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(727, 446);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}	
	#endregion
	}


}
