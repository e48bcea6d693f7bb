using System;

namespace AdUrlCatalog.Classes
{
    /// <summary>
    /// The licence as SecureManager stores it: the trial's start date, or the user name, company
    /// and serial number of a registered copy.
    /// </summary>
    public class LicenseKey
    {
        /// <summary>
        /// Length of the evaluation period in days (ctrl_Rec's bar and "? of 30 days").
        /// </summary>
        public const int TrialDays = 30;

        private DateTime? _DateStart = null;
        private string _UserName = "";
        private string _Company = "";
        private string _Key = "";
        private bool _UserCanceled = false;

        /// <summary>
        /// Start of the trial; null once the copy is registered.
        /// </summary>
        public DateTime? DateStart {
            get { return _DateStart; }
            set { _DateStart = value; }
        }

        public string UserName {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Company {
            get { return _Company; }
            set { _Company = value; }
        }

        public string Key {
            get { return _Key; }
            set { _Key = value; }
        }

        /// <summary>
        /// Set by SecureManager.Validate when the licence dialog was closed without Try or a
        /// registration.
        /// </summary>
        public bool UserCanceled {
            get { return _UserCanceled; }
            set { _UserCanceled = value; }
        }

        public bool IsTrial {
            get { return _DateStart != null; }
        }

        /// <summary>
        /// Whole days left of the trial, from TrialDays down to 0; 0 for a registered copy.
        /// </summary>
        public int DaysRemaining {
            get {
                if (_DateStart == null)
                    return 0;
                int days = TrialDays - (int)(DateTime.Today - _DateStart.Value.Date).TotalDays;
                return Math.Max(0, Math.Min(TrialDays, days));
            }
        }

        public bool IsTrialExpired {
            get { return IsTrial && DaysRemaining <= 0; }
        }
    }
}
