/*
 * Reads bookmarks from an AUC database file, shows them as a checkable folder tree, and then
 * writes the checked ones into a DS_LEG_BOOKMARKS dataset. Next runs a converter taken from a
 * resource on the chosen file. ImportAUC_V1 and AddTreeNode turn its text output into tree nodes,
 * and ProcessNodes then tags every node and fills the counters. The user toggles nodes through
 * SetCheckedNode, which updates node Tags, the selected counters and their labels up and down the
 * tree. ImportIntoDatabase walks the tree with ImportNode and needs every Tag to have been set by
 * ProcessNodes first.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics ;
using System.Resources;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Forms;

namespace AdUrlCatalog.Import
{
  /// <summary>
  /// Folder nodes have HasChildren set and an empty Url cell, while bookmark nodes have HasChildren
  /// false and a non-empty Url. Each node's Tag holds its CheckState, and the selected counters are
  /// adjusted whenever a Tag changes.
  /// </summary>
  public class ctrl_ImportAuc : XtraForm, IImport
  {
    /// <summary>
    /// The signatures match InsertNewTreeListNode and UpdateTextLabel, so those methods fit these
    /// delegate types.
    /// </summary>
    public delegate TreeListNode AddTreeListNode(TreeListNode Parent, object nodedata) ;
    public delegate void UpdateLabel (string text) ;
    private DevExpress.XtraEditors.SimpleButton xbtnBack;
    private DevExpress.XtraEditors.SimpleButton xbtn_Finish;
    private DevExpress.XtraEditors.SimpleButton xbtnCancel;
    private DevExpress.XtraEditors.SimpleButton xbtnNext;
    private System.Windows.Forms.ImageList ImportImages;
    private DevExpress.XtraEditors.SplitContainerControl splitContainer;
    private DevExpress.XtraEditors.PanelControl TreePanel;
    private DevExpress.XtraTreeList.TreeList ImportTree;
    private DevExpress.XtraEditors.PanelControl MainPage;
    private DevExpress.XtraEditors.GroupControl ProgressGroup;
    private DevExpress.XtraEditors.LabelControl lbl_folder;
    private DevExpress.XtraEditors.LabelControl labelProcessFolder;
    private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
    private DevExpress.XtraEditors.GroupControl ImportGroup;
    private DevExpress.XtraEditors.CheckEdit check_emptyfolders;
    private DevExpress.XtraEditors.CheckEdit check_duplicates;
    private DevExpress.XtraEditors.GroupControl FileDirGroup;
    private DevExpress.XtraEditors.ButtonEdit btn_dir;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colTitle;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colURL;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDescription;
    private DevExpress.XtraTreeList.Columns.TreeListColumn collAddDate;
    private ImageList StateImageList;
    private OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.GroupControl groupInfo;
    private DevExpress.XtraEditors.LabelControl labelSelBookmarks;
    private DevExpress.XtraEditors.LabelControl labelSelFolder;
    private DevExpress.XtraEditors.LabelControl labelTotBookmarks;
    private DevExpress.XtraEditors.LabelControl labelTotFolders;
    private DevExpress.XtraEditors.LabelControl lbl_sel_folders;
    private DevExpress.XtraEditors.LabelControl lbl_tot_bookmarks;
    private DevExpress.XtraEditors.LabelControl lbl_sel_bookmarks;
    private DevExpress.XtraEditors.LabelControl lbl_tot_folders;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colVisited;
    private DevExpress.XtraEditors.CheckEdit rb_new_auc;
    private DevExpress.XtraEditors.CheckEdit rb_old_auc;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colUsername;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colpassword;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colcomments;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    private DefaultToolTipController defaultToolTipController1;
    /// <summary>
    /// Reads the stop flag of the containing Database_Bookmarks control through Parent, and is
    /// false while the form has no parent. ImportNode reads the flag through _parent, the object
    /// set via ParentForm, instead.
    /// </summary>
    public bool StopImporting
    {
      get { return (Parent != null) ? (Parent as Database_Bookmarks).StopImporting : false;}
    }
    
    /// <summary>
    /// Holds the category id that the last ImportIntoDatabase call imported under; it is -1 until
    /// that call reaches its assignment.
    /// </summary>
    public int IdCategory
    {
      get { return _id_category;}
    }
    /// <summary>
    /// True only while ImportIntoDatabase runs, and reported through IsImporting.
    /// </summary>
    private bool _isImporting = false ;
    private Database_Bookmarks _parent = null ;
    private int _id_category = -1 ;

    /// <summary>
    /// Holds the converter's whole output while ImportAUC_V1 matches records in it.
    /// </summary>
    private StringBuilder ImportAucLine = new StringBuilder();
    /// <summary>
    /// AnalyzeNodes counts the totals once per load. The selected counts rise with every node
    /// AnalyzeNodes tags and then move with each check change, which is echoed into the matching
    /// label.
    /// </summary>
    private int total_folder = 0, total_bookmarks = 0;
    private int selected_folder = 0, selected_bookmarks = 0;
    private System.ComponentModel.IContainer components = null;

    //Contructor
    public ctrl_ImportAuc()
    {
      InitializeComponent();
      SetLanguage();
    }

    #region Public and Private Methodes

    /// <summary>
    /// Appends under Parent, or at the top level when Parent is null; nodedata supplies the cell
    /// values in column order.
    /// </summary>
    private DevExpress.XtraTreeList.Nodes.TreeListNode InsertNewTreeListNode(TreeListNode Parent, object nodedata)
    {
      return ImportTree.AppendNode(nodedata,Parent);
    }

    private void UpdateTextLabel (string text)
    {
      lbl_folder.Text = text ;
    }
    
    #endregion

    #region Event Handlers

    private void buttonEdit1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      // Only the ellipsis button opens the dialog, and btn_dir is read-only, so the dialog is the
      // only way to set the path.
      if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
      {
        openFileDialog1.DefaultExt = "aucx" ;
        openFileDialog1.Filter = "AUC database files|*.aucx;*.auc|All files|*.*" ;
        // An existing path preselects that file; otherwise the name is cleared so the designer's
        // default name is not offered.
        if (System.IO.File.Exists(btn_dir.Text ))
          openFileDialog1.FileName = btn_dir.Text ;
        else 
          openFileDialog1.FileName = "" ;

        // A cancelled dialog leaves the previous path in place.
        if (openFileDialog1.ShowDialog() == DialogResult.OK)
          btn_dir.Text = openFileDialog1.FileName ;
      }
    }

    /// <summary>
    /// The wizard opens on the file page, because Panel2 holds the file and option groups and
    /// Panel1 holds the tree.
    /// </summary>
    private void ctrl_ImportAuc_Load(object sender, System.EventArgs e)
    {
      btn_dir.Text = "";
      splitContainer.PanelVisibility = SplitPanelVisibility.Panel2;
    }

    #endregion

    /// <summary>
    /// The other entries of nodedata become the cell values of each folder this creates. Callers
    /// therefore pass an empty Url there, which is what marks those nodes as folders elsewhere.
    /// </summary>
    private TreeListNode AddTreeNode(object[] nodedata)
    {
      TreeListNode node = null ;
      TreeListNode tmpnode = null ;
      // Each path segment is looked up by title among the folders under the previous segment (the
      // top level for the first), so a folder is reused only at its own place in the path. For
      // "News\Tech" the result is the "Tech" node, created under "News" if needed, and that deepest
      // node is returned.
      string[] treenodes = nodedata[0].ToString().Split('\\') ;
      for (int i = 0 ; i < treenodes.Length ; i++) 
      {
        node = null ;
        // Bookmarks fail the HasChildren test, so a bookmark whose title equals a segment never
        // becomes a parent. If two folders share a title, the last one in the loop wins.
        foreach (TreeListNode child in (tmpnode == null ? ImportTree.Nodes : tmpnode.Nodes))
          if (child.HasChildren && child[colTitle].ToString() == treenodes[i])
            node = child ;
        if (node == null)
        {
          // nodedata[0] is overwritten with the single segment, so the caller's array no longer
          // holds the full path after this call.
          nodedata[0] = treenodes[i] ;
          tmpnode = ImportTree.AppendNode(nodedata,tmpnode) ;
          // HasChildren is set explicitly so that a new, still empty folder is already treated as
          // a folder by this lookup, AnalyzeNodes and ImportNode.
          tmpnode.HasChildren = true ;
          // Index 0 of ImportImages is the folder icon and index 1 the bookmark icon.
          tmpnode.ImageIndex = 0 ;
          tmpnode.SelectImageIndex = 0 ;
          node = tmpnode ;
        }
        else
          tmpnode = node ;
      }
      return node ;
    }

    /// <summary>
    /// Runs the bundled converter on aucfile, reads the text it writes, and turns each record into
    /// a folder path plus at most one bookmark. The node parameter only serves as a local; the
    /// caller passes null.
    /// </summary>
    private void ImportAUC_V1(string aucfile, DevExpress.XtraTreeList.Nodes.TreeListNode node) 
    {
      // Entries follow the tree's column order: Title, Url, Description, Add Date, LastVisited,
      // Username, password, comments. The same array is reused for every record.
      object[] TmpArray = {"","","",null,null,"","",""};
      string executable = Path.GetTempPath() + "\\ConvertAuc.exe";
      string execCsv = "" ;

      // The ConvertAuc resource bytes are written to the temp folder as an executable; the
      // StreamWriter only opens the file so the BinaryWriter can use its stream.
      StreamWriter sw = new StreamWriter(executable);
      BinaryWriter wres = new BinaryWriter(sw.BaseStream);
      wres.Write(Properties.Resources.ConvertAuc);
      wres.Flush();
      sw.Close() ;

      if (File.Exists(executable)) 
      {
        Process exec = new Process();
        exec.StartInfo.UseShellExecute = false;
        exec.StartInfo.CreateNoWindow = true;
        exec.StartInfo.FileName = executable;
        exec.StartInfo.WindowStyle = ProcessWindowStyle.Maximized;
        // The arguments are the quoted source path and a fresh temp file name, assigned to execCsv
        // in the same expression, into which the converter writes its output.
        exec.StartInfo.Arguments = String.Format("\"{0}\" \"{1}\"",aucfile, execCsv = Path.GetTempFileName());
        exec.Start();
        // Blocks the UI thread until the converter exits, so the output file is complete before it
        // is read.
        exec.WaitForExit() ;
        exec.Close() ;

        // Path.GetTempFileName creates the file, so it exists even if the converter wrote nothing,
        // and an empty file yields no matches and an empty tree.
        if (File.Exists(execCsv))
        {
          StreamReader sr = new StreamReader(execCsv);
          try
          {
            ImportAucLine = new StringBuilder(sr.ReadToEnd()) ;
            // A record is one line that begins with <START> and ends at the first </START>.
            // Multiline lets ^ match at every line start, and .*? does not cross a line break.
            Match m = Regex.Match(ImportAucLine.ToString(), @"^<START>(.*?)</START>",RegexOptions.Multiline);
            while(m.Success)
            {
              // Fields are separated by a double comma. Nine fields carry folder path, title, url,
              // description, add date, last visit, username, password and comments, seven fields
              // leave out the last three, and any other count skips the record.
              string[] fields = Regex.Split(m.Groups[1].Value,",,",RegexOptions.IgnoreCase) ;
              if (fields.Length == 9 || fields.Length == 7)
              {
                // Replacing quotes with spaces and trimming strips the surrounding quotes, but a
                // quote inside a value becomes a space.
                TmpArray[0] = fields[0].Replace('"',' ').Trim();
                // Every "URL Bookmarks\" segment is removed, so URL Bookmarks\News\Tech becomes
                // News\Tech. A path that is exactly URL Bookmarks has no backslash and keeps its
                // name.
                if (TmpArray[0].ToString().StartsWith("URL Bookmarks"))
                  TmpArray[0] = Regex.Replace(TmpArray[0].ToString(), @"URL Bookmarks\\", "", RegexOptions.IgnoreCase);
                // The reset is needed because the array still holds the previous bookmark, and a
                // folder must get an empty Url and no dates to be told apart from bookmarks.
                TmpArray[1] = TmpArray[2] = TmpArray[5] = TmpArray[6] = TmpArray[7] = "";
                TmpArray[3] = TmpArray[4] = null;
                node = AddTreeNode(TmpArray);
                // Fields 1 to 3 fill Title, Url and Description of the bookmark that goes under
                // the folder just found.
                TmpArray[0] = fields[1].Replace('"',' ').Trim();
                TmpArray[1] = fields[2].Replace('"',' ').Trim();
                TmpArray[2] = fields[3].Replace('"',' ').Trim();
                // A date that cannot be parsed skips this record's bookmark (its folder path is
                // already in the tree), and parsing goes on with the next record.
                try
                {
                  TmpArray[3] = Convert.ToDateTime(fields[4].Replace('"',' ').Trim());
                  TmpArray[4] = Convert.ToDateTime(fields[5].Replace('"',' ').Trim());
                }
                catch(FormatException e)
                {
                  Console.WriteLine(e.Message);
                  m = m.NextMatch();
                  continue;
                }
                // An Add Date whose year is 1899 becomes the current time. A last visit with that
                // year becomes DBNull, which ImportNode later treats as no visit because its text
                // is empty.
                if (Convert.ToDateTime(TmpArray[3]).Year == 1899)
                  TmpArray[3] = DateTime.Now ;
                if (Convert.ToDateTime(TmpArray[4]).Year == 1899)
                  TmpArray[4] = DBNull.Value ;

                // Seven-field records keep the empty strings that the reset put in the last three
                // entries.
                if (fields.Length == 9)
                {
                  TmpArray[5] = fields[6].Replace('"',' ').Trim();
                  TmpArray[6] = fields[7].Replace('"',' ').Trim();
                  TmpArray[7] = fields[8].Replace('"',' ').Trim();                  
                }
                // A record with an empty Url adds only its folder path, which is how empty folders
                // reach the tree.
                if (TmpArray[1].ToString() != "")
                {
                  TreeListNode tmpnode = ImportTree.AppendNode(TmpArray,node) ;
                  tmpnode.HasChildren = false ;
                  tmpnode.ImageIndex = 1 ;
                  tmpnode.SelectImageIndex = 1 ;
                }
              }
              m = m.NextMatch();
            }
          }
          catch(SystemException e)
          {
            // Any other system error ends parsing and keeps the nodes added so far, and the
            // finally block still deletes the output file.
            Console.WriteLine(e.Message);
          }
          finally
          {
            sr.Close();
            if (File.Exists(execCsv))
              File.Delete(execCsv);
          }
        }
      }
    }

    private void ImportAUC_Current(string aucfile, DevExpress.XtraTreeList.Nodes.TreeListNode node) 
    {
    }
    
    /// <summary>
    /// Builds the tree from the chosen file and switches to the tree page. BeginUnboundLoad and
    /// EndUnboundLoad bracket all node appends and ProcessNodes, and the finally block ends the
    /// load whatever happens.
    /// </summary>
    private void xbtnNext_Click(object sender, System.EventArgs e)
    {
      if (File.Exists(btn_dir.Text))
      {
        bool failed = false ;
        ImportTree.BeginUnboundLoad();
        try
        {
          FileDirGroup.Enabled = false ;
          ImportGroup.Enabled = false ;
          ProgressGroup.Visible = true ;
          xbtnNext.Enabled = false ;

          // Clearing first lets the user go Back and press Next again without keeping nodes from
          // an earlier run.
          ImportTree.ClearNodes();

          //Select Import Function Based Upon Auc File Version
          if (rb_new_auc.Checked)
            ImportAUC_Current(btn_dir.Text, null);
          else
            ImportAUC_V1(btn_dir.Text, null);
          // ProcessNodes must run after the tree is complete, since it tags every node and
          // ImportNode later casts each Tag.
          ProcessNodes();
        }
        catch(SystemException se)
        {
          Console.WriteLine(se);
          XtraMessageBox.Show(se.Message, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);
          failed = true ;
        }
        finally
        {
          ImportTree.EndUnboundLoad();
          ImportTree.MoveFirst() ;
          splitContainer.PanelVisibility = SplitPanelVisibility.Panel1 ;
          xbtnBack.Enabled = true ;
          // Finish sits at the same position as Next, so bringing it to the front shows Finish in
          // Next's place; xbtnBack_Click sends it back again.
          xbtn_Finish.BringToFront();
          xbtn_Finish.Enabled = true ;
          this.Activate() ;
          // A failed load, once shown, goes back to the file page as Back does, so Finish stays
          // off for a partial tree.
          if (failed)
            xbtnBack_Click(sender, e) ;
        }
      }
      else
        XtraMessageBox.Show(MySettings.Current.BaseLanguage.importExportForm_SelFileNotFound, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Returns to the file page and re-enables the inputs; the tree and counters stay until the
    /// next press of Next rebuilds them.
    /// </summary>
    private void xbtnBack_Click(object sender, System.EventArgs e)
    {
      splitContainer.PanelVisibility = SplitPanelVisibility.Panel2 ;
      FileDirGroup.Enabled = true ;
      ImportGroup.Enabled = true ;
      ProgressGroup.Visible = false ;
      xbtnBack.Enabled = false ;
      xbtn_Finish.Enabled = false ;
      xbtn_Finish.SendToBack();
      xbtnNext.Enabled = true ;
    }

    private void ProcessNodes()
    {
      // The counters are zeroed before the walk so that they describe only the current tree.
      total_bookmarks = selected_bookmarks = 0 ;
      total_folder = selected_folder = 0 ;
      AnalyzeNodes(ImportTree.MoveFirst());
      lbl_tot_folders.Text = total_folder.ToString() ;
      lbl_tot_bookmarks.Text = total_bookmarks.ToString() ;
      lbl_sel_folders.Text = selected_folder.ToString() ;
      lbl_sel_bookmarks.Text = selected_bookmarks.ToString() ;
    }
    
    /// <summary>
    /// Walks node and its following siblings and recurses into each folder's first child, tagging
    /// every node Checked and counting it. Empty folders (when check_emptyfolders is on) and
    /// bookmarks whose Url CheckIfDuplicateUrl reports for the current database (when
    /// check_duplicates is on and ParentForm is set) are then toggled off through SetCheckedNode.
    /// </summary>
    private void AnalyzeNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node)
    {
      if (node != null)
      {
        do
        {
          if (node.HasChildren) 
          {
            total_folder++ ;
            if (node.Nodes.FirstNode == null) 
            {
              // The node is tagged Checked before SetCheckedNode, so the toggle sees Checked,
              // turns the empty folder Unchecked and takes it off selected_folder.
              if (check_emptyfolders.Checked) 
              {
                node.Tag = CheckState.Checked ;
                selected_folder++ ;
                SetCheckedNode(node);
              }
              else 
              {
                node.Tag = CheckState.Checked ;
                selected_folder++ ;
              }
              node.Expanded = true ;
            }
            else
            {
              node.Tag = CheckState.Checked ;
              selected_folder++ ;
            }
            AnalyzeNodes(node.Nodes.FirstNode) ;
          } 
          else
          {
            total_bookmarks++ ;
            if (this.ParentForm != null && check_duplicates.Checked)
            {
              if (!clsDataUtils.CheckIfDuplicateUrl(ParentForm.CurrentDataBase, node[colURL].ToString()))
              {
                node.Tag = CheckState.Checked ;
                selected_bookmarks++ ;
              }
              else
              {
                // Example: folder A holds bookmark b1 and a duplicate b2. A is tagged Checked,
                // then b1 (selected 1), then b2 (selected 2). The toggle turns b2 Unchecked
                // (selected 1), and because b1 still differs, A becomes Indeterminate and stays
                // counted.
                node.Tag = CheckState.Checked ;
                selected_bookmarks++ ;
                SetCheckedNode(node);
              }
            }
            else
            {
              node.Tag = CheckState.Checked ;
              selected_bookmarks++ ;
            }
          }
          node = node.NextNode ;
        } while (node != null);
      }
    }

    /// <summary>
    /// An untagged node reads as Unchecked here.
    /// </summary>
    private CheckState GetCheckState(object obj)
    {
      if (obj != null)
        return (CheckState)obj;
      else
        return CheckState.Unchecked;
    }

    /// <summary>
    /// Toggles one node: Unchecked or Indeterminate become Checked, and Checked becomes Unchecked.
    /// The node's own counter changes before its Tag is written. A folder leaving Indeterminate was
    /// already counted, so it adds nothing.
    /// </summary>
    private void SetCheckedNode(TreeListNode node)
    {
      CheckState check = GetCheckState(node.Tag);
      if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
      {
        if (node.HasChildren)
        {
          if (check == CheckState.Unchecked)
            selected_folder ++ ;
          lbl_sel_folders.Text = selected_folder.ToString() ;
        }
        else
        {
          selected_bookmarks ++ ;
          lbl_sel_bookmarks.Text = selected_bookmarks.ToString() ;
        }
        check = CheckState.Checked;
      }
      else
      {
        check = CheckState.Unchecked;
        if (node.HasChildren)
        {
          selected_folder-- ;
          lbl_sel_folders.Text = selected_folder.ToString() ;
        }
        else
        {
          selected_bookmarks-- ;
          lbl_sel_bookmarks.Text = selected_bookmarks.ToString() ;
        }
      }
      // BeginUpdate and EndUpdate group all the Tag changes below into one repaint of the state
      // images.
      ImportTree.BeginUpdate();
      node.Tag = check;
      SetCheckedChildNodes(node, check);
      SetCheckedParentNodes(node, check);
      ImportTree.EndUpdate();
    }

    /// <summary>
    /// Every descendant gets the same state. A descendant changes the counters only when its
    /// state moves it in or out of the selection: a bookmark while Checked, a folder while Checked
    /// or Indeterminate.
    /// </summary>
    private void SetCheckedChildNodes(TreeListNode node, CheckState check)
    {
      for (int i = 0; i < node.Nodes.Count; i++)
      {
        CheckState old = GetCheckState(node.Nodes[i].Tag);
        node.Nodes[i].Tag = check;
        if (check == CheckState.Checked) 
        {
          if (!node.Nodes[i].HasChildren)
          {
            if (old != CheckState.Checked)
              selected_bookmarks++ ;
            lbl_sel_bookmarks.Text = selected_bookmarks.ToString() ;
          }
          else if (old == CheckState.Unchecked)
            selected_folder++ ;
        }
        else
        {
          if (!node.Nodes[i].HasChildren)
          {
            if (old == CheckState.Checked)
              selected_bookmarks-- ;
            lbl_sel_bookmarks.Text = selected_bookmarks.ToString() ;
          }
          else if (old != CheckState.Unchecked)
            selected_folder-- ;
        }
        SetCheckedChildNodes(node.Nodes[i], check);
      }
      // The folder label is refreshed once per call, after this level's children have been
      // handled.
      lbl_sel_folders.Text = selected_folder.ToString() ;
    }


    /// <summary>
    /// A parent becomes Indeterminate if any of its direct children differs from the new state;
    /// otherwise it takes that state. Because the original state is passed upward, a grandparent's
    /// children are compared against it too. A child with no Tag yet is one AnalyzeNodes has not
    /// reached, and it counts as the Checked it will be given there.
    /// </summary>
    private void SetCheckedParentNodes(TreeListNode node, CheckState check)
    {
      if (node.ParentNode != null)
      {
        bool differs = false;
        for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
        {
          CheckState state ;
          if (node.ParentNode.Nodes[i].Tag == null)
            state = CheckState.Checked ;
          else
            state = (CheckState) node.ParentNode.Nodes[i].Tag ;
          if (!check.Equals(state))
          {
            differs = !differs;
            break;
          }
        }
        CheckState parentCheck = differs ? CheckState.Indeterminate : check;
        // A parent that is already Checked or Indeterminate is counted, so it is taken off only
        // when it turns Unchecked. An Unchecked parent is added when it turns anything else. The
        // cast needs a Tag, which is present because AnalyzeNodes tags each folder before visiting
        // its children.
        if ((CheckState) node.ParentNode.Tag == CheckState.Indeterminate ||
          (CheckState) node.ParentNode.Tag == CheckState.Checked)
        {
          if (parentCheck == CheckState.Unchecked)
            selected_folder-- ;
        }
        else
        {
          if (parentCheck == CheckState.Checked || parentCheck == CheckState.Indeterminate)
            selected_folder++ ;
        }
        node.ParentNode.Tag = parentCheck;
        lbl_sel_folders.Text = selected_folder.ToString() ;
        // Example: unchecking one of two bookmarks makes their folder Indeterminate. That folder's
        // parent is then compared with Unchecked, so it also turns Indeterminate unless all of its
        // children are Unchecked.
        SetCheckedParentNodes(node.ParentNode, check);
      }
    }

    /// <summary>
    /// Image 0 of StateImageList shows Unchecked (including an untagged node), 1 shows Checked and
    /// 2 shows Indeterminate.
    /// </summary>
    private void ImportTree_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
    {
      CheckState state = GetCheckState(e.Node.Tag);
      if (state == CheckState.Unchecked)
        e.NodeImageIndex = 0;
      else
        if (state == CheckState.Checked)
        e.NodeImageIndex = 1;
      else
        e.NodeImageIndex = 2;
    }

    private void ImportTree_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Space toggles the focused node, as a click on its state image would.
      if (e.KeyData == Keys.Space)
        SetCheckedNode(ImportTree.FocusedNode);
    }

    private void ImportTree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        DevExpress.XtraTreeList.TreeListHitInfo hitInfo = ImportTree.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
        // Only a left click that lands on the state image toggles the node.
        if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
          if (hitInfo.Node != null)
            SetCheckedNode(hitInfo.Node);
      }
    }

    private void ImportTree_CompareNodeValues(object sender, DevExpress.XtraTreeList.CompareNodeValuesEventArgs e)
    {
      // colTitle sorts ascending, as set in the designer, and this handler puts folders (empty
      // Url) before bookmarks, ordering by title only within each kind. A folder compared with a
      // bookmark gives -1 when the folder is first and 1 when it is second; two folders or two
      // bookmarks fall back to String.Compare. An exception keeps whatever Result was set before
      // it.
      if (e.Column == colTitle)
      {
        try
        {
          e.Result = String.Compare(e.NodeValue1.ToString(), e.NodeValue2.ToString()) ;
          if (e.Node1[colURL].ToString() == "")
            e.Result = -1 ;
          if (e.Node2[colURL].ToString() == "")
            e.Result =  1 ;
          if (e.Node1[colURL].ToString() == "" && e.Node2[colURL].ToString() == "")
            e.Result = String.Compare(e.NodeValue1.ToString(), e.NodeValue2.ToString()) ;
      }
        catch {}
      }
    }

    /// <summary>
    /// The designer sets Finish's DialogResult to OK, so a modal ShowDialog of this form returns
    /// OK.
    /// </summary>
    private void xbtn_Finish_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Walks node and its siblings, adding category and bookmark rows to ds under id_parent. Every
    /// Tag must already be set, since it is cast directly.
    /// </summary>
    private void ImportNode(DevExpress.XtraTreeList.Nodes.TreeListNode node, ref DS_LEG_BOOKMARKS ds, int id_parent)
    {
      if (node != null)
      {
        do
        {
          CheckState check = (CheckState)node.Tag ;
          if (node[colURL].ToString() == "")
          {
            // Indeterminate folders are created too, because part of their content is checked; an
            // Unchecked folder is skipped together with its whole subtree.
            if (check == CheckState.Checked || check == CheckState.Indeterminate)
            {
              // A category with the same title under id_parent in the current database is reused
              // rather than added again.
              int id = clsDataUtils.GetCategoryID(ParentForm.CurrentDataBase, node[colTitle].ToString(), id_parent);
              if (id  == -1) 
              {
                DS_LEG_BOOKMARKS.CategoriesRow newFolder = ds.Categories.NewCategoriesRow() ;
                newFolder.BeginEdit();
                newFolder.CATEGORY = node[colTitle].ToString();
                newFolder.ID_PARENT = id_parent;
                newFolder.ADD_DATE = DateTime.Now;
                newFolder.EndEdit();
                ds.Categories.AddCategoriesRow(newFolder);
                // The new row's ID becomes the parent id of this folder's children in the
                // recursion below.
                id = newFolder.ID ;
              }
              ImportNode(node.Nodes.FirstNode, ref ds, id);
            }
          } 
          else
          {
            if (check == CheckState.Checked)
            {
              DS_LEG_BOOKMARKS.BookmarksRow newBookmarks = ds.Bookmarks.NewBookmarksRow() ;
              newBookmarks.BeginEdit();
              // Titles longer than 100 characters are cut to their first 100.
              newBookmarks.TITLE = node[colTitle].ToString().Length > 100 ? node[colTitle].ToString().Substring(0,100) : node[colTitle].ToString();
              newBookmarks.URL = node[colURL].ToString();
              newBookmarks.DESCRIPTION = node[colDescription].ToString();
              // An empty add date falls back to the current time, and an empty or DBNull last
              // visit leaves LAST_VISITED unset.
              newBookmarks.ADD_DATE = node[collAddDate] != null && !node[collAddDate].ToString().Equals("") ? Convert.ToDateTime(node[collAddDate]) : DateTime.Now;
              if (node[colVisited] != null && !node[colVisited].ToString().Equals(""))
                newBookmarks.LAST_VISITED = Convert.ToDateTime(node[colVisited]) ;
              newBookmarks.ID_CATEGORY = id_parent;
              newBookmarks.USER_NAME = node[colUsername].ToString() ;
              newBookmarks.PASSWORD = node[colpassword].ToString() ;
              newBookmarks.COMMENTS = node[colcomments].ToString() ;
              newBookmarks.ID_BROWSER = (byte)Browsers.System_Default_Browser ;
              newBookmarks.EndEdit() ;
              ds.Bookmarks.AddBookmarksRow(newBookmarks) ;
            }
          }
          node = node.NextNode;
          // The stop flag is checked after each node, so rows added before a stop stay in ds. A
          // stop inside a nested call ends that level, and the outer loop then returns at its own
          // check.
          if (this._parent.StopImporting)
            return ;
        } while (node != null);
      }
    }
    
    /// <summary>
    /// Imports the checked part of the tree into ds. BeginLoadData and EndLoadData wrap all row
    /// additions on both tables, and the finally block ends load mode even when the exception is
    /// rethrown.
    /// </summary>
    public void ImportIntoDatabase(ref DS_LEG_BOOKMARKS ds,int id_parent)
    {
      ds.Categories.BeginLoadData() ;
      ds.Bookmarks.BeginLoadData() ;
      try
      {
        _isImporting = true ;

        // A parent id of 1 sends the import into an AUC Bookmarks category under category 1. That
        // category is reused if it exists in the current database and is otherwise added to ds.
        if (id_parent == 1)
        {
          int id = clsDataUtils.GetCategoryID(ParentForm.CurrentDataBase, "AUC Bookmarks",id_parent);
          if (id != -1)
            id_parent = id ;
          else
            id_parent = ds.Categories.AddCategoriesRow("AUC Bookmarks", 1, 0, DateTime.Now, null, null, false).ID ;
        }
        _id_category = id_parent ;
        ImportNode(ImportTree.MoveFirst(), ref ds,id_parent);
      }
      catch(SystemException e)
      {
        Console.WriteLine(e.Message);
        // The caller shows the error and lowers its own importing flag.
        throw;
      }
      finally
      {
        _isImporting = false ;
        ds.Categories.EndLoadData() ;
        ds.Bookmarks.EndLoadData() ;
      }
    }

    #region Interface Implementation

    public bool IsImporting
    {
      get { return _isImporting;}
    }

    public Database_Bookmarks ParentForm
    {
      get { return _parent;}
      set { _parent = value;}
    }

    /// <summary>
    /// Clears the nodes and then disposes the tree, so this form cannot show or import anything
    /// afterwards.
    /// </summary>
    public void ReleaseMemory()
    {
      ImportTree.BeginUpdate();
      try
      {
        ImportTree.ClearNodes();
      }
      finally
      {
        ImportTree.EndUpdate();
        ImportTree.Dispose();
        GC.Collect();
      }
    }
    #endregion

    private void ImportTree_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
    {
    }

    /// <summary>
    /// The two handlers keep the boxes exclusive, so checking one unchecks the other. The handler
    /// this change triggers sets the first box to the value it already holds, so the chain stops
    /// there. rb_old_auc starts checked, so Next runs ImportAUC_V1 unless rb_new_auc is checked.
    /// </summary>
    private void rb_old_auc_CheckedChanged(object sender, EventArgs e)
    {
      rb_new_auc.Checked = !rb_old_auc.Checked ;
    }

    private void rb_new_auc_CheckedChanged(object sender, EventArgs e)
    {
      rb_old_auc.Checked = !rb_new_auc.Checked;
    }

    /// <summary>
    /// Replaces the designer captions with texts from the current language and attaches that
    /// language's supertips to the two option boxes.
    /// </summary>
    private void SetLanguage()
    {
      //Group
      this.ImportGroup.Text = MySettings.Current.BaseLanguage.importExportForm_ImportGroup ;

      //Buttons
      this.check_duplicates.Text = MySettings.Current.BaseLanguage.importExportForm_check_duplicates ;
      this.check_emptyfolders.Text = MySettings.Current.BaseLanguage.importExportForm_check_emptyfolders ;
      this.ImportGroup.Text = MySettings.Current.BaseLanguage.importExportForm_ImportGroup ;
      this.ProgressGroup.Text = MySettings.Current.BaseLanguage.importExportForm_ProgressGroupImp ;
      this.labelProcessFolder.Text = MySettings.Current.BaseLanguage.importExportForm_labelProcessFolder;
      this.xbtn_Finish.Text = MySettings.Current.BaseLanguage.MainForm_btnFinish ;
      this.xbtnBack.Text = MySettings.Current.BaseLanguage.MainForm_btnBack ;
      this.xbtnNext.Text = MySettings.Current.BaseLanguage.MainForm_btnNext ;
      this.xbtnCancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel ;
      
      this.groupInfo.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_groupControlDetails ;
      this.labelTotFolders.Text = MySettings.Current.BaseLanguage.importExportForm_labelTotFolders;
      this.labelTotBookmarks.Text = MySettings.Current.BaseLanguage.importExportForm_labelTotBookmarks;
      this.labelSelFolder.Text = MySettings.Current.BaseLanguage.importExportForm_labelSelFolder;
      this.labelSelBookmarks.Text = MySettings.Current.BaseLanguage.importExportForm_labelSelBookmarks;

      //SuperTips
      clsDataUtils.AddSupertip(this.check_duplicates, MySettings.Current.BaseLanguage.ImportExport_SPHint_check_duplicates) ;
      clsDataUtils.AddSupertip(this.check_emptyfolders, MySettings.Current.BaseLanguage.ImportExport_SPHint_check_emptyfolders) ;
    }
    
    #region Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Owned components are disposed only when disposing is true, while base.Dispose runs in
      // either case.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrl_ImportAuc));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      this.xbtnBack = new DevExpress.XtraEditors.SimpleButton();
      this.xbtn_Finish = new DevExpress.XtraEditors.SimpleButton();
      this.xbtnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.xbtnNext = new DevExpress.XtraEditors.SimpleButton();
      this.ImportImages = new System.Windows.Forms.ImageList(this.components);
      this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
      this.TreePanel = new DevExpress.XtraEditors.PanelControl();
      this.groupInfo = new DevExpress.XtraEditors.GroupControl();
      this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
      this.lbl_sel_folders = new DevExpress.XtraEditors.LabelControl();
      this.lbl_tot_bookmarks = new DevExpress.XtraEditors.LabelControl();
      this.lbl_sel_bookmarks = new DevExpress.XtraEditors.LabelControl();
      this.lbl_tot_folders = new DevExpress.XtraEditors.LabelControl();
      this.labelSelBookmarks = new DevExpress.XtraEditors.LabelControl();
      this.labelSelFolder = new DevExpress.XtraEditors.LabelControl();
      this.labelTotBookmarks = new DevExpress.XtraEditors.LabelControl();
      this.labelTotFolders = new DevExpress.XtraEditors.LabelControl();
      this.ImportTree = new DevExpress.XtraTreeList.TreeList();
      this.colTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colURL = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.collAddDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colVisited = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colUsername = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colpassword = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.colcomments = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.StateImageList = new System.Windows.Forms.ImageList(this.components);
      this.MainPage = new DevExpress.XtraEditors.PanelControl();
      this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
      this.ProgressGroup = new DevExpress.XtraEditors.GroupControl();
      this.lbl_folder = new DevExpress.XtraEditors.LabelControl();
      this.labelProcessFolder = new DevExpress.XtraEditors.LabelControl();
      this.defaultToolTipController1 = new DevExpress.Utils.DefaultToolTipController(this.components);
      this.ImportGroup = new DevExpress.XtraEditors.GroupControl();
      this.check_emptyfolders = new DevExpress.XtraEditors.CheckEdit();
      this.check_duplicates = new DevExpress.XtraEditors.CheckEdit();
      this.FileDirGroup = new DevExpress.XtraEditors.GroupControl();
      this.rb_new_auc = new DevExpress.XtraEditors.CheckEdit();
      this.rb_old_auc = new DevExpress.XtraEditors.CheckEdit();
      this.btn_dir = new DevExpress.XtraEditors.ButtonEdit();
      this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TreePanel)).BeginInit();
      this.TreePanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).BeginInit();
      this.groupInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ImportTree)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainPage)).BeginInit();
      this.MainPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ProgressGroup)).BeginInit();
      this.ProgressGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ImportGroup)).BeginInit();
      this.ImportGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.check_emptyfolders.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.check_duplicates.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.FileDirGroup)).BeginInit();
      this.FileDirGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.rb_new_auc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rb_old_auc.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_dir.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // xbtnBack
      // 
      this.xbtnBack.Enabled = false;
      this.xbtnBack.Location = new System.Drawing.Point(292, 424);
      this.xbtnBack.Name = "xbtnBack";
      this.xbtnBack.Size = new System.Drawing.Size(75, 23);
      this.xbtnBack.TabIndex = 12;
      this.xbtnBack.Text = "< &Back";
      this.xbtnBack.Click += new System.EventHandler(this.xbtnBack_Click);
      // 
      // xbtn_Finish
      // 
      this.xbtn_Finish.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.xbtn_Finish.Location = new System.Drawing.Point(381, 424);
      this.xbtn_Finish.Name = "xbtn_Finish";
      this.xbtn_Finish.Size = new System.Drawing.Size(75, 23);
      this.xbtn_Finish.TabIndex = 13;
      this.xbtn_Finish.Text = "&Finish";
      this.xbtn_Finish.Click += new System.EventHandler(this.xbtn_Finish_Click);
      // 
      // xbtnCancel
      // 
      this.xbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.xbtnCancel.Location = new System.Drawing.Point(470, 424);
      this.xbtnCancel.Name = "xbtnCancel";
      this.xbtnCancel.Size = new System.Drawing.Size(75, 23);
      this.xbtnCancel.TabIndex = 14;
      this.xbtnCancel.Text = "Cancel";
      // 
      // xbtnNext
      // 
      this.xbtnNext.Location = new System.Drawing.Point(381, 424);
      this.xbtnNext.Name = "xbtnNext";
      this.xbtnNext.Size = new System.Drawing.Size(75, 23);
      this.xbtnNext.TabIndex = 15;
      this.xbtnNext.Text = "&Next >";
      this.xbtnNext.Click += new System.EventHandler(this.xbtnNext_Click);
      // 
      // ImportImages
      // 
      this.ImportImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImportImages.ImageStream")));
      this.ImportImages.TransparentColor = System.Drawing.Color.Transparent;
      this.ImportImages.Images.SetKeyName(0, "Folder.ico");
      this.ImportImages.Images.SetKeyName(1, "Viewurl 1.ico");
      // 
      // splitContainer
      // 
      this.defaultToolTipController1.SetAllowHtmlText(this.splitContainer, DevExpress.Utils.DefaultBoolean.Default);
      this.splitContainer.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitContainer.Location = new System.Drawing.Point(0, 0);
      this.splitContainer.Name = "splitContainer";
      // 
      // splitContainer.Panel1
      // 
      this.splitContainer.Panel1.Controls.Add(this.TreePanel);
      this.splitContainer.Panel1.Text = "LeftPanel";
      // 
      // splitContainer.Panel2
      // 
      this.splitContainer.Panel2.Controls.Add(this.MainPage);
      this.splitContainer.Panel2.Text = "RightPanel";
      this.splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
      this.splitContainer.Size = new System.Drawing.Size(572, 418);
      this.splitContainer.SplitterPosition = 246;
      this.splitContainer.TabIndex = 16;
      this.splitContainer.Text = "splitContainerControl1";
      // 
      // TreePanel
      // 
      this.defaultToolTipController1.SetAllowHtmlText(this.TreePanel, DevExpress.Utils.DefaultBoolean.Default);
      this.TreePanel.Controls.Add(this.groupInfo);
      this.TreePanel.Controls.Add(this.ImportTree);
      this.TreePanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TreePanel.Location = new System.Drawing.Point(0, 0);
      this.TreePanel.Name = "TreePanel";
      this.TreePanel.Size = new System.Drawing.Size(0, 0);
      this.TreePanel.TabIndex = 4;
      // 
      // groupInfo
      // 
      this.defaultToolTipController1.SetAllowHtmlText(this.groupInfo, DevExpress.Utils.DefaultBoolean.Default);
      this.groupInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.groupInfo.Controls.Add(this.pictureEdit1);
      this.groupInfo.Controls.Add(this.lbl_sel_folders);
      this.groupInfo.Controls.Add(this.lbl_tot_bookmarks);
      this.groupInfo.Controls.Add(this.lbl_sel_bookmarks);
      this.groupInfo.Controls.Add(this.lbl_tot_folders);
      this.groupInfo.Controls.Add(this.labelSelBookmarks);
      this.groupInfo.Controls.Add(this.labelSelFolder);
      this.groupInfo.Controls.Add(this.labelTotBookmarks);
      this.groupInfo.Controls.Add(this.labelTotFolders);
      this.groupInfo.Location = new System.Drawing.Point(-260, 0);
      this.groupInfo.Name = "groupInfo";
      this.groupInfo.Size = new System.Drawing.Size(258, 212);
      this.groupInfo.TabIndex = 1;
      this.groupInfo.Text = "Info";
      // 
      // pictureEdit1
      // 
      this.pictureEdit1.EditValue = global::AdUrlCatalog.Properties.Resources.Data_Info;
      this.pictureEdit1.Location = new System.Drawing.Point(150, 24);
      this.pictureEdit1.Name = "pictureEdit1";
      this.pictureEdit1.Properties.AllowFocused = false;
      this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit1.Properties.ShowMenu = false;
      this.pictureEdit1.Size = new System.Drawing.Size(100, 96);
      this.pictureEdit1.TabIndex = 10;
      // 
      // lbl_sel_folders
      // 
      this.lbl_sel_folders.Location = new System.Drawing.Point(137, 80);
      this.lbl_sel_folders.Name = "lbl_sel_folders";
      this.lbl_sel_folders.Size = new System.Drawing.Size(6, 13);
      this.lbl_sel_folders.TabIndex = 7;
      this.lbl_sel_folders.Text = "0";
      // 
      // lbl_tot_bookmarks
      // 
      this.lbl_tot_bookmarks.Location = new System.Drawing.Point(137, 46);
      this.lbl_tot_bookmarks.Name = "lbl_tot_bookmarks";
      this.lbl_tot_bookmarks.Size = new System.Drawing.Size(6, 13);
      this.lbl_tot_bookmarks.TabIndex = 6;
      this.lbl_tot_bookmarks.Text = "0";
      // 
      // lbl_sel_bookmarks
      // 
      this.lbl_sel_bookmarks.Location = new System.Drawing.Point(137, 99);
      this.lbl_sel_bookmarks.Name = "lbl_sel_bookmarks";
      this.lbl_sel_bookmarks.Size = new System.Drawing.Size(6, 13);
      this.lbl_sel_bookmarks.TabIndex = 5;
      this.lbl_sel_bookmarks.Text = "0";
      // 
      // lbl_tot_folders
      // 
      this.lbl_tot_folders.Location = new System.Drawing.Point(137, 26);
      this.lbl_tot_folders.Name = "lbl_tot_folders";
      this.lbl_tot_folders.Size = new System.Drawing.Size(6, 13);
      this.lbl_tot_folders.TabIndex = 4;
      this.lbl_tot_folders.Text = "0";
      // 
      // labelSelBookmarks
      // 
      this.labelSelBookmarks.Location = new System.Drawing.Point(10, 99);
      this.labelSelBookmarks.Name = "labelSelBookmarks";
      this.labelSelBookmarks.Size = new System.Drawing.Size(99, 13);
      this.labelSelBookmarks.TabIndex = 3;
      this.labelSelBookmarks.Text = "Selected Bookmarks:";
      // 
      // labelSelFolder
      // 
      this.labelSelFolder.Location = new System.Drawing.Point(10, 80);
      this.labelSelFolder.Name = "labelSelFolder";
      this.labelSelFolder.Size = new System.Drawing.Size(83, 13);
      this.labelSelFolder.TabIndex = 2;
      this.labelSelFolder.Text = "Selected Folders:";
      // 
      // labelTotBookmarks
      // 
      this.labelTotBookmarks.Location = new System.Drawing.Point(10, 45);
      this.labelTotBookmarks.Name = "labelTotBookmarks";
      this.labelTotBookmarks.Size = new System.Drawing.Size(82, 13);
      this.labelTotBookmarks.TabIndex = 1;
      this.labelTotBookmarks.Text = "Total Bookmarks:";
      // 
      // labelTotFolders
      // 
      this.labelTotFolders.Location = new System.Drawing.Point(10, 26);
      this.labelTotFolders.Name = "labelTotFolders";
      this.labelTotFolders.Size = new System.Drawing.Size(66, 13);
      this.labelTotFolders.TabIndex = 0;
      this.labelTotFolders.Text = "Total Folders:";
      // 
      // ImportTree
      // 
      this.ImportTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTitle,
            this.colURL,
            this.colDescription,
            this.collAddDate,
            this.colVisited,
            this.colUsername,
            this.colpassword,
            this.colcomments});
      this.ImportTree.Dock = System.Windows.Forms.DockStyle.Left;
      this.ImportTree.Location = new System.Drawing.Point(0, 0);
      this.ImportTree.Name = "ImportTree";
      this.ImportTree.OptionsBehavior.AutoChangeParent = false;
      this.ImportTree.OptionsBehavior.Editable = false;
      this.ImportTree.OptionsMenu.EnableColumnMenu = false;
      this.ImportTree.OptionsMenu.EnableFooterMenu = false;
      this.ImportTree.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.ImportTree.OptionsView.ShowColumns = false;
      this.ImportTree.OptionsView.ShowHorzLines = false;
      this.ImportTree.OptionsView.ShowIndicator = false;
      this.ImportTree.OptionsView.ShowVertLines = false;
      this.ImportTree.SelectImageList = this.ImportImages;
      this.ImportTree.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
      this.ImportTree.Size = new System.Drawing.Size(297, 0);
      this.ImportTree.StateImageList = this.StateImageList;
      this.ImportTree.TabIndex = 0;
      this.ImportTree.CompareNodeValues += new DevExpress.XtraTreeList.CompareNodeValuesEventHandler(this.ImportTree_CompareNodeValues);
      this.ImportTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ImportTree_MouseDown);
      this.ImportTree.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.ImportTree_CustomDrawNodeCell);
      this.ImportTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImportTree_KeyDown);
      this.ImportTree.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.ImportTree_GetStateImage);
      // 
      // colTitle
      // 
      this.colTitle.Caption = "Title";
      this.colTitle.FieldName = "Title";
      this.colTitle.MinWidth = 43;
      this.colTitle.Name = "colTitle";
      this.colTitle.OptionsColumn.FixedWidth = true;
      this.colTitle.SortOrder = System.Windows.Forms.SortOrder.Ascending;
      this.colTitle.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
      this.colTitle.Visible = true;
      this.colTitle.VisibleIndex = 0;
      this.colTitle.Width = 76;
      // 
      // colURL
      // 
      this.colURL.Caption = "Url";
      this.colURL.FieldName = "Url";
      this.colURL.MinWidth = 43;
      this.colURL.Name = "colURL";
      this.colURL.OptionsColumn.AllowEdit = false;
      this.colURL.OptionsColumn.AllowFocus = false;
      this.colURL.OptionsColumn.AllowMove = false;
      this.colURL.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colURL.OptionsColumn.AllowSize = false;
      this.colURL.OptionsColumn.AllowSort = false;
      this.colURL.OptionsColumn.ShowInCustomizationForm = false;
      this.colURL.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
      this.colURL.Width = 224;
      // 
      // colDescription
      // 
      this.colDescription.Caption = "Description";
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      this.colDescription.OptionsColumn.AllowEdit = false;
      this.colDescription.OptionsColumn.AllowFocus = false;
      this.colDescription.OptionsColumn.AllowMove = false;
      this.colDescription.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colDescription.OptionsColumn.AllowSize = false;
      this.colDescription.OptionsColumn.AllowSort = false;
      this.colDescription.OptionsColumn.ShowInCustomizationForm = false;
      this.colDescription.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
      // 
      // collAddDate
      // 
      this.collAddDate.Caption = "Add Date";
      this.collAddDate.FieldName = "Add Date";
      this.collAddDate.Name = "collAddDate";
      this.collAddDate.OptionsColumn.AllowEdit = false;
      this.collAddDate.OptionsColumn.AllowFocus = false;
      this.collAddDate.OptionsColumn.AllowMove = false;
      this.collAddDate.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.collAddDate.OptionsColumn.AllowSize = false;
      this.collAddDate.OptionsColumn.AllowSort = false;
      this.collAddDate.OptionsColumn.ShowInCustomizationForm = false;
      // 
      // colVisited
      // 
      this.colVisited.Caption = "Last Visit";
      this.colVisited.FieldName = "LastVisited";
      this.colVisited.Name = "colVisited";
      this.colVisited.OptionsColumn.AllowEdit = false;
      this.colVisited.OptionsColumn.AllowFocus = false;
      this.colVisited.OptionsColumn.AllowMove = false;
      this.colVisited.OptionsColumn.AllowMoveToCustomizationForm = false;
      this.colVisited.OptionsColumn.AllowSize = false;
      this.colVisited.OptionsColumn.AllowSort = false;
      this.colVisited.OptionsColumn.ShowInCustomizationForm = false;
      // 
      // colUsername
      // 
      this.colUsername.Caption = "Username";
      this.colUsername.FieldName = "Username";
      this.colUsername.Name = "colUsername";
      this.colUsername.OptionsColumn.AllowEdit = false;
      this.colUsername.OptionsColumn.AllowFocus = false;
      this.colUsername.OptionsColumn.AllowMove = false;
      this.colUsername.OptionsColumn.AllowSize = false;
      this.colUsername.OptionsColumn.AllowSort = false;
      this.colUsername.OptionsColumn.ShowInCustomizationForm = false;
      this.colUsername.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
      // 
      // colpassword
      // 
      this.colpassword.Caption = "password";
      this.colpassword.FieldName = "password";
      this.colpassword.Name = "colpassword";
      this.colpassword.OptionsColumn.AllowEdit = false;
      this.colpassword.OptionsColumn.AllowFocus = false;
      this.colpassword.OptionsColumn.AllowMove = false;
      this.colpassword.OptionsColumn.AllowSize = false;
      this.colpassword.OptionsColumn.AllowSort = false;
      this.colpassword.OptionsColumn.ShowInCustomizationForm = false;
      // 
      // colcomments
      // 
      this.colcomments.Caption = "comments";
      this.colcomments.FieldName = "comments";
      this.colcomments.Name = "colcomments";
      this.colcomments.OptionsColumn.AllowEdit = false;
      this.colcomments.OptionsColumn.AllowFocus = false;
      this.colcomments.OptionsColumn.AllowMove = false;
      this.colcomments.OptionsColumn.AllowSize = false;
      this.colcomments.OptionsColumn.AllowSort = false;
      this.colcomments.OptionsColumn.ShowInCustomizationForm = false;
      // 
      // StateImageList
      // 
      this.StateImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("StateImageList.ImageStream")));
      this.StateImageList.TransparentColor = System.Drawing.Color.Transparent;
      this.StateImageList.Images.SetKeyName(0, "");
      this.StateImageList.Images.SetKeyName(1, "");
      this.StateImageList.Images.SetKeyName(2, "");
      // 
      // MainPage
      // 
      this.defaultToolTipController1.SetAllowHtmlText(this.MainPage, DevExpress.Utils.DefaultBoolean.Default);
      this.MainPage.Controls.Add(this.pictureEdit2);
      this.MainPage.Controls.Add(this.ProgressGroup);
      this.MainPage.Controls.Add(this.ImportGroup);
      this.MainPage.Controls.Add(this.FileDirGroup);
      this.MainPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MainPage.Location = new System.Drawing.Point(0, 0);
      this.MainPage.Name = "MainPage";
      this.MainPage.Size = new System.Drawing.Size(572, 418);
      this.MainPage.TabIndex = 17;
      // 
      // pictureEdit2
      // 
      this.pictureEdit2.EditValue = global::AdUrlCatalog.Properties.Resources.Data_Search;
      this.pictureEdit2.Location = new System.Drawing.Point(460, 314);
      this.pictureEdit2.Name = "pictureEdit2";
      this.pictureEdit2.Properties.AllowFocused = false;
      this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pictureEdit2.Properties.ShowMenu = false;
      this.pictureEdit2.Size = new System.Drawing.Size(100, 96);
      this.pictureEdit2.TabIndex = 11;
      // 
      // ProgressGroup
      // 
      this.defaultToolTipController1.SetAllowHtmlText(this.ProgressGroup, DevExpress.Utils.DefaultBoolean.Default);
      this.ProgressGroup.Controls.Add(this.lbl_folder);
      this.ProgressGroup.Controls.Add(this.labelProcessFolder);
      this.ProgressGroup.Controls.Add(this.marqueeProgressBarControl1);
      this.ProgressGroup.Location = new System.Drawing.Point(12, 201);
      this.ProgressGroup.Name = "ProgressGroup";
      this.ProgressGroup.Size = new System.Drawing.Size(542, 82);
      this.ProgressGroup.TabIndex = 2;
      this.ProgressGroup.Text = "Importing...";
      this.defaultToolTipController1.SetToolTipIconType(this.ProgressGroup, DevExpress.Utils.ToolTipIconType.Information);
      this.ProgressGroup.Visible = false;
      // 
      // lbl_folder
      // 
      this.lbl_folder.Location = new System.Drawing.Point(101, 28);
      this.lbl_folder.Name = "lbl_folder";
      this.lbl_folder.Size = new System.Drawing.Size(0, 13);
      this.lbl_folder.TabIndex = 2;
      // 
      // labelProcessFolder
      // 
      this.labelProcessFolder.Location = new System.Drawing.Point(6, 28);
      this.labelProcessFolder.Name = "labelProcessFolder";
      this.labelProcessFolder.Size = new System.Drawing.Size(93, 13);
      this.labelProcessFolder.TabIndex = 1;
      this.labelProcessFolder.Text = "Processing Folders:";
      this.labelProcessFolder.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.labelProcessFolder.ToolTipController = this.defaultToolTipController1.DefaultController;
      // 
      // defaultToolTipController1
      // 
      // 
      // defaultToolTipController1.DefaultController
      // 
      this.defaultToolTipController1.DefaultController.AutoPopDelay = 6000;
      this.defaultToolTipController1.DefaultController.Rounded = true;
      this.defaultToolTipController1.DefaultController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
      // 
      // ImportGroup
      // 
      this.defaultToolTipController1.SetAllowHtmlText(this.ImportGroup, DevExpress.Utils.DefaultBoolean.Default);
      this.ImportGroup.Controls.Add(this.check_emptyfolders);
      this.ImportGroup.Controls.Add(this.check_duplicates);
      this.ImportGroup.Location = new System.Drawing.Point(12, 112);
      this.ImportGroup.Name = "ImportGroup";
      this.ImportGroup.Size = new System.Drawing.Size(542, 70);
      this.ImportGroup.TabIndex = 1;
      this.ImportGroup.Text = "Import Settings";
      // 
      // check_emptyfolders
      // 
      this.check_emptyfolders.EditValue = true;
      this.check_emptyfolders.Location = new System.Drawing.Point(6, 47);
      this.check_emptyfolders.Name = "check_emptyfolders";
      this.check_emptyfolders.Properties.Caption = "Don\'t Import empty folders";
      this.check_emptyfolders.Size = new System.Drawing.Size(157, 19);
      toolTipTitleItem1.Text = "Don\'t Import Empty Folders";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "When this option is checked folders that doesn\'t contains bookmarks will not be i" +
    "mported.";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this.check_emptyfolders.SuperTip = superToolTip1;
      this.check_emptyfolders.TabIndex = 1;
      this.check_emptyfolders.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.check_emptyfolders.ToolTipController = this.defaultToolTipController1.DefaultController;
      // 
      // check_duplicates
      // 
      this.check_duplicates.EditValue = true;
      this.check_duplicates.Location = new System.Drawing.Point(6, 23);
      this.check_duplicates.Name = "check_duplicates";
      this.check_duplicates.Properties.Caption = "Don\'t Import duplicates";
      this.check_duplicates.Size = new System.Drawing.Size(136, 19);
      toolTipTitleItem2.Text = "Don\'t Import Duplicates";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "When this option is checked duplicate bookmarks located at the same folder will " +
    "not be imported.";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this.check_duplicates.SuperTip = superToolTip2;
      this.check_duplicates.TabIndex = 0;
      this.check_duplicates.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.check_duplicates.ToolTipController = this.defaultToolTipController1.DefaultController;
      // 
      // FileDirGroup
      // 
      this.defaultToolTipController1.SetAllowHtmlText(this.FileDirGroup, DevExpress.Utils.DefaultBoolean.Default);
      this.FileDirGroup.Controls.Add(this.rb_new_auc);
      this.FileDirGroup.Controls.Add(this.rb_old_auc);
      this.FileDirGroup.Controls.Add(this.btn_dir);
      this.FileDirGroup.Location = new System.Drawing.Point(12, 12);
      this.FileDirGroup.Name = "FileDirGroup";
      this.FileDirGroup.Size = new System.Drawing.Size(542, 85);
      this.FileDirGroup.TabIndex = 0;
      this.FileDirGroup.Text = "Advanced URL Catalog (*.auc;*.aucx)";
      this.defaultToolTipController1.SetToolTipIconType(this.FileDirGroup, DevExpress.Utils.ToolTipIconType.Information);
      // 
      // rb_new_auc
      // 
      this.rb_new_auc.Location = new System.Drawing.Point(369, 58);
      this.rb_new_auc.Name = "rb_new_auc";
      this.rb_new_auc.Properties.Caption = "AUC v2.xx or later (*.aucx)";
      this.rb_new_auc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.SVGCheckBox2;
      this.rb_new_auc.Size = new System.Drawing.Size(164, 19);
      this.rb_new_auc.TabIndex = 2;
      this.rb_new_auc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.rb_new_auc.ToolTipController = this.defaultToolTipController1.DefaultController;
      this.rb_new_auc.Visible = false;
      this.rb_new_auc.CheckedChanged += new System.EventHandler(this.rb_new_auc_CheckedChanged);
      // 
      // rb_old_auc
      // 
      this.rb_old_auc.EditValue = true;
      this.rb_old_auc.Location = new System.Drawing.Point(235, 58);
      this.rb_old_auc.Name = "rb_old_auc";
      this.rb_old_auc.Properties.Caption = "AUC v1.xx (*.auc)";
      this.rb_old_auc.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.SVGCheckBox2;
      this.rb_old_auc.Size = new System.Drawing.Size(118, 19);
      this.rb_old_auc.TabIndex = 1;
      this.rb_old_auc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      this.rb_old_auc.ToolTipController = this.defaultToolTipController1.DefaultController;
      this.rb_old_auc.Visible = false;
      this.rb_old_auc.CheckedChanged += new System.EventHandler(this.rb_old_auc_CheckedChanged);
      // 
      // btn_dir
      // 
      this.btn_dir.EditValue = "";
      this.btn_dir.Location = new System.Drawing.Point(6, 33);
      this.btn_dir.Name = "btn_dir";
      this.btn_dir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
      this.btn_dir.Properties.ReadOnly = true;
      this.btn_dir.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit1_Properties_ButtonClick);
      this.btn_dir.Size = new System.Drawing.Size(527, 20);
      this.btn_dir.TabIndex = 0;
      // 
      // marqueeProgressBarControl1
      // 
      this.marqueeProgressBarControl1.EditValue = 0;
      this.marqueeProgressBarControl1.Location = new System.Drawing.Point(6, 47);
      this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
      this.marqueeProgressBarControl1.Size = new System.Drawing.Size(527, 18);
      this.marqueeProgressBarControl1.TabIndex = 0;
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // ctrl_ImportAuc
      // 
      this.AcceptButton = this.xbtnNext;
      this.defaultToolTipController1.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
      this.CancelButton = this.xbtnCancel;
      this.ClientSize = new System.Drawing.Size(572, 454);
      this.Controls.Add(this.splitContainer);
      this.Controls.Add(this.xbtnNext);
      this.Controls.Add(this.xbtnCancel);
      this.Controls.Add(this.xbtn_Finish);
      this.Controls.Add(this.xbtnBack);
      this.DoubleBuffered = true;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "ctrl_ImportAuc";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Import bookmarks from Advanced URL Catalog";
      this.Load += new System.EventHandler(this.ctrl_ImportAuc_Load);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.TreePanel)).EndInit();
      this.TreePanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).EndInit();
      this.groupInfo.ResumeLayout(false);
      this.groupInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ImportTree)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MainPage)).EndInit();
      this.MainPage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ProgressGroup)).EndInit();
      this.ProgressGroup.ResumeLayout(false);
      this.ProgressGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ImportGroup)).EndInit();
      this.ImportGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.check_emptyfolders.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.check_duplicates.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.FileDirGroup)).EndInit();
      this.FileDirGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.rb_new_auc.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rb_old_auc.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_dir.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion
  }
}
