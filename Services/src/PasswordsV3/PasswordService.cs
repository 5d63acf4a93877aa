/*
 * Keeps an inverter's password access level and a set of password parts, raising
 * PasswordLevelChanged whenever the level property takes a different value. A password string is
 * split into parts and held as SecureString values. Each part is then parsed as an unsigned number
 * and written to consecutive indexes of the device's password parameter in one list write. After
 * that write, the level is read back from the device through ParameterService and stored, which
 * may raise the event.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using BriraDex.Constants;
using ComDLL.Device;
using ComDLL.Device.DeviceParameters;
using log4net;
using Extensions;
using Services.Parameters;

namespace Services.PasswordsV3
{
    public class PasswordLevelChangedEventArgs : EventArgs
    {
        public PasswordLevelChangedEventArgs(SRPasswordLevel oldValue, SRPasswordLevel newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public SRPasswordLevel OldValue { get; set; }

        public SRPasswordLevel NewValue { get; set; }
    }

    public class PasswordService
    {
        protected static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private SRPasswordLevel passwordLevel;

        public delegate void PasswordLevelChangedEvent(object sender, PasswordLevelChangedEventArgs e);

        public event PasswordLevelChangedEvent PasswordLevelChanged;

        public IDevice Inverter { get; set; }

        public const int PasswordLength = 10;

        /// <summary>
        /// The setter raises the event only on an actual change, so assigning the current level
        /// again is silent.
        /// </summary>
        public SRPasswordLevel PasswordLevel
        {
            get
            {
                return this.passwordLevel;
            }
            set
            {
                SRPasswordLevel originalValue = this.passwordLevel;
                this.passwordLevel = value;
                if (originalValue != this.passwordLevel)
                {
                    this.OnPasswordLevelChanged(originalValue, this.passwordLevel);
                }
            }
        }

        public SecureString[] SecurePassword { get; set; }

        #region Constructors and Destructors

        public PasswordService()
        {
            this.SecurePassword = new SecureString[0];
            // The field is set directly, so the constructor raises no event. The service starts at
            // All with no password parts.
            this.passwordLevel = SRPasswordLevel.All;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method reads the access level from the device
        /// </summary>
        /// <returns></returns>
        public SRPasswordLevel GetActivePasswordLevel()
        {
            ParameterService ps = new ParameterService() { Inverter = this.Inverter };
            // The new ParameterService has CheckConnectHandlerWhenReading off. A failed read
            // returns double.MinValue, and Convert.ToUInt32 throws OverflowException on it.
            // Enum.Parse of a digit string also accepts numbers the enum does not define.
            uint activeLevel = Convert.ToUInt32(ps.ReadInverterParameter(SolSRFirmwareParameters.PasswordLevel.Id));
            return (SRPasswordLevel)Enum.Parse(typeof(SRPasswordLevel), activeLevel.ToString());
        }

        public void SendPasswordToDevice()
        {
            var pList = new ParameterList();
            // Part i is written to index i of the password parameter, starting at index 0; with no
            // parts, an empty list is written.
            for (ushort i = 0; i < this.SecurePassword.Length; i++)
            {
                ushort pnu = this.Inverter.PasswordPnu;
                ParameterValue p = this.Inverter.Parameters.GetParameterValue(pnu, i);
                ((SimpleParameterValue)p).Value = this.GetPasswordAsUInt(this.SecurePassword[i]);
                pList.Add(p);
            }

            this.Inverter.WriteParameterList(pList);
            // The level is read back from the device after the write, not inferred locally.
            this.PasswordLevel = this.GetActivePasswordLevel();
        }

        public SecureString[] GetSecurePasswordFromString(string pwdString)
        {
            string[] pwdArray = PasswordService.GetPasswordArrayFromString(pwdString);
            SecureString[] secPwdArray = new SecureString[pwdArray.Length];
            for (int i = 0; i < pwdArray.Length; i++)
            {
                secPwdArray[i] = pwdArray[i].ToSecureString();
            }

            return secPwdArray;
        }

        public static string[] GetPasswordArrayFromString(string passwordString)
        {
            string[] pwdArray = null;
            passwordString = passwordString.Trim();
            // Any space, tab or hyphen makes those characters the separators, so "123-456" gives
            // "123" and "456". Otherwise SplitInParts cuts the string by PasswordLength. A null
            // string throws at Trim.
            if (passwordString.Contains(" ") || passwordString.Contains("\t") || passwordString.Contains("-"))
            {
                pwdArray = passwordString.Split(new[] { ' ', '\t', '-' }, StringSplitOptions.RemoveEmptyEntries);
            }
            else
            {
                pwdArray = passwordString.SplitInParts(PasswordService.PasswordLength).ToArray();
            }

            return pwdArray;
        }
        #endregion

        #region Methods

        protected void OnPasswordLevelChanged(SRPasswordLevel oldValue, SRPasswordLevel newValue)
        {
            if (this.PasswordLevelChanged != null)
            {
                this.PasswordLevelChanged(this, new PasswordLevelChangedEventArgs(oldValue, newValue));
            }
        }

        private string GetPasswordAsString(SecureString sPwd)
        {
            IntPtr BSTR = Marshal.SecureStringToBSTR(sPwd);
            string password = Marshal.PtrToStringBSTR(BSTR);
            // ZeroFreeBSTR clears the unmanaged copy before freeing it, but the returned managed
            // string still holds the text.
            Marshal.ZeroFreeBSTR(BSTR);
            return password;
        }

        private uint GetPasswordAsUInt(SecureString sPwd)
        {
            string strPassword = this.GetPasswordAsString(sPwd);
            // check for hex number
            uint value = 0;
            // A "0x" prefix selects hex parsing of the rest, so "0x1F" gives 31; anything else is
            // parsed as decimal. Non-digits or values beyond the uint range throw.
            if (strPassword.StartsWith("0x", StringComparison.CurrentCulture))
            {
                value = uint.Parse(strPassword.Substring(2), NumberStyles.HexNumber, CultureInfo.CurrentCulture);
            }
            else
            {
                value = uint.Parse(strPassword, CultureInfo.CurrentCulture);
            }

            return value;
        }
        #endregion
    }
}
