namespace Sto_Move_History
{
    partial class PMain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuGridControl1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.reBarWithCreateStatus = new DevExpress.XtraBars.BarEditItem();
            this.lookUpWithCreateStatus = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barStartTime = new DevExpress.XtraBars.BarEditItem();
            this.deRepositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barEndTime = new DevExpress.XtraBars.BarEditItem();
            this.deRepositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gbClose = new DevExpress.XtraBars.BarButtonItem();
            this.gbtoExcel = new DevExpress.XtraBars.BarButtonItem();
            this.gbPrint = new DevExpress.XtraBars.BarButtonItem();
            this.reBarWithLenguageType = new DevExpress.XtraBars.BarEditItem();
            this.reLookUpWithLenguageType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.reBarRequire = new DevExpress.XtraBars.BarEditItem();
            this.reRepositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.createDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OPOpenId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dGridViewColComboName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CostCountsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TurnAccoSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FactoryId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Dep_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.full_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.posGridControl1 = new DevExpress.XtraGrid.GridControl();
            this.posMenuGridControl1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.posToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.posGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.posGridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.merge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.posColStoNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColMoveDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColComboName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColTurnAccoSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.posColQtyBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.posColQtyIn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColQtyOut = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColQtyAdjust = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColQtyTransfer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.posColAmtIn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColAmtOut = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.posColDocNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColDocDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.posColVendorId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColFactoryId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.posColCreateUser = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColCreateName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColUpdateUser = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColUpdateName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColCreateTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posColUpdateTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.posGridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.Column36 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.newCombineMerge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barDockControlLeft1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop1 = new DevExpress.XtraBars.BarDockControl();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.posreBarWithCreateStatus = new DevExpress.XtraBars.BarEditItem();
            this.lookUpWithCreateStatus1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.posStartTime = new DevExpress.XtraBars.BarEditItem();
            this.posDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.posEndTime = new DevExpress.XtraBars.BarEditItem();
            this.posDateEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.posgbClose = new DevExpress.XtraBars.BarButtonItem();
            this.posgbtoExcel = new DevExpress.XtraBars.BarButtonItem();
            this.posgbPrint = new DevExpress.XtraBars.BarButtonItem();
            this.posreBarWithLenguageType = new DevExpress.XtraBars.BarEditItem();
            this.reLookUpWithLenguageType1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.posreBarRequire = new DevExpress.XtraBars.BarEditItem();
            this.posRepositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.menuGridControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpWithCreateStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reLookUpWithLenguageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reRepositoryItemCalcEdit1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGridControl1)).BeginInit();
            this.posMenuGridControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpWithCreateStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit12.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reLookUpWithLenguageType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posRepositoryItemCalcEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuGridControl1
            // 
            this.menuGridControl1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuGridControl1.Name = "menuGridControl1";
            this.menuGridControl1.Size = new System.Drawing.Size(209, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.toolStripMenuItem1.Text = "查看明細";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this.xtraTabPage1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.gbClose,
            this.barStartTime,
            this.barEndTime,
            this.gbtoExcel,
            this.gbPrint,
            this.reBarWithCreateStatus,
            this.reBarWithLenguageType,
            this.reBarRequire});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 10;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deRepositoryItemDateEdit1,
            this.deRepositoryItemDateEdit2,
            this.lookUpWithCreateStatus,
            this.reLookUpWithLenguageType,
            this.reRepositoryItemCalcEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reBarWithCreateStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStartTime),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEndTime, "", false, true, true, 120),
            new DevExpress.XtraBars.LinkPersistInfo(this.gbClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.gbtoExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.gbPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.reBarWithLenguageType),
            new DevExpress.XtraBars.LinkPersistInfo(this.reBarRequire)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // reBarWithCreateStatus
            // 
            this.reBarWithCreateStatus.Edit = this.lookUpWithCreateStatus;
            this.reBarWithCreateStatus.EditWidth = 200;
            this.reBarWithCreateStatus.Id = 7;
            this.reBarWithCreateStatus.Name = "reBarWithCreateStatus";
            // 
            // lookUpWithCreateStatus
            // 
            this.lookUpWithCreateStatus.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lookUpWithCreateStatus.Appearance.Options.UseBackColor = true;
            this.lookUpWithCreateStatus.AutoHeight = false;
            this.lookUpWithCreateStatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpWithCreateStatus.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "憑證狀態")});
            this.lookUpWithCreateStatus.DisplayMember = "Name";
            this.lookUpWithCreateStatus.Name = "lookUpWithCreateStatus";
            this.lookUpWithCreateStatus.NullText = "";
            this.lookUpWithCreateStatus.ShowHeader = false;
            this.lookUpWithCreateStatus.ValueMember = "Code";
            // 
            // barStartTime
            // 
            this.barStartTime.Edit = this.deRepositoryItemDateEdit1;
            this.barStartTime.EditWidth = 110;
            this.barStartTime.Id = 1;
            this.barStartTime.Name = "barStartTime";
            // 
            // deRepositoryItemDateEdit1
            // 
            this.deRepositoryItemDateEdit1.AutoHeight = false;
            this.deRepositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRepositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deRepositoryItemDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deRepositoryItemDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deRepositoryItemDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.deRepositoryItemDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deRepositoryItemDateEdit1.Mask.EditMask = "\\d{4}-\\d{2}-\\d{2}";
            this.deRepositoryItemDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deRepositoryItemDateEdit1.Name = "deRepositoryItemDateEdit1";
            // 
            // barEndTime
            // 
            this.barEndTime.Edit = this.deRepositoryItemDateEdit2;
            this.barEndTime.EditWidth = 100;
            this.barEndTime.Id = 2;
            this.barEndTime.Name = "barEndTime";
            // 
            // deRepositoryItemDateEdit2
            // 
            this.deRepositoryItemDateEdit2.AutoHeight = false;
            this.deRepositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRepositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deRepositoryItemDateEdit2.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.deRepositoryItemDateEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deRepositoryItemDateEdit2.EditFormat.FormatString = "yyyy-MM-dd";
            this.deRepositoryItemDateEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deRepositoryItemDateEdit2.Mask.EditMask = "\\d{4}-\\d{2}-\\d{2}";
            this.deRepositoryItemDateEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.deRepositoryItemDateEdit2.Name = "deRepositoryItemDateEdit2";
            // 
            // gbClose
            // 
            this.gbClose.Caption = "查詢";
            this.gbClose.Id = 0;
            this.gbClose.Name = "gbClose";
            this.gbClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.gbClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gbAdd_ItemClick);
            // 
            // gbtoExcel
            // 
            this.gbtoExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gbtoExcel.Caption = "匯出Excel";
            this.gbtoExcel.Id = 5;
            this.gbtoExcel.Name = "gbtoExcel";
            this.gbtoExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gbtoExcel_ItemClick);
            // 
            // gbPrint
            // 
            this.gbPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gbPrint.Caption = "列印";
            this.gbPrint.Id = 6;
            this.gbPrint.Name = "gbPrint";
            this.gbPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gbPrint_ItemClick);
            // 
            // reBarWithLenguageType
            // 
            this.reBarWithLenguageType.Edit = this.reLookUpWithLenguageType;
            this.reBarWithLenguageType.EditWidth = 120;
            this.reBarWithLenguageType.Id = 8;
            this.reBarWithLenguageType.Name = "reBarWithLenguageType";
            // 
            // reLookUpWithLenguageType
            // 
            this.reLookUpWithLenguageType.AutoHeight = false;
            this.reLookUpWithLenguageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reLookUpWithLenguageType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "類型")});
            this.reLookUpWithLenguageType.DisplayMember = "Name";
            this.reLookUpWithLenguageType.Name = "reLookUpWithLenguageType";
            this.reLookUpWithLenguageType.NullText = "";
            this.reLookUpWithLenguageType.ShowHeader = false;
            this.reLookUpWithLenguageType.ValueMember = "Code";
            // 
            // reBarRequire
            // 
            this.reBarRequire.Caption = "天數";
            this.reBarRequire.Edit = this.reRepositoryItemCalcEdit1;
            this.reBarRequire.EditWidth = 50;
            this.reBarRequire.Id = 9;
            this.reBarRequire.Name = "reBarRequire";
            // 
            // reRepositoryItemCalcEdit1
            // 
            this.reRepositoryItemCalcEdit1.AutoHeight = false;
            this.reRepositoryItemCalcEdit1.DisplayFormat.FormatString = "0";
            this.reRepositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.reRepositoryItemCalcEdit1.EditFormat.FormatString = "0";
            this.reRepositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.reRepositoryItemCalcEdit1.Name = "reRepositoryItemCalcEdit1";
            this.reRepositoryItemCalcEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(855, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 406);
            this.barDockControlBottom.Size = new System.Drawing.Size(855, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 384);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(855, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 384);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Controls.Add(this.barDockControlLeft);
            this.xtraTabPage1.Controls.Add(this.barDockControlRight);
            this.xtraTabPage1.Controls.Add(this.barDockControlBottom);
            this.xtraTabPage1.Controls.Add(this.barDockControlTop);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(855, 406);
            this.xtraTabPage1.Text = "倉庫異動紀錄";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.menuGridControl1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 22);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(855, 384);
            this.gridControl1.TabIndex = 39;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.ColumnPanelRowHeight = 35;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.createDate,
            this.OPOpenId,
            this.CheckDate,
            this.dGridViewColComboName,
            this.CostCountsum,
            this.TurnAccoSum,
            this.FactoryId,
            this.SerId,
            this.Dep_name,
            this.full_id});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridView1.OptionsLayout.Columns.StoreAppearance = true;
            this.gridView1.OptionsLayout.StoreAllOptions = true;
            this.gridView1.OptionsLayout.StoreAppearance = true;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.NeverAnimate;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // createDate
            // 
            this.createDate.AppearanceHeader.Options.UseTextOptions = true;
            this.createDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.createDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.createDate.Caption = "建立日期";
            this.createDate.FieldName = "createDate";
            this.createDate.Name = "createDate";
            this.createDate.Visible = true;
            this.createDate.VisibleIndex = 1;
            // 
            // OPOpenId
            // 
            this.OPOpenId.AppearanceHeader.Options.UseTextOptions = true;
            this.OPOpenId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPOpenId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.OPOpenId.Caption = "異動時間";
            this.OPOpenId.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.OPOpenId.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.OPOpenId.FieldName = "OPOpenId";
            this.OPOpenId.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.OPOpenId.Name = "OPOpenId";
            this.OPOpenId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.OPOpenId.Visible = true;
            this.OPOpenId.VisibleIndex = 2;
            this.OPOpenId.Width = 100;
            // 
            // CheckDate
            // 
            this.CheckDate.AppearanceHeader.Options.UseTextOptions = true;
            this.CheckDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CheckDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CheckDate.Caption = "單據類別";
            this.CheckDate.FieldName = "CheckDate";
            this.CheckDate.Name = "CheckDate";
            this.CheckDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.CheckDate.Visible = true;
            this.CheckDate.VisibleIndex = 6;
            this.CheckDate.Width = 100;
            // 
            // dGridViewColComboName
            // 
            this.dGridViewColComboName.AppearanceHeader.Options.UseTextOptions = true;
            this.dGridViewColComboName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dGridViewColComboName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dGridViewColComboName.Caption = "品名";
            this.dGridViewColComboName.FieldName = "ComboName";
            this.dGridViewColComboName.Name = "dGridViewColComboName";
            this.dGridViewColComboName.Visible = true;
            this.dGridViewColComboName.VisibleIndex = 3;
            this.dGridViewColComboName.Width = 100;
            // 
            // CostCountsum
            // 
            this.CostCountsum.AppearanceHeader.Options.UseTextOptions = true;
            this.CostCountsum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CostCountsum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.CostCountsum.Caption = "數量";
            this.CostCountsum.FieldName = "CostCountsum";
            this.CostCountsum.Name = "CostCountsum";
            this.CostCountsum.Visible = true;
            this.CostCountsum.VisibleIndex = 4;
            this.CostCountsum.Width = 100;
            // 
            // TurnAccoSum
            // 
            this.TurnAccoSum.AppearanceHeader.Options.UseTextOptions = true;
            this.TurnAccoSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TurnAccoSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.TurnAccoSum.Caption = "金額";
            this.TurnAccoSum.FieldName = "TurnAccoSum";
            this.TurnAccoSum.Name = "TurnAccoSum";
            this.TurnAccoSum.Visible = true;
            this.TurnAccoSum.VisibleIndex = 5;
            this.TurnAccoSum.Width = 100;
            // 
            // FactoryId
            // 
            this.FactoryId.AppearanceHeader.Options.UseTextOptions = true;
            this.FactoryId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FactoryId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FactoryId.Caption = "廠商";
            this.FactoryId.FieldName = "FactoryId";
            this.FactoryId.Name = "FactoryId";
            this.FactoryId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.FactoryId.Visible = true;
            this.FactoryId.VisibleIndex = 7;
            this.FactoryId.Width = 100;
            // 
            // SerId
            // 
            this.SerId.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.SerId.AppearanceCell.Options.UseBackColor = true;
            this.SerId.AppearanceHeader.Options.UseTextOptions = true;
            this.SerId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SerId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.SerId.Caption = "序號";
            this.SerId.FieldName = "SerId";
            this.SerId.Name = "SerId";
            this.SerId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.SerId.Visible = true;
            this.SerId.VisibleIndex = 8;
            this.SerId.Width = 100;
            // 
            // Dep_name
            // 
            this.Dep_name.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.Dep_name.AppearanceCell.Options.UseBackColor = true;
            this.Dep_name.AppearanceHeader.Options.UseTextOptions = true;
            this.Dep_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Dep_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Dep_name.Caption = "庫存日期";
            this.Dep_name.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Dep_name.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Dep_name.FieldName = "InvDate";
            this.Dep_name.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.Dep_name.Name = "Dep_name";
            this.Dep_name.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "InvDate", "筆數：{0}")});
            this.Dep_name.Visible = true;
            this.Dep_name.VisibleIndex = 0;
            this.Dep_name.Width = 90;
            // 
            // full_id
            // 
            this.full_id.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.full_id.AppearanceCell.Options.UseBackColor = true;
            this.full_id.AppearanceHeader.Options.UseTextOptions = true;
            this.full_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.full_id.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.full_id.Caption = "部門";
            this.full_id.FieldName = "Dep_name";
            this.full_id.Name = "full_id";
            this.full_id.Visible = true;
            this.full_id.VisibleIndex = 9;
            this.full_id.Width = 100;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(861, 434);
            this.xtraTabControl1.TabIndex = 44;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.posGridControl1);
            this.xtraTabPage2.Controls.Add(this.barDockControlLeft1);
            this.xtraTabPage2.Controls.Add(this.barDockControlRight1);
            this.xtraTabPage2.Controls.Add(this.barDockControlBottom1);
            this.xtraTabPage2.Controls.Add(this.barDockControlTop1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(855, 406);
            this.xtraTabPage2.Text = "門市異動紀錄";
            // 
            // posGridControl1
            // 
            this.posGridControl1.ContextMenuStrip = this.posMenuGridControl1;
            this.posGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posGridControl1.Location = new System.Drawing.Point(0, 22);
            this.posGridControl1.MainView = this.posGridView1;
            this.posGridControl1.MenuManager = this.barManager1;
            this.posGridControl1.Name = "posGridControl1";
            this.posGridControl1.Size = new System.Drawing.Size(855, 384);
            this.posGridControl1.TabIndex = 33;
            this.posGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.posGridView1});
            this.posGridControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.posGridControl1_MouseDoubleClick);
            // 
            // posMenuGridControl1
            // 
            this.posMenuGridControl1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.posToolStripMenuItem1});
            this.posMenuGridControl1.Name = "menuGridControl1";
            this.posMenuGridControl1.Size = new System.Drawing.Size(209, 26);
            // 
            // posToolStripMenuItem1
            // 
            this.posToolStripMenuItem1.Name = "posToolStripMenuItem1";
            this.posToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.posToolStripMenuItem1.Text = "查看明細";
            this.posToolStripMenuItem1.Click += new System.EventHandler(this.posGridView1_DoubleClick);
            // 
            // posGridView1
            // 
            this.posGridView1.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.posGridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.posGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.posGridBand1,
            this.posGridBand2,
            this.posGridBand3,
            this.posGridBand4,
            this.posGridBand5,
            this.posGridBand6,
            this.posGridBand7,
            this.posGridBand8,
            this.posGridBand9});
            this.posGridView1.ColumnPanelRowHeight = 35;
            this.posGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.merge,
            this.posColStoNo,
            this.posColMoveDate,
            this.posColComboName,
            this.posColQtyBegin,
            this.posColQtyIn,
            this.posColQtyOut,
            this.posColQtyAdjust,
            this.posColQtyTransfer,
            this.posColAmtIn,
            this.posColAmtOut,
            this.posColTurnAccoSum,
            this.posColDocNo,
            this.posColDocDate,
            this.posColVendorId,
            this.posColFactoryId,
            this.posColFactoryName,
            this.posColCreateUser,
            this.posColCreateName,
            this.posColUpdateUser,
            this.posColUpdateName,
            this.posColCreateTime,
            this.posColUpdateTime,
            this.Column36,
            this.newCombineMerge});
            this.posGridView1.GridControl = this.posGridControl1;
            this.posGridView1.Name = "posGridView1";
            this.posGridView1.OptionsBehavior.Editable = false;
            this.posGridView1.OptionsMenu.EnableFooterMenu = false;
            this.posGridView1.OptionsPrint.AutoWidth = false;
            this.posGridView1.OptionsSelection.MultiSelect = true;
            this.posGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.posGridView1.OptionsView.ColumnAutoWidth = false;
            this.posGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.posGridView1.OptionsView.ShowAutoFilterRow = true;
            this.posGridView1.OptionsView.ShowFooter = true;
            this.posGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // posGridBand1
            // 
            this.posGridBand1.Columns.Add(this.merge);
            this.posGridBand1.Name = "posGridBand1";
            this.posGridBand1.VisibleIndex = 0;
            this.posGridBand1.Width = 90;
            // 
            // merge
            // 
            this.merge.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.merge.AppearanceCell.Options.UseBackColor = true;
            this.merge.AppearanceHeader.Options.UseTextOptions = true;
            this.merge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.merge.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.merge.Caption = "庫存日期";
            this.merge.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.merge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.merge.FieldName = "InvDate";
            this.merge.Name = "merge";
            this.merge.Visible = true;
            this.merge.Width = 90;
            // 
            // posGridBand2
            // 
            this.posGridBand2.Columns.Add(this.posColStoNo);
            this.posGridBand2.Columns.Add(this.posColMoveDate);
            this.posGridBand2.Columns.Add(this.posColComboName);
            this.posGridBand2.Columns.Add(this.posColTurnAccoSum);
            this.posGridBand2.Name = "posGridBand2";
            this.posGridBand2.VisibleIndex = 1;
            this.posGridBand2.Width = 360;
            // 
            // posColStoNo
            // 
            this.posColStoNo.AppearanceHeader.Options.UseTextOptions = true;
            this.posColStoNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColStoNo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColStoNo.Caption = "料號";
            this.posColStoNo.FieldName = "Sto_no";
            this.posColStoNo.Name = "posColStoNo";
            this.posColStoNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColStoNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Sto_no", "{0:n0}筆", "")});
            this.posColStoNo.Visible = true;
            this.posColStoNo.Width = 80;
            // 
            // posColMoveDate
            // 
            this.posColMoveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.posColMoveDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColMoveDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColMoveDate.Caption = "異動日期";
            this.posColMoveDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.posColMoveDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posColMoveDate.FieldName = "Move_Date";
            this.posColMoveDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.posColMoveDate.Name = "posColMoveDate";
            this.posColMoveDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColMoveDate.Visible = true;
            this.posColMoveDate.Width = 100;
            // 
            // posColComboName
            // 
            this.posColComboName.AppearanceHeader.Options.UseTextOptions = true;
            this.posColComboName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColComboName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColComboName.Caption = "品名";
            this.posColComboName.FieldName = "ComboName";
            this.posColComboName.Name = "posColComboName";
            this.posColComboName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColComboName.Visible = true;
            this.posColComboName.Width = 80;
            // 
            // posColTurnAccoSum
            // 
            this.posColTurnAccoSum.AppearanceHeader.Options.UseTextOptions = true;
            this.posColTurnAccoSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColTurnAccoSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColTurnAccoSum.Caption = "金額";
            this.posColTurnAccoSum.FieldName = "TurnAccoSum";
            this.posColTurnAccoSum.Name = "posColTurnAccoSum";
            this.posColTurnAccoSum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColTurnAccoSum.Visible = true;
            this.posColTurnAccoSum.Width = 100;
            // 
            // posGridBand3
            // 
            this.posGridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.posGridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posGridBand3.Caption = "期初";
            this.posGridBand3.Columns.Add(this.posColQtyBegin);
            this.posGridBand3.Name = "posGridBand3";
            this.posGridBand3.VisibleIndex = 2;
            this.posGridBand3.Width = 100;
            // 
            // posColQtyBegin
            // 
            this.posColQtyBegin.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.posColQtyBegin.AppearanceCell.Options.UseBackColor = true;
            this.posColQtyBegin.AppearanceHeader.Options.UseTextOptions = true;
            this.posColQtyBegin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColQtyBegin.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColQtyBegin.Caption = "期初數量";
            this.posColQtyBegin.DisplayFormat.FormatString = "n0";
            this.posColQtyBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.posColQtyBegin.FieldName = "Qty_Begin";
            this.posColQtyBegin.Name = "posColQtyBegin";
            this.posColQtyBegin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColQtyBegin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Begin", "{0:n0}", "")});
            this.posColQtyBegin.Visible = true;
            this.posColQtyBegin.Width = 100;
            // 
            // posGridBand4
            // 
            this.posGridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.posGridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posGridBand4.Caption = "異動數量";
            this.posGridBand4.Columns.Add(this.posColQtyIn);
            this.posGridBand4.Columns.Add(this.posColQtyOut);
            this.posGridBand4.Columns.Add(this.posColQtyAdjust);
            this.posGridBand4.Columns.Add(this.posColQtyTransfer);
            this.posGridBand4.Name = "posGridBand4";
            this.posGridBand4.VisibleIndex = 3;
            this.posGridBand4.Width = 320;
            // 
            // posColQtyIn
            // 
            this.posColQtyIn.AppearanceHeader.Options.UseTextOptions = true;
            this.posColQtyIn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColQtyIn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColQtyIn.Caption = "進貨";
            this.posColQtyIn.DisplayFormat.FormatString = "n0";
            this.posColQtyIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.posColQtyIn.FieldName = "Qty_In";
            this.posColQtyIn.Name = "posColQtyIn";
            this.posColQtyIn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColQtyIn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_In", "{0:n0}", "")});
            this.posColQtyIn.Visible = true;
            this.posColQtyIn.Width = 80;
            // 
            // posColQtyOut
            // 
            this.posColQtyOut.AppearanceHeader.Options.UseTextOptions = true;
            this.posColQtyOut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColQtyOut.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColQtyOut.Caption = "銷貨";
            this.posColQtyOut.DisplayFormat.FormatString = "n0";
            this.posColQtyOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.posColQtyOut.FieldName = "Qty_Out";
            this.posColQtyOut.Name = "posColQtyOut";
            this.posColQtyOut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColQtyOut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Out", "{0:n0}", "")});
            this.posColQtyOut.Visible = true;
            this.posColQtyOut.Width = 80;
            // 
            // posColQtyAdjust
            // 
            this.posColQtyAdjust.AppearanceHeader.Options.UseTextOptions = true;
            this.posColQtyAdjust.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColQtyAdjust.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColQtyAdjust.Caption = "調整";
            this.posColQtyAdjust.DisplayFormat.FormatString = "n0";
            this.posColQtyAdjust.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.posColQtyAdjust.FieldName = "Qty_Adjust";
            this.posColQtyAdjust.Name = "posColQtyAdjust";
            this.posColQtyAdjust.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColQtyAdjust.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Adjust", "{0:n0}", "")});
            this.posColQtyAdjust.Visible = true;
            this.posColQtyAdjust.Width = 80;
            // 
            // posColQtyTransfer
            // 
            this.posColQtyTransfer.AppearanceHeader.Options.UseTextOptions = true;
            this.posColQtyTransfer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColQtyTransfer.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColQtyTransfer.Caption = "調撥";
            this.posColQtyTransfer.DisplayFormat.FormatString = "n0";
            this.posColQtyTransfer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.posColQtyTransfer.FieldName = "Qty_Transfer";
            this.posColQtyTransfer.Name = "posColQtyTransfer";
            this.posColQtyTransfer.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColQtyTransfer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty_Transfer", "{0:n0}", "")});
            this.posColQtyTransfer.Visible = true;
            this.posColQtyTransfer.Width = 80;
            // 
            // posGridBand5
            // 
            this.posGridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.posGridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posGridBand5.Caption = "異動金額";
            this.posGridBand5.Columns.Add(this.posColAmtIn);
            this.posGridBand5.Columns.Add(this.posColAmtOut);
            this.posGridBand5.Name = "posGridBand5";
            this.posGridBand5.VisibleIndex = 4;
            this.posGridBand5.Width = 200;
            // 
            // posColAmtIn
            // 
            this.posColAmtIn.AppearanceHeader.Options.UseTextOptions = true;
            this.posColAmtIn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColAmtIn.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColAmtIn.Caption = "進貨金額";
            this.posColAmtIn.DisplayFormat.FormatString = "#,##0.00";
            this.posColAmtIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.posColAmtIn.FieldName = "Amt_In";
            this.posColAmtIn.Name = "posColAmtIn";
            this.posColAmtIn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColAmtIn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amt_In", "{0:n0}", "")});
            this.posColAmtIn.Visible = true;
            this.posColAmtIn.Width = 100;
            // 
            // posColAmtOut
            // 
            this.posColAmtOut.AppearanceHeader.Options.UseTextOptions = true;
            this.posColAmtOut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColAmtOut.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColAmtOut.Caption = "銷貨金額";
            this.posColAmtOut.DisplayFormat.FormatString = "#,##0.00";
            this.posColAmtOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.posColAmtOut.FieldName = "Amt_Out";
            this.posColAmtOut.Name = "posColAmtOut";
            this.posColAmtOut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColAmtOut.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amt_Out", "{0:n0}", "")});
            this.posColAmtOut.Visible = true;
            this.posColAmtOut.Width = 100;
            // 
            // posGridBand6
            // 
            this.posGridBand6.AppearanceHeader.Options.UseTextOptions = true;
            this.posGridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posGridBand6.Caption = "單據";
            this.posGridBand6.Columns.Add(this.posColDocNo);
            this.posGridBand6.Columns.Add(this.posColDocDate);
            this.posGridBand6.Name = "posGridBand6";
            this.posGridBand6.VisibleIndex = 5;
            this.posGridBand6.Width = 220;
            // 
            // posColDocNo
            // 
            this.posColDocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.posColDocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColDocNo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColDocNo.Caption = "單號";
            this.posColDocNo.FieldName = "Doc_No";
            this.posColDocNo.Name = "posColDocNo";
            this.posColDocNo.Visible = true;
            this.posColDocNo.Width = 100;
            // 
            // posColDocDate
            // 
            this.posColDocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.posColDocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColDocDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColDocDate.Caption = "單據日期";
            this.posColDocDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.posColDocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posColDocDate.FieldName = "Doc_Date";
            this.posColDocDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.posColDocDate.Name = "posColDocDate";
            this.posColDocDate.Visible = true;
            this.posColDocDate.Width = 120;
            // 
            // posGridBand7
            // 
            this.posGridBand7.Caption = "其他";
            this.posGridBand7.Columns.Add(this.posColVendorId);
            this.posGridBand7.Columns.Add(this.posColFactoryId);
            this.posGridBand7.Columns.Add(this.posColFactoryName);
            this.posGridBand7.Name = "posGridBand7";
            this.posGridBand7.VisibleIndex = 6;
            this.posGridBand7.Width = 300;
            // 
            // posColVendorId
            // 
            this.posColVendorId.AppearanceHeader.Options.UseTextOptions = true;
            this.posColVendorId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColVendorId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColVendorId.Caption = "供應商";
            this.posColVendorId.FieldName = "Vendor_Id";
            this.posColVendorId.Name = "posColVendorId";
            this.posColVendorId.Visible = true;
            this.posColVendorId.Width = 100;
            // 
            // posColFactoryId
            // 
            this.posColFactoryId.AppearanceHeader.Options.UseTextOptions = true;
            this.posColFactoryId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColFactoryId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColFactoryId.Caption = "廠商";
            this.posColFactoryId.FieldName = "FactoryId";
            this.posColFactoryId.Name = "posColFactoryId";
            this.posColFactoryId.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.posColFactoryId.Visible = true;
            this.posColFactoryId.Width = 100;
            // 
            // posColFactoryName
            // 
            this.posColFactoryName.AppearanceHeader.Options.UseTextOptions = true;
            this.posColFactoryName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColFactoryName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColFactoryName.Caption = "廠商名稱";
            this.posColFactoryName.FieldName = "Factory_Name";
            this.posColFactoryName.Name = "posColFactoryName";
            this.posColFactoryName.Visible = true;
            this.posColFactoryName.Width = 100;
            // 
            // posGridBand8
            // 
            this.posGridBand8.Caption = "其他";
            this.posGridBand8.Columns.Add(this.posColCreateUser);
            this.posGridBand8.Columns.Add(this.posColCreateName);
            this.posGridBand8.Columns.Add(this.posColUpdateUser);
            this.posGridBand8.Columns.Add(this.posColUpdateName);
            this.posGridBand8.Columns.Add(this.posColCreateTime);
            this.posGridBand8.Columns.Add(this.posColUpdateTime);
            this.posGridBand8.Name = "posGridBand8";
            this.posGridBand8.VisibleIndex = 7;
            this.posGridBand8.Width = 700;
            // 
            // posColCreateUser
            // 
            this.posColCreateUser.AppearanceHeader.Options.UseTextOptions = true;
            this.posColCreateUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColCreateUser.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColCreateUser.Caption = "建立者";
            this.posColCreateUser.FieldName = "Create_User";
            this.posColCreateUser.Name = "posColCreateUser";
            this.posColCreateUser.Visible = true;
            this.posColCreateUser.Width = 120;
            // 
            // posColCreateName
            // 
            this.posColCreateName.AppearanceHeader.Options.UseTextOptions = true;
            this.posColCreateName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColCreateName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColCreateName.Caption = "建立者名稱";
            this.posColCreateName.FieldName = "Create_Name";
            this.posColCreateName.Name = "posColCreateName";
            this.posColCreateName.Visible = true;
            this.posColCreateName.Width = 120;
            // 
            // posColUpdateUser
            // 
            this.posColUpdateUser.AppearanceHeader.Options.UseTextOptions = true;
            this.posColUpdateUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColUpdateUser.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColUpdateUser.Caption = "修改者";
            this.posColUpdateUser.FieldName = "Update_User";
            this.posColUpdateUser.Name = "posColUpdateUser";
            this.posColUpdateUser.Visible = true;
            this.posColUpdateUser.Width = 120;
            // 
            // posColUpdateName
            // 
            this.posColUpdateName.AppearanceHeader.Options.UseTextOptions = true;
            this.posColUpdateName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColUpdateName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColUpdateName.Caption = "修改者名稱";
            this.posColUpdateName.FieldName = "Update_Name";
            this.posColUpdateName.Name = "posColUpdateName";
            this.posColUpdateName.Visible = true;
            this.posColUpdateName.Width = 100;
            // 
            // posColCreateTime
            // 
            this.posColCreateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.posColCreateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColCreateTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColCreateTime.Caption = "建立時間";
            this.posColCreateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.posColCreateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posColCreateTime.FieldName = "Create_Time";
            this.posColCreateTime.Name = "posColCreateTime";
            this.posColCreateTime.Visible = true;
            this.posColCreateTime.Width = 120;
            // 
            // posColUpdateTime
            // 
            this.posColUpdateTime.AppearanceHeader.Options.UseTextOptions = true;
            this.posColUpdateTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.posColUpdateTime.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.posColUpdateTime.Caption = "修改時間";
            this.posColUpdateTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.posColUpdateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posColUpdateTime.FieldName = "Update_Time";
            this.posColUpdateTime.Name = "posColUpdateTime";
            this.posColUpdateTime.Visible = true;
            this.posColUpdateTime.Width = 120;
            // 
            // posGridBand9
            // 
            this.posGridBand9.Columns.Add(this.Column36);
            this.posGridBand9.Columns.Add(this.newCombineMerge);
            this.posGridBand9.Name = "posGridBand9";
            this.posGridBand9.VisibleIndex = 8;
            this.posGridBand9.Width = 200;
            // 
            // Column36
            // 
            this.Column36.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.Column36.AppearanceCell.Options.UseBackColor = true;
            this.Column36.AppearanceHeader.Options.UseTextOptions = true;
            this.Column36.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Column36.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Column36.Caption = "序號";
            this.Column36.FieldName = "SerId";
            this.Column36.Name = "Column36";
            this.Column36.Visible = true;
            this.Column36.Width = 100;
            // 
            // newCombineMerge
            // 
            this.newCombineMerge.AppearanceCell.BackColor = System.Drawing.Color.LightGray;
            this.newCombineMerge.AppearanceCell.Options.UseBackColor = true;
            this.newCombineMerge.AppearanceHeader.Options.UseTextOptions = true;
            this.newCombineMerge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.newCombineMerge.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.newCombineMerge.Caption = "部門名稱";
            this.newCombineMerge.FieldName = "Dep_name";
            this.newCombineMerge.Name = "newCombineMerge";
            this.newCombineMerge.Visible = true;
            this.newCombineMerge.Width = 100;
            // 
            // barDockControlLeft1
            // 
            this.barDockControlLeft1.CausesValidation = false;
            this.barDockControlLeft1.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft1.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft1.Size = new System.Drawing.Size(0, 384);
            // 
            // barDockControlRight1
            // 
            this.barDockControlRight1.CausesValidation = false;
            this.barDockControlRight1.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight1.Location = new System.Drawing.Point(855, 22);
            this.barDockControlRight1.Size = new System.Drawing.Size(0, 384);
            // 
            // barDockControlBottom1
            // 
            this.barDockControlBottom1.CausesValidation = false;
            this.barDockControlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom1.Location = new System.Drawing.Point(0, 406);
            this.barDockControlBottom1.Size = new System.Drawing.Size(855, 0);
            // 
            // barDockControlTop1
            // 
            this.barDockControlTop1.CausesValidation = false;
            this.barDockControlTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop1.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop1.Size = new System.Drawing.Size(855, 22);
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControlTop1);
            this.barManager2.DockControls.Add(this.barDockControlBottom1);
            this.barManager2.DockControls.Add(this.barDockControlLeft1);
            this.barManager2.DockControls.Add(this.barDockControlRight1);
            this.barManager2.Form = this.xtraTabPage2;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.posStartTime,
            this.posEndTime,
            this.posgbClose,
            this.posgbtoExcel,
            this.posgbPrint,
            this.posreBarWithCreateStatus,
            this.posreBarWithLenguageType,
            this.posreBarRequire});
            this.barManager2.MainMenu = this.bar2;
            this.barManager2.MaxItemId = 8;
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.posDateEdit1,
            this.posDateEdit12,
            this.lookUpWithCreateStatus1,
            this.reLookUpWithLenguageType1,
            this.posRepositoryItemCalcEdit1});
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.posreBarWithCreateStatus),
            new DevExpress.XtraBars.LinkPersistInfo(this.posStartTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.posEndTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.posgbClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.posgbtoExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.posgbPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.posreBarWithLenguageType),
            new DevExpress.XtraBars.LinkPersistInfo(this.posreBarRequire)});
            this.bar2.OptionsBar.AllowCollapse = true;
            this.bar2.OptionsBar.AllowDelete = true;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // posreBarWithCreateStatus
            // 
            this.posreBarWithCreateStatus.Edit = this.lookUpWithCreateStatus1;
            this.posreBarWithCreateStatus.EditWidth = 200;
            this.posreBarWithCreateStatus.Id = 5;
            this.posreBarWithCreateStatus.Name = "posreBarWithCreateStatus";
            // 
            // lookUpWithCreateStatus1
            // 
            this.lookUpWithCreateStatus1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lookUpWithCreateStatus1.Appearance.Options.UseBackColor = true;
            this.lookUpWithCreateStatus1.AutoHeight = false;
            this.lookUpWithCreateStatus1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpWithCreateStatus1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "狀態")});
            this.lookUpWithCreateStatus1.DisplayMember = "Name";
            this.lookUpWithCreateStatus1.Name = "lookUpWithCreateStatus1";
            this.lookUpWithCreateStatus1.NullText = "";
            this.lookUpWithCreateStatus1.ShowHeader = false;
            this.lookUpWithCreateStatus1.ValueMember = "Code";
            // 
            // posStartTime
            // 
            this.posStartTime.Edit = this.posDateEdit1;
            this.posStartTime.EditWidth = 110;
            this.posStartTime.Id = 0;
            this.posStartTime.Name = "posStartTime";
            // 
            // posDateEdit1
            // 
            this.posDateEdit1.AutoHeight = false;
            this.posDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.posDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.posDateEdit1.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.posDateEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posDateEdit1.EditFormat.FormatString = "yyyy-MM-dd";
            this.posDateEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posDateEdit1.Mask.EditMask = "\\d{4}-\\d{1,2}-\\d{1,2}";
            this.posDateEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.posDateEdit1.Name = "posDateEdit1";
            // 
            // posEndTime
            // 
            this.posEndTime.Edit = this.posDateEdit12;
            this.posEndTime.EditWidth = 110;
            this.posEndTime.Id = 1;
            this.posEndTime.Name = "posEndTime";
            // 
            // posDateEdit12
            // 
            this.posDateEdit12.AutoHeight = false;
            this.posDateEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.posDateEdit12.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.posDateEdit12.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.posDateEdit12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posDateEdit12.EditFormat.FormatString = "yyyy-MM-dd";
            this.posDateEdit12.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.posDateEdit12.Mask.EditMask = "\\d{4}-\\d{1,2}-\\d{1,2}";
            this.posDateEdit12.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.posDateEdit12.Name = "posDateEdit12";
            // 
            // posgbClose
            // 
            this.posgbClose.Caption = "查詢";
            this.posgbClose.Id = 2;
            this.posgbClose.Name = "posgbClose";
            this.posgbClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.posgbClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.posgbAdd_ItemClick);
            // 
            // posgbtoExcel
            // 
            this.posgbtoExcel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.posgbtoExcel.Caption = "匯出Excel";
            this.posgbtoExcel.Id = 3;
            this.posgbtoExcel.Name = "posgbtoExcel";
            this.posgbtoExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.posgbtoExcel_ItemClick);
            // 
            // posgbPrint
            // 
            this.posgbPrint.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.posgbPrint.Caption = "列印";
            this.posgbPrint.Id = 4;
            this.posgbPrint.Name = "posgbPrint";
            this.posgbPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.posgbPrint_ItemClick);
            // 
            // posreBarWithLenguageType
            // 
            this.posreBarWithLenguageType.Edit = this.reLookUpWithLenguageType1;
            this.posreBarWithLenguageType.EditWidth = 120;
            this.posreBarWithLenguageType.Id = 6;
            this.posreBarWithLenguageType.Name = "posreBarWithLenguageType";
            // 
            // reLookUpWithLenguageType1
            // 
            this.reLookUpWithLenguageType1.AutoHeight = false;
            this.reLookUpWithLenguageType1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.reLookUpWithLenguageType1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "類型")});
            this.reLookUpWithLenguageType1.DisplayMember = "Name";
            this.reLookUpWithLenguageType1.Name = "reLookUpWithLenguageType1";
            this.reLookUpWithLenguageType1.NullText = "";
            this.reLookUpWithLenguageType1.ShowHeader = false;
            this.reLookUpWithLenguageType1.ValueMember = "Code";
            // 
            // posreBarRequire
            // 
            this.posreBarRequire.Caption = "天數";
            this.posreBarRequire.Edit = this.posRepositoryItemCalcEdit1;
            this.posreBarRequire.EditWidth = 50;
            this.posreBarRequire.Id = 7;
            this.posreBarRequire.Name = "posreBarRequire";
            // 
            // posRepositoryItemCalcEdit1
            // 
            this.posRepositoryItemCalcEdit1.AutoHeight = false;
            this.posRepositoryItemCalcEdit1.DisplayFormat.FormatString = "0";
            this.posRepositoryItemCalcEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.posRepositoryItemCalcEdit1.EditFormat.FormatString = "0";
            this.posRepositoryItemCalcEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.posRepositoryItemCalcEdit1.Name = "posRepositoryItemCalcEdit1";
            this.posRepositoryItemCalcEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // PMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 434);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PMain";
            this.ShowIcon = false;
            this.Text = "庫存異動紀錄表";
            this.Load += new System.EventHandler(this.FMain_Load);
            this.menuGridControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpWithCreateStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRepositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reLookUpWithLenguageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reRepositoryItemCalcEdit1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGridControl1)).EndInit();
            this.posMenuGridControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.posGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpWithCreateStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit12.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reLookUpWithLenguageType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posRepositoryItemCalcEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ContextMenuStrip menuGridControl1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem gbClose;
        private DevExpress.XtraBars.BarEditItem barStartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit deRepositoryItemDateEdit1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarEditItem barEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit deRepositoryItemDateEdit2;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem gbtoExcel;
        private DevExpress.XtraBars.BarButtonItem gbPrint;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn createDate;
        private DevExpress.XtraGrid.Columns.GridColumn OPOpenId;
        private DevExpress.XtraGrid.Columns.GridColumn CheckDate;
        private DevExpress.XtraGrid.Columns.GridColumn CostCountsum;
        private DevExpress.XtraGrid.Columns.GridColumn TurnAccoSum;
        private DevExpress.XtraGrid.Columns.GridColumn FactoryId;
        private DevExpress.XtraGrid.Columns.GridColumn SerId;
        private DevExpress.XtraGrid.Columns.GridColumn Dep_name;
        private DevExpress.XtraGrid.Columns.GridColumn full_id;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop1;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft1;
        private DevExpress.XtraBars.BarDockControl barDockControlRight1;
        private DevExpress.XtraBars.BarEditItem posStartTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit posDateEdit1;
        private DevExpress.XtraBars.BarEditItem posEndTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit posDateEdit12;
        private DevExpress.XtraBars.BarButtonItem posgbClose;
        private DevExpress.XtraBars.BarButtonItem posgbtoExcel;
        private DevExpress.XtraBars.BarButtonItem posgbPrint;
        private DevExpress.XtraGrid.GridControl posGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView posGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColStoNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColMoveDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColComboName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColTurnAccoSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColQtyBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColQtyIn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColQtyOut;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColQtyAdjust;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColQtyTransfer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColAmtIn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColAmtOut;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColDocNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColDocDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColVendorId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColFactoryId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColFactoryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColCreateUser;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColCreateName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColUpdateUser;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColUpdateName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColCreateTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn posColUpdateTime;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn merge;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand posGridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn Column36;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn newCombineMerge;
        private System.Windows.Forms.ContextMenuStrip posMenuGridControl1;
        private System.Windows.Forms.ToolStripMenuItem posToolStripMenuItem1;
        private DevExpress.XtraBars.BarEditItem reBarWithCreateStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpWithCreateStatus;
        private DevExpress.XtraBars.BarEditItem posreBarWithCreateStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUpWithCreateStatus1;
        private DevExpress.XtraBars.BarEditItem posreBarWithLenguageType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit reLookUpWithLenguageType1;
        private DevExpress.XtraBars.BarEditItem reBarWithLenguageType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit reLookUpWithLenguageType;
        private DevExpress.XtraGrid.Columns.GridColumn dGridViewColComboName;
        private DevExpress.XtraBars.BarEditItem posreBarRequire;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit posRepositoryItemCalcEdit1;
        private DevExpress.XtraBars.BarEditItem reBarRequire;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit reRepositoryItemCalcEdit1;
    }
}
