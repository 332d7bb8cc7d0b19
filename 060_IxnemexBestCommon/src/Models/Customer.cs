/*
 * Defines the known customer ids with their display names, and a customer record holding an id, a
 * name, a password kept as a SecureString and a flag telling whether the customer is unlocked. Two
 * static helpers turn a plain password into a hex string and back through Windows data protection
 * with machine scope and extra entropy taken from the configuration's CustomerPasswordHashKey. As
 * a result, a scrambled value can be read back only on the same machine with the same key. Both
 * helpers swallow every exception and return an empty string, so callers cannot tell a failure
 * from an empty password.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Security;
using System.Text;
using Ixnemex.Best.Conf;
namespace Ixnemex.Best.Common.Models
{
    public class Customer : Ixnemex.Core.Models.ModelId
    {
        public const string ConfigSectionCustomerKeys = "Customer Keys";
        /// <summary>
        /// Unlike the other ids, this one is null rather than a numeric string.
        /// </summary>
        public const string IdNone = null;
        public const string IdCscvCompressors = "1";
        public const string IdIxnemex = "2";
        public const string IdTordalio = "3";
        public const string IdVaripack = "4";
        public const string IdCMSW01 = "5";
        public const string IdLfc20x = "6";
        [Obsolete("No longer used - don't reuse this customer ID as it may then be unlocked at the user's PC")]
        public const string IdPotsdam22 = "7";
        public const string IdNewFeature = "10";
        public const string IdDorvatia = "11";
        public const string IdSelveZa = "12";
        public const string IdCTS602 = "13";
        public const string IdEevGraphs = "14";
        public const string IdLanvozo = "15";
        public const string IdLMC310 = "16";
        public const string IdDorvatia2 = "17";
        public const string IdLFCDeveloperGraphs = "18";
        public const string IdVaripack2 = "19";
        public const string IdLMC320 = "20";
        public const string IdEXact_AHUC = "21";
        public const string IdLMC311 = "22";
        public const string IdLegacyRefr = "23";
        public const string IdEBM310 = "24";
        public const string IdCMRC02 = "25";
        public const string NameCscvCompressors = "CSCV compressors";
        public const string NameIxnemex = "Ixnemex";
        public const string NameTordalio = "TORDALIO";
        public const string NameVaripack = "VARIPACK";
        public const string NameVaripack2 = "VARIPACK2";
        public const string NameCMSW01 = "CM-SW-01";
        public const string NameLfc20x = "LFC20x";
        public const string NameNewFeature = "New Features";
        public const string NameDorvatia = "DORVATIA";
        public const string NameDorvatia2 = "DORVATIA2";
        public const string NameSelveZa = "SelveZa";
        public const string NameCTS602 = "Nilan CTS602";
        public const string NameEevGraphs = "CSV EEV Graphs";
        public const string NameLFCDeveloperGraphs = "CSV Developer Graphs";
        public const string NameLanvozo = "TordalioTech Lanvozo";
        public const string NameLMC310 = "TordalioTech LMC310";
        public const string NameLMC311 = "TordalioTech LMC311";
        public const string NameLMC320 = "TordalioTech LMC320";
        public const string NameEBM310 = "TordalioTech EBM310";
        public const string NameEXact_AHUC = "TordalioTech EXact_AHUC";
        public const string NameLegacyRefr = "Legacy Refrigerants";
        public const string NameCMRC02 = "CM-RC-02";
        private SecureString _Password;
        private bool _Unlocked;
        public Customer(string id, string name, SecureString password) : base(id, name)
        {
            this.Password = password;
            // Every new customer starts locked; the flag is public and settable, so unlocking is
            // left to the caller.
            this.Unlocked = false;
        }
        public SecureString Password
        {
            get
            {
                return this._Password;
            }
            private set
            {
                this._Password = value;
            }
        }
        public bool Unlocked
        {
            get
            {
                return this._Unlocked;
            }
            set
            {
                this._Unlocked = value;
            }
        }
        public static string ScramblePassword(string password)
        {
            // Null and empty input return an empty string without calling data protection.
            if (string.IsNullOrEmpty(password))
            {
                return string.Empty;
            }
            try
            {
                // The password is encoded as UTF-8 but the entropy key as ASCII, and
                // UnscramblePassword must use the same key text and encoding or Unprotect fails. A
                // null result is replaced by an empty array so the loop below still runs.
                var value = System.Security.Cryptography.ProtectedData.Protect(System.Text.Encoding.UTF8.GetBytes(password), System.Text.Encoding.ASCII.GetBytes(Ixnemex.Best.Conf.ConfInfo.CustomerPasswordHashKey.ToString()), System.Security.Cryptography.DataProtectionScope.LocalMachine) ?? new byte[] { };
                var stringBuilder = new System.Text.StringBuilder(value.Count() * 2);
                for (var i = 0; i < value.Count(); i++)
                {
                    // Each byte becomes two uppercase hex digits, so the bytes 0x0A and 0xFF
                    // become "0AFF" and the result is twice as long as the protected data.
                    stringBuilder.AppendFormat("{0:X2}", value[i]);
                }
                return stringBuilder.ToString();
            }
            catch (System.Exception)
            {
            }
            return string.Empty;
        }
        public static string UnscramblePassword(string scrambledPassword)
        {
            if (string.IsNullOrEmpty(scrambledPassword))
            {
                return string.Empty;
            }
            try
            {
                // Two characters map to one byte, so "0AFF10" gives the three bytes 0x0A, 0xFF and
                // 0x10. With an odd length the last Substring call runs past the end and throws,
                // and the catch turns that into an empty string, as it does for any non-hex
                // character.
                var value = new byte[scrambledPassword.Length / 2];
                for (var i = 0; i < scrambledPassword.Length; i += 2)
                {
                    value[i / 2] = System.Convert.ToByte(scrambledPassword.Substring(i, 2), 16);
                }
                // Uses the same entropy and scope as ScramblePassword, so data protected on
                // another machine or with a different key fails here and yields an empty string.
                var bytes = System.Security.Cryptography.ProtectedData.Unprotect(value, System.Text.Encoding.ASCII.GetBytes(Ixnemex.Best.Conf.ConfInfo.CustomerPasswordHashKey.ToString()), System.Security.Cryptography.DataProtectionScope.LocalMachine) ?? new byte[] { };
                return System.Text.Encoding.UTF8.GetString(bytes);
            }
            catch (System.Exception)
            {
            }
            return string.Empty;
        }
    }
}
