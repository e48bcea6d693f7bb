/*
 * Prompts for a category's password in a small modal dialog and records whether the entry matched.
 * The caller sets CurrentRow, shows the dialog, then reads IsValid or the DialogResult. OK runs
 * the comparison and closes the dialog, while Cancel or Escape close it through the button's own
 * DialogResult and leave IsValid unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;

namespace AdUrlCatalog.Controls
{
    /// <summary>
    /// Asks for the password of a protected category. IsValid tells whether the password typed
    /// matched CurrentRow.PASSWORD when the dialog was confirmed.
    /// </summary>
    public class ctlprotectFolder : XtraForm
    {
        private LabelControl labelPassword;
        private TextEdit txtPass;
        private SimpleButton btn_OK;
        private SimpleButton btn_cancel;

        private DS_LEG_BOOKMARKS.CategoriesRow _currentrow = null;
        private bool _isvalid = false;

        public ctlprotectFolder()
        {
            InitializeComponent();
            // SetLanguage must follow InitializeComponent, which creates the label and buttons it
            // relabels. It reads MySettings.Current, so the settings have to be loaded before the
            // dialog is built.
            SetLanguage();
        }

        /// <summary>
        /// The protected category whose password is asked for.
        /// </summary>
        public DS_LEG_BOOKMARKS.CategoriesRow CurrentRow
        {
            get { return _currentrow; }
            set { _currentrow = value; }
        }

        public bool IsValid
        {
            get { return _isvalid; }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // A DBNull PASSWORD counts as empty, so an empty entry matches it; with no CurrentRow
            // nothing matches.
            string password = (_currentrow == null || _currentrow.IsPASSWORDNull()) ? "" : _currentrow.PASSWORD;
            _isvalid = _currentrow != null && txtPass.Text == password;

            // A wrong password is refused: the dialog closes without access being granted.
            if (!_isvalid)
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_DlgPasssInval, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Error);

            DialogResult = _isvalid ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        public void SetLanguage()
        {
            this.Text = MySettings.Current.BaseLanguage.ctlprotectFolder_Title;
            labelPassword.Text = MySettings.Current.BaseLanguage.frm_GrabUrls_labelPassword + ":";
            btn_OK.Text = MySettings.Current.BaseLanguage.MainForm_btnOk;
            btn_cancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel;
        }

        private void InitializeComponent()
        {
            this.labelPassword = new LabelControl();
            this.txtPass = new TextEdit();
            this.btn_OK = new SimpleButton();
            this.btn_cancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // labelPassword
            // 
            this.labelPassword.Location = new System.Drawing.Point(12, 15);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(50, 13);
            this.labelPassword.Text = "Password:";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(75, 12);
            this.txtPass.Name = "txtPass";
            this.txtPass.Properties.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(210, 20);
            this.txtPass.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(129, 45);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(210, 45);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 2;
            this.btn_cancel.Text = "Cancel";
            // 
            // ctlprotectFolder
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(297, 80);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctlprotectFolder";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Category is Protected";
            this.ResumeLayout(false);
        }
    }
}
