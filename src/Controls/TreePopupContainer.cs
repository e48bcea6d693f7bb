using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using AdUrlCatalog.Datasets;

namespace AdUrlCatalog.Controls
{
    /// <summary>
    /// Popup with the category tree, shown by a PopupContainerEdit to pick a folder. IdParent keeps
    /// the value it was given until the user picks a node; picking closes the owner's popup, so the
    /// owner reads IdParent and CategoryText in its Closed handler.
    /// </summary>
    public class TreePopupContainer : PopupContainerControl
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private TreeList CategoryTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCATEGORY;
        private DS_LEG_BOOKMARKS.CategoriesDataTable _CategoriesTable = null;
        private int _idparent = 1;
        private string _categorytext = string.Empty;
        // Set while the tree is focused from code, so that only the user's choice counts as a pick.
        private bool _settingFocus = false;

        public TreePopupContainer()
        {
            CategoryTree = new TreeList();
            colCATEGORY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colCATEGORY.Caption = "CATEGORY";
            colCATEGORY.FieldName = "CATEGORY";
            colCATEGORY.Name = "colCATEGORY";
            colCATEGORY.Visible = true;
            colCATEGORY.VisibleIndex = 0;
            CategoryTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colCATEGORY });
            CategoryTree.Dock = DockStyle.Fill;
            CategoryTree.ParentFieldName = "ID_PARENT";
            CategoryTree.OptionsBehavior.Editable = false;
            CategoryTree.OptionsView.ShowColumns = false;
            CategoryTree.FocusedNodeChanged += new FocusedNodeChangedEventHandler(CategoryTree_FocusedNodeChanged);
            CategoryTree.MouseClick += new MouseEventHandler(CategoryTree_MouseClick);
            Controls.Add(CategoryTree);
        }

        /// <summary>
        /// The categories shown in the tree; the tree is bound to the table's whole data set.
        /// </summary>
        [DefaultValue(null)]
        public DS_LEG_BOOKMARKS.CategoriesDataTable CategoriesTable
        {
            get { return _CategoriesTable; }
            set
            {
                _CategoriesTable = value;
                if (value == null || value.DataSet == null) return;

                _settingFocus = true;
                CategoryTree.BeginUpdate();
                try
                {
                    CategoryTree.DataSource = value.DataSet;
                    CategoryTree.DataMember = value.TableName;
                    CategoryTree.RefreshDataSource();
                }
                catch (SystemException ex)
                {
                    log.Error("Exception thrown from TreePopupContainer", ex);
                }
                finally
                {
                    CategoryTree.EndUpdate();
                    _settingFocus = false;
                }
                ShowNode(_idparent);
            }
        }

        /// <summary>
        /// The picked category ID: what was last set, until the user picks a node.
        /// </summary>
        public int IdParent
        {
            get { return _idparent; }
            set
            {
                _idparent = value;
                ShowNode(value);
            }
        }

        /// <summary>
        /// Name of the category IdParent points to; the text last set when no such row exists.
        /// </summary>
        public string CategoryText
        {
            get
            {
                if (_CategoriesTable != null)
                {
                    DS_LEG_BOOKMARKS.CategoriesRow row = _CategoriesTable.FindByID(_idparent);
                    if (row != null && row.RowState != DataRowState.Deleted && !row.IsCATEGORYNull())
                        return row.CATEGORY;
                }
                return _categorytext;
            }
            set { _categorytext = value; }
        }

        /// <summary>
        /// The tree node of IdParent, or the focused node when IdParent has none.
        /// </summary>
        [Browsable(false)]
        public TreeListNode SelectedNode
        {
            get
            {
                TreeListNode node = CategoryTree.FindNodeByKeyID(_idparent);
                return node ?? CategoryTree.FocusedNode;
            }
        }

        private void ShowNode(int id)
        {
            TreeListNode node = CategoryTree.FindNodeByKeyID(id);
            if (node == null) return;

            _settingFocus = true;
            try
            {
                CategoryTree.FocusedNode = node;
            }
            finally
            {
                _settingFocus = false;
            }
        }

        private void CategoryTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Only a change made while the popup is shown is the user's pick; the tree also moves
            // its focus when its rows change.
            if (!_settingFocus && Visible)
                PickNode(e.Node);
        }

        private void CategoryTree_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the node that is already focused picks it too.
            TreeListNode node = CategoryTree.CalcHitInfo(e.Location).Node;
            if (node != null && node == CategoryTree.FocusedNode)
                PickNode(node);
        }

        private void PickNode(TreeListNode node)
        {
            if (node == null) return;

            object record = CategoryTree.GetDataRecordByNode(node);
            DS_LEG_BOOKMARKS.CategoriesRow row = (record as DataRowView)?.Row as DS_LEG_BOOKMARKS.CategoriesRow;
            if (row == null || row.RowState == DataRowState.Deleted) return;

            _idparent = row.ID;
            if (OwnerEdit != null)
                OwnerEdit.ClosePopup();
        }
    }
}
