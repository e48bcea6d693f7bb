/*
 * Fills the About box when it loads. It shows the version, taken from the language text plus
 * Application.ProductVersion, and the registered or evaluation state. For a registered copy it
 * also shows the license holder's name, company and key. A copy counts as registered only when
 * _license is set and is not a trial.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AdUrlCatalog.Properties;
using AdUrlCatalog.Classes;

namespace AdUrlCatalog.Forms
{
    /// <summary>
    /// About box: version, evaluation or registered state and who the copy is registered to.
    /// _license is assigned before the form is shown; without one the copy shows as unregistered.
    /// </summary>
    public class frmAbout : XtraForm
    {
        /// <summary>
        /// Must be set before Show or ShowDialog, because frmAbout_Load reads it once and the
        /// labels are not refreshed later.
        /// </summary>
        internal LicenseKey _license;
        private PictureEdit pictureEdit1;
        private LabelControl labelTitle;
        private LabelControl txtVersion;
        private LabelControl labelState;
        private GroupControl groupControlInfo;
        private LabelControl lableusername;
        private LabelControl labelCompany;
        private LabelControl labelKey;
        private LabelControl txtUsername;
        private LabelControl txtCompany;
        private LabelControl txtKey;
        private SimpleButton btnOk;

        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            // For an unregistered copy, the user line shows the evaluation text and company and
            // key stay empty, so _license is not dereferenced when null.
            bool registered = _license != null && !_license.IsTrial;
            txtVersion.Text = MySettings.Current.BaseLanguage.frmAbout_txtVersion + Application.ProductVersion;
            labelState.Text = registered ? MySettings.Current.BaseLanguage.frmAbout_TXTRegUser : MySettings.Current.BaseLanguage.frmAbout_TXTEvalVersion;
            groupControlInfo.Text = MySettings.Current.BaseLanguage.frmAbout_groupControlInfo;
            lableusername.Text = MySettings.Current.BaseLanguage.frmAbout_lableusername;
            labelCompany.Text = MySettings.Current.BaseLanguage.frmAbout_labelCompany;
            labelKey.Text = MySettings.Current.BaseLanguage.frmAbout_labelKey;
            btnOk.Text = MySettings.Current.BaseLanguage.MainForm_btnOk;
            txtUsername.Text = registered ? _license.UserName : MySettings.Current.BaseLanguage.frmAbout_TXTEvalUser;
            txtCompany.Text = registered ? _license.Company : "";
            txtKey.Text = registered ? _license.Key : "";
        }

        /// <summary>
        /// AcceptButton and CancelButton are both btnOk, so Enter and Esc each close the dialog
        /// with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            pictureEdit1 = new PictureEdit();
            labelTitle = new LabelControl();
            txtVersion = new LabelControl();
            labelState = new LabelControl();
            groupControlInfo = new GroupControl();
            lableusername = new LabelControl();
            labelCompany = new LabelControl();
            labelKey = new LabelControl();
            txtUsername = new LabelControl();
            txtCompany = new LabelControl();
            txtKey = new LabelControl();
            btnOk = new SimpleButton();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)groupControlInfo).BeginInit();
            groupControlInfo.SuspendLayout();
            SuspendLayout();
            // pictureEdit1
            pictureEdit1.EditValue = Resources.User_Security;
            pictureEdit1.Location = new Point(9, 10);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Size = new Size(113, 119);
            pictureEdit1.TabIndex = 0;
            // labelTitle
            labelTitle.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelTitle.Appearance.ForeColor = Color.SteelBlue;
            labelTitle.Appearance.Options.UseFont = true;
            labelTitle.Appearance.Options.UseForeColor = true;
            labelTitle.Location = new Point(135, 12);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new Size(200, 21);
            labelTitle.TabIndex = 1;
            labelTitle.Text = "Advanced URL Catalog";
            // txtVersion
            txtVersion.Location = new Point(135, 42);
            txtVersion.Name = "txtVersion";
            txtVersion.Size = new Size(60, 13);
            txtVersion.TabIndex = 2;
            txtVersion.Text = "Version ";
            // labelState
            labelState.Location = new Point(135, 62);
            labelState.Name = "labelState";
            labelState.Size = new Size(90, 13);
            labelState.TabIndex = 3;
            labelState.Text = "Evaluation Version";
            // groupControlInfo
            groupControlInfo.Controls.Add(lableusername);
            groupControlInfo.Controls.Add(labelCompany);
            groupControlInfo.Controls.Add(labelKey);
            groupControlInfo.Controls.Add(txtUsername);
            groupControlInfo.Controls.Add(txtCompany);
            groupControlInfo.Controls.Add(txtKey);
            groupControlInfo.Location = new Point(135, 88);
            groupControlInfo.Name = "groupControlInfo";
            groupControlInfo.Size = new Size(400, 105);
            groupControlInfo.TabIndex = 4;
            groupControlInfo.Text = "Registered to";
            // lableusername
            lableusername.Location = new Point(10, 30);
            lableusername.Name = "lableusername";
            lableusername.Size = new Size(56, 13);
            lableusername.TabIndex = 0;
            lableusername.Text = "User Name:";
            // labelCompany
            labelCompany.Location = new Point(10, 54);
            labelCompany.Name = "labelCompany";
            labelCompany.Size = new Size(49, 13);
            labelCompany.TabIndex = 1;
            labelCompany.Text = "Company:";
            // labelKey
            labelKey.Location = new Point(10, 78);
            labelKey.Name = "labelKey";
            labelKey.Size = new Size(70, 13);
            labelKey.TabIndex = 2;
            labelKey.Text = "Serial Number:";
            // txtUsername
            txtUsername.Location = new Point(100, 30);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(290, 13);
            txtUsername.TabIndex = 3;
            // txtCompany
            txtCompany.Location = new Point(100, 54);
            txtCompany.Name = "txtCompany";
            txtCompany.Size = new Size(290, 13);
            txtCompany.TabIndex = 4;
            // txtKey
            txtKey.Location = new Point(100, 78);
            txtKey.Name = "txtKey";
            txtKey.Size = new Size(290, 13);
            txtKey.TabIndex = 5;
            // btnOk
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(455, 205);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(80, 23);
            btnOk.TabIndex = 5;
            btnOk.Text = "OK";
            // frmAbout
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnOk;
            ClientSize = new Size(545, 238);
            Controls.Add(pictureEdit1);
            Controls.Add(labelTitle);
            Controls.Add(txtVersion);
            Controls.Add(labelState);
            Controls.Add(groupControlInfo);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Icon = Resources.ProgramIcon;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Advanced URL Catalog";
            Load += frmAbout_Load;
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)groupControlInfo).EndInit();
            groupControlInfo.ResumeLayout(false);
            groupControlInfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
