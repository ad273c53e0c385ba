// Stand-in for DevExpress.XtraEditors: the labels, panels, buttons, check box and the repository items (the editors
// that the bars show) that the plug-in uses. Written from the plug-in's calls on top of System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Flat }
    public enum ButtonPredefines { Glyph, Combo }
    public enum ShowDropDown { Never }

    public class EditorButton
    {
        public ButtonPredefines Kind;
        public EditorButton(ButtonPredefines kind = ButtonPredefines.Glyph) { Kind = kind; }
    }

    public class LookUpColumnInfo
    {
        public string FieldName, Caption;
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, RegEx }

    public class MaskProperties
    {
        public string EditMask = string.Empty;
        public MaskType MaskType;
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; a bar's edit item shows an editor made from them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public AppearanceObject Appearance = new AppearanceObject();
        public bool AutoHeight = true;
        /// <summary>
        /// Buttons, Mask and EditFormat are stored but not applied: the editor is a plain text box,
        /// combo box or date picker, while DevExpress draws the editor buttons and enforces the
        /// mask while the user types.
        /// </summary>
        public List<EditorButton> Buttons = new List<EditorButton>();
        public string Name = string.Empty;
        public FormatInfo DisplayFormat = new FormatInfo();
        public FormatInfo EditFormat = new FormatInfo();
        public Mask.MaskProperties Mask = new Mask.MaskProperties();
        internal event EventHandler Changed;
        bool initializing;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; OnChanged(); }
        protected void OnChanged() { if (!initializing && Changed != null) Changed(this, EventArgs.Empty); }

        /// <summary>The editor for the item: it shows the item's EditValue and sets it from the user's input.</summary>
        internal Control CreateEditor(BarEditItem item)
        {
            bool syncing = false;
            Control editor = NewEditor();
            Action show = delegate { syncing = true; ShowValue(editor, item.EditValue); syncing = false; };
            item.EditValueChanged += delegate { if (!syncing) show(); };
            Changed += delegate { show(); };
            HookChange(editor, delegate
            {
                if (syncing) return;
                syncing = true;
                item.EditValue = ReadValue(editor);
                syncing = false;
            });
            show();
            return editor;
        }

        protected virtual Control NewEditor() { return new TextBox(); }
        protected virtual void ShowValue(Control editor, object value) { editor.Text = DisplayFormat.Format(value); }
        protected virtual object ReadValue(Control editor) { return editor.Text; }
        protected virtual void HookChange(Control editor, EventHandler changed) { editor.TextChanged += changed; }
    }

    /// <summary>A drop-down list over DataSource: shows DisplayMember, its value is the row's ValueMember.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        object dataSource;
        /// <summary>
        /// Columns, ShowHeader and NullText are not shown: the drop-down lists only the
        /// DisplayMember text, whereas DevExpress opens a grid of these columns and shows NullText
        /// when no row matches.
        /// </summary>
        public List<LookUpColumnInfo> Columns = new List<LookUpColumnInfo>();
        public string DisplayMember = string.Empty, ValueMember = string.Empty, NullText = string.Empty;
        public bool ShowHeader = true;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnChanged(); }
        }

        protected override Control NewEditor()
        {
            ComboBox box = new ComboBox();
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.DisplayMember = "Value";
            return box;
        }

        protected override void ShowValue(Control editor, object value)
        {
            ComboBox box = (ComboBox)editor;
            box.Items.Clear();
            // Only a DataTable gives rows here; any other data source leaves the list empty,
            // unlike DevExpress, which also takes lists, data views and binding sources.
            DataTable table = dataSource as DataTable;
            if (table == null) return;
            foreach (DataRow row in table.Rows)
            {
                box.Items.Add(new KeyValuePair<object, string>(row[ValueMember], Convert.ToString(row[DisplayMember])));
                if (Convert.ToString(row[ValueMember]) == Convert.ToString(value)) box.SelectedIndex = box.Items.Count - 1;
            }
        }

        protected override object ReadValue(Control editor)
        {
            object item = ((ComboBox)editor).SelectedItem;
            return item == null ? null : ((KeyValuePair<object, string>)item).Key;
        }

        protected override void HookChange(Control editor, EventHandler changed) { ((ComboBox)editor).SelectedIndexChanged += changed; }
    }

    /// <summary>A date picker; its value is a DateTime.</summary>
    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItem CalendarTimeProperties = new RepositoryItem();

        protected override Control NewEditor()
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = DisplayFormat.FormatString;
            return picker;
        }

        protected override void ShowValue(Control editor, object value)
        {
            // A null value leaves the picker on its previous date and ReadValue always gives a
            // DateTime, so the value can never be cleared here, unlike the DevExpress date editor,
            // which shows null as empty text.
            if (value is DateTime) ((DateTimePicker)editor).Value = (DateTime)value;
        }

        protected override object ReadValue(Control editor) { return ((DateTimePicker)editor).Value; }
        protected override void HookChange(Control editor, EventHandler changed) { ((DateTimePicker)editor).ValueChanged += changed; }
    }

    /// <summary>A number box; the user's number is a decimal (DBNull while the text is no number).</summary>
    public class RepositoryItemCalcEdit : RepositoryItem
    {
        public ShowDropDown ShowDropDown;

        protected override object ReadValue(Control editor)
        {
            decimal number;
            return decimal.TryParse(editor.Text, out number) ? (object)number : DBNull.Value;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly CheckEdit owner;
        internal RepositoryItemCheckEdit(CheckEdit owner) { this.owner = owner; }
        public string Caption { get { return owner.Text; } set { owner.Text = value; } }
    }
}

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ForeColor = Appearance.ForeColor; };
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new BorderStyles BorderStyle
        {
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
    }

    public class SimpleButton : Button
    {
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();

        public string ToolTip
        {
            get { return tip.GetToolTip(this); }
            set { tip.SetToolTip(this, value); }
        }

        public BorderStyles ButtonStyle
        {
            set { FlatStyle = value == BorderStyles.Flat ? FlatStyle.Flat : FlatStyle.Standard; }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; private set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }
    }
}
