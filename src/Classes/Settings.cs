/*
 * Holds the program's user preferences in one serializable Settings object, reached through the
 * static Current property, which creates a default instance on first read and can be replaced
 * wholesale, for example by a loaded copy. Language objects and the recent-files list are marked
 * NonSerialized, so after a load they start out null. BaseLanguage and AucLocalizer rebuild the
 * language objects on first use by calling ApplyLanguage. The recent-files list survives only
 * through a plain string array: FillRecentFiles must run before the object is serialized, and
 * InitRecentFilesList must run after it is loaded and a RecentFilesList has been assigned.
 * GetBrowserPath turns a browser code into an executable path through the nested BrowsersPaths
 * class, which reads registry keys and falls back to App Paths or to the bare executable name.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using AdUrlCatalog.Languages;
using DevExpress.XtraEditors.Controls;
using System.Net;

namespace AdUrlCatalog.Classes
{
	internal static class MySettings
	{
		#region Current Property

		/// <summary>
		/// Backing instance for Current; it stays null until the first read or until a caller
		/// assigns one.
		/// </summary>
		private static MySettings.Settings _mysettings;

		public static Settings Current
		{
			get
			{
				// First access builds a Settings holding the field defaults. Setting Current to
				// null makes the next read start again from defaults.
				if (_mysettings == null)
				{
					_mysettings = new Settings();
				}
				return _mysettings;
			}
			set
			{
				// Replacing the instance leaves the new object's NonSerialized fields (language,
				// localizer, recent-files list) as they are, so after a load they are null until
				// they are rebuilt or assigned.
				_mysettings = value;
			}
		}

		#endregion

		/// <summary>
		/// Every field without NonSerialized below is part of the serialized state, so renaming or
		/// retyping a field affects how stored settings are read back.
		/// </summary>
		[Serializable()]
		public class Settings
		{
			/// <summary>
			/// Excluded from serialization; its contents travel through m_RecentFiles instead, by
			/// way of FillRecentFiles and InitRecentFilesList.
			/// </summary>
			[NonSerialized()]
			private MRUArrayList _RecentFilesList;

			#region "LastOpenedFile"
            private string _LastOpenedFile = "";
			public string LastOpenedFile {
			    get { return _LastOpenedFile; }
			    set { _LastOpenedFile = value; }
			}
			#endregion

			#region "LastOpenedFiles"
            /// <summary>
            /// No list is created by default, so readers must handle null.
            /// </summary>
            private ArrayList _LastOpenedFiles = null;
			public ArrayList LastOpenedFiles {
			    get { return _LastOpenedFiles; }
			    set { _LastOpenedFiles = value; }
			}
			#endregion

			#region "CurrentSkin"
            private string _CurrentSkin = "Office 2010 Blue";
			public string CurrentSkin {
			    // A null value falls back to the default skin name, but an empty string is
			    // returned unchanged.
			    get { return (_CurrentSkin == null) ? "Office 2010 Blue" : _CurrentSkin; }
			    set { _CurrentSkin = value; }
			}
			#endregion

			#region "CurrentLanguage"
            private string _CurrentLanguage = "English";
			public string Language {
			    // Same null fallback as the skin. ApplyLanguage reads the field directly, and a
			    // null there also ends in the English branch, so both paths agree.
			    get { return (_CurrentLanguage == null) ? "English" : _CurrentLanguage; }
			    set { _CurrentLanguage = value; }
			}
			#endregion

			#region "Language"
            /// <summary>
            /// Cached language and localizer objects, left out of serialization and rebuilt lazily
            /// by the getters below.
            /// </summary>
            [NonSerialized] private ILanguageBase _currentLanguage = null;
            [NonSerialized] private Localizer _currentLocalizer = null;

			/// <summary>
			/// Compares the stored name exactly and case-sensitively, so a value such as "german"
			/// or any name not listed gets English. Setting Language does not refresh the cached
			/// objects, because the getters rebuild only when null; call this method after changing
			/// the language.
			/// </summary>
			public void ApplyLanguage() {

				if (this._CurrentLanguage == "English") {
					_currentLanguage = new English();
					_currentLocalizer = new EnglishLocalizer();
                } else if (this._CurrentLanguage == "German") {
					_currentLanguage = new German();
					_currentLocalizer = new GermanLocalizer();
                } else if (this._CurrentLanguage == "Romanian") {
					_currentLanguage = new Romanian();
					_currentLocalizer = new RomanianLocalizer();
                } else if (this._CurrentLanguage == "Hungarian") {
					_currentLanguage = new Hungarian();
					_currentLocalizer = new HungarianLocalizer();
                } else if (this._CurrentLanguage == "Italian") {
                    _currentLanguage = new Italian();
                    _currentLocalizer = new ItalianLocalizer();
                } else {
					_currentLanguage = new English();
					_currentLocalizer = new EnglishLocalizer();
                }

			}

			public ILanguageBase BaseLanguage {
			    // Builds the language objects on first use, which is what makes a freshly loaded
			    // Settings usable without an explicit ApplyLanguage call.
			    get {
				    if (_currentLanguage == null)
				        ApplyLanguage();
				    return _currentLanguage;
			    }
			}

			public Localizer AucLocalizer {
			    // Lazy creation as in BaseLanguage; ApplyLanguage fills both caches at once.
			    get
			    {
				    if (_currentLocalizer == null)
				        ApplyLanguage();
				    return _currentLocalizer;
			    }
			}

			#endregion

			#region "MinimizeToTray"
            private bool _MinimizeToTray = true;
			public bool MinimizeToTray {
			    get { return _MinimizeToTray; }
			    set { _MinimizeToTray = value; }
			}
			#endregion

			#region "IsFirstTime"
            private bool _IsFirstTime = true;
			public bool IsFirstTime {
			    get { return _IsFirstTime; }
			    set { _IsFirstTime = value; }
			}
			#endregion

			#region "StartWithWindows"
            private bool _StartWithWindows = true;
			public bool StartWithWindows {
			    get { return _StartWithWindows; }
			    set { _StartWithWindows = value; }
			}
			#endregion

			#region "BookmarkLayout"
            /// <summary>
            /// Holds the layout stream by reference; null until a layout has been stored.
            /// </summary>
            internal MemoryStream _BookmarkLayout = null;
			public MemoryStream BookmarkLayout {
			    get { return _BookmarkLayout; }
			    set { _BookmarkLayout = value; }
			}
			#endregion

			#region "LastStateMinimized"
            private bool _LastStateMinimized = false;
			public bool LastStateMinimized {
			    get { return _LastStateMinimized; }
			    set { _LastStateMinimized = value; }
			}
			#endregion

			#region "FormStyle"
            private System.Windows.Forms.FormWindowState _PreviousFormState = System.Windows.Forms.FormWindowState.Maximized;
			public System.Windows.Forms.FormWindowState PreviousFormState {
			    get { return _PreviousFormState; }
			    set { _PreviousFormState = value; }
			}
			#endregion

			#region "FormSizeGrab"
            /// <summary>
            /// Unlike FormSize, this value is returned exactly as stored, with no minimum applied.
            /// </summary>
            private Size _GrabFormSize = new Size(0, 0);
			public Size GrabFormSize {
			    get { return _GrabFormSize; }
			    set { _GrabFormSize = value; }
			}
			#endregion

			#region "FormSize"
            private Size _FormSize = new Size(0, 0);
			public Size FormSize
			{
				get {
					// Each dimension is checked on its own against its minimum, and the stored
					// value is never changed. The default 0x0 reads back as 800x540; a stored
					// 400x600 reads back as 800x600.
					return new Size((_FormSize.Width < 500) ? 800 : _FormSize.Width, (_FormSize.Height < 450) ? 540 : _FormSize.Height);
                }
				set {
					_FormSize = value;
                }
			}
			#endregion

			#region "FormLocation"
            private Point _FormLocation = new Point(0, 0);
			public Point FormLocation
			{
				get {
					// Negative coordinates are raised to zero one axis at a time, so a stored (-8,
					// 120) reads back as (0, 120). The raw value stays in the field.
					return new Point((_FormLocation.X < 0) ? 0 : _FormLocation.X, (_FormLocation.Y < 0) ? 0 : _FormLocation.Y);
				}
				set {
					_FormLocation = value;
				}
			}
			#endregion

			#region "DockPanelLayout"
            internal MemoryStream _DockPanelLayout = null;
			public MemoryStream DockPanelLayout {
			    get { return _DockPanelLayout; }
			    set { _DockPanelLayout = value; }
			}
			#endregion

			#region BrowserPath
			/// <summary>
			/// Getting the correct path for the browser
			/// Parameters:
			/// browser - a Browsers value specifying the browser whose path is wanted
			/// </summary>
			public string GetBrowserPath(byte browser)
			{
			    // The byte is cast to Browsers without a range check; a value that matches no case
			    // reaches the default branch and yields an empty string. Except for Netscape and
			    // Opera, no result is checked on disk, so callers may get a bare executable name.
			    switch ((Browsers)browser)
			    {
			        case Browsers.Internet_Explorer:
			            return BrowsersPaths.BrowserExplorerPath("IEXPLORE.EXE");
			        case Browsers.Firefox:
			            return BrowsersPaths.BrowserExplorerPath("firefox.exe");
			        case Browsers.Opera:
			            return BrowsersPaths.OperaPath;
			        case Browsers.Mozilla:
			            return BrowsersPaths.BrowserExplorerPath("Mozilla.exe");
			        case Browsers.Netscape:
			            // Tries four executable names in turn, each resolved through App Paths,
			            // and moves on only while the candidate file is missing. If none exists,
			            // the netscape.exe candidate is returned anyway.
			            string NetscapePath = BrowsersPaths.BrowserExplorerPath("navigator.exe");
			            if (!File.Exists(NetscapePath))
			                NetscapePath = BrowsersPaths.BrowserExplorerPath("netscp.exe");
			            if (!File.Exists(NetscapePath))
			                NetscapePath = BrowsersPaths.BrowserExplorerPath("netscp6.exe");
			            if (!File.Exists(NetscapePath))
			                NetscapePath = BrowsersPaths.BrowserExplorerPath("netscape.exe");
			            return NetscapePath;
			        case Browsers.Google_Chrome:
			            return BrowsersPaths.GoogleChromePath;
			        case Browsers.Maxthon:
			            return BrowsersPaths.MaxthonPath;
			        case Browsers.Avant_Browser:
			            return BrowsersPaths.AvantPath;
			        case Browsers.NetCaptor:
			            return BrowsersPaths.NetCaptorPath;
			        case Browsers.SeaMonkey:
			            return BrowsersPaths.BrowserExplorerPath("SeaMonkey.exe");
			        case Browsers.Crazy_Browser:
			            return BrowsersPaths.CrazyBrowserPath;
			        case Browsers.Slim_Browser:
			            return BrowsersPaths.SlimBrowserPath;
			        case Browsers.Acoo_Browser:
			            return BrowsersPaths.AcooBrowserPath;
			        case Browsers.Enigma_Browser:
			            return BrowsersPaths.EnigmaBrowserPath;
			        case Browsers.GoSuRF:
			            return BrowsersPaths.GoSurfBrowserPath;
			        case Browsers.AOL_Explorer:
			            return BrowsersPaths.AOLBrowserPath;
			        default:
			            return "";
			    }
			}
			#endregion //BrowserPath

			#region MRU Files
			// arraylist for storing mru file names
			public MRUArrayList RecentFilesList {
			    // Returns the field without creating a list; it stays null unless a caller assigns
			    // one.
			    get { return _RecentFilesList; }
			    set { _RecentFilesList = value; }
			}

			// custom string array for storing mru file names
			private string[] m_RecentFiles = null;

			// method to serialize mrufilelist to string array.
			public void FillRecentFiles() {
			    // With no list assigned, the method does nothing and m_RecentFiles keeps whatever
			    // it held before, including any array loaded with the settings.
			    if (RecentFilesList != null)
			    {
			        // Copies the entries in the list's enumeration order, so index 0 is whatever
			        // the list yields first.
			        m_RecentFiles = new string[_RecentFilesList.Count];
			        int i = 0;
			        foreach (string Element in _RecentFilesList) {
			            m_RecentFiles[i] = Element;
			            i++;
			        }
			    }
			}

			// method to deserialize arraylist from string array
			public void InitRecentFilesList() {
			    // Both the saved array and an assigned list are needed; if the list is assigned
			    // only after this call, nothing is restored.
			    if ((m_RecentFiles != null) && (RecentFilesList != null)) {
			        // m_RecentFiles is newest-first; each insert goes to the top, so insert oldest first.
			        for (int i = m_RecentFiles.Length - 1; i >= 0; i--)
			            RecentFilesList.InsertElement(m_RecentFiles[i]);
			    }
			}
			#endregion //MRU Files

			#region Proxy
			#region UseProxy
            /// <summary>
            /// CurrentProxy does not read this flag, so callers decide whether to use the proxy it
            /// builds.
            /// </summary>
            private bool m_useProxy = false;
			public bool UseProxy {
			    get { return this.m_useProxy; }
			    set { this.m_useProxy = value; }
			}
			#endregion //UseProxy

			#region ProxyUsername
            private string m_ProxyUsername = string.Empty;
			public string ProxyUsername {
			    get { return this.m_ProxyUsername; }
			    set { this.m_ProxyUsername = value; }
			}
			#endregion //ProxyUsername

			#region ProxyPassword
            private string m_ProxyPassword = string.Empty;
			public string ProxyPassword {
			    get { return this.m_ProxyPassword; }
			    set { this.m_ProxyPassword = value; }
			}
			#endregion //ProxyPassword

			#region ProxyAddress
            private string m_ProxyAddress = string.Empty;
			public string ProxyAddress {
			    get { return this.m_ProxyAddress; }
			    set { this.m_ProxyAddress = value; }
			}
			#endregion //ProxyAddress

			#region ProxyPort
            /// <summary>
            /// The port is kept as text and only joined to the address inside CurrentProxy, so no
            /// numeric check happens here.
            /// </summary>
            private string m_ProxyPort = string.Empty;
			public string ProxyPort {
			    get { return this.m_ProxyPort; }
			    set { this.m_ProxyPort = value; }
			}
			#endregion //ProxyPort

			#region CurrentProxy
			public WebProxy CurrentProxy
			{
				get
				{
					// Each read builds a new proxy from "address:port"; for example, address
					// "host" and port "8080" give "host:8080".
					WebProxy myProxy = new WebProxy(this.m_ProxyAddress + ":" + this.m_ProxyPort);
					// Credentials are attached every time, even when the user name and password
					// are empty strings.
					myProxy.Credentials = new NetworkCredential(this.m_ProxyUsername, this.m_ProxyPassword);
					return myProxy;
				}
			}
			#endregion //CurrentProxy
			#endregion //Proxy

			#region Export paths
			#region ExportFirefoxPath
            /// <summary>
            /// Each export path starts empty, meaning no location has been chosen yet.
            /// </summary>
            private string m_ExportFirefoxPath = string.Empty;
			public string ExportFirefoxPath {
			    get { return this.m_ExportFirefoxPath; }
			    set { this.m_ExportFirefoxPath = value; }
			}
			#endregion

			#region ExportNetscapePath
            private string m_ExportNetscapePath = string.Empty;
			public string ExportNetscapePath {
			    get { return this.m_ExportNetscapePath; }
			    set { this.m_ExportNetscapePath = value; }
			}
			#endregion

			#region ExportHTMLPath
            private string m_ExportHTMLPath = string.Empty;
			public string ExportHTMLPath {
			    get { return this.m_ExportHTMLPath; }
			    set { this.m_ExportHTMLPath = value; }
			}
			#endregion

			#region ExportTXTPath
            private string m_ExportTXTPath = string.Empty;
			public string ExportTXTPath {
			    get { return this.m_ExportTXTPath; }
			    set { this.m_ExportTXTPath = value; }
			}
			#endregion

			#region ExportOperaPath
            private string m_ExportOperaPath = string.Empty;
			public string ExportOperaPath {
			    get { return this.m_ExportOperaPath; }
			    set { this.m_ExportOperaPath = value; }
			}
			#endregion

			#region ExportChromePath
            private string m_ExportChromePath = string.Empty;
			public string ExportChromePath {
			    get { return this.m_ExportChromePath; }
			    set { this.m_ExportChromePath = value; }
			}
			#endregion

			#region ExportEdgePath
            private string m_ExportEdgePath = string.Empty;
			public string ExportEdgePath {
			    get { return this.m_ExportEdgePath; }
			    set { this.m_ExportEdgePath = value; }
			}
			#endregion

			#region ExportAucPath
            private string m_ExportAucPath = string.Empty;
			public string ExportAucPath {
			    get { return this.m_ExportAucPath; }
			    set { this.m_ExportAucPath = value; }
			}
			#endregion
			#endregion //Export paths

			#region Delicious
			#region DeliciousUser
            private string m_DeliciousUser = string.Empty;
			public string DeliciousUser {
			    get { return this.m_DeliciousUser; }
			    set { this.m_DeliciousUser = value; }
			}
			#endregion

			#region DeliciousPassword
            private string m_DeliciousPassword = string.Empty;
			public string DeliciousPassword {
			    get { return this.m_DeliciousPassword; }
			    set { this.m_DeliciousPassword = value; }
			}
			#endregion

			#region DeliciousAccessDate
            /// <summary>
            /// Null means no access time has been recorded.
            /// </summary>
            private DateTime? m_DeliciousAccessDate;
			public DateTime? DeliciousAccessDate {
			    get { return m_DeliciousAccessDate; }
			    set { m_DeliciousAccessDate = value; }
			}
			#endregion
			#endregion //Delicious
		}

		/// <summary>
		/// Each property reads the registry again on every access and caches nothing, so results
		/// follow the current machine state.
		/// </summary>
		private static class BrowsersPaths
		{
			#region BrowserExplorerPath
			public static string BrowserExplorerPath(string browsername)
			{
				string path = browsername;
				// Looks under the machine-wide App Paths key named after the executable: its Path
				// value is the folder, else its default value is the full path. If that key is
				// absent, the bare file name is returned unchanged, so callers may get
				// "firefox.exe" rather than a full path.
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\" + browsername);
				if (key != null)
					path = key.GetValue("Path") == null ? key.GetValue("", browsername).ToString() : key.GetValue("Path").ToString().Replace(";", "").Trim() + @"\" + browsername;
				// Removes every double quote, so a quoted default value such as "\"C:\\B\\x.exe\""
				// comes back as C:\B\x.exe. Before that, the Path branch drops every semicolon,
				// trims, and appends a backslash and the executable name, so a folder value of
				// C:\B; becomes C:\B\x.exe.
				return path.Replace("\"", "");
			}
			#endregion

			#region OperaPath
			public static string OperaPath
			{
				get {
					string path = string.Empty;
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Opera.HTML\shell\open\command");
					// The pattern keeps the text between a leading double quote and the next one,
					// so a command of "C:\B\opera.exe" "%1" yields C:\B\opera.exe. A command that
					// does not begin with a quote gives an empty match and an empty path.
					if (key != null)
						path = System.Text.RegularExpressions.Regex.Match(key.GetValue("", "Opera.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						path = BrowserExplorerPath("opera.exe");

					// If the resolved file is missing, the executable name is swapped for
					// launcher.exe. The replace is case-sensitive, so a path ending in Opera.exe
					// is left as it is, and the new path is not checked again.
					if (!File.Exists(path))
						path = path.Replace("opera.exe", "launcher.exe");

					return path;
				}
			}
			#endregion OperaPath

			public static string GoogleChromePath
			{
				get {
					// Uses the same quoted-command extraction as OperaPath, but without a file
					// check or alternate name; App Paths is used only when the class key is
					// absent.
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"ChromeHTML\shell\open\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "chrome.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("chrome.exe");
				}
			}

			#region MaxthonPath
			public static string MaxthonPath
			{
				get {
					// Same command-line extraction and App Paths fallback as GoogleChromePath,
					// under a different class key.
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Max2.AssocFile.HTM\shell\open\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "Maxthon.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("Maxthon.exe");
				}
			}
			#endregion MaxthonPath

			#region AvantPath
			public static string AvantPath
			{
				get {
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"AvantHTML\shell\open\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "avant.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("avant.exe");
				}
			}
			#endregion AvantPath

			#region NetCaptorPath
			public static string NetCaptorPath
			{
				get {
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"CaptorGroup.Document\shell\open\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "netcaptor.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("netcaptor.exe");
				}
			}
			#endregion NetCaptorPath

			#region CrazyBrowserPath
			public static string CrazyBrowserPath
			{
				get {
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"GroupFile\shell\open\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "Crazy Browser.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("Crazy Browser.exe");
				}
			}
			#endregion CrazyBrowserPath

			#region SlimBrowserPath
			public static string SlimBrowserPath {
				get {
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"SlimBrowserHtml\shell\open\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "sbrowser.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("sbrowser.exe");
				}
			}
			#endregion SlimBrowserPath

			#region EnigmaBrowserPath
			public static string EnigmaBrowserPath
			{
				get {
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"ATLGFILE\shell\open\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "enigma.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("enigma.exe");
				}
			}
			#endregion EnigmaBrowserPath

			#region AcooBrowserPath
			public static string AcooBrowserPath
			{
				get {
					// Unlike the others, this reads a per-user key and builds the path by
					// appending the executable name to the install folder value.
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\AcooBrowser\\Acoo Browser");
					if (key != null)
						return (key.GetValue("Install_Dir", "AcooBrowser.exe").ToString().Trim() + "\\AcooBrowser.exe");
					else
						return BrowserExplorerPath("AcooBrowser.exe");
				}
			}
			#endregion AcooBrowserPath

			#region GoSurfBrowserPath
			public static string GoSurfBrowserPath
			{
				get {
					// Reads a custom verb added to the htmlfile class, not a browser-specific
					// class key, and then applies the usual quoted-path extraction.
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("htmlfile\\shell\\GOSURF\\command");
					if (key != null)
						return System.Text.RegularExpressions.Regex.Match(key.GetValue("", "gsfbwsr.exe").ToString(), "(?<=^\\\")(.*?)(?=\\\")", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value;
					else
						return BrowserExplorerPath("gsfbwsr.exe");
				}
			}
			#endregion GoSurfBrowserPath

			#region AOLBrowserPath
			public static string AOLBrowserPath
			{
				get {
					Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\America Online\\Products\\AOL Explorer");
					if (key != null)
					{
						// This is a two-step lookup. It first reads the version name, defaulting
						// to "1.2", and then opens the subkey named after it to read BrowserPath.
						// If either key is missing, the lookup falls back to App Paths for
						// aexplore.exe.
						string version = key.GetValue("CurrentVersion", "1.2").ToString();
						key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\America Online\\Products\\AOL Explorer\\" + version);
						if (key != null)
							return key.GetValue("BrowserPath", "aexplore.exe").ToString();
						else
							return BrowserExplorerPath("aexplore.exe");
					}
					else
						return BrowserExplorerPath("aexplore.exe");
				}
			}
			#endregion AOLBrowserPath
		}
	}
}
