/*
 * Starts the application as a single instance, sets up the interface and configuration, and runs
 * the main form. A named mutex detects a running copy, and in that case this process broadcasts a
 * registered window message and exits. Otherwise it prepares skins, error logging and
 * configuration, checks the license, and chooses the caption, window state and files to open from
 * settings and arguments before the message loop starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using AdUrlCatalog.Classes;
using DevExpress.Data;
using AdUrlCatalog.Classes.Sorting;
using AdUrlCatalog.Classes.SecurityRigths;
using AdUrlCatalog.Classes.Filtering;
using DevExpress.XtraEditors;

namespace AdUrlCatalog
{
    static class Program
    {
        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "RegisterWindowMessageA", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int RegisterWindowMessage(string pString);
        [System.Runtime.InteropServices.DllImport("USER32.DLL", EntryPoint = "BroadcastSystemMessageA", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern int BroadcastSystemMessage(int dwFlags, ref int pdwRecipients, int uiMessage, int wParam, int lParam);
        /// <summary>
        /// These are the recipient and flag values for BroadcastSystemMessage: target applications,
        /// skip the sending process, and post rather than send so the call does not wait for
        /// receivers.
        /// </summary>
        public const Byte BSM_APPLICATIONS = 0x00000008;
        public const byte BSF_IGNORECURRENTTASK = 0x00000002;
        public const byte BSF_POSTMESSAGE = 0x00000010;
        public static int MessageId;

        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        [STAThread]
        static void Main(string[] args)
        {
            System.Threading.Mutex uniqueMutex = new System.Threading.Mutex(false, "AdvUrlCatalog");
            // Windows returns the same message id for the same name, so every copy of the program
            // gets the same id here.
            MessageId = RegisterWindowMessage("AdvUrlCatalog");
            // Waits up to 100 milliseconds for ownership. False means another process holds the
            // mutex, so this is a second instance.
            bool mutexInUse = uniqueMutex.WaitOne(100, false);
            try
            {
                if (!mutexInUse)
                {
                    Int32 iRecipients = BSM_APPLICATIONS;
                    Int32 flags = 0;
                    flags |= BSF_IGNORECURRENTTASK;
                    flags |= BSF_POSTMESSAGE;
                    BroadcastSystemMessage(flags, ref iRecipients, MessageId, 0, 0);
                    // KeepAlive here and at the end of Main keeps the mutex object reachable so it
                    // is not collected while Main still runs.
                    System.GC.KeepAlive(uniqueMutex);
                    return;
                }


                DevExpress.Skins.SkinManager.Default.RegisterAssembly(Assembly.GetAssembly(typeof(DevExpress.UserSkins.OfficeSkins)));
                DevExpress.Skins.SkinManager.EnableFormSkins();
                DevExpress.Data.CurrencyDataController.DisableThreadingProblemsDetection = true;

                Application.SetCompatibleTextRenderingDefault(false);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Exceptions on the UI thread go to the logger instead of the default error
                // dialog.
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                
                UserFileAccessRights accessRights = new UserFileAccessRights(Application.StartupPath);
                clsDataUtils.LoadConfiguration();
                
                Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
                MainForm frmMain = new MainForm();
                frmMain.AucLookAndFeel.LookAndFeel.SetSkinStyle(MySettings.Current.CurrentSkin);
                
                // Without write access errors.xml cannot be written, so file logging is set up
                // only when writing is allowed, and a warning is shown otherwise.
                if (!accessRights.canWrite())
                    XtraMessageBox.Show("You don't have enough permissions to run the application. Some settings will be disabled.\nPlease run as Administrator or provide write permission to the installation folder.", "Advanced URL Catalog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    log4net.Config.BasicConfigurator.Configure(new log4net.Appender.FileAppender(new log4net.Layout.XmlLayout(), @"errors.xml"));

                accessRights = null;

                frmMain._license = SecureManager.Validate(null, true);

                frmMain.AUCRibbon.ApplicationCaption = string.Format(frmMain.AUCRibbon.ApplicationCaption, Application.ProductVersion.Substring(0, 5).Replace(".", "").Insert(1, "."));
            
                // Licensed copies drop everything from the caption's first opening parenthesis
                // onward.
                if(!frmMain._license.IsTrial)
                    frmMain.AUCRibbon.ApplicationCaption = frmMain.AUCRibbon.ApplicationCaption.Remove(frmMain.AUCRibbon.ApplicationCaption.IndexOf("(")).Trim();

                // An expired trial or a canceled license dialog ends the program before the form
                // is shown.
                if (frmMain._license.IsTrialExpired || frmMain._license.UserCanceled)
                    return;
                
                frmMain.AucNotifyIcon.Text = frmMain.AUCRibbon.ApplicationCaption;
                frmMain.AucNotifyIcon.Visible = true;

                frmMain.Location = MySettings.Current.FormLocation;
                frmMain.WindowState = MySettings.Current.PreviousFormState;


                // On the first run, the default catalog file in the installation folder becomes
                // the last opened file.
                if (MySettings.Current.IsFirstTime)
                {
                    MySettings.Current.LastOpenedFile = System.IO.Path.Combine(Application.StartupPath, "default.aucx");
                    MySettings.Current.IsFirstTime = false;
                }

                // A failure to set the browser feature control is ignored so that startup
                // continues.
                try
                {
                    clsDataUtils.SetBrowserFeatureControl();
                }
                catch
                { }


                // With exactly one argument, a value containing minimized starts the form
                // minimized with the last file. Otherwise the argument is opened if it names an
                // existing file, and if it does not, the last file is opened.
                if (args.Length == 1)
                {
                    if (args[0].Contains("minimized"))
                    {
                        frmMain.WindowState = FormWindowState.Minimized;
                        frmMain.RunMinimized = true;
                        frmMain.OpenDatabase(MySettings.Current.LastOpenedFile);
                    }
                    else
                    {
                        if (System.IO.File.Exists(args[0].Trim()))
                            frmMain.OpenDatabase(args[0]);
                        else
                            frmMain.OpenDatabase(MySettings.Current.LastOpenedFile);
                    }
                }
                else
                {
                    // With no arguments or several, the previous minimized state is restored and
                    // each file from the last session that still exists is opened. If that list is
                    // null or empty, only the last opened file is opened.
                    if (MySettings.Current.LastStateMinimized)
                    {
                        frmMain.WindowState = FormWindowState.Minimized;
                        frmMain.RunMinimized = true;
                    }

                    if (MySettings.Current.LastOpenedFiles != null && MySettings.Current.LastOpenedFiles.Count > 0)
                    {
                        foreach (string openfile in MySettings.Current.LastOpenedFiles)
                            if (System.IO.File.Exists(openfile))
                                frmMain.OpenDatabase(openfile);
                    }
                    else
                        frmMain.OpenDatabase(MySettings.Current.LastOpenedFile);
                }

                Application.Run(frmMain);
            }
            catch (SystemException e)
            {
                log.Error("Exception thrown from Main App", e);
            }
            GC.KeepAlive(uniqueMutex);
        }

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            // Configuration is saved when the application exits.
            clsDataUtils.SaveConfiguration();
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            log.Error("Exception thrown from Application Thread", e.Exception);
        }
    }
}
