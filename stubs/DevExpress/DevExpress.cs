// Stand-in for DevExpress's WinForms grid and editor controls, which no registry here serves.
// Built on plain WinForms controls, with only the types and members FormDataAktar uses: a
// GridControl is a DataGridView that shows its DataSource, a GridLookUpEdit is a drop-down list
// of its Properties.DataSource whose EditValue is the chosen row's ValueMember. The view options
// are kept as set; the plain controls have nothing to draw them with.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        // Like the grid, no line for a new row.
        public GridControl()
        {
            AllowUserToAddRows = false;
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        RowFocus
    }

    public class GridView : BaseView
    {
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    // The drop-down list draws its own button.
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : ISupportInitialize
    {
        private readonly GridLookUpEdit sahibi;

        internal RepositoryItemGridLookUpEdit(GridLookUpEdit sahibi)
        {
            this.sahibi = sahibi;
        }

        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        public GridView PopupView { get; set; }

        // Each is the list's own; a change rebinds it, and the list then starts with none chosen,
        // as the editor does.
        public object DataSource
        {
            get { return sahibi.DataSource; }
            set { sahibi.DataSource = value; sahibi.SelectedIndex = -1; }
        }

        public string DisplayMember
        {
            get { return sahibi.DisplayMember; }
            set { sahibi.DisplayMember = value; sahibi.SelectedIndex = -1; }
        }

        public string ValueMember
        {
            get { return sahibi.ValueMember; }
            set { sahibi.ValueMember = value; sahibi.SelectedIndex = -1; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : ComboBox
    {
        public GridLookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemGridLookUpEdit(this);
        }

        public RepositoryItemGridLookUpEdit Properties { get; }

        public object EditValue
        {
            get { return SelectedIndex < 0 ? null : SelectedValue; }
        }
    }
}
