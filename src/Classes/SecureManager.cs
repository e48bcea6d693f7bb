using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using AdUrlCatalog.Forms;

namespace AdUrlCatalog.Classes
{
    /// <summary>
    /// Loads, checks and stores the licence. A serial number is an RSA signature (SHA-256,
    /// PKCS#1, written as upper-case hex) over the UTF-8 text user name + "\n" + company; only the
    /// public key is here, so serial numbers cannot be made from this code.
    /// </summary>
    internal static class SecureManager
    {
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private const string PublicModulus = "2j3ZNo6v+5tJzeURSbh4B5mjw0X2YVi/wnVOwwPdlQkfJ77WLQXN/gDC+becUBItT8lduP5ONinqIhs1ZI8Lei1iGTGOXcwVjdYRQpQosEefav8BPGnxhUbZ+3i9Vl28kPZ6uj48uQApowy4qExS6GRmJZ3mExj0Y3Rh469xmYs=";
        private const string PublicExponent = "AQAB";

        /// <summary>
        /// Registry key under HKEY_CURRENT_USER that holds the licence.
        /// </summary>
        internal static string RegistryPath = @"Software\Advanced URL Catalog";

        /// <summary>
        /// Loads the stored licence, starting the trial on the first run, and shows the licence
        /// dialog: at start-up only for a trial, from the Help menu always (on its registration
        /// page). UserCanceled is set when the dialog is closed without Try or a registration.
        /// </summary>
        public static LicenseKey Validate(IWin32Window owner, bool isInitial)
        {
            LicenseKey license = LoadLicenseKey();
            if (license.IsTrial || !isInitial)
            {
                using (ctrl_Rec rec = new ctrl_Rec(isInitial))
                {
                    rec._license = license;
                    if (rec.ShowDialog(owner) != DialogResult.OK)
                        license.UserCanceled = true;
                }
            }
            return license;
        }

        /// <summary>
        /// True when key is the serial number for user and company; the licence then takes
        /// them over.
        /// </summary>
        public static bool IsValidKey(LicenseKey license, string user, string key, string company)
        {
            if (string.IsNullOrEmpty(user) || string.IsNullOrEmpty(key))
                return false;
            byte[] signature = FromHex(key);
            if (signature == null)
                return false;
            bool valid;
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    RSAParameters p = new RSAParameters();
                    p.Modulus = Convert.FromBase64String(PublicModulus);
                    p.Exponent = Convert.FromBase64String(PublicExponent);
                    rsa.ImportParameters(p);
                    valid = rsa.VerifyData(Encoding.UTF8.GetBytes(user + "\n" + (company ?? "")), CryptoConfig.MapNameToOID("SHA256"), signature);
                }
            }
            catch (CryptographicException ex)
            {
                log.Error("Exception thrown while checking the serial number", ex);
                valid = false;
            }
            if (valid)
            {
                license.UserName = user;
                license.Company = company ?? "";
                license.Key = key;
            }
            return valid;
        }

        /// <summary>
        /// Writes the licence to the registry; false when it cannot be written.
        /// </summary>
        public static bool SaveLicenseKey(LicenseKey license)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryPath))
                {
                    // The trial start stays stored after a registration; a stored serial that
                    // checks out is what makes the copy registered.
                    if (license.DateStart != null)
                        key.SetValue("DateStart", license.DateStart.Value.ToString("s", CultureInfo.InvariantCulture));
                    key.SetValue("UserName", license.UserName ?? "");
                    key.SetValue("Company", license.Company ?? "");
                    key.SetValue("Key", license.Key ?? "");
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown while saving the licence", ex);
                return false;
            }
        }

        /// <summary>
        /// Reads the stored licence. A stored serial that checks out gives a registered licence;
        /// otherwise it is a trial, whose start is recorded now if none is stored.
        /// </summary>
        private static LicenseKey LoadLicenseKey()
        {
            LicenseKey license = new LicenseKey();
            string dateStart = null, user = null, company = null, serial = null;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryPath))
                {
                    if (key != null)
                    {
                        dateStart = key.GetValue("DateStart") as string;
                        user = key.GetValue("UserName") as string;
                        company = key.GetValue("Company") as string;
                        serial = key.GetValue("Key") as string;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown while reading the licence", ex);
            }

            if (IsValidKey(license, user, serial, company))
                return license;

            DateTime start;
            if (DateTime.TryParseExact(dateStart, "s", CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
                license.DateStart = start;
            else
            {
                license.DateStart = DateTime.Now;
                SaveLicenseKey(license);
            }
            return license;
        }

        private static byte[] FromHex(string hex)
        {
            if (hex.Length % 2 != 0)
                return null;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                if (!byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                    return null;
            return bytes;
        }
    }
}
