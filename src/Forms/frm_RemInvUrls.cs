using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Win32;

using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using AdUrlCatalog.DBUtils;

namespace AdUrlCatalog.Forms {
	/// <summary>
	/// Progress dialog that scans the bookmarks for duplicate or invalid URLs.
	/// </summary>
	public class frm_RemInvUrls : XtraForm {
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
		private DevExpress.XtraEditors.LabelControl labelScanning;

		private bool _RemoveDuplicates = true;
		private DS_LEG_BOOKMARKS _dS_LEG_BOOKMARKS1 = null;
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;

		private bool Stop = false;
		private Hashtable _ForDeletion = null;
#region DELEGATES
		public delegate void UpdateProgressDelegate();
#endregion

		private int _deleted = 0;
		private int _position = 0;
		private int _positionmax = 1;
#region CONSTRUCTOR
		public frm_RemInvUrls() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Tick counter used by timer1_Tick. It must be a boxed int for the casts there to
			// work.
			this.Tag = 0;
			// Starts minimized so quick scans finish without showing the dialog.
			this.WindowState = FormWindowState.Minimized;
			Cursor.Current = Cursors.WaitCursor;
		}
		#endregion

		#region METHODS
		#region Properties
		/// <summary>
		/// Sets the datasource to be scanned for invalid URLs.
		/// </summary>
		public DS_LEG_BOOKMARKS Datasource {
			get { return _dS_LEG_BOOKMARKS1; }
			set { _dS_LEG_BOOKMARKS1 = value; }
		}//Datasource

		/// <summary>
		/// Returns the array of urls to be removed. 
		/// </summary>
		public Hashtable ListOfUrlsToRemove {
			get { return _ForDeletion; }
		}//ListOfUrlsToRemove

		/// <summary>
		/// If true, removes duplicates else removes invalid URLs. Default=removeduplicates
		/// </summary>
		public bool RemoveDuplicates {
			get { return _RemoveDuplicates; }
			set { _RemoveDuplicates = value; }
		}//RemoveDuplicates

		/// <summary>
		/// Returns the number of URLs removed.
		/// </summary>
		public int Deleted {
			get { return _deleted; }
		}//Deleted

		#endregion
		#region Main Routines

		/// <summary>
		/// Start scannning the datasource for invalid urls to be removed.
		/// </summary>
		private void Start() {
			Stop = false;
			_deleted = 0;	//deleted urls
			_position = 0;
			Hashtable tmpUrls = new Hashtable();
			_ForDeletion = new Hashtable();	//URLs to be deleted, whose status is = 2
			try {
				UpdateProgressDelegate pdel = new UpdateProgressDelegate(UpdateProgress);
				DataView view = new DataView(_dS_LEG_BOOKMARKS1.Bookmarks);
				foreach(DataRowView row in view) {
					DS_LEG_BOOKMARKS.BookmarksRow tmprow = row.Row as DS_LEG_BOOKMARKS.BookmarksRow;
					if(tmprow == null) continue;
					_position++;
					//Check whether the job was cancelled
					if(Stop) {
						_position = progressBarControl1.Properties.Maximum;
						tmpUrls.Clear();
						// Setting DialogResult closes the modal dialog; it is set on the dialog's
						// own thread, because closing re-enables the owner window. The finally
						// block leaves Cancel in place and turns anything else into OK.
						Invoke(new MethodInvoker(() => this.DialogResult = DialogResult.Cancel));
						return;
					}//if
					// Skips deleted rows, rows with no category, and rows already in category 2.
					if(tmprow.RowState != DataRowState.Deleted && !tmprow.IsID_CATEGORYNull() && tmprow.ID_CATEGORY != (byte)DBInitialize.Categories.Recycle) {
						if(_RemoveDuplicates) {
							//Check for duplicates
							string url = ((tmprow.IsURLNull())? "" : clsDataUtils.CleanUrl(tmprow.URL));
							// ContainsValue scans every stored URL, so the scan is quadratic in
							// the number of bookmarks. The first row with a given cleaned URL is
							// kept, and each later one is marked for deletion.
							if(!tmpUrls.ContainsValue(url)) {
								try {
									tmpUrls.Add(tmprow.ID, url);
								}
								catch {}
							}
							else {
								_deleted ++;
								_ForDeletion.Add(tmprow.ID, tmprow);
							}//if url is a duplicate
						}
						else {
							//else Check for status=2
							if(!tmprow.IsSTATUSNull() && tmprow.STATUS == (byte)BookmarkStatus.Unavailable) {
								_deleted ++;
								_ForDeletion.Add(tmprow.ID, tmprow);
							}
						}//if remove dupl.
					}//if
					double tmp = Math.Round((Convert.ToDouble(_position)/Convert.ToDouble(_positionmax)) * 100, 2);
					// Invokes the UI only when the rounded percentage is a whole number, which
					// limits cross-thread calls. Near 0% the division by zero gives NaN or
					// Infinity, so no update is made.
					if(tmp/Convert.ToInt32(tmp) == 1) Invoke(pdel);
				}//foreach
			}
			catch(SystemException ex) {
				Console.WriteLine(ex.Message);
			}
			finally {
				_position = progressBarControl1.Properties.Maximum;	//update with full
				tmpUrls.Clear();
				// FormClosing only lets the form close once Stop is true, so this must run before
				// the dialog can close.
				Stop = true;	//stop everything
				Invoke(new MethodInvoker(() => {
				if(this.DialogResult != DialogResult.Cancel)
					this.DialogResult = DialogResult.OK;
				}));
			}
		}//Start

		private void frm_RemInvUrls_Shown(object sender, System.EventArgs e) {
			//Set Language
			SetLanguage();
			//Set title
			if(_RemoveDuplicates)
				this.Text = MySettings.Current.BaseLanguage.MainForm_rbd_removeDuplicates;
			else
				this.Text = MySettings.Current.BaseLanguage.MainForm_rbdDeleteInvalidUrls;
			//Initialize counters.
			_positionmax = _dS_LEG_BOOKMARKS1.Bookmarks.Rows.Count;
			progressBarControl1.Properties.Maximum = _positionmax;
			// Starts only after Shown, so _positionmax and the bar maximum are set before the scan
			// begins. _positionmax counts all rows, including deleted ones.
			Thread s = new Thread(new ThreadStart(Start));
			s.Start();
		}//frm_RemInvUrls_Shown

		/// <summary>
		/// Update the progress control. Called by a delegate.
		/// </summary>
		private void UpdateProgress() {
			progressBarControl1.Position = _position;
		}//UpdateProgress
		#endregion
		

		private void btnCancel_Click(object sender, System.EventArgs e) {
			Cursor.Current = Cursors.Default;
			DialogResult dr;
			dr = XtraMessageBox.Show(MySettings.Current.BaseLanguage.MainForm_DlgConfirmCancel, "Advanced URL Catalog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// Only sets the flag. The worker ends the dialog at its next row.
			if(dr == DialogResult.Yes)
				Stop = true;
		}//btnCancel_Click

		private void frm_RemInvUrls_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Closing is refused until the scan ends or the user confirms cancel.
			if(!Stop) e.Cancel = true;
		}

		#region SETLanguage
		/// <summary>
		/// Sets the text of the various controls to the user's language.
		/// </summary>
		public void SetLanguage() {
			#region Common
			btnCancel.Text = MySettings.Current.BaseLanguage.MainForm_btnCancel;
			#endregion //Common
			#region Dialog windows
			labelScanning.Text = MySettings.Current.BaseLanguage.frm_RemInvUrls_labelScanning;
			#endregion
		}//SetLanguage
		#endregion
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_RemInvUrls));
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
			this.labelScanning = new DevExpress.XtraEditors.LabelControl();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(246, 48);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// progressBarControl1
			// 
			this.progressBarControl1.Location = new System.Drawing.Point(21, 25);
			this.progressBarControl1.Name = "progressBarControl1";
			this.progressBarControl1.Properties.ShowTitle = true;
			this.progressBarControl1.Size = new System.Drawing.Size(300, 18);
			this.progressBarControl1.TabIndex = 1;
			this.progressBarControl1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progressBarControl1_CustomDisplayText);
			// 
			// labelScanning
			// 
			this.labelScanning.Location = new System.Drawing.Point(21, 5);
			this.labelScanning.Name = "labelScanning";
			this.labelScanning.Size = new System.Drawing.Size(55, 13);
			this.labelScanning.TabIndex = 2;
			this.labelScanning.Text = "Scanning...";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frm_RemInvUrls
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(333, 75);
			this.Controls.Add(this.labelScanning);
			this.Controls.Add(this.progressBarControl1);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_RemInvUrls";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Remove Duplicates";
			this.Shown += new System.EventHandler(this.frm_RemInvUrls_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_RemInvUrls_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}//InitializeComponent
		#endregion //IDEsigner
		private void progressBarControl1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
			e.DisplayText = Convert.ToInt32(e.Value).ToString();
		}//progressBarControl1_CustomDisplayText

		private void timer1_Tick(object sender, System.EventArgs e) {
			// Tag counts timer ticks from 0. On the second tick, about 2 seconds in, the minimized
			// dialog is restored and centered, and the timer stops.
			this.Tag = (int)this.Tag+1;
			if((int)this.Tag == 2) {
				Cursor.Current = Cursors.Default;
				this.WindowState = FormWindowState.Normal;
				this.CenterToScreen();
				timer1.Stop();
			}
		}//timer1_Tick
	}//frm_RemInvUrls
}//AdUrlCatalog.Forms
