/*
 * Lays out a detail panel for one MESMenu record: read-only menu ID and translated description
 * boxes, a Hidden check box, and two groups of five flag check boxes. Each check box binds through
 * EpiBinding to a MESMenu column and names its label through EpiLabel; label text comes from the
 * panel's resources.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ice.Lib.Framework;

namespace Erp.UI.App.MESMenuMaintEntry
{
   public class DetailPanel : EpiBasePanel
   {
      
      #region Components
      /// <summary>
      /// Outer box anchored on all four sides, so it resizes with the panel and holds every other
      /// control.
      /// </summary>
      private EpiGroupBox groupBox1;
      private EpiLabel lblTranslatedMenuDesc;
      private EpiTextBox txtTranslateMenuDesc;
      private EpiLabel lblMenuID;
      private EpiTextBox txtMenuID;
      private EpiLabel lblHidden;
      private EpiCheckBox chkHidden;
      private EpiGroupBox grpEmployeeRoles;
      private EpiLabel lblMESService;
      private EpiCheckBox chkMESService;
      private EpiLabel lblMESSupervisor;
      private EpiCheckBox chkMESSupervisor;
      private EpiLabel lblMESProduction;
      private EpiCheckBox chkMESProduction;
      private EpiLabel lblMESMaterialHandler;
      private EpiCheckBox chkMESMaterialHandler;
      private EpiLabel lblMESShipping;
      private EpiCheckBox chkMESShipping;
      private EpiGroupBox grpPackageControl;
      private EpiLabel lblPCIDManufacturing;
      private EpiCheckBox chkPCIDManufacturing;
      private EpiLabel lblPCIDOutbound;
      private EpiCheckBox chkPCIDOutbound;
      private EpiLabel lblPCIDQuality;
      private EpiCheckBox chkPCIDQuality;
      private EpiLabel lblPCIDInventory;
      private EpiCheckBox chkPCIDInventory;
      private EpiLabel lblPCIDInbound;
      private EpiCheckBox chkPCIDInbound;
      #endregion
      private System.ComponentModel.IContainer components;
      
      public DetailPanel()
      {
         InitializeComponent();
      }
      
      protected override void Dispose(bool disposing)
      {
         // The null check covers disposal before InitializeComponent has created the container.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
      
      /// <summary>
      /// Each BeginInit and SuspendLayout here is matched by EndInit and ResumeLayout at the end,
      /// so layout runs once after all properties are set.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
         Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
         this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
         this.grpPackageControl = new Ice.Lib.Framework.EpiGroupBox();
         this.lblPCIDManufacturing = new Ice.Lib.Framework.EpiLabel();
         this.chkPCIDManufacturing = new Ice.Lib.Framework.EpiCheckBox();
         this.lblPCIDOutbound = new Ice.Lib.Framework.EpiLabel();
         this.chkPCIDOutbound = new Ice.Lib.Framework.EpiCheckBox();
         this.lblPCIDQuality = new Ice.Lib.Framework.EpiLabel();
         this.chkPCIDQuality = new Ice.Lib.Framework.EpiCheckBox();
         this.lblPCIDInventory = new Ice.Lib.Framework.EpiLabel();
         this.chkPCIDInventory = new Ice.Lib.Framework.EpiCheckBox();
         this.lblPCIDInbound = new Ice.Lib.Framework.EpiLabel();
         this.chkPCIDInbound = new Ice.Lib.Framework.EpiCheckBox();
         this.lblHidden = new Ice.Lib.Framework.EpiLabel();
         this.chkHidden = new Ice.Lib.Framework.EpiCheckBox();
         this.grpEmployeeRoles = new Ice.Lib.Framework.EpiGroupBox();
         this.lblMESShipping = new Ice.Lib.Framework.EpiLabel();
         this.chkMESShipping = new Ice.Lib.Framework.EpiCheckBox();
         this.lblMESMaterialHandler = new Ice.Lib.Framework.EpiLabel();
         this.chkMESMaterialHandler = new Ice.Lib.Framework.EpiCheckBox();
         this.lblMESProduction = new Ice.Lib.Framework.EpiLabel();
         this.chkMESProduction = new Ice.Lib.Framework.EpiCheckBox();
         this.lblMESSupervisor = new Ice.Lib.Framework.EpiLabel();
         this.chkMESSupervisor = new Ice.Lib.Framework.EpiCheckBox();
         this.lblMESService = new Ice.Lib.Framework.EpiLabel();
         this.chkMESService = new Ice.Lib.Framework.EpiCheckBox();
         this.lblMenuID = new Ice.Lib.Framework.EpiLabel();
         this.txtMenuID = new Ice.Lib.Framework.EpiTextBox();
         this.lblTranslatedMenuDesc = new Ice.Lib.Framework.EpiLabel();
         this.txtTranslateMenuDesc = new Ice.Lib.Framework.EpiTextBox();
         ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
         this.groupBox1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.grpPackageControl)).BeginInit();
         this.grpPackageControl.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDManufacturing)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDOutbound)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDQuality)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDInventory)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDInbound)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkHidden)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpEmployeeRoles)).BeginInit();
         this.grpEmployeeRoles.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESShipping)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESMaterialHandler)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESProduction)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESSupervisor)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESService)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtMenuID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtTranslateMenuDesc)).BeginInit();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.groupBox1.Controls.Add(this.grpPackageControl);
         this.groupBox1.Controls.Add(this.lblHidden);
         this.groupBox1.Controls.Add(this.chkHidden);
         this.groupBox1.Controls.Add(this.grpEmployeeRoles);
         this.groupBox1.Controls.Add(this.lblMenuID);
         this.groupBox1.Controls.Add(this.txtMenuID);
         this.groupBox1.Controls.Add(this.lblTranslatedMenuDesc);
         this.groupBox1.Controls.Add(this.txtTranslateMenuDesc);
         this.groupBox1.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
         this.groupBox1.Location = new System.Drawing.Point(4, 6);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(688, 317);
         this.groupBox1.TabIndex = 30;
         // 
         // grpPackageControl
         // 
         this.grpPackageControl.Controls.Add(this.lblPCIDManufacturing);
         this.grpPackageControl.Controls.Add(this.chkPCIDManufacturing);
         this.grpPackageControl.Controls.Add(this.lblPCIDOutbound);
         this.grpPackageControl.Controls.Add(this.chkPCIDOutbound);
         this.grpPackageControl.Controls.Add(this.lblPCIDQuality);
         this.grpPackageControl.Controls.Add(this.chkPCIDQuality);
         this.grpPackageControl.Controls.Add(this.lblPCIDInventory);
         this.grpPackageControl.Controls.Add(this.chkPCIDInventory);
         this.grpPackageControl.Controls.Add(this.lblPCIDInbound);
         this.grpPackageControl.Controls.Add(this.chkPCIDInbound);
         this.grpPackageControl.EpiGuid = "d3cd7e11-44d1-437b-92bd-3f45f05aaf15";
         this.grpPackageControl.Location = new System.Drawing.Point(15, 208);
         this.grpPackageControl.Name = "grpPackageControl";
         this.grpPackageControl.Size = new System.Drawing.Size(655, 94);
         this.grpPackageControl.TabIndex = 10;
         resources.ApplyResources(this.grpPackageControl, "grpPackageControl");
         // 
         // lblPCIDManufacturing
         // 
         resources.ApplyResources(appearance1, "appearance1");
         this.lblPCIDManufacturing.Appearance = appearance1;
         this.lblPCIDManufacturing.EpiGuid = "2dc8329b-5487-40bf-a464-6c6f7f9a9584";
         this.lblPCIDManufacturing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblPCIDManufacturing.Location = new System.Drawing.Point(311, 40);
         this.lblPCIDManufacturing.Name = "lblPCIDManufacturing";
         this.lblPCIDManufacturing.Size = new System.Drawing.Size(216, 20);
         this.lblPCIDManufacturing.TabIndex = 9;
         resources.ApplyResources(this.lblPCIDManufacturing, "lblPCIDManufacturing");
         // 
         // chkPCIDManufacturing
         // 
         this.chkPCIDManufacturing.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkPCIDManufacturing.DBColumn = "PCIDManufacturing";
         this.chkPCIDManufacturing.EpiBinding = "MESMenu.PCIDManufacturing";
         this.chkPCIDManufacturing.EpiGuid = "45ded763-cd67-4481-bc60-0c2394d1a406";
         this.chkPCIDManufacturing.EpiLabel = "lblPCIDManufacturing";
         this.chkPCIDManufacturing.Location = new System.Drawing.Point(533, 43);
         this.chkPCIDManufacturing.Name = "chkPCIDManufacturing";
         this.chkPCIDManufacturing.Size = new System.Drawing.Size(16, 17);
         this.chkPCIDManufacturing.TabIndex = 4;
         resources.ApplyResources(this.chkPCIDManufacturing, "chkPCIDManufacturing");
         // 
         // lblPCIDOutbound
         // 
         resources.ApplyResources(appearance2, "appearance2");
         this.lblPCIDOutbound.Appearance = appearance2;
         this.lblPCIDOutbound.EpiGuid = "8e7e5066-a5c1-4c00-9468-3b3529819d9d";
         this.lblPCIDOutbound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblPCIDOutbound.Location = new System.Drawing.Point(311, 17);
         this.lblPCIDOutbound.Name = "lblPCIDOutbound";
         this.lblPCIDOutbound.Size = new System.Drawing.Size(216, 20);
         this.lblPCIDOutbound.TabIndex = 7;
         resources.ApplyResources(this.lblPCIDOutbound, "lblPCIDOutbound");
         // 
         // chkPCIDOutbound
         // 
         this.chkPCIDOutbound.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkPCIDOutbound.DBColumn = "PCIDOutbound";
         this.chkPCIDOutbound.EpiBinding = "MESMenu.PCIDOutbound";
         this.chkPCIDOutbound.EpiGuid = "de5198cb-542f-4bdb-9c6e-9b7ce5014519";
         this.chkPCIDOutbound.EpiLabel = "lblPCIDOutbound";
         this.chkPCIDOutbound.Location = new System.Drawing.Point(533, 20);
         this.chkPCIDOutbound.Name = "chkPCIDOutbound";
         this.chkPCIDOutbound.Size = new System.Drawing.Size(16, 17);
         this.chkPCIDOutbound.TabIndex = 3;
         resources.ApplyResources(this.chkPCIDOutbound, "chkPCIDOutbound");
         // 
         // lblPCIDQuality
         // 
         resources.ApplyResources(appearance3, "appearance3");
         this.lblPCIDQuality.Appearance = appearance3;
         this.lblPCIDQuality.EpiGuid = "275ad1e3-8151-4430-8d20-f38498fc0e56";
         this.lblPCIDQuality.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblPCIDQuality.Location = new System.Drawing.Point(56, 63);
         this.lblPCIDQuality.Name = "lblPCIDQuality";
         this.lblPCIDQuality.Size = new System.Drawing.Size(173, 20);
         this.lblPCIDQuality.TabIndex = 5;
         resources.ApplyResources(this.lblPCIDQuality, "lblPCIDQuality");
         // 
         // chkPCIDQuality
         // 
         this.chkPCIDQuality.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkPCIDQuality.DBColumn = "PCIDQuality";
         this.chkPCIDQuality.EpiBinding = "MESMenu.PCIDQuality";
         this.chkPCIDQuality.EpiGuid = "3866e9f3-a5d6-44f9-b261-f49d7c64da0e";
         this.chkPCIDQuality.EpiLabel = "lblPCIDQuality";
         this.chkPCIDQuality.Location = new System.Drawing.Point(235, 66);
         this.chkPCIDQuality.Name = "chkPCIDQuality";
         this.chkPCIDQuality.Size = new System.Drawing.Size(16, 17);
         this.chkPCIDQuality.TabIndex = 2;
         resources.ApplyResources(this.chkPCIDQuality, "chkPCIDQuality");
         // 
         // lblPCIDInventory
         // 
         resources.ApplyResources(appearance4, "appearance4");
         this.lblPCIDInventory.Appearance = appearance4;
         this.lblPCIDInventory.EpiGuid = "8113bf7a-0370-4d94-a8b6-ebdf09b26618";
         this.lblPCIDInventory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblPCIDInventory.Location = new System.Drawing.Point(56, 40);
         this.lblPCIDInventory.Name = "lblPCIDInventory";
         this.lblPCIDInventory.Size = new System.Drawing.Size(173, 20);
         this.lblPCIDInventory.TabIndex = 3;
         resources.ApplyResources(this.lblPCIDInventory, "lblPCIDInventory");
         // 
         // chkPCIDInventory
         // 
         this.chkPCIDInventory.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkPCIDInventory.DBColumn = "PCIDInventory";
         this.chkPCIDInventory.EpiBinding = "MESMenu.PCIDInventory";
         this.chkPCIDInventory.EpiGuid = "6a515839-b8f8-4df7-91aa-328021b08dc1";
         this.chkPCIDInventory.EpiLabel = "lblPCIDInventory";
         this.chkPCIDInventory.Location = new System.Drawing.Point(235, 43);
         this.chkPCIDInventory.Name = "chkPCIDInventory";
         this.chkPCIDInventory.Size = new System.Drawing.Size(16, 17);
         this.chkPCIDInventory.TabIndex = 1;
         resources.ApplyResources(this.chkPCIDInventory, "chkPCIDInventory");
         // 
         // lblPCIDInbound
         // 
         resources.ApplyResources(appearance5, "appearance5");
         this.lblPCIDInbound.Appearance = appearance5;
         this.lblPCIDInbound.EpiGuid = "97a524ad-4d19-4285-b3d9-e3a2815a2055";
         this.lblPCIDInbound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblPCIDInbound.Location = new System.Drawing.Point(56, 17);
         this.lblPCIDInbound.Name = "lblPCIDInbound";
         this.lblPCIDInbound.Size = new System.Drawing.Size(173, 20);
         this.lblPCIDInbound.TabIndex = 1;
         resources.ApplyResources(this.lblPCIDInbound, "lblPCIDInbound");
         // 
         // chkPCIDInbound
         // 
         this.chkPCIDInbound.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkPCIDInbound.DBColumn = "PCIDInbound";
         this.chkPCIDInbound.EpiBinding = "MESMenu.PCIDInbound";
         this.chkPCIDInbound.EpiGuid = "2a9f097b-7918-4156-8812-31f4e28fbb23";
         this.chkPCIDInbound.EpiLabel = "lblPCIDInbound";
         this.chkPCIDInbound.Location = new System.Drawing.Point(235, 20);
         this.chkPCIDInbound.Name = "chkPCIDInbound";
         this.chkPCIDInbound.Size = new System.Drawing.Size(16, 17);
         this.chkPCIDInbound.TabIndex = 0;
         resources.ApplyResources(this.chkPCIDInbound, "chkPCIDInbound");
         // 
         // lblHidden
         // 
         resources.ApplyResources(appearance6, "appearance6");
         this.lblHidden.Appearance = appearance6;
         this.lblHidden.EpiGuid = "3ce789de-1c57-4bff-85fb-900b58e5c2c6";
         this.lblHidden.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblHidden.Location = new System.Drawing.Point(70, 77);
         this.lblHidden.Name = "lblHidden";
         this.lblHidden.Size = new System.Drawing.Size(174, 20);
         this.lblHidden.TabIndex = 6;
         resources.ApplyResources(this.lblHidden, "lblHidden");
         // 
         // chkHidden
         // 
         this.chkHidden.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkHidden.DBColumn = "Hidden";
         this.chkHidden.EpiBinding = "MESMenu.Hidden";
         this.chkHidden.EpiGuid = "6a9deb23-39bc-42f2-bc91-3cd9bbc33858";
         this.chkHidden.EpiLabel = "lblHidden";
         this.chkHidden.Location = new System.Drawing.Point(250, 80);
         this.chkHidden.Name = "chkHidden";
         this.chkHidden.Size = new System.Drawing.Size(16, 17);
         this.chkHidden.TabIndex = 2;
         resources.ApplyResources(this.chkHidden, "chkHidden");
         // 
         // grpEmployeeRoles
         // 
         this.grpEmployeeRoles.Controls.Add(this.lblMESShipping);
         this.grpEmployeeRoles.Controls.Add(this.chkMESShipping);
         this.grpEmployeeRoles.Controls.Add(this.lblMESMaterialHandler);
         this.grpEmployeeRoles.Controls.Add(this.chkMESMaterialHandler);
         this.grpEmployeeRoles.Controls.Add(this.lblMESProduction);
         this.grpEmployeeRoles.Controls.Add(this.chkMESProduction);
         this.grpEmployeeRoles.Controls.Add(this.lblMESSupervisor);
         this.grpEmployeeRoles.Controls.Add(this.chkMESSupervisor);
         this.grpEmployeeRoles.Controls.Add(this.lblMESService);
         this.grpEmployeeRoles.Controls.Add(this.chkMESService);
         this.grpEmployeeRoles.EpiGuid = "7eaf02fa-b6e2-4186-8176-72a14c80c9ba";
         this.grpEmployeeRoles.Location = new System.Drawing.Point(15, 108);
         this.grpEmployeeRoles.Name = "grpEmployeeRoles";
         this.grpEmployeeRoles.Size = new System.Drawing.Size(655, 94);
         this.grpEmployeeRoles.TabIndex = 4;
         resources.ApplyResources(this.grpEmployeeRoles, "grpEmployeeRoles");
         // 
         // lblMESShipping
         // 
         resources.ApplyResources(appearance7, "appearance7");
         this.lblMESShipping.Appearance = appearance7;
         this.lblMESShipping.EpiGuid = "8af8fd40-de27-436c-b4e0-275c23b073cf";
         this.lblMESShipping.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblMESShipping.Location = new System.Drawing.Point(311, 40);
         this.lblMESShipping.Name = "lblMESShipping";
         this.lblMESShipping.Size = new System.Drawing.Size(216, 20);
         this.lblMESShipping.TabIndex = 9;
         resources.ApplyResources(this.lblMESShipping, "lblMESShipping");
         // 
         // chkMESShipping
         // 
         this.chkMESShipping.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkMESShipping.DBColumn = "MESShipping";
         this.chkMESShipping.EpiBinding = "MESMenu.MESShipping";
         this.chkMESShipping.EpiGuid = "19afc31c-7e8d-400a-9b89-c7a3bdad1034";
         this.chkMESShipping.EpiLabel = "lblMESShipping";
         this.chkMESShipping.Location = new System.Drawing.Point(533, 43);
         this.chkMESShipping.Name = "chkMESShipping";
         this.chkMESShipping.Size = new System.Drawing.Size(16, 17);
         this.chkMESShipping.TabIndex = 4;
         resources.ApplyResources(this.chkMESShipping, "chkMESShipping");
         // 
         // lblMESMaterialHandler
         // 
         resources.ApplyResources(appearance8, "appearance8");
         this.lblMESMaterialHandler.Appearance = appearance8;
         this.lblMESMaterialHandler.EpiGuid = "df3d8bdd-c76e-4db3-a154-9b81c267ab58";
         this.lblMESMaterialHandler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblMESMaterialHandler.Location = new System.Drawing.Point(311, 17);
         this.lblMESMaterialHandler.Name = "lblMESMaterialHandler";
         this.lblMESMaterialHandler.Size = new System.Drawing.Size(216, 20);
         this.lblMESMaterialHandler.TabIndex = 7;
         resources.ApplyResources(this.lblMESMaterialHandler, "lblMESMaterialHandler");
         // 
         // chkMESMaterialHandler
         // 
         this.chkMESMaterialHandler.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkMESMaterialHandler.DBColumn = "MESMaterialHandler";
         this.chkMESMaterialHandler.EpiBinding = "MESMenu.MESMaterialHandler";
         this.chkMESMaterialHandler.EpiGuid = "d3a3449d-9589-42a5-a6e4-023752920f4a";
         this.chkMESMaterialHandler.EpiLabel = "lblMESMaterialHandler";
         this.chkMESMaterialHandler.Location = new System.Drawing.Point(533, 20);
         this.chkMESMaterialHandler.Name = "chkMESMaterialHandler";
         this.chkMESMaterialHandler.Size = new System.Drawing.Size(16, 17);
         this.chkMESMaterialHandler.TabIndex = 3;
         resources.ApplyResources(this.chkMESMaterialHandler, "chkMESMaterialHandler");
         // 
         // lblMESProduction
         // 
         resources.ApplyResources(appearance9, "appearance9");
         this.lblMESProduction.Appearance = appearance9;
         this.lblMESProduction.EpiGuid = "cb55d0cc-eff5-4ab7-9c53-40fa56102b72";
         this.lblMESProduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblMESProduction.Location = new System.Drawing.Point(56, 63);
         this.lblMESProduction.Name = "lblMESProduction";
         this.lblMESProduction.Size = new System.Drawing.Size(173, 20);
         this.lblMESProduction.TabIndex = 5;
         resources.ApplyResources(this.lblMESProduction, "lblMESProduction");
         // 
         // chkMESProduction
         // 
         this.chkMESProduction.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkMESProduction.DBColumn = "MESProduction";
         this.chkMESProduction.EpiBinding = "MESMenu.MESProduction";
         this.chkMESProduction.EpiGuid = "29cfd0fb-c99b-45e7-a352-527c393440da";
         this.chkMESProduction.EpiLabel = "lblMESProduction";
         this.chkMESProduction.Location = new System.Drawing.Point(235, 66);
         this.chkMESProduction.Name = "chkMESProduction";
         this.chkMESProduction.Size = new System.Drawing.Size(16, 17);
         this.chkMESProduction.TabIndex = 2;
         resources.ApplyResources(this.chkMESProduction, "chkMESProduction");
         // 
         // lblMESSupervisor
         // 
         resources.ApplyResources(appearance10, "appearance10");
         this.lblMESSupervisor.Appearance = appearance10;
         this.lblMESSupervisor.EpiGuid = "c95db9fb-8b45-41f4-a0b3-e3f229977139";
         this.lblMESSupervisor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblMESSupervisor.Location = new System.Drawing.Point(56, 40);
         this.lblMESSupervisor.Name = "lblMESSupervisor";
         this.lblMESSupervisor.Size = new System.Drawing.Size(173, 20);
         this.lblMESSupervisor.TabIndex = 3;
         resources.ApplyResources(this.lblMESSupervisor, "lblMESSupervisor");
         // 
         // chkMESSupervisor
         // 
         this.chkMESSupervisor.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkMESSupervisor.DBColumn = "MESSupervisor";
         this.chkMESSupervisor.EpiBinding = "MESMenu.MESSupervisor";
         this.chkMESSupervisor.EpiGuid = "8d80dab7-1934-42f4-b002-b45d55752a2d";
         this.chkMESSupervisor.EpiLabel = "lblMESSupervisor";
         this.chkMESSupervisor.Location = new System.Drawing.Point(235, 43);
         this.chkMESSupervisor.Name = "chkMESSupervisor";
         this.chkMESSupervisor.Size = new System.Drawing.Size(16, 17);
         this.chkMESSupervisor.TabIndex = 1;
         resources.ApplyResources(this.chkMESSupervisor, "chkMESSupervisor");
         // 
         // lblMESService
         // 
         resources.ApplyResources(appearance11, "appearance11");
         this.lblMESService.Appearance = appearance11;
         this.lblMESService.EpiGuid = "3db94079-edc9-443c-ac60-9b4d1a2731e4";
         this.lblMESService.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblMESService.Location = new System.Drawing.Point(56, 17);
         this.lblMESService.Name = "lblMESService";
         this.lblMESService.Size = new System.Drawing.Size(173, 20);
         this.lblMESService.TabIndex = 1;
         resources.ApplyResources(this.lblMESService, "lblMESService");
         // 
         // chkMESService
         // 
         this.chkMESService.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkMESService.DBColumn = "MESService";
         this.chkMESService.EpiBinding = "MESMenu.MESService";
         this.chkMESService.EpiGuid = "91e2229d-b71a-4f2c-ab66-bd304216de5c";
         this.chkMESService.EpiLabel = "lblMESService";
         this.chkMESService.Location = new System.Drawing.Point(235, 20);
         this.chkMESService.Name = "chkMESService";
         this.chkMESService.Size = new System.Drawing.Size(16, 17);
         this.chkMESService.TabIndex = 0;
         resources.ApplyResources(this.chkMESService, "chkMESService");
         // 
         // lblMenuID
         // 
         resources.ApplyResources(appearance12, "appearance12");
         this.lblMenuID.Appearance = appearance12;
         this.lblMenuID.EpiGuid = "8ee11f78-470f-43e6-bd8b-4ea4208488e3";
         this.lblMenuID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblMenuID.Location = new System.Drawing.Point(42, 54);
         this.lblMenuID.Name = "lblMenuID";
         this.lblMenuID.Size = new System.Drawing.Size(202, 20);
         this.lblMenuID.TabIndex = 3;
         resources.ApplyResources(this.lblMenuID, "lblMenuID");
         // 
         // txtMenuID
         // 
         resources.ApplyResources(appearance13, "appearance13");
         this.txtMenuID.Appearance = appearance13;
         this.txtMenuID.AutoSize = false;
         this.txtMenuID.DBColumn = "MenuID";
         this.txtMenuID.EpiBinding = "MESMenu.MenuID";
         this.txtMenuID.EpiGuid = "37812d61-b737-475e-9f21-9b9e3276d10f";
         this.txtMenuID.EpiLabel = "lblMenuID";
         this.txtMenuID.Location = new System.Drawing.Point(250, 53);
         this.txtMenuID.Name = "txtMenuID";
         this.txtMenuID.ReadOnly = true;
         this.txtMenuID.Size = new System.Drawing.Size(228, 21);
         this.txtMenuID.TabIndex = 1;
         // 
         // lblTranslatedMenuDesc
         // 
         resources.ApplyResources(appearance14, "appearance14");
         this.lblTranslatedMenuDesc.Appearance = appearance14;
         this.lblTranslatedMenuDesc.EpiGuid = "755cb66f-4846-4457-96ce-3591fa555727";
         this.lblTranslatedMenuDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblTranslatedMenuDesc.Location = new System.Drawing.Point(22, 26);
         this.lblTranslatedMenuDesc.Name = "lblTranslatedMenuDesc";
         this.lblTranslatedMenuDesc.Size = new System.Drawing.Size(222, 20);
         this.lblTranslatedMenuDesc.TabIndex = 1;
         resources.ApplyResources(this.lblTranslatedMenuDesc, "lblTranslatedMenuDesc");
         // 
         // txtTranslateMenuDesc
         // 
         resources.ApplyResources(appearance15, "appearance15");
         this.txtTranslateMenuDesc.Appearance = appearance15;
         this.txtTranslateMenuDesc.AutoSize = false;
         this.txtTranslateMenuDesc.DBColumn = "TranslateMenuDesc";
         this.txtTranslateMenuDesc.EpiBinding = "MESMenu.TranslateMenuDesc";
         this.txtTranslateMenuDesc.EpiGuid = "19a55109-e722-4b2e-8fde-a536b457eb44";
         this.txtTranslateMenuDesc.EpiLabel = "lblTranslatedMenuDesc";
         this.txtTranslateMenuDesc.Location = new System.Drawing.Point(250, 25);
         this.txtTranslateMenuDesc.Name = "txtTranslateMenuDesc";
         this.txtTranslateMenuDesc.ReadOnly = true;
         this.txtTranslateMenuDesc.Size = new System.Drawing.Size(344, 21);
         this.txtTranslateMenuDesc.TabIndex = 0;
         // 
         // DetailPanel
         // 
         this.AutoScroll = true;
         this.Controls.Add(this.groupBox1);
         this.Name = "DetailPanel";
         this.Size = new System.Drawing.Size(729, 416);
         this.Controls.SetChildIndex(this.groupBox1, 0);
         ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
         this.groupBox1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.grpPackageControl)).EndInit();
         this.grpPackageControl.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDManufacturing)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDOutbound)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDQuality)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDInventory)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkPCIDInbound)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkHidden)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpEmployeeRoles)).EndInit();
         this.grpEmployeeRoles.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.chkMESShipping)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESMaterialHandler)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESProduction)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESSupervisor)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkMESService)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtMenuID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.txtTranslateMenuDesc)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      
   }
}
