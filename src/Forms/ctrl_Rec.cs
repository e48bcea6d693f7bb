/*
 * Trial and registration dialog. It shows the remaining evaluation days and counts down before the
 * Try button works. It also offers purchase links and a registration page that checks a user name,
 * company and key through SecureManager. The caller must assign _license before the form is shown.
 * _isInitial decides whether the dialog opens on the feature page or goes straight to
 * registration, and whether closing from the registration page is turned back. Timer1's Tag
 * carries the countdown state between Shown and each tick.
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
    public class ctrl_Rec : XtraForm
    {
        /// <summary>
        /// Read in Shown and FormClosing and passed to SecureManager, so it must be non-null before
        /// the form is shown.
        /// </summary>
        internal LicenseKey _license;
        private SplitContainerControl splitContainerControl1;
        private SimpleButton btnTry;
        private SimpleButton btnBuy;
        private SimpleButton btnRegister;
        private SimpleButton btnCancel;
        /// <summary>
        /// True opens on the feature page and intercepts closing from the registration page; false
        /// switches straight to registration when shown.
        /// </summary>
        private bool _isInitial = true;
        /// <summary>
        /// Countdown length in timer ticks; with the one-second interval this is five seconds.
        /// </summary>
        private int _seconds = 5;
        private IContainer components = null;
        /// <summary>
        /// Its Tag holds the current tick number as a boxed int, set to 1 in Shown.
        /// </summary>
        private Timer Timer1;
        private ProgressBarControl progressBarDays;
        private LabelControl TextRemaining;
        private DevExpress.XtraTab.XtraTabControl MainTabControl;
        private DevExpress.XtraTab.XtraTabPage MainPage;
        private DevExpress.XtraTab.XtraTabPage RegistrationPage;
        private GroupControl groupRegInfo;
        private PictureEdit pictureEdit1;
        private LabelControl labelSn;
        private LabelControl labelCompany;
        private LabelControl labelname;
        private TextEdit txtKey;
        private TextEdit txtCompany;
        private TextEdit txtUsername;
        private SimpleButton btnOKRegister;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit3;
        private LabelControl labelMore;
        private LabelControl labelOrganize;
        private LabelControl labelGrabFrOp;
        private LabelControl labelDetect;
        private LabelControl labelPowerfFunc;
        private LabelControl labelSync;
        private LabelControl labelIntDel;
        private LabelControl labelCompBr;
        private LabelControl labelFulUnicSup;
        private SimpleButton btnBuyCrypto;
        // Constructors
        public ctrl_Rec(bool IsInitial)
          : this()
        {
            // Runs after the parameterless constructor, so InitializeComponent has already built
            // the controls.
            _isInitial = IsInitial;
        }

        public ctrl_Rec()
        {
            InitializeComponent();
            // The two pages are switched only from code, so their headers are hidden.
            MainTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            Text = string.Format(MySettings.Current.BaseLanguage.ctrl_Rec_Title, Application.ProductVersion.Substring(0, 5).Replace(".", "").Insert(1, "."));
        }

        // Methods
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // With Tag starting at 1, ticks at Tag 1 to 4 show 4, 3, 2, 1, and the fifth tick
            // enables the button and stops.
            if (Convert.ToInt32(Timer1.Tag) == _seconds)
            {
                btnTry.Text = MySettings.Current.BaseLanguage.MainForm_btnTry;
                btnTry.Enabled = true;
                Timer1.Stop();
            }
            else
            {
                btnTry.Text = string.Format(MySettings.Current.BaseLanguage.MainForm_btnTry + " ({0})", _seconds - Convert.ToInt32(Timer1.Tag));
                Timer1.Tag = Convert.ToInt32(Timer1.Tag) + 1;
                btnTry.Update();
            }
        }

        /// <summary>
        /// SetLanguage runs first because it resets TextRemaining and btnTry, which are then filled
        /// in below.
        /// </summary>
        private void ctrl_Rec_Shown(object sender, EventArgs e)
        {
            SetLanguage();
            // When the trial has expired, the designer's Enabled = false keeps Try disabled and no
            // countdown starts.
            if (!_license.IsTrialExpired)
            {
                if (!_isInitial)
                {
                    btnTry.Visible = false;
                    btnOKRegister.Visible = false;
                    btnRegister.PerformClick();
                }
                Timer1.Tag = 1;
                btnTry.Text = string.Format(MySettings.Current.BaseLanguage.MainForm_btnTry + " ({0})", _seconds);
                Timer1.Start();
            }
            // The bar's Maximum is 30, so this assumes DaysRemaining stays within 0..30.
            progressBarDays.Position = _license.DaysRemaining;
            // The localized text is expected to hold a "?" marking where the day count goes.
            TextRemaining.Text = TextRemaining.Text.Replace("?", _license.DaysRemaining.ToString());
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Guards against repeated switching when the page is already selected.
            if (MainTabControl.SelectedTabPage == RegistrationPage)
                return;

            MainTabControl.SelectedTabPage = RegistrationPage;
            btnOKRegister.Enabled = true;
            btnOKRegister.Visible = true;
            btnRegister.Visible = false;
            btnTry.Visible = false;
            // Both hidden and disabled so the form's AcceptButton cannot trigger Try while
            // registering.
            btnTry.Enabled = false;
            ActiveControl = txtUsername;
        }

        private void ctrl_Rec_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In non-initial mode any close goes through unchanged.
            if (!_isInitial) return;
            if (MainTabControl.SelectedTabPage == RegistrationPage)
            {
                MainTabControl.SelectedTabPage = MainPage;
                btnOKRegister.Visible = false;
                btnOKRegister.Enabled = false;
                btnRegister.Visible = true;
                if (!_license.IsTrialExpired)
                {
                    // Re-enables Try only if the countdown already finished, which shows as the
                    // plain label text without a number.
                    if (btnTry.Text == MySettings.Current.BaseLanguage.MainForm_btnTry)
                        btnTry.Enabled = true;
                }
                btnTry.Visible = true;
                // Cancelling turns Cancel or Esc on the registration page into a return to the
                // main page.
                e.Cancel = true;
            }
        }

        private void btnOKRegister_Click(object sender, EventArgs e)
        {
            if (txtUsername.Text.Trim().Equals(""))
            {
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.ctrl_Rec_DlgEnterName, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtUsername.Focus();
            }
            else if (txtKey.Text.Trim().Equals(""))
            {
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.ctrl_Rec_DlgEnterSn, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtKey.Focus();
            }
            else if (SecureManager.IsValidKey(_license, txtUsername.Text.Trim(), txtKey.Text.Trim(), txtCompany.Text.Trim()))
            {
                // DateStart is cleared before saving, so the saved key no longer carries a trial
                // start.
                _license.DateStart = null;
                if (SecureManager.SaveLicenseKey(_license))
                {
                    XtraMessageBox.Show(MySettings.Current.BaseLanguage.ctrl_Rec_DlgTnxReg, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DialogResult = DialogResult.OK;
                    // Unhooked so the closing handler cannot cancel this close while the
                    // registration page is selected.
                    FormClosing -= ctrl_Rec_FormClosing;
                    btnTry.PerformClick();
                }
                else
                    XtraMessageBox.Show(MySettings.Current.BaseLanguage.ctrl_Rec_DlgInvAP, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
                XtraMessageBox.Show(MySettings.Current.BaseLanguage.ctrl_Rec_DlgInvRM, "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            // The form is TopMost from the designer, so this is dropped to let the browser appear
            // above it.
            TopMost = false;
            clsDataUtils.OpenUrlInBrowser(0, "https://buy.stripe.com/PAYMENT_LINK_ID");
        }

        private void SetLanguage()
        {
            btnCancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel;
            btnOKRegister.Text = MySettings.Current.BaseLanguage.MainForm_btnOk;
            btnRegister.Text = MySettings.Current.BaseLanguage.MainForm_btnRegister;
            btnBuy.Text = MySettings.Current.BaseLanguage.MainForm_btnBuyNow;
            btnTry.Text = MySettings.Current.BaseLanguage.MainForm_btnTry;
            TextRemaining.Text = MySettings.Current.BaseLanguage.ctrl_Rec_TextRemaining;
            TextRemaining.Text = MySettings.Current.BaseLanguage.ctrl_Rec_TextRemaining;
            labelOrganize.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelOrganize;
            labelCompBr.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelCompBr;
            labelIntDel.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelIntDel;
            labelSync.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelSync;
            labelDetect.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelDetect;
            labelGrabFrOp.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelGrabFrOp;
            labelPowerfFunc.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelPowerfFunc;
            labelFulUnicSup.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelFulUnicSup;
            labelMore.Text = MySettings.Current.BaseLanguage.ctrl_Rec_labelMore;
            labelCompany.Text = MySettings.Current.BaseLanguage.frmAbout_labelCompany;
            labelname.Text = MySettings.Current.BaseLanguage.frmAbout_lableusername;
            labelSn.Text = MySettings.Current.BaseLanguage.frmAbout_labelKey;
            groupRegInfo.Text = MySettings.Current.BaseLanguage.ctrl_Rec_groupRegInfo;
        }

        private void btnBuyCrypto_Click(object sender, EventArgs e)
        {
            TopMost = false;
            clsDataUtils.OpenUrlInBrowser(0, "https://commerce.coinbase.com/checkout/CHECKOUT_ID");
        }

        /// <summary>
        /// Disposes the designer container, which owns Timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnTry and btnOKRegister share one position, and only one of them is visible at a time.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctrl_Rec));
            splitContainerControl1 = new SplitContainerControl();
            pictureEdit2 = new PictureEdit();
            TextRemaining = new LabelControl();
            MainTabControl = new DevExpress.XtraTab.XtraTabControl();
            MainPage = new DevExpress.XtraTab.XtraTabPage();
            labelFulUnicSup = new LabelControl();
            labelMore = new LabelControl();
            labelOrganize = new LabelControl();
            labelGrabFrOp = new LabelControl();
            labelDetect = new LabelControl();
            labelPowerfFunc = new LabelControl();
            labelSync = new LabelControl();
            labelIntDel = new LabelControl();
            labelCompBr = new LabelControl();
            pictureEdit3 = new PictureEdit();
            RegistrationPage = new DevExpress.XtraTab.XtraTabPage();
            groupRegInfo = new GroupControl();
            pictureEdit1 = new PictureEdit();
            labelSn = new LabelControl();
            labelCompany = new LabelControl();
            labelname = new LabelControl();
            txtKey = new TextEdit();
            txtCompany = new TextEdit();
            txtUsername = new TextEdit();
            progressBarDays = new ProgressBarControl();
            btnBuy = new SimpleButton();
            btnRegister = new SimpleButton();
            btnTry = new SimpleButton();
            btnCancel = new SimpleButton();
            Timer1 = new Timer(components);
            btnOKRegister = new SimpleButton();
            btnBuyCrypto = new SimpleButton();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((ISupportInitialize)MainTabControl).BeginInit();
            MainTabControl.SuspendLayout();
            MainPage.SuspendLayout();
            ((ISupportInitialize)pictureEdit3.Properties).BeginInit();
            RegistrationPage.SuspendLayout();
            ((ISupportInitialize)groupRegInfo).BeginInit();
            groupRegInfo.SuspendLayout();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)txtKey.Properties).BeginInit();
            ((ISupportInitialize)txtCompany.Properties).BeginInit();
            ((ISupportInitialize)txtUsername.Properties).BeginInit();
            ((ISupportInitialize)progressBarDays.Properties).BeginInit();
            SuspendLayout();
            // splitContainerControl1
            splitContainerControl1.AlwaysScrollActiveControlIntoView = false;
            splitContainerControl1.Dock = DockStyle.Top;
            splitContainerControl1.Location = new Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(pictureEdit2);
            splitContainerControl1.Panel2.Controls.Add(TextRemaining);
            splitContainerControl1.Panel2.Controls.Add(MainTabControl);
            splitContainerControl1.Panel2.Controls.Add(progressBarDays);
            splitContainerControl1.Panel2.MinSize = 600;
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            splitContainerControl1.Size = new Size(770, 368);
            splitContainerControl1.SplitterPosition = 168;
            splitContainerControl1.TabIndex = 0;
            // pictureEdit2
            pictureEdit2.EditValue = Resources.User_Information;
            pictureEdit2.Location = new Point(9, 10);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.AllowFocused = false;
            pictureEdit2.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit2.Properties.ShowMenu = false;
            pictureEdit2.Size = new Size(153, 153);
            pictureEdit2.TabIndex = 0;
            // TextRemaining
            TextRemaining.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TextRemaining.Appearance.Options.UseFont = true;
            TextRemaining.AutoSizeMode = LabelAutoSizeMode.Default;
            TextRemaining.Location = new Point(13, 182);
            TextRemaining.Name = "TextRemaining";
            TextRemaining.Size = new Size(143, 16);
            TextRemaining.TabIndex = 1;
            TextRemaining.Text = "? of 30 days remaining";
            // MainTabControl
            MainTabControl.BorderStyle = BorderStyles.NoBorder;
            MainTabControl.BorderStylePage = BorderStyles.NoBorder;
            MainTabControl.Dock = DockStyle.Right;
            MainTabControl.Location = new Point(172, 0);
            MainTabControl.Name = "MainTabControl";
            MainTabControl.SelectedTabPage = MainPage;
            MainTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            MainTabControl.Size = new Size(598, 368);
            MainTabControl.TabIndex = 0;
            MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { MainPage, RegistrationPage });
            // MainPage
            MainPage.Controls.Add(labelFulUnicSup);
            MainPage.Controls.Add(labelMore);
            MainPage.Controls.Add(labelOrganize);
            MainPage.Controls.Add(labelGrabFrOp);
            MainPage.Controls.Add(labelDetect);
            MainPage.Controls.Add(labelPowerfFunc);
            MainPage.Controls.Add(labelSync);
            MainPage.Controls.Add(labelIntDel);
            MainPage.Controls.Add(labelCompBr);
            MainPage.Controls.Add(pictureEdit3);
            MainPage.Name = "MainPage";
            MainPage.Size = new Size(592, 340);
            MainPage.Text = "MainPage";
            // labelFulUnicSup
            labelFulUnicSup.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelFulUnicSup.Appearance.ForeColor = Color.SteelBlue;
            labelFulUnicSup.Appearance.Options.UseFont = true;
            labelFulUnicSup.Appearance.Options.UseForeColor = true;
            labelFulUnicSup.Location = new Point(5, 219);
            labelFulUnicSup.Name = "labelFulUnicSup";
            labelFulUnicSup.Size = new Size(124, 15);
            labelFulUnicSup.TabIndex = 16;
            labelFulUnicSup.Text = "• Full Unicode Support";
            // labelMore
            labelMore.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelMore.Appearance.ForeColor = Color.SteelBlue;
            labelMore.Appearance.Options.UseFont = true;
            labelMore.Appearance.Options.UseForeColor = true;
            labelMore.Location = new Point(5, 241);
            labelMore.Name = "labelMore";
            labelMore.Size = new Size(68, 15);
            labelMore.TabIndex = 15;
            labelMore.Text = "• Lots more!";
            // labelOrganize
            labelOrganize.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelOrganize.Appearance.ForeColor = Color.SteelBlue;
            labelOrganize.Appearance.Options.UseFont = true;
            labelOrganize.Appearance.Options.UseForeColor = true;
            labelOrganize.Location = new Point(5, 65);
            labelOrganize.Name = "labelOrganize";
            labelOrganize.Size = new Size(225, 15);
            labelOrganize.TabIndex = 14;
            labelOrganize.Text = "• Organize Your Bookmarks In One Place";
            // labelGrabFrOp
            labelGrabFrOp.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelGrabFrOp.Appearance.ForeColor = Color.SteelBlue;
            labelGrabFrOp.Appearance.Options.UseFont = true;
            labelGrabFrOp.Appearance.Options.UseForeColor = true;
            labelGrabFrOp.Location = new Point(5, 175);
            labelGrabFrOp.Name = "labelGrabFrOp";
            labelGrabFrOp.Size = new Size(194, 15);
            labelGrabFrOp.TabIndex = 13;
            labelGrabFrOp.Text = "• Grab Urls From Opened Browsers";
            // labelDetect
            labelDetect.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelDetect.Appearance.ForeColor = Color.SteelBlue;
            labelDetect.Appearance.Options.UseFont = true;
            labelDetect.Appearance.Options.UseForeColor = true;
            labelDetect.Location = new Point(5, 153);
            labelDetect.Name = "labelDetect";
            labelDetect.Size = new Size(201, 15);
            labelDetect.TabIndex = 12;
            labelDetect.Text = "• Detects Dead Links And Duplicates";
            // labelPowerfFunc
            labelPowerfFunc.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelPowerfFunc.Appearance.ForeColor = Color.SteelBlue;
            labelPowerfFunc.Appearance.Options.UseFont = true;
            labelPowerfFunc.Appearance.Options.UseForeColor = true;
            labelPowerfFunc.Location = new Point(5, 197);
            labelPowerfFunc.Name = "labelPowerfFunc";
            labelPowerfFunc.Size = new Size(151, 15);
            labelPowerfFunc.TabIndex = 11;
            labelPowerfFunc.Text = "• Powerful Search Function";
            // labelSync
            labelSync.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelSync.Appearance.ForeColor = Color.SteelBlue;
            labelSync.Appearance.Options.UseFont = true;
            labelSync.Appearance.Options.UseForeColor = true;
            labelSync.Location = new Point(5, 131);
            labelSync.Name = "labelSync";
            labelSync.Size = new Size(251, 15);
            labelSync.TabIndex = 10;
            labelSync.Text = "• Synchronize Bookmarks Between Browsers";
            // labelIntDel
            labelIntDel.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelIntDel.Appearance.ForeColor = Color.SteelBlue;
            labelIntDel.Appearance.Options.UseFont = true;
            labelIntDel.Appearance.Options.UseForeColor = true;
            labelIntDel.Location = new Point(5, 109);
            labelIntDel.Name = "labelIntDel";
            labelIntDel.Size = new Size(205, 15);
            labelIntDel.TabIndex = 9;
            labelIntDel.Text = "• Integrates With Del.icio.us Services";
            // labelCompBr
            labelCompBr.Appearance.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelCompBr.Appearance.ForeColor = Color.SteelBlue;
            labelCompBr.Appearance.Options.UseFont = true;
            labelCompBr.Appearance.Options.UseForeColor = true;
            labelCompBr.Location = new Point(5, 87);
            labelCompBr.Name = "labelCompBr";
            labelCompBr.Size = new Size(173, 15);
            labelCompBr.TabIndex = 8;
            labelCompBr.Text = "• Compatible With All Browsers";
            // pictureEdit3
            pictureEdit3.Dock = DockStyle.Right;
            pictureEdit3.EditValue = Resources.ScreenShot;
            pictureEdit3.Location = new Point(280, 0);
            pictureEdit3.Name = "pictureEdit3";
            pictureEdit3.Properties.AllowFocused = false;
            pictureEdit3.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit3.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit3.Properties.PictureAlignment = ContentAlignment.MiddleRight;
            pictureEdit3.Properties.ShowMenu = false;
            pictureEdit3.Size = new Size(312, 340);
            pictureEdit3.TabIndex = 1;
            // RegistrationPage
            RegistrationPage.Controls.Add(groupRegInfo);
            RegistrationPage.Name = "RegistrationPage";
            RegistrationPage.Size = new Size(592, 340);
            RegistrationPage.Text = "RegistrationPage";
            // groupRegInfo
            groupRegInfo.Controls.Add(pictureEdit1);
            groupRegInfo.Controls.Add(labelSn);
            groupRegInfo.Controls.Add(labelCompany);
            groupRegInfo.Controls.Add(labelname);
            groupRegInfo.Controls.Add(txtKey);
            groupRegInfo.Controls.Add(txtCompany);
            groupRegInfo.Controls.Add(txtUsername);
            groupRegInfo.Location = new Point(14, 36);
            groupRegInfo.Name = "groupRegInfo";
            groupRegInfo.Size = new Size(561, 163);
            groupRegInfo.TabIndex = 0;
            groupRegInfo.Text = "Registration Info";
            // pictureEdit1
            pictureEdit1.EditValue = Resources.Secured_Information;
            pictureEdit1.Location = new Point(5, 23);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Size = new Size(113, 119);
            pictureEdit1.TabIndex = 1;
            // labelSn
            labelSn.Location = new Point(129, 108);
            labelSn.Name = "labelSn";
            labelSn.Size = new Size(70, 13);
            labelSn.TabIndex = 5;
            labelSn.Text = "Serial Number:";
            // labelCompany
            labelCompany.Location = new Point(129, 76);
            labelCompany.Name = "labelCompany";
            labelCompany.Size = new Size(49, 13);
            labelCompany.TabIndex = 4;
            labelCompany.Text = "Company:";
            // labelname
            labelname.Location = new Point(129, 44);
            labelname.Name = "labelname";
            labelname.Size = new Size(56, 13);
            labelname.TabIndex = 3;
            labelname.Text = "User Name:";
            // txtKey
            txtKey.Location = new Point(205, 108);
            txtKey.Name = "txtKey";
            txtKey.Properties.Appearance.BackColor = SystemColors.Info;
            txtKey.Properties.Appearance.Options.UseBackColor = true;
            txtKey.Properties.CharacterCasing = CharacterCasing.Upper;
            txtKey.Size = new Size(345, 20);
            txtKey.TabIndex = 2;
            // txtCompany
            txtCompany.Location = new Point(205, 76);
            txtCompany.Name = "txtCompany";
            txtCompany.Size = new Size(345, 20);
            txtCompany.TabIndex = 1;
            // txtUsername
            txtUsername.Location = new Point(205, 44);
            txtUsername.Name = "txtUsername";
            txtUsername.Properties.Appearance.BackColor = SystemColors.Info;
            txtUsername.Properties.Appearance.Options.UseBackColor = true;
            txtUsername.Properties.MaxLength = 30;
            txtUsername.Size = new Size(345, 20);
            txtUsername.TabIndex = 0;
            // progressBarDays
            progressBarDays.Location = new Point(10, 214);
            progressBarDays.Name = "progressBarDays";
            progressBarDays.Properties.Maximum = 30;
            progressBarDays.Properties.Step = 1;
            progressBarDays.Size = new Size(146, 18);
            progressBarDays.TabIndex = 0;
            // btnBuy
            btnBuy.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnBuy.Location = new Point(178, 378);
            btnBuy.Name = "btnBuy";
            btnBuy.Size = new Size(80, 23);
            btnBuy.TabIndex = 1;
            btnBuy.Text = "&Buy Now";
            btnBuy.Click += btnBuy_Click;
            // btnRegister
            btnRegister.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRegister.Location = new Point(260, 378);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new Size(80, 23);
            btnRegister.TabIndex = 2;
            btnRegister.Text = "&Register";
            btnRegister.Click += btnRegister_Click;
            // btnTry
            btnTry.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnTry.DialogResult = DialogResult.OK;
            btnTry.Enabled = false;
            btnTry.Location = new Point(599, 378);
            btnTry.Name = "btnTry";
            btnTry.Size = new Size(80, 23);
            btnTry.TabIndex = 3;
            btnTry.Text = "&Try";
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(681, 378);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(80, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "&Cancel";
            // Timer1
            Timer1.Interval = 1000;
            Timer1.Tick += Timer1_Tick;
            // btnOKRegister
            btnOKRegister.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOKRegister.Enabled = false;
            btnOKRegister.Location = new Point(599, 378);
            btnOKRegister.Name = "btnOKRegister";
            btnOKRegister.Size = new Size(80, 23);
            btnOKRegister.TabIndex = 5;
            btnOKRegister.Text = "OK";
            btnOKRegister.Click += btnOKRegister_Click;
            // btnBuyCrypto
            btnBuyCrypto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnBuyCrypto.Location = new Point(3, 378);
            btnBuyCrypto.Name = "btnBuyCrypto";
            btnBuyCrypto.Size = new Size(120, 23);
            btnBuyCrypto.TabIndex = 6;
            btnBuyCrypto.Text = "&Buy Now with Crypto";
            btnBuyCrypto.Click += btnBuyCrypto_Click;
            // ctrl_Rec
            AcceptButton = btnTry;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(770, 412);
            Controls.Add(btnBuyCrypto);
            Controls.Add(btnCancel);
            Controls.Add(btnTry);
            Controls.Add(btnBuy);
            Controls.Add(splitContainerControl1);
            Controls.Add(btnOKRegister);
            Controls.Add(btnRegister);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Icon = (Icon)resources.GetObject("ctrl_Rec.IconOptions.Icon");
            LookAndFeel.SkinName = "Office 2010 Blue";
            LookAndFeel.UseDefaultLookAndFeel = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ctrl_Rec";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Advanced URL Catalog {0} - Evaluation Version";
            TopMost = true;
            FormClosing += ctrl_Rec_FormClosing;
            Shown += ctrl_Rec_Shown;
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((ISupportInitialize)MainTabControl).EndInit();
            MainTabControl.ResumeLayout(false);
            MainPage.ResumeLayout(false);
            MainPage.PerformLayout();
            ((ISupportInitialize)pictureEdit3.Properties).EndInit();
            RegistrationPage.ResumeLayout(false);
            ((ISupportInitialize)groupRegInfo).EndInit();
            groupRegInfo.ResumeLayout(false);
            groupRegInfo.PerformLayout();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)txtKey.Properties).EndInit();
            ((ISupportInitialize)txtCompany.Properties).EndInit();
            ((ISupportInitialize)txtUsername.Properties).EndInit();
            ((ISupportInitialize)progressBarDays.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
