/*
 * Shows the movement history of one item, whose id is in full_id, on two tabs. On the first tab,
 * the left grid lists documents from sto_pos_GetListMove. Focusing a document runs a detail query
 * whose three result tables fill the right-hand grid, the lower grid and a list of mismatch keys.
 * The second tab shows the whole cost calculation from sto_pos_GetMove. Control runs Load (take
 * the id), then Shown (load the list with flEvents off, load the focused document's details and
 * the cost grid, then move focus near TargetDate). Ds holds the list and cost tables, dsList holds
 * the per-document tables, and RowCellStyle handlers paint selection and mismatches from them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraGrid;
using System.ComponentModel;
using System.Collections.Generic;
using PluginInterface;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.XtraGrid.Registrator;
using System.Globalization;
using Microsoft.Win32;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.Skins;
using System.Resources;

namespace Sto_Move_History
{
    public class FPosMoveHistory : PluginInterface.FormPlugin
    {
        /// <summary>
        /// Holds the document list under mDsListPos and the cost table under mDsListPosMove; both
        /// are filled through DBRes into this one DataSet.
        /// </summary>
        DataSet Ds = new DataSet();
        /// <summary>
        /// Holds the three result tables of the per-document query; LoadPosMove drops and rebuilds
        /// them on every focus change.
        /// </summary>
        DataSet dsList = new DataSet();
        /// <summary>
        /// Item id taken from the first plugin parameter in Load; while it stays empty, Shown loads
        /// nothing.
        /// </summary>
        public string full_id = string.Empty;
        string mDsListPos = "ListPos";
        string mDsListPosMove = "ListPosMove";
        /// <summary>
        /// Names given by position to the detail query's result sets: rows for gridExcel, rows for
        /// gridPosMove, and mismatch keys read by gridMoves_RowCellStyle.
        /// </summary>
        string mDsListPosMoveTBeginCost = "ListPosMoveTBeginCost";
        string mDsListPosMoveDocRows = "ListPosMoveDocRows";
        string mDsCostButtonRows = "CostButtonRows";
        /// <summary>
        /// When NULL.Contains(TargetDate) is false, Shown focuses the last history row whose
        /// DocDate is not later than this value.
        /// </summary>
        public object TargetDate = DBNull.Value;
        /// <summary>
        /// Set false while Shown binds the list, so FocusedRowChanged does not run LoadPosMove
        /// during binding; Shown then calls LoadPosMove once itself.
        /// </summary>
        bool flEvents = true;
        private IContainer components;

        //Common Controls
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private GridControl gridMoveHistory;
        private GridView gridViewMoveHistory;
        private GridColumn gMoveHistoryDate;
        private GridColumn gMoveHistoryDocNum;
        private GridColumn gMoveHistoryTaskName;
        private GridColumn gMoveHistoryMoveType;
        private GridColumn gridColumn3;
        private GridColumn gMoveHistoryInitiatorSName;
        private GridControl gridMoveCost;
        private GridView gridViewMoveCost;
        private Splitter splitter1;
        private Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private GridControl gridPosMove;
        private GridView gridViewPosMove;
        private GridColumn gHistoryDocDate;
        private GridColumn gHistoryDocDocNum;
        private GridColumn gHistoryDocTaskName;
        private GridColumn gHistoryDocTrType;
        private GridColumn gHistoryDocMoveQty;
        private GridColumn gHistoryDocMoveCost;
        private GridColumn gHistoryDocNote;
        private GridColumn gHistoryDocCost1;
        private GridColumn gHistoryDocCost2;
        private GridColumn gHistoryDocCost3;
        private GridColumn gHistoryDocAttr1;
        private GridColumn gHistoryDocAttrDate1;
        private GridColumn gHistoryDocAttr2;
        private GridColumn gHistoryDocAttrDate2;
        private Splitter splitter2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelFilterGrid;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private GridControl gridExcel;
        private GridView gridViewEhcel;
        private GridColumn gDocDate;
        private GridColumn gDocDocNum;
        private GridColumn gDocTaskName;
        private GridColumn gDocTrType;
        private GridColumn gDocMoveQty;
        private GridColumn gDocNote;
        private GridColumn gDocMoveCost;
        private GridColumn gDocCost1;
        private GridColumn gDocCost2;
        private GridColumn gDocCost3;
        private GridColumn gDocAttr1;
        private GridColumn gDocAttrDate1;
        private GridColumn gDocAttr2;
        private GridColumn gDocAttrDate2;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private Panel pnMBCFilter;
        private Panel pnColorPosMove;
        private DevExpress.XtraEditors.SimpleButton btnPrintCFilter;
        private DevExpress.XtraEditors.CheckEdit chbFilterMC;
        private RadioButton rbAllMoves;
        private RadioButton rbFilterMC;
        private DevExpress.XtraEditors.LabelControl labelPrint;
        private Panel panelcolorDoc;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private GridColumn gBDocDate;
        private GridColumn gBDocDocNum;
        private GridColumn gBDocTaskName;
        private GridColumn gBDocTrType;
        private GridColumn gBDocStockQty;
        private GridColumn gBDocNote;
        private GridColumn gBStartCost;
        private GridColumn gBDocMoveQty;
        private GridColumn gBEldMoveCost;
        private GridColumn gBMoveCost;
        private GridColumn gBCostDifference;
        private GridColumn gBEldStockQty;
        private GridColumn gBResCost;
        private GridColumn gBAttr3;
        private GridColumn gBDocNum;
        private GridColumn gridColumn1;
        private GridColumn gBInitiatorSName;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton btnPrintMoveBeginCost;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Panel panelMoveHistory;
        private DevExpress.XtraEditors.SimpleButton btnToExcelMoveBeginCost;

        #region Инициализация объектов формы
        public FPosMoveHistory()
        {
            InitializeComponent();
            this.btnPrintCFilter.Image = (Image)_static.rm.GetObject("Printer");
            this.btnNext.Image = (Image)_static.rm.GetObject("ApplyDataSourceChanges");
            this.btnPrintMoveBeginCost.Image = (Image)_static.rm.GetObject("Printer");
            this.btnToExcelMoveBeginCost.Image = (Image)_static.rm.GetObject("ApplyDataSourceChanges");

            // All four views share the selection colouring and Ctrl+C copy handlers. gridViewEhcel
            // and gridViewMoveCost also keep their designer-attached styling handlers, which only
            // touch unselected cells, so the two handlers never set the same cell.
            gridViewMoveHistory.RowCellStyle += new RowCellStyleEventHandler(gridExcel_RowCellStyle); //позволяет ячейке отображаться как обычно при выделении ее на другой таблице
            gridViewMoveHistory.KeyDown += new KeyEventHandler(gridViewEhcel_KeyDown); //копирование
            gridViewEhcel.RowCellStyle += new RowCellStyleEventHandler(gridExcel_RowCellStyle); //позволяет ячейке отображаться как обычно при выделении ее на другой таблице
            gridViewEhcel.KeyDown += new KeyEventHandler(gridViewEhcel_KeyDown); //копирование
            gridViewPosMove.RowCellStyle += new RowCellStyleEventHandler(gridExcel_RowCellStyle); //позволяет ячейке отображаться как обычно при выделении ее на другой таблице
            gridViewPosMove.KeyDown += new KeyEventHandler(gridViewEhcel_KeyDown); //копирование
            gridViewMoveCost.RowCellStyle += new RowCellStyleEventHandler(gridExcel_RowCellStyle); //позволяет ячейке отображаться как обычно при выделении ее на другой таблице
            gridViewMoveCost.KeyDown += new KeyEventHandler(gridViewEhcel_KeyDown); //копирование
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridExcel = new DevExpress.XtraGrid.GridControl();
            this.gridViewEhcel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocMoveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocTrType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocMoveCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocCost2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocCost3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocAttr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocAttrDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocAttr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDocAttrDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnMBCFilter = new System.Windows.Forms.Panel();
            this.pnColorPosMove = new System.Windows.Forms.Panel();
            this.gridPosMove = new DevExpress.XtraGrid.GridControl();
            this.gridViewPosMove = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gHistoryDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocMoveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocTrType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocMoveCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocCost1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocCost2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocCost3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocAttr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocAttrDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocAttr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gHistoryDocAttrDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintCFilter = new DevExpress.XtraEditors.SimpleButton();
            this.chbFilterMC = new DevExpress.XtraEditors.CheckEdit();
            this.rbAllMoves = new System.Windows.Forms.RadioButton();
            this.rbFilterMC = new System.Windows.Forms.RadioButton();
            this.labelPrint = new DevExpress.XtraEditors.LabelControl();
            this.panelcolorDoc = new System.Windows.Forms.Panel();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridMoveHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewMoveHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gMoveHistoryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMoveHistoryDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMoveHistoryTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMoveHistoryMoveType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMoveHistoryInitiatorSName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelFilterGrid = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridMoveCost = new DevExpress.XtraGrid.GridControl();
            this.gridViewMoveCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gBDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBDocDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBDocTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBDocMoveQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBDocTrType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBDocStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBResCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBMoveCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBStartCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBCostDifference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBEldMoveCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBEldStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBDocNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBAttr3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gBDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnPrintMoveBeginCost = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelMoveHistory = new System.Windows.Forms.Panel();
            this.btnToExcelMoveBeginCost = new DevExpress.XtraEditors.SimpleButton();
            this.gBInitiatorSName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEhcel)).BeginInit();
            this.pnMBCFilter.SuspendLayout();
            this.pnColorPosMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPosMove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosMove)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbFilterMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMoveHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMoveHistory)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMoveCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMoveCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.pnBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1094, 497);
            this.xtraTabControl1.TabIndex = 40;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridExcel);
            this.xtraTabPage1.Controls.Add(this.splitter1);
            this.xtraTabPage1.Controls.Add(this.pnMBCFilter);
            this.xtraTabPage1.Controls.Add(this.splitter2);
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1088, 469);
            this.xtraTabPage1.Text = "Движения по kоду";
            // 
            // gridExcel
            // 
            this.gridExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridExcel.Location = new System.Drawing.Point(298, 0);
            this.gridExcel.MainView = this.gridViewEhcel;
            this.gridExcel.Name = "gridExcel";
            this.gridExcel.Size = new System.Drawing.Size(790, 326);
            this.gridExcel.TabIndex = 41;
            this.gridExcel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEhcel});
            // 
            // gridViewEhcel
            // 
            this.gridViewEhcel.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewEhcel.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewEhcel.ColumnPanelRowHeight = 35;
            this.gridViewEhcel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gDocDate,
            this.gDocTaskName,
            this.gDocDocNum,
            this.gDocMoveQty,
            this.gDocTrType,
            this.gDocMoveCost,
            this.gDocNote,
            this.gDocCost1,
            this.gDocCost2,
            this.gDocCost3,
            this.gDocAttr1,
            this.gDocAttrDate1,
            this.gDocAttr2,
            this.gDocAttrDate2,
            this.gridColumn7});
            this.gridViewEhcel.GridControl = this.gridExcel;
            this.gridViewEhcel.Name = "gridViewEhcel";
            this.gridViewEhcel.OptionsBehavior.Editable = false;
            this.gridViewEhcel.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewEhcel.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewEhcel.OptionsLayout.StoreAllOptions = true;
            this.gridViewEhcel.OptionsLayout.StoreAppearance = true;
            this.gridViewEhcel.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEhcel.OptionsMenu.EnableFooterMenu = false;
            this.gridViewEhcel.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewEhcel.OptionsSelection.MultiSelect = true;
            this.gridViewEhcel.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewEhcel.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewEhcel.OptionsView.ColumnAutoWidth = false;
            this.gridViewEhcel.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEhcel.OptionsView.ShowFooter = true;
            this.gridViewEhcel.OptionsView.ShowGroupPanel = false;
            this.gridViewEhcel.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridMoves_RowCellStyle);
            // 
            // gDocDate
            // 
            this.gDocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocDate.Caption = "Дата документа";
            this.gDocDate.FieldName = "DocDate";
            this.gDocDate.Name = "gDocDate";
            this.gDocDate.Visible = true;
            this.gDocDate.VisibleIndex = 0;
            this.gDocDate.Width = 100;
            // 
            // gDocTaskName
            // 
            this.gDocTaskName.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocTaskName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocTaskName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocTaskName.Caption = "Операция";
            this.gDocTaskName.FieldName = "DocTaskName";
            this.gDocTaskName.Name = "gDocTaskName";
            this.gDocTaskName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DocTaskName", "Всего строк: {0}")});
            this.gDocTaskName.Visible = true;
            this.gDocTaskName.VisibleIndex = 1;
            this.gDocTaskName.Width = 100;
            // 
            // gDocDocNum
            // 
            this.gDocDocNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocDocNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocDocNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocDocNum.Caption = "Номер документа";
            this.gDocDocNum.FieldName = "DocNum";
            this.gDocDocNum.Name = "gDocDocNum";
            this.gDocDocNum.Visible = true;
            this.gDocDocNum.VisibleIndex = 2;
            this.gDocDocNum.Width = 100;
            // 
            // gDocMoveQty
            // 
            this.gDocMoveQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocMoveQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocMoveQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocMoveQty.Caption = "Кол-во";
            this.gDocMoveQty.FieldName = "MoveQty";
            this.gDocMoveQty.Name = "gDocMoveQty";
            this.gDocMoveQty.Visible = true;
            this.gDocMoveQty.VisibleIndex = 3;
            this.gDocMoveQty.Width = 150;
            // 
            // gDocTrType
            // 
            this.gDocTrType.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocTrType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocTrType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocTrType.Caption = "Тип движения";
            this.gDocTrType.FieldName = "DocTrType";
            this.gDocTrType.Name = "gDocTrType";
            this.gDocTrType.Visible = true;
            this.gDocTrType.VisibleIndex = 4;
            this.gDocTrType.Width = 50;
            // 
            // gDocMoveCost
            // 
            this.gDocMoveCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocMoveCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocMoveCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocMoveCost.Caption = "Сумма";
            this.gDocMoveCost.DisplayFormat.FormatString = "0.00";
            this.gDocMoveCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gDocMoveCost.FieldName = "MoveCost";
            this.gDocMoveCost.Name = "gDocMoveCost";
            this.gDocMoveCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoveCost", "Cуммa: {0:0.00}")});
            this.gDocMoveCost.Visible = true;
            this.gDocMoveCost.VisibleIndex = 5;
            this.gDocMoveCost.Width = 80;
            // 
            // gDocNote
            // 
            this.gDocNote.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocNote.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocNote.Caption = "Комментарий";
            this.gDocNote.DisplayFormat.FormatString = "0.000";
            this.gDocNote.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gDocNote.FieldName = "DocNote";
            this.gDocNote.Name = "gDocNote";
            this.gDocNote.Visible = true;
            this.gDocNote.VisibleIndex = 6;
            this.gDocNote.Width = 100;
            // 
            // gDocCost1
            // 
            this.gDocCost1.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocCost1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocCost1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocCost1.Caption = "Стоимость 1";
            this.gDocCost1.DisplayFormat.FormatString = "0.000";
            this.gDocCost1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gDocCost1.FieldName = "Cost1";
            this.gDocCost1.Name = "gDocCost1";
            this.gDocCost1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost1", "{0:0.000}")});
            this.gDocCost1.Visible = true;
            this.gDocCost1.VisibleIndex = 7;
            this.gDocCost1.Width = 100;
            // 
            // gDocCost2
            // 
            this.gDocCost2.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocCost2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocCost2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocCost2.Caption = "Стоимость 2";
            this.gDocCost2.DisplayFormat.FormatString = "0.000";
            this.gDocCost2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gDocCost2.FieldName = "Cost2";
            this.gDocCost2.Name = "gDocCost2";
            this.gDocCost2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost2", "{0:0.000}")});
            this.gDocCost2.Visible = true;
            this.gDocCost2.VisibleIndex = 8;
            this.gDocCost2.Width = 100;
            // 
            // gDocCost3
            // 
            this.gDocCost3.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocCost3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocCost3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocCost3.Caption = "Стоимость 3";
            this.gDocCost3.DisplayFormat.FormatString = "0.000";
            this.gDocCost3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gDocCost3.FieldName = "Cost3";
            this.gDocCost3.Name = "gDocCost3";
            this.gDocCost3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost3", "{0:0.000}")});
            this.gDocCost3.Visible = true;
            this.gDocCost3.VisibleIndex = 9;
            this.gDocCost3.Width = 100;
            // 
            // gDocAttr1
            // 
            this.gDocAttr1.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocAttr1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocAttr1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocAttr1.Caption = "Признак 1";
            this.gDocAttr1.FieldName = "Attr1";
            this.gDocAttr1.Name = "gDocAttr1";
            this.gDocAttr1.Visible = true;
            this.gDocAttr1.VisibleIndex = 10;
            this.gDocAttr1.Width = 100;
            // 
            // gDocAttrDate1
            // 
            this.gDocAttrDate1.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocAttrDate1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocAttrDate1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocAttrDate1.Caption = "Дата 1";
            this.gDocAttrDate1.DisplayFormat.FormatString = "dd.MM.yy";
            this.gDocAttrDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gDocAttrDate1.FieldName = "AttrDate1";
            this.gDocAttrDate1.Name = "gDocAttrDate1";
            this.gDocAttrDate1.Visible = true;
            this.gDocAttrDate1.VisibleIndex = 11;
            this.gDocAttrDate1.Width = 100;
            // 
            // gDocAttr2
            // 
            this.gDocAttr2.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocAttr2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocAttr2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocAttr2.Caption = "Признак 2";
            this.gDocAttr2.DisplayFormat.FormatString = "0.000";
            this.gDocAttr2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gDocAttr2.FieldName = "Attr2";
            this.gDocAttr2.Name = "gDocAttr2";
            this.gDocAttr2.Visible = true;
            this.gDocAttr2.VisibleIndex = 12;
            // 
            // gDocAttrDate2
            // 
            this.gDocAttrDate2.AppearanceHeader.Options.UseTextOptions = true;
            this.gDocAttrDate2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gDocAttrDate2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gDocAttrDate2.Caption = "Дата 2";
            this.gDocAttrDate2.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gDocAttrDate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gDocAttrDate2.FieldName = "AttrDate2";
            this.gDocAttrDate2.Name = "gDocAttrDate2";
            this.gDocAttrDate2.Visible = true;
            this.gDocAttrDate2.VisibleIndex = 13;
            this.gDocAttrDate2.Width = 95;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn7.Caption = "В избранное";
            this.gridColumn7.FieldName = "Flags";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 14;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(298, 326);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(790, 3);
            this.splitter1.TabIndex = 36;
            this.splitter1.TabStop = false;
            // 
            // pnMBCFilter
            // 
            this.pnMBCFilter.Controls.Add(this.pnColorPosMove);
            this.pnMBCFilter.Controls.Add(this.panelControl1);
            this.pnMBCFilter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnMBCFilter.Location = new System.Drawing.Point(298, 329);
            this.pnMBCFilter.Name = "filterPanel";
            this.pnMBCFilter.Size = new System.Drawing.Size(790, 140);
            this.pnMBCFilter.TabIndex = 42;
            // 
            // pnColorPosMove
            // 
            this.pnColorPosMove.BackColor = System.Drawing.Color.Transparent;
            this.pnColorPosMove.Controls.Add(this.gridPosMove);
            this.pnColorPosMove.Controls.Add(this.panel1);
            this.pnColorPosMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnColorPosMove.Location = new System.Drawing.Point(0, 37);
            this.pnColorPosMove.Name = "pnColorPosMove";
            this.pnColorPosMove.Size = new System.Drawing.Size(790, 103);
            this.pnColorPosMove.TabIndex = 37;
            // 
            // gridPosMove
            // 
            this.gridPosMove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPosMove.Location = new System.Drawing.Point(0, 23);
            this.gridPosMove.MainView = this.gridViewPosMove;
            this.gridPosMove.Name = "gridPosMove";
            this.gridPosMove.Size = new System.Drawing.Size(790, 80);
            this.gridPosMove.TabIndex = 42;
            this.gridPosMove.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPosMove});
            // 
            // gridViewPosMove
            // 
            this.gridViewPosMove.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewPosMove.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPosMove.ColumnPanelRowHeight = 35;
            this.gridViewPosMove.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gHistoryDocDate,
            this.gHistoryDocTaskName,
            this.gHistoryDocDocNum,
            this.gHistoryDocMoveQty,
            this.gHistoryDocTrType,
            this.gHistoryDocMoveCost,
            this.gHistoryDocNote,
            this.gHistoryDocCost1,
            this.gHistoryDocCost2,
            this.gHistoryDocCost3,
            this.gHistoryDocAttr1,
            this.gHistoryDocAttrDate1,
            this.gHistoryDocAttr2,
            this.gHistoryDocAttrDate2,
            this.gridColumn6});
            this.gridViewPosMove.GridControl = this.gridPosMove;
            this.gridViewPosMove.Name = "gridViewPosMove";
            this.gridViewPosMove.OptionsBehavior.Editable = false;
            this.gridViewPosMove.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewPosMove.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewPosMove.OptionsLayout.StoreAllOptions = true;
            this.gridViewPosMove.OptionsLayout.StoreAppearance = true;
            this.gridViewPosMove.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPosMove.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPosMove.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPosMove.OptionsSelection.MultiSelect = true;
            this.gridViewPosMove.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewPosMove.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewPosMove.OptionsView.ColumnAutoWidth = false;
            this.gridViewPosMove.OptionsView.ShowGroupPanel = false;
            // 
            // gHistoryDocDate
            // 
            this.gHistoryDocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocDate.Caption = "Дата документа";
            this.gHistoryDocDate.FieldName = "DocDate";
            this.gHistoryDocDate.Name = "gHistoryDocDate";
            this.gHistoryDocDate.Visible = true;
            this.gHistoryDocDate.VisibleIndex = 0;
            this.gHistoryDocDate.Width = 100;
            // 
            // gHistoryDocTaskName
            // 
            this.gHistoryDocTaskName.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocTaskName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocTaskName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocTaskName.Caption = "Операция";
            this.gHistoryDocTaskName.FieldName = "DocTaskName";
            this.gHistoryDocTaskName.Name = "gHistoryDocTaskName";
            this.gHistoryDocTaskName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DocTaskName", "Всего строк: {0}")});
            this.gHistoryDocTaskName.Visible = true;
            this.gHistoryDocTaskName.VisibleIndex = 1;
            this.gHistoryDocTaskName.Width = 100;
            // 
            // gHistoryDocDocNum
            // 
            this.gHistoryDocDocNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocDocNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocDocNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocDocNum.Caption = "Номер документа";
            this.gHistoryDocDocNum.FieldName = "DocNum";
            this.gHistoryDocDocNum.Name = "gHistoryDocDocNum";
            this.gHistoryDocDocNum.Visible = true;
            this.gHistoryDocDocNum.VisibleIndex = 2;
            this.gHistoryDocDocNum.Width = 100;
            // 
            // gHistoryDocMoveQty
            // 
            this.gHistoryDocMoveQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocMoveQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocMoveQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocMoveQty.Caption = "Кол-во";
            this.gHistoryDocMoveQty.FieldName = "MoveQty";
            this.gHistoryDocMoveQty.Name = "gHistoryDocMoveQty";
            this.gHistoryDocMoveQty.Visible = true;
            this.gHistoryDocMoveQty.VisibleIndex = 3;
            this.gHistoryDocMoveQty.Width = 150;
            // 
            // gHistoryDocTrType
            // 
            this.gHistoryDocTrType.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocTrType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocTrType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocTrType.Caption = "Тип движения";
            this.gHistoryDocTrType.FieldName = "DocTrType";
            this.gHistoryDocTrType.Name = "gHistoryDocTrType";
            this.gHistoryDocTrType.Visible = true;
            this.gHistoryDocTrType.VisibleIndex = 4;
            this.gHistoryDocTrType.Width = 50;
            // 
            // gHistoryDocMoveCost
            // 
            this.gHistoryDocMoveCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocMoveCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocMoveCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocMoveCost.Caption = "Сумма";
            this.gHistoryDocMoveCost.DisplayFormat.FormatString = "0.00";
            this.gHistoryDocMoveCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gHistoryDocMoveCost.FieldName = "MoveCost";
            this.gHistoryDocMoveCost.Name = "gHistoryDocMoveCost";
            this.gHistoryDocMoveCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MoveCost", "Cуммa: {0:0.00}")});
            this.gHistoryDocMoveCost.Visible = true;
            this.gHistoryDocMoveCost.VisibleIndex = 5;
            this.gHistoryDocMoveCost.Width = 80;
            // 
            // gHistoryDocNote
            // 
            this.gHistoryDocNote.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocNote.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocNote.Caption = "Комментарий";
            this.gHistoryDocNote.DisplayFormat.FormatString = "0.000";
            this.gHistoryDocNote.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gHistoryDocNote.FieldName = "DocNote";
            this.gHistoryDocNote.Name = "gHistoryDocNote";
            this.gHistoryDocNote.Visible = true;
            this.gHistoryDocNote.VisibleIndex = 6;
            this.gHistoryDocNote.Width = 100;
            // 
            // gHistoryDocCost1
            // 
            this.gHistoryDocCost1.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocCost1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocCost1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocCost1.Caption = "Стоимость 1";
            this.gHistoryDocCost1.DisplayFormat.FormatString = "0.000";
            this.gHistoryDocCost1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gHistoryDocCost1.FieldName = "Cost1";
            this.gHistoryDocCost1.Name = "gHistoryDocCost1";
            this.gHistoryDocCost1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost1", "{0:0.000}")});
            this.gHistoryDocCost1.Visible = true;
            this.gHistoryDocCost1.VisibleIndex = 7;
            this.gHistoryDocCost1.Width = 100;
            // 
            // gHistoryDocCost2
            // 
            this.gHistoryDocCost2.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocCost2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocCost2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocCost2.Caption = "Стоимость 2";
            this.gHistoryDocCost2.DisplayFormat.FormatString = "0.000";
            this.gHistoryDocCost2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gHistoryDocCost2.FieldName = "Cost2";
            this.gHistoryDocCost2.Name = "gHistoryDocCost2";
            this.gHistoryDocCost2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost2", "{0:0.000}")});
            this.gHistoryDocCost2.Visible = true;
            this.gHistoryDocCost2.VisibleIndex = 8;
            this.gHistoryDocCost2.Width = 100;
            // 
            // gHistoryDocCost3
            // 
            this.gHistoryDocCost3.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocCost3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocCost3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocCost3.Caption = "Стоимость 3";
            this.gHistoryDocCost3.DisplayFormat.FormatString = "0.000";
            this.gHistoryDocCost3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gHistoryDocCost3.FieldName = "Cost3";
            this.gHistoryDocCost3.Name = "gHistoryDocCost3";
            this.gHistoryDocCost3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cost3", "{0:0.000}")});
            this.gHistoryDocCost3.Visible = true;
            this.gHistoryDocCost3.VisibleIndex = 9;
            this.gHistoryDocCost3.Width = 100;
            // 
            // gHistoryDocAttr1
            // 
            this.gHistoryDocAttr1.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocAttr1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocAttr1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocAttr1.Caption = "Признак 1";
            this.gHistoryDocAttr1.FieldName = "Attr1";
            this.gHistoryDocAttr1.Name = "gHistoryDocAttr1";
            this.gHistoryDocAttr1.Visible = true;
            this.gHistoryDocAttr1.VisibleIndex = 10;
            this.gHistoryDocAttr1.Width = 100;
            // 
            // gHistoryDocAttrDate1
            // 
            this.gHistoryDocAttrDate1.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocAttrDate1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocAttrDate1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocAttrDate1.Caption = "Дата 1";
            this.gHistoryDocAttrDate1.DisplayFormat.FormatString = "dd.MM.yy";
            this.gHistoryDocAttrDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gHistoryDocAttrDate1.FieldName = "AttrDate1";
            this.gHistoryDocAttrDate1.Name = "gHistoryDocAttrDate1";
            this.gHistoryDocAttrDate1.Visible = true;
            this.gHistoryDocAttrDate1.VisibleIndex = 11;
            this.gHistoryDocAttrDate1.Width = 100;
            // 
            // gHistoryDocAttr2
            // 
            this.gHistoryDocAttr2.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocAttr2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocAttr2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocAttr2.Caption = "Признак 2";
            this.gHistoryDocAttr2.DisplayFormat.FormatString = "0.000";
            this.gHistoryDocAttr2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gHistoryDocAttr2.FieldName = "Attr2";
            this.gHistoryDocAttr2.Name = "gHistoryDocAttr2";
            this.gHistoryDocAttr2.Visible = true;
            this.gHistoryDocAttr2.VisibleIndex = 12;
            // 
            // gHistoryDocAttrDate2
            // 
            this.gHistoryDocAttrDate2.AppearanceHeader.Options.UseTextOptions = true;
            this.gHistoryDocAttrDate2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gHistoryDocAttrDate2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gHistoryDocAttrDate2.Caption = "Дата 2";
            this.gHistoryDocAttrDate2.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.gHistoryDocAttrDate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gHistoryDocAttrDate2.FieldName = "AttrDate2";
            this.gHistoryDocAttrDate2.Name = "gHistoryDocAttrDate2";
            this.gHistoryDocAttrDate2.Visible = true;
            this.gHistoryDocAttrDate2.VisibleIndex = 13;
            this.gHistoryDocAttrDate2.Width = 95;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn6.Caption = "В избранное";
            this.gridColumn6.FieldName = "Flags";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 14;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 23);
            this.panel1.TabIndex = 36;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(177, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Расчет средней отпускной цены";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnPrintCFilter);
            this.panelControl1.Controls.Add(this.chbFilterMC);
            this.panelControl1.Controls.Add(this.rbAllMoves);
            this.panelControl1.Controls.Add(this.rbFilterMC);
            this.panelControl1.Controls.Add(this.labelPrint);
            this.panelControl1.Controls.Add(this.panelcolorDoc);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "topPanel";
            this.panelControl1.Size = new System.Drawing.Size(790, 37);
            this.panelControl1.TabIndex = 40;
            // 
            // btnPrintCFilter
            // 
            this.btnPrintCFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrintCFilter.Location = new System.Drawing.Point(727, 7);
            this.btnPrintCFilter.Name = "simpleButton6";
            this.btnPrintCFilter.Size = new System.Drawing.Size(25, 23);
            this.btnPrintCFilter.TabIndex = 21;
            this.btnPrintCFilter.ToolTip = "Печать таблицы";
            this.btnPrintCFilter.Click += new System.EventHandler(this.btnPrintMoves_Click);
            // 
            // chbFilterMC
            // 
            this.chbFilterMC.EditValue = true;
            this.chbFilterMC.Location = new System.Drawing.Point(6, 9);
            this.chbFilterMC.Name = "chbFilterMC";
            this.chbFilterMC.Properties.Caption = "Расчитывать";
            this.chbFilterMC.Size = new System.Drawing.Size(125, 19);
            this.chbFilterMC.TabIndex = 20;
            // 
            // rbAllMoves
            // 
            this.rbAllMoves.AutoSize = true;
            this.rbAllMoves.Checked = true;
            this.rbAllMoves.Location = new System.Drawing.Point(461, 10);
            this.rbAllMoves.Name = "rbAllMoves";
            this.rbAllMoves.Size = new System.Drawing.Size(113, 17);
            this.rbAllMoves.TabIndex = 19;
            this.rbAllMoves.TabStop = true;
            this.rbAllMoves.Text = "Все движения";
            this.rbAllMoves.UseVisualStyleBackColor = true;
            // 
            // rbFilterMC
            // 
            this.rbFilterMC.AutoSize = true;
            this.rbFilterMC.Location = new System.Drawing.Point(272, 10);
            this.rbFilterMC.Name = "rbFilterMC";
            this.rbFilterMC.Size = new System.Drawing.Size(183, 17);
            this.rbFilterMC.TabIndex = 18;
            this.rbFilterMC.Text = "Отфильтрованные движения";
            this.rbFilterMC.UseVisualStyleBackColor = true;
            this.rbFilterMC.CheckedChanged += new System.EventHandler(this.rbFilterMC_CheckedChanged);
            // 
            // labelPrint
            // 
            this.labelPrint.Location = new System.Drawing.Point(168, 12);
            this.labelPrint.Name = "labelPrint";
            this.labelPrint.Size = new System.Drawing.Size(88, 13);
            this.labelPrint.TabIndex = 17;
            this.labelPrint.Text = "Печать таблицы";
            // 
            // panelcolorDoc
            // 
            this.panelcolorDoc.BackColor = System.Drawing.Color.Red;
            this.panelcolorDoc.Location = new System.Drawing.Point(137, 6);
            this.panelcolorDoc.Name = "panelcolorDoc";
            this.panelcolorDoc.Size = new System.Drawing.Size(25, 23);
            this.panelcolorDoc.TabIndex = 16;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnNext.Location = new System.Drawing.Point(758, 7);
            this.btnNext.Name = "simpleButton5";
            this.btnNext.Size = new System.Drawing.Size(25, 23);
            this.btnNext.TabIndex = 15;
            this.btnNext.ToolTip = "Экспорт в Excel";
            this.btnNext.Click += new System.EventHandler(this.btnToExcelMoves_Click);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(295, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 469);
            this.splitter2.TabIndex = 34;
            this.splitter2.TabStop = false;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.gridMoveHistory);
            this.panelControl2.Controls.Add(this.labelFilterGrid);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(295, 469);
            this.panelControl2.TabIndex = 33;
            // 
            // gridMoveHistory
            // 
            this.gridMoveHistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridMoveHistory.Location = new System.Drawing.Point(3, 27);
            this.gridMoveHistory.MainView = this.gridViewMoveHistory;
            this.gridMoveHistory.Name = "gridMoveHistory";
            this.gridMoveHistory.Size = new System.Drawing.Size(289, 439);
            this.gridMoveHistory.TabIndex = 29;
            this.gridMoveHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMoveHistory});
            // 
            // gridViewMoveHistory
            // 
            this.gridViewMoveHistory.ColumnPanelRowHeight = 50;
            this.gridViewMoveHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gMoveHistoryDate,
            this.gMoveHistoryDocNum,
            this.gMoveHistoryTaskName,
            this.gMoveHistoryMoveType,
            this.gridColumn3,
            this.gMoveHistoryInitiatorSName});
            this.gridViewMoveHistory.CustomizationFormBounds = new System.Drawing.Rectangle(1053, 267, 217, 409);
            this.gridViewMoveHistory.GridControl = this.gridMoveHistory;
            this.gridViewMoveHistory.Name = "gridViewMoveHistory";
            this.gridViewMoveHistory.OptionsBehavior.Editable = false;
            this.gridViewMoveHistory.OptionsPrint.AutoWidth = false;
            this.gridViewMoveHistory.OptionsSelection.MultiSelect = true;
            this.gridViewMoveHistory.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewMoveHistory.OptionsView.ColumnAutoWidth = false;
            this.gridViewMoveHistory.OptionsView.ShowFooter = true;
            this.gridViewMoveHistory.OptionsView.ShowGroupPanel = false;
            this.gridViewMoveHistory.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewMoveHistory_FocusedRowChanged);
            // 
            // gMoveHistoryDate
            // 
            this.gMoveHistoryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gMoveHistoryDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gMoveHistoryDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gMoveHistoryDate.Caption = "Дата";
            this.gMoveHistoryDate.DisplayFormat.FormatString = "dd\'.\'MM\'.\'yy";
            this.gMoveHistoryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gMoveHistoryDate.FieldName = "DocDate";
            this.gMoveHistoryDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gMoveHistoryDate.Name = "gMoveHistoryDate";
            this.gMoveHistoryDate.OptionsColumn.AllowEdit = false;
            this.gMoveHistoryDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DocDate", "Всего строк: {0}")});
            this.gMoveHistoryDate.Visible = true;
            this.gMoveHistoryDate.VisibleIndex = 0;
            this.gMoveHistoryDate.Width = 150;
            // 
            // gMoveHistoryDocNum
            // 
            this.gMoveHistoryDocNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gMoveHistoryDocNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gMoveHistoryDocNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gMoveHistoryDocNum.Caption = "Номер";
            this.gMoveHistoryDocNum.FieldName = "DocNum";
            this.gMoveHistoryDocNum.Name = "gMoveHistoryDocNum";
            this.gMoveHistoryDocNum.OptionsColumn.AllowEdit = false;
            this.gMoveHistoryDocNum.Visible = true;
            this.gMoveHistoryDocNum.VisibleIndex = 1;
            this.gMoveHistoryDocNum.Width = 100;
            // 
            // gMoveHistoryTaskName
            // 
            this.gMoveHistoryTaskName.AppearanceHeader.Options.UseTextOptions = true;
            this.gMoveHistoryTaskName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gMoveHistoryTaskName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gMoveHistoryTaskName.Caption = "Операция";
            this.gMoveHistoryTaskName.FieldName = "TaskName";
            this.gMoveHistoryTaskName.Name = "gMoveHistoryTaskName";
            this.gMoveHistoryTaskName.Visible = true;
            this.gMoveHistoryTaskName.VisibleIndex = 2;
            this.gMoveHistoryTaskName.Width = 100;
            // 
            // gMoveHistoryMoveType
            // 
            this.gMoveHistoryMoveType.AppearanceHeader.Options.UseTextOptions = true;
            this.gMoveHistoryMoveType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gMoveHistoryMoveType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gMoveHistoryMoveType.Caption = "Тип движения";
            this.gMoveHistoryMoveType.FieldName = "DocType";
            this.gMoveHistoryMoveType.Name = "gMoveHistoryMoveType";
            this.gMoveHistoryMoveType.Visible = true;
            this.gMoveHistoryMoveType.VisibleIndex = 3;
            this.gMoveHistoryMoveType.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.Caption = "В избранное";
            this.gridColumn3.FieldName = "Flags";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 120;
            // 
            // gMoveHistoryInitiatorSName
            // 
            this.gMoveHistoryInitiatorSName.AppearanceHeader.Options.UseTextOptions = true;
            this.gMoveHistoryInitiatorSName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gMoveHistoryInitiatorSName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gMoveHistoryInitiatorSName.Caption = "Пользователь";
            this.gMoveHistoryInitiatorSName.FieldName = "InitiatorSName";
            this.gMoveHistoryInitiatorSName.Name = "gMoveHistoryInitiatorSName";
            this.gMoveHistoryInitiatorSName.Visible = true;
            this.gMoveHistoryInitiatorSName.VisibleIndex = 5;
            this.gMoveHistoryInitiatorSName.Width = 100;
            // 
            // labelFilterGrid
            // 
            this.labelFilterGrid.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelFilterGrid.Location = new System.Drawing.Point(9, 8);
            this.labelFilterGrid.Name = "labelFilterGrid";
            this.labelFilterGrid.Size = new System.Drawing.Size(186, 13);
            this.labelFilterGrid.TabIndex = 28;
            this.labelFilterGrid.Text = "Используйте фильтр по документу";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridMoveCost);
            this.xtraTabPage2.Controls.Add(this.pnBottom);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1088, 469);
            this.xtraTabPage2.Text = "Расчет стоимости единицы ";
            // 
            // gridMoveCost
            // 
            this.gridMoveCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMoveCost.Location = new System.Drawing.Point(0, 0);
            this.gridMoveCost.MainView = this.gridViewMoveCost;
            this.gridMoveCost.Name = "gridMoveCost";
            this.gridMoveCost.Size = new System.Drawing.Size(1088, 433);
            this.gridMoveCost.TabIndex = 33;
            this.gridMoveCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMoveCost});
            // 
            // gridViewMoveCost
            // 
            this.gridViewMoveCost.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridViewMoveCost.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMoveCost.ColumnPanelRowHeight = 35;
            this.gridViewMoveCost.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gBDocDate,
            this.gBDocDocNum,
            this.gBDocTaskName,
            this.gBDocMoveQty,
            this.gBDocTrType,
            this.gBDocStockQty,
            this.gBResCost,
            this.gBMoveCost,
            this.gBStartCost,
            this.gBCostDifference,
            this.gBEldMoveCost,
            this.gBEldStockQty,
            this.gBDocNote,
            this.gBAttr3,
            this.gBDocNum,
            this.gridColumn1,
            this.gBInitiatorSName});
            this.gridViewMoveCost.GridControl = this.gridMoveCost;
            this.gridViewMoveCost.Name = "gridViewMoveCost";
            this.gridViewMoveCost.OptionsBehavior.Editable = false;
            this.gridViewMoveCost.OptionsLayout.Columns.StoreAllOptions = true;
            this.gridViewMoveCost.OptionsLayout.Columns.StoreAppearance = true;
            this.gridViewMoveCost.OptionsLayout.StoreAllOptions = true;
            this.gridViewMoveCost.OptionsLayout.StoreAppearance = true;
            this.gridViewMoveCost.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMoveCost.OptionsSelection.MultiSelect = true;
            this.gridViewMoveCost.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewMoveCost.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridViewMoveCost.OptionsView.ColumnAutoWidth = false;
            this.gridViewMoveCost.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMoveCost.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMoveCost.OptionsView.ShowFooter = true;
            this.gridViewMoveCost.OptionsView.ShowGroupPanel = false;
            this.gridViewMoveCost.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridBeginCost_RowCellStyle);
            // 
            // gBDocDate
            // 
            this.gBDocDate.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gBDocDate.AppearanceCell.Options.UseBackColor = true;
            this.gBDocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocDate.Caption = "id документа";
            this.gBDocDate.DisplayFormat.FormatString = "0";
            this.gBDocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gBDocDate.FieldName = "DocDate";
            this.gBDocDate.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gBDocDate.Name = "gBDocDate";
            this.gBDocDate.Visible = true;
            this.gBDocDate.VisibleIndex = 0;
            this.gBDocDate.Width = 120;
            // 
            // gBDocDocNum
            // 
            this.gBDocDocNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocDocNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocDocNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocDocNum.Caption = "Дата документа";
            this.gBDocDocNum.DisplayFormat.FormatString = "0.00";
            this.gBDocDocNum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gBDocDocNum.FieldName = "DocNum";
            this.gBDocDocNum.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gBDocDocNum.Name = "gBDocDocNum";
            this.gBDocDocNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gBDocDocNum.Visible = true;
            this.gBDocDocNum.VisibleIndex = 1;
            this.gBDocDocNum.Width = 120;
            // 
            // gBDocTaskName
            // 
            this.gBDocTaskName.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocTaskName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocTaskName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocTaskName.Caption = "Номер документа";
            this.gBDocTaskName.FieldName = "DocTaskName";
            this.gBDocTaskName.Name = "gBDocTaskName";
            this.gBDocTaskName.Visible = true;
            this.gBDocTaskName.VisibleIndex = 2;
            this.gBDocTaskName.Width = 100;
            // 
            // gBDocMoveQty
            // 
            this.gBDocMoveQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocMoveQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocMoveQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocMoveQty.Caption = "Операция";
            this.gBDocMoveQty.FieldName = "MoveQty";
            this.gBDocMoveQty.Name = "gBDocMoveQty";
            this.gBDocMoveQty.Visible = true;
            this.gBDocMoveQty.VisibleIndex = 3;
            this.gBDocMoveQty.Width = 100;
            // 
            // gBDocTrType
            // 
            this.gBDocTrType.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gBDocTrType.AppearanceCell.Options.UseBackColor = true;
            this.gBDocTrType.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocTrType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocTrType.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocTrType.Caption = "Кол-во";
            this.gBDocTrType.DisplayFormat.FormatString = "0.000";
            this.gBDocTrType.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gBDocTrType.FieldName = "DocTrType";
            this.gBDocTrType.Name = "gBDocTrType";
            this.gBDocTrType.Visible = true;
            this.gBDocTrType.VisibleIndex = 4;
            this.gBDocTrType.Width = 100;
            // 
            // gBDocStockQty
            // 
            this.gBDocStockQty.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gBDocStockQty.AppearanceCell.Options.UseBackColor = true;
            this.gBDocStockQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocStockQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocStockQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocStockQty.Caption = "Количество на складе";
            this.gBDocStockQty.DisplayFormat.FormatString = "0.000";
            this.gBDocStockQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gBDocStockQty.FieldName = "StockQty";
            this.gBDocStockQty.Name = "gBDocStockQty";
            this.gBDocStockQty.Visible = true;
            this.gBDocStockQty.VisibleIndex = 5;
            this.gBDocStockQty.Width = 100;
            // 
            // gBResCost
            // 
            this.gBResCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gBResCost.AppearanceCell.Options.UseBackColor = true;
            this.gBResCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gBResCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBResCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBResCost.Caption = "На складе учтено";
            this.gBResCost.DisplayFormat.FormatString = "0.000";
            this.gBResCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gBResCost.FieldName = "ResCost";
            this.gBResCost.Name = "gBResCost";
            this.gBResCost.Visible = true;
            this.gBResCost.VisibleIndex = 6;
            this.gBResCost.Width = 100;
            // 
            // gBMoveCost
            // 
            this.gBMoveCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gBMoveCost.AppearanceCell.Options.UseBackColor = true;
            this.gBMoveCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gBMoveCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBMoveCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBMoveCost.Caption = "Сумма";
            this.gBMoveCost.DisplayFormat.FormatString = "0.000";
            this.gBMoveCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gBMoveCost.FieldName = "MoveCost";
            this.gBMoveCost.Name = "gBMoveCost";
            this.gBMoveCost.Visible = true;
            this.gBMoveCost.VisibleIndex = 7;
            this.gBMoveCost.Width = 100;
            // 
            // gBStartCost
            // 
            this.gBStartCost.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gBStartCost.AppearanceCell.Options.UseBackColor = true;
            this.gBStartCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gBStartCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBStartCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBStartCost.Caption = "На складе учтено";
            this.gBStartCost.DisplayFormat.FormatString = "0.000";
            this.gBStartCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gBStartCost.FieldName = "StartCost";
            this.gBStartCost.Name = "gBStartCost";
            this.gBStartCost.Visible = true;
            this.gBStartCost.VisibleIndex = 8;
            this.gBStartCost.Width = 100;
            // 
            // gBCostDifference
            // 
            this.gBCostDifference.AppearanceHeader.Options.UseTextOptions = true;
            this.gBCostDifference.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBCostDifference.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBCostDifference.Caption = "На складе учтено";
            this.gBCostDifference.FieldName = "CostDifference";
            this.gBCostDifference.Name = "gBCostDifference";
            this.gBCostDifference.Visible = true;
            this.gBCostDifference.VisibleIndex = 9;
            this.gBCostDifference.Width = 100;
            // 
            // gBEldMoveCost
            // 
            this.gBEldMoveCost.AppearanceHeader.Options.UseTextOptions = true;
            this.gBEldMoveCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBEldMoveCost.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBEldMoveCost.Caption = "Цена";
            this.gBEldMoveCost.FieldName = "EldMoveCost";
            this.gBEldMoveCost.Name = "gBEldMoveCost";
            this.gBEldMoveCost.Visible = true;
            this.gBEldMoveCost.VisibleIndex = 10;
            this.gBEldMoveCost.Width = 100;
            // 
            // gBEldStockQty
            // 
            this.gBEldStockQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gBEldStockQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBEldStockQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBEldStockQty.Caption = "На складе учтено";
            this.gBEldStockQty.FieldName = "EldStockQty";
            this.gBEldStockQty.Name = "gBEldStockQty";
            this.gBEldStockQty.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gBEldStockQty.Visible = true;
            this.gBEldStockQty.VisibleIndex = 11;
            this.gBEldStockQty.Width = 100;
            // 
            // gBDocNote
            // 
            this.gBDocNote.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocNote.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocNote.Caption = "Комментарий";
            this.gBDocNote.FieldName = "DocNote";
            this.gBDocNote.Name = "gBDocNote";
            this.gBDocNote.Visible = true;
            this.gBDocNote.VisibleIndex = 12;
            this.gBDocNote.Width = 100;
            // 
            // gBAttr3
            // 
            this.gBAttr3.AppearanceHeader.Options.UseTextOptions = true;
            this.gBAttr3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBAttr3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBAttr3.Caption = "Признак 3";
            this.gBAttr3.FieldName = "Attr3";
            this.gBAttr3.Name = "gBAttr3";
            this.gBAttr3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gBAttr3.Visible = true;
            this.gBAttr3.VisibleIndex = 13;
            this.gBAttr3.Width = 100;
            // 
            // gBDocNum
            // 
            this.gBDocNum.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gBDocNum.AppearanceCell.Options.UseBackColor = true;
            this.gBDocNum.AppearanceHeader.Options.UseTextOptions = true;
            this.gBDocNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBDocNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBDocNum.Caption = "Документ";
            this.gBDocNum.FieldName = "DocNum";
            this.gBDocNum.Name = "gBDocNum";
            this.gBDocNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gBDocNum.Visible = true;
            this.gBDocNum.VisibleIndex = 14;
            this.gBDocNum.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gridColumn1.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn1.Caption = "В избранное";
            this.gridColumn1.FieldName = "Flags";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 15;
            this.gridColumn1.Width = 100;
            // 
            // pnBottom
            // 
            this.pnBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnBottom.Controls.Add(this.btnPrintMoveBeginCost);
            this.pnBottom.Controls.Add(this.labelControl4);
            this.pnBottom.Controls.Add(this.panelMoveHistory);
            this.pnBottom.Controls.Add(this.btnToExcelMoveBeginCost);
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Location = new System.Drawing.Point(0, 433);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(1088, 36);
            this.pnBottom.TabIndex = 34;
            // 
            // btnPrintMoveBeginCost
            // 
            this.btnPrintMoveBeginCost.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPrintMoveBeginCost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPrintMoveBeginCost.Location = new System.Drawing.Point(1027, 6);
            this.btnPrintMoveBeginCost.Name = "simpleButton7";
            this.btnPrintMoveBeginCost.Size = new System.Drawing.Size(25, 23);
            this.btnPrintMoveBeginCost.TabIndex = 18;
            this.btnPrintMoveBeginCost.ToolTip = "Печать таблицы";
            this.btnPrintMoveBeginCost.Click += new System.EventHandler(this.btnPrintMBCFilter_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(47, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "Печать таблицы";
            // 
            // panelMoveHistory
            // 
            this.panelMoveHistory.BackColor = System.Drawing.Color.Red;
            this.panelMoveHistory.Location = new System.Drawing.Point(18, 6);
            this.panelMoveHistory.Name = "panelMoveHistory";
            this.panelMoveHistory.Size = new System.Drawing.Size(23, 23);
            this.panelMoveHistory.TabIndex = 16;
            // 
            // btnToExcelMoveBeginCost
            // 
            this.btnToExcelMoveBeginCost.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnToExcelMoveBeginCost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnToExcelMoveBeginCost.Location = new System.Drawing.Point(1056, 6);
            this.btnToExcelMoveBeginCost.Name = "simpleButton4";
            this.btnToExcelMoveBeginCost.Size = new System.Drawing.Size(25, 23);
            this.btnToExcelMoveBeginCost.TabIndex = 15;
            this.btnToExcelMoveBeginCost.ToolTip = "Экспорт в Excel";
            this.btnToExcelMoveBeginCost.Click += new System.EventHandler(this.btnToExcelMBC_Click);
            // 
            // gBInitiatorSName
            // 
            this.gBInitiatorSName.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gBInitiatorSName.AppearanceCell.Options.UseBackColor = true;
            this.gBInitiatorSName.AppearanceHeader.Options.UseTextOptions = true;
            this.gBInitiatorSName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gBInitiatorSName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gBInitiatorSName.Caption = "Пользователь";
            this.gBInitiatorSName.FieldName = "InitiatorSName";
            this.gBInitiatorSName.Name = "gBInitiatorSName";
            this.gBInitiatorSName.Visible = true;
            this.gBInitiatorSName.VisibleIndex = 16;
            this.gBInitiatorSName.Width = 100;
            // 
            // FPosMoveHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 497);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "StoMoveHistoryForm";
            this.ShowIcon = false;
            this.Text = "Движения по коду";
            this.Load += new System.EventHandler(this.StoPosExdForm_Load);
            this.Shown += new System.EventHandler(this.StoMoveHistoryForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEhcel)).EndInit();
            this.pnMBCFilter.ResumeLayout(false);
            this.pnColorPosMove.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPosMove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosMove)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbFilterMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMoveHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMoveHistory)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMoveCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMoveCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.pnBottom.ResumeLayout(false);
            this.pnBottom.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion

        #region Обработка событий

        #region Загрузка формы
        private void StoPosExdForm_Load(object sender, EventArgs e)
        {
            // resultList gets one slot preset to 0 only when parameters were passed; without
            // parameters full_id stays empty.
            if ((paramList != null) && (paramList.Length != 0))
            {
                full_id = paramList[0].ToString();
                // Если форма регистрирует параметры
                resultList = new object[1];
                resultList[0] = 0;
            }
        }
        #region Первая загрузка таблицы История движений
        private void StoMoveHistoryForm_Shown(object sender, EventArgs e)
        {
            if (full_id != string.Empty)
            {
                // Switched off before binding, because setting DataSource and FocusedRowHandle
                // would otherwise each trigger a detail load.
                flEvents = false;
                DBRes.AddParam(new SqlParameter("@ID", SqlDbType.NVarChar, 50)).Value = full_id;
                DBRes.Fill(Ds, "sto_pos_GetListMove", mDsListPos);
                gridMoveHistory.DataSource = Ds.Tables[mDsListPos];
                // An empty list skips the detail load entirely, leaving gridExcel and gridPosMove
                // unbound.
                if (Ds.Tables[mDsListPos].Rows.Count > 0)
                {
                    gridViewMoveHistory.FocusedRowHandle = 0;
                    LoadPosMove();
                }
                // Events are re-enabled before the TargetDate search, so the focus change made
                // below reloads the details for the chosen row.
                flEvents = true;
                // Выводим данные в расчетную таблицу
                LoadExcel();

                // Поиск документа, указанного оператором и установка фокуса на него
                if (!NULL.Contains(TargetDate))
                {
                    // The scan relies on the displayed rows running in ascending DocDate order.
                    // Example: dates on the 1st, 5th and 10th with TargetDate on the 7th give
                    // lastRow = 1. If the first date is already later, lastRow stays -1 and focus
                    // remains on row 0.
                    int lastRow = -1;
                    for (int i = 0; i < gridViewMoveHistory.RowCount; i++)
                    {
                        // The scan also stops at the first row whose DocDate NULL.Contains
                        // accepts, so rows after an empty date are never reached.
                        if (NULL.Contains(gridViewMoveHistory.GetDataRow(i)["DocDate"])) break;
                        if (Convert.ToDateTime(gridViewMoveHistory.GetDataRow(i)["DocDate"]) > Convert.ToDateTime(TargetDate)) break;
                        lastRow = i;
                    }
                    if (lastRow >= 0)
                        gridViewMoveHistory.FocusedRowHandle = lastRow;
                }
            }
        }
        #endregion

        #region Вывод данных в расчетную таблицу
        /// <summary>
        /// Fills the cost table for the second tab and binds it to gridMoveCost, not to gridExcel.
        /// </summary>
        private void LoadExcel()
        {
            DBRes.AddParam(new SqlParameter("@ID", SqlDbType.NVarChar, 50)).Value = full_id;
            DBRes.Fill(Ds, "sto_pos_GetMove", mDsListPosMove);
            gridMoveCost.DataSource = Ds.Tables[mDsListPosMove];
        }
        #endregion

        #region Выбор другой строчки в таблице История движения
        private void gridViewMoveHistory_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Ignored while Shown is binding; see flEvents.
            if (!flEvents)
                return;
            LoadPosMove();
        }
        #endregion

        #region Вывод данных в таблицу История движения
        private void LoadPosMove()
        {
            // With no focused row there is no DocDate or DocTaskKey to pass, so the previous
            // details stay on screen.
            if (gridViewMoveHistory.FocusedRowHandle < 0)
                return;
            SqlDataAdapter da = new SqlDataAdapter(string.Empty, Conn);
            da.SelectCommand.CommandText = Properties.Resources.ResourceManager.GetString("sto_pos_GetMoveDoc", CultureInfo.GetCultureInfo("ru-RU"));
            da.SelectCommand.Parameters.Add("@ID", SqlDbType.NVarChar, 50).Value = full_id;
            da.SelectCommand.Parameters.Add("@DocDate", SqlDbType.DateTime).Value = gridViewMoveHistory.GetFocusedDataRow()["DocDate"];
            da.SelectCommand.Parameters.Add("@DocTaskKey", SqlDbType.Int).Value = gridViewMoveHistory.GetFocusedDataRow()["DocTaskKey"];
            da.SelectCommand.Parameters.Add("@DPIsDL", SqlDbType.Bit).Value = false;
            // The old tables must go first: Fill appends new tables named Table, Table1 and
            // Table2. Without removal they would land after the old ones, and the positional
            // renames below would collide with the names already present.
            if (dsList.Tables.IndexOf(mDsListPosMoveDocRows) >= 0)
                dsList.Tables.Remove(mDsListPosMoveDocRows);
            if (dsList.Tables.IndexOf(mDsListPosMoveTBeginCost) >= 0)
                dsList.Tables.Remove(mDsListPosMoveTBeginCost);
            if (dsList.Tables.IndexOf(mDsCostButtonRows) >= 0)
                dsList.Tables.Remove(mDsCostButtonRows);
            try
            {
                // If the query fails, the old tables are already removed from dsList but stay
                // bound to the grids, so those grids keep showing the previous document's rows.
                da.Fill(dsList);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(@"Ошибка:" + ex.Message);
                da.Dispose();
                return;
            }
            da.SelectCommand.Parameters.Clear();
            da.Dispose();
            // Renaming is by position, so the query must return at least three result sets; table
            // 2 becomes the key list that gridMoves_RowCellStyle checks for by name.
            dsList.Tables[2].TableName = mDsCostButtonRows;
            dsList.Tables[0].TableName = mDsListPosMoveDocRows;
            dsList.Tables[1].TableName = mDsListPosMoveTBeginCost;
            gridExcel.DataSource = dsList.Tables[mDsListPosMoveDocRows];
            gridPosMove.DataSource = dsList.Tables[mDsListPosMoveTBeginCost];
        }
        #endregion
        #endregion

        #region Раскраска несоответствий
        /// <summary>
        /// Paints unselected cells of gridViewEhcel red according to the focused document's
        /// mismatch keys. It does nothing when the history focus is on row 0 or no row, when the
        /// cell is outside data rows, when the "Расчитывать" box is cleared, or when the key table
        /// has not been loaded.
        /// </summary>
        private void gridMoves_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!((GridView)sender).IsCellSelected(e.RowHandle, e.Column))
            {
                if (gridViewMoveHistory.FocusedRowHandle <= 0)
                    return;

                if (e.RowHandle < 0)
                    return;

                if (!chbFilterMC.Checked)
                    return;

                if (dsList.Tables.IndexOf(mDsCostButtonRows) < 0)
                    return;

                // CheckResult drives the row: an empty value leaves the row plain, "Error" paints
                // every cell of the row, and any other value falls through to the per-column key
                // test.
                if (gridViewEhcel.GetRowCellValue(e.RowHandle, "CheckResult").ToString() == string.Empty)
                    return;

                if (gridViewEhcel.GetRowCellValue(e.RowHandle, "CheckResult").ToString() == "Error")
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Red;
                    return;
                }

                string field = e.Column.FieldName;
                // Each key row names a group of columns to paint. For example, key "MoveCost"
                // marks MoveCost, Cost1, Cost2 and Cost3, and a Cost2 cell is also painted for
                // keys "DocNote" or "StartCost". The keys belong to the whole document, so every
                // row that reaches this loop gets the same columns painted.
                foreach (DataRow row in dsList.Tables[mDsCostButtonRows].Rows)
                {
                    string key = row[0].ToString();
                    if ((key == "DocTaskName" && (field == "DocTaskName" || field == "DocDate" || field == "DocNum" || field == "DocTrType"))
                        || (key == "Attr1" && (field == "Attr1" || field == "AttrDate1"))
                        || (key == "Attr2" && field == "Attr2")
                        || (key == "MoveCost" && (field == "MoveCost" || field == "Cost1" || field == "Cost2" || field == "Cost3"))
                        || (key == "DocNote" && (field == "DocNote" || field == "Cost1" || field == "Cost2"))
                        || (key == "StartCost" && (field == "Cost2" || field == "Cost3"))
                        || (key == "AttrDate2" && field == "AttrDate2"))
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Marks a cell in gridMoveCost red when its value differs from the cell directly above in
        /// the same column. For example, StockQty 5 followed by 3 paints the 3. Row 0 has nothing
        /// above it, and the DocDate, DocNum and Flags columns are never compared.
        /// </summary>
        private void gridBeginCost_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!((GridView)sender).IsCellSelected(e.RowHandle, e.Column))
            {
                if (e.RowHandle < 0)
                    return;

                if (e.RowHandle - 1 < 0)
                    return;

                if (e.Column.FieldName == "DocDate" || e.Column.FieldName == "DocNum" || e.Column.FieldName == "Flags")
                    return;

                // Both sides start as DBNull and take the cell value only when NULL.Contains
                // rejects it, so two null-like values compare equal and are not painted.
                object o1 = DBNull.Value;
                object o2 = DBNull.Value;
                if (!NULL.Contains(e.CellValue))
                    o1 = e.CellValue;
                if (!NULL.Contains(((GridView)sender).GetRowCellValue(e.RowHandle - 1, e.Column)))
                    o2 = ((GridView)sender).GetRowCellValue(e.RowHandle - 1, e.Column);

                // object.Equals compares boxed values by type as well as value, so equal numbers
                // stored under different types count as different.
                if (!o1.Equals(o2))
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Red;
                    return;
                }
            }
        }
        /// <summary>
        /// Shared by all four views; it only acts on selected cells, which the mismatch handlers
        /// skip, so selection always shows in blue regardless of mismatch colouring.
        /// </summary>
        private void gridExcel_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            if (((GridView)sender).IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = Color.Blue;
                e.Appearance.ForeColor = Color.White;
                return;
            }
        }
        #endregion

        #region Копирование --> выделенных ячеек
        /// <summary>
        /// Copys the GridControl's selected cell or cells and can be pasted in a text editor, Excel
        /// </summary>
        private string GetClipboardText(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            string result, rowText, cellText;
            int rIndex, cIndex;
            string _CELLSEPARATOR = "\t";
            string _ROWSEPARATOR = "\r\n";
            result = string.Empty;
            // Walks the selected rows in selection order; within each row only the selected cells
            // are taken, in the order GetSelectedCells returns them. Example: cells A, B in one
            // row and C in the next give "A\tB\r\nC".
            for (rIndex = 0; rIndex < view.SelectedRowsCount; rIndex++)
            {
                rowText = string.Empty;
                int rowHandle = view.GetSelectedRows()[rIndex];
                foreach (GridColumn col in view.GetSelectedCells(rowHandle))
                {
                    // Display text is used, so copied numbers and dates keep the grid's formats
                    // such as 0.000 or dd.MM.yy.
                    cellText = (rowText != string.Empty ? _CELLSEPARATOR : string.Empty) + view.GetRowCellDisplayText(rowHandle, col);
                    rowText += cellText;
                }
                result += (result != string.Empty ? _ROWSEPARATOR : string.Empty) + rowText;
            }
            return result;
        }
        //Keydown event handler
        private void gridViewEhcel_KeyDown(object sender, KeyEventArgs e)
        {
            //Get the selected cells from the control
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Check for CTRL+C or CTRL+V key-combinations
            if (e.Control)
            {
                //Copy
                if (e.KeyCode == Keys.C || e.KeyCode == Keys.Insert)
                {
                    // Copies only when no in-place editor is open; Handled then stops the grid
                    // from also processing the key.
                    if (!view.IsEditing)
                    {
                        Clipboard.SetDataObject(GetClipboardText(view));
                        e.Handled = true;
                    }
                }
            }
        }
        #endregion

        #region Фильтр по коду --> фильтр
        private void rbFilterMC_CheckedChanged(object sender, EventArgs e)
        {
            // "[Flags] is not null" keeps only the rows marked in the Flags column; checking
            // rbAllMoves unchecks this radio button in the same panel, which reaches the else
            // branch and clears the filter.
            if (rbFilterMC.Checked)
            {
                gridViewEhcel.ActiveFilterString = "[Flags] is not null";
            }
            else
            {
                gridViewEhcel.ActiveFilter.Clear();
            }
        }
        #endregion

        #region Кнопки (печать таблицы) --> на форме
        #region Печать таблицы(История движения)
        private void btnPrintMoves_Click(object sender, EventArgs e)
        {
            // The caption needs the focused row's DocDate, so nothing is printed without a focused
            // row; the date appears in dd.MM.yy form inside the parentheses.
            if (gridViewMoveHistory.FocusedRowHandle < 0)
                return;
            ShowPrint(gridExcel, "Движения(" + string.Format("{0:dd.MM.yy}", gridViewMoveHistory.GetFocusedDataRow()["DocDate"]) + ")");
        }
        #endregion

        #region Экспорт таблицы(История движения) в Excel
        private void btnToExcelMoves_Click(object sender, EventArgs e)
        {
            // Exports gridExcel whatever row is focused, with no check like the one the print
            // button makes.
            ToExcel("Движения", gridExcel);
        }
        #endregion


        #region Печать таблицы(История расчета себестоимости)
        private void btnPrintMBCFilter_Click(object sender, EventArgs e)
        {
            // Prints the second tab's grid.
            ShowPrint(gridMoveCost, "Расчет МОЦ");
        }
        #endregion

        #region Экспорт таблицы(История расчета себестоимости) в Excel
        private void btnToExcelMBC_Click(object sender, EventArgs e)
        {
            // Exports the second tab's grid under the same caption used for printing.
            ToExcel("Расчет МОЦ", gridMoveCost);
        }
        #endregion

        #endregion
        #endregion
    }
}
