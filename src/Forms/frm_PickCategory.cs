/*
 * Modal dialog that shows the bound category table as a tree and lets the user pick a parent
 * category. Setting CategoriesTable binds and focuses the tree, and setting IdParent records the
 * starting parent and focuses its node. Each later focus change updates the chosen id through
 * GetRowId. On OK, FormClosing compares the pick with the starting parent and with id 1, and keeps
 * the dialog open with a warning when it refuses the pick.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using AdUrlCatalog.Classes;
using AdUrlCatalog.DBUtils;
using log4net;
using Microsoft.Win32;
using System.Data;

namespace AdUrlCatalog.Forms {
	/// <summary>
	/// Dialog for picking a category from the category tree.
	/// </summary>
	public class frm_PickCategory : XtraForm {
		private DevExpress.XtraTreeList.TreeList CategoryTree;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCATEGORY;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private ImageList CategoryTree_ImageList;
		/// <summary>
		/// _idparent follows the focused node, while _old_idparent changes only in the IdParent
		/// setter. Both start at 1, the id GetRowId falls back to.
		/// </summary>
		private Datasets.DS_LEG_BOOKMARKS.CategoriesDataTable _CategoriesTable = null;
		private int _idparent = 1;
		private int _old_idparent = 1;
		/// <summary>
		/// When false, IdParentInitial returns the current pick and the closing check skips the
		/// node-text test.
		/// </summary>
		private bool _IsCategory = true;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first because SetLanguage writes to the buttons it creates.
		/// </summary>
		public frm_PickCategory(bool IsCategory) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//Set language
			SetLanguage();
			//Initialize
			_IsCategory = IsCategory;
		}

		public int IdParent {
			get { return _idparent; }
			set {
				_idparent = value;
				_old_idparent = value;	//Records the current parent. This helps us later for a post-processing validation.
				// If no node has this key id, focus stays put and _idparent keeps the given value.
				// If focus moves, FocusedNodeChanged may rewrite _idparent through GetRowId.
				TreeListNode tn = CategoryTree.FindNodeByKeyID(value);
				if (tn != null) CategoryTree.SetFocusedNode(tn);
			}
		}

		/// <summary>
		/// Eeturn the intial idparent. This was the the idparent at the start of the operation.
		/// This is the only way to check whether the user selected another parent.
		/// </summary>
		public int IdParentInitial {
			get {
				if (!_IsCategory) {
					return _idparent;
				}
				else {
					// Returns the starting id when the current pick lies under the starting node.
					// For example, starting at 10 and picking child 12 gives 10; picking an
					// unrelated 15 gives 15.
					TreeListNode tn = CategoryTree.FindNodeByKeyID(_idparent);
					return (tn.HasAsParent(CategoryTree.FindNodeByKeyID(_old_idparent))) ? _old_idparent : _idparent;
				}
			}
		}

		public Datasets.DS_LEG_BOOKMARKS.CategoriesDataTable CategoriesTable {
			get { return _CategoriesTable; }
			set {
				_CategoriesTable = value;
				if (value == null) return;
				//Now, add the content
				CategoryTree.BeginUpdate();
				try {
					//Bind to the Categories Table
					CategoryTree.DataSource = _CategoriesTable.DataSet;
					CategoryTree.DataMember = _CategoriesTable.TableName;
					//Refresh
					CategoryTree.RefreshDataSource();
				}
				catch { }
				finally {
					// MoveFirst changes focus, so _idparent follows the first node until IdParent
					// is set afterwards.
					CategoryTree.MoveFirst();
					if (CategoryTree.FocusedNode != null)
						CategoryTree.FocusedNode.Expanded = true;
					CategoryTree.EndUpdate();
				}
			}
		}

		private void CategoryTree_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
			//Get ID
			_idparent = GetRowId(e.Node);
		}//CategoryTree_FocusedNodeChanged

		private int GetRowId(TreeListNode node) {
			int ret = 1;
			if (node != null) {
				try {
					// Reads the ID of the CategoriesRow behind the node. A null node or a failed
					// cast leaves the default of 1.
					ret = ((Datasets.DS_LEG_BOOKMARKS.CategoriesRow)((DataRowView)CategoryTree.GetDataRecordByNode(node)).Row).ID;
				}
				catch (SystemException ex) {
					Console.WriteLine(ex.Message);
				}
			}//if
			// && binds tighter than ||, so negative ids and ids 2 to 6 become 1. For example, 4
			// gives 1, 7 stays 7 and 0 stays 0.
			if (ret < 0 || ret > 1 && ret <= 6) ret = 1;
			return ret;
		} //GetRowId

		private void CategoryTree_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e) {
		}

		/// <summary>
		/// Get the ID of a node
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
		private long GetNodeDataId(TreeListNode node) {
			// Unlike GetRowId, this returns -1 on failure and does not remap ids 2 to 6, so the
			// icon lookup can tell those ids apart.
			long ret = -1;
			if (node != null) {
				try {
					ret= ((Datasets.DS_LEG_BOOKMARKS.CategoriesRow)((DataRowView)CategoryTree.GetDataRecordByNode(node)).Row).ID;
				}
				catch(SystemException ex) {
					Console.WriteLine(ex.Message);
				}
			}//if
			return ret;
		}//GetNodeDataId

		/// <summary>
		/// Causes the subnodes to be sorted and ignore other nodes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CategoryTree_CompareNodeValues(object sender, DevExpress.XtraTreeList.CompareNodeValuesEventArgs e) {
			//Sort in Tree
			if (e.Node1.ParentNode == null || e.Node2.ParentNode == null) {
				// Pairs involving a root-level node keep their order. Only children under a parent
				// are ordered by their text with String.Compare.
				if (e.Node1.ParentNode == null) e.Result = 0;
				else if (e.Node2.ParentNode == null) e.Result = 1;
			}
			else {
				e.Result = String.Compare(e.NodeValue1.ToString(), e.NodeValue2.ToString());
			}
		} //CategoryTree_CompareNodeValues

		private void CategoryTree_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e) {
			// Any id not listed below, including -1, gets image 0.
			switch (GetNodeDataId(e.Node)) {
				case (byte)DBInitialize.Categories.Recycle:
					//ID trash
					e.NodeImageIndex = 1;
					break;
				case (byte)Tables.Categories.TopIDs.Favorites:
					//ID hot sites
					e.NodeImageIndex = 2;
					break;
				case (byte)Tables.Categories.TopIDs.MostVisited:
					//ID top sites
					e.NodeImageIndex = 3;
					break;
				case 5:
					//ID search results
					e.NodeImageIndex = 4;
					break;
				case (byte)Tables.Categories.TopIDs.Dead:
					//ID invalid bookmarks
					e.NodeImageIndex = 7;
					break;
				default:
					e.NodeImageIndex = 0;
					break;
			}
		}//CategoryTree_GetSelectImage


		private void frm_PickCategory_FormClosing(object sender, FormClosingEventArgs e) {
			// On OK, an id of 1 is refused unless the category node's text is "URL Bookmarks". A
			// pick equal to, or under, the starting parent is also refused. For example, starting
			// at 10 and picking 10 is refused, while picking 15 elsewhere is accepted.
			if (this.DialogResult == DialogResult.OK && (((_IsCategory)
					? ((CategoryTree.FocusedNode.GetDisplayText(colCATEGORY).Equals("URL Bookmarks")) ? false : (IdParent == 1)) : (IdParent == 1)) || _old_idparent == IdParentInitial )) {
				XtraMessageBox.Show(MySettings.Current.BaseLanguage.frm_PickCategory_CatCantSelect, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				e.Cancel = true;
			}
		}//frm_PickCategory_FormClosing


		#region Set Language
		/// <summary>
		/// Sets the text of the various controls to the user's language.
		/// </summary>
		private void SetLanguage() {
			#region Common
			// Labels come from the current language settings and replace the designer texts.
			btnOK.Text = MySettings.Current.BaseLanguage.MainForm_btnOk;
			btnCancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel;
			#endregion

			#region Dialog Windows
			this.Text = MySettings.Current.BaseLanguage.frm_PickCategory_PlSelectCateg;
			#endregion

		}//SetLanguage
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_PickCategory));
            this.CategoryTree = new DevExpress.XtraTreeList.TreeList();
            this.colCATEGORY = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CategoryTree_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTree)).BeginInit();
            this.SuspendLayout();
            // 
            // CategoryTree
            // 
            this.CategoryTree.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.CategoryTree.Appearance.FocusedCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.CategoryTree.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.CategoryTree.Appearance.FocusedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.CategoryTree.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.CategoryTree.Appearance.SelectedRow.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            this.CategoryTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCATEGORY});
            this.CategoryTree.DataMember = "Categories";
            this.CategoryTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CategoryTree.ImageIndexFieldName = "";
            this.CategoryTree.Location = new System.Drawing.Point(4, 4);
            this.CategoryTree.Name = "CategoryTree";
            this.CategoryTree.OptionsBehavior.AutoChangeParent = false;
            this.CategoryTree.OptionsBehavior.Editable = false;
            this.CategoryTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.CategoryTree.OptionsView.ShowColumns = false;
            this.CategoryTree.OptionsView.ShowFocusedFrame = false;
            this.CategoryTree.OptionsView.ShowHorzLines = false;
            this.CategoryTree.OptionsView.ShowIndicator = false;
            this.CategoryTree.OptionsView.ShowVertLines = false;
            this.CategoryTree.ParentFieldName = "ID_PARENT";
            this.CategoryTree.SelectImageList = this.CategoryTree_ImageList;
            this.CategoryTree.Size = new System.Drawing.Size(277, 319);
            this.CategoryTree.TabIndex = 3;
            this.CategoryTree.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.CategoryTree_CompareNodeValues);
            this.CategoryTree.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.CategoryTree_CustomDrawNodeCell);
            this.CategoryTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.CategoryTree_FocusedNodeChanged);
            this.CategoryTree.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.CategoryTree_GetSelectImage);
            // 
            // colCATEGORY
            // 
            this.colCATEGORY.AppearanceCell.Options.UseTextOptions = true;
            this.colCATEGORY.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Character;
            this.colCATEGORY.Caption = "CATEGORY";
            this.colCATEGORY.FieldName = "CATEGORY";
            this.colCATEGORY.MinWidth = 27;
            this.colCATEGORY.Name = "colCATEGORY";
            this.colCATEGORY.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.colCATEGORY.Visible = true;
            this.colCATEGORY.VisibleIndex = 0;
            this.colCATEGORY.Width = 28;
            // 
            // CategoryTree_ImageList
            // 
            this.CategoryTree_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CategoryTree_ImageList.ImageStream")));
            this.CategoryTree_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.CategoryTree_ImageList.Images.SetKeyName(0, "Folder.ico");
            this.CategoryTree_ImageList.Images.SetKeyName(1, "Trash Empty.ico");
            this.CategoryTree_ImageList.Images.SetKeyName(2, "Folder Favorite.ico");
            this.CategoryTree_ImageList.Images.SetKeyName(3, "Folder New 2.ico");
            this.CategoryTree_ImageList.Images.SetKeyName(4, "Symbol Search.ico");
            this.CategoryTree_ImageList.Images.SetKeyName(5, "Folder Schedule.ico");
            this.CategoryTree_ImageList.Images.SetKeyName(6, "Folder Security 2.ico");
            this.CategoryTree_ImageList.Images.SetKeyName(7, "Folder Error.ico");
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(112, 329);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(193, 329);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // frm_PickCategory
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(285, 363);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.CategoryTree);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_PickCategory";
            this.Padding = new System.Windows.Forms.Padding(4, 4, 4, 40);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please select a category";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_PickCategory_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.CategoryTree)).EndInit();
            this.ResumeLayout(false);

		}//InitializeComponent
		#endregion //IDesigner
	}//frm_PickCategory
}//AdUrlCatalog.Forms
