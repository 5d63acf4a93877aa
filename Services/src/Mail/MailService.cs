/*
 * Checks whether the Windows registry names a default mail client, looking under the current user
 * first and the local machine second. The service also exposes the MailApi instance it creates.
 * MailApiException is a plain message-only exception type.
 */
using log4net;
using Microsoft.Win32;
using System;
using System.Reflection;

namespace Services.Mail
{
    public class MailApiException : Exception
    {
        public MailApiException(string message) : base(message) { }
    }

    public class MailService
    {
        protected static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string MAIL_CLIENTS_REG_SUBKEY = @"SOFTWARE\Clients\Mail";

        public MailService()
        {
            this.MailApi = new MailApi();
        }

        public MailApi MailApi { get; private set; }

        /// <summary>
        /// Returns true only when the unnamed default value of the Clients\Mail key holds non-blank
        /// text.
        /// </summary>
        public bool HasDefaultMailClient()
        {
            string defaultMailClient = null;
            // The machine hive is read only when the user key is missing, not when the user key
            // exists with an empty value.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(MAIL_CLIENTS_REG_SUBKEY);
            if (registryKey == null)
            {
                registryKey = Registry.LocalMachine.OpenSubKey(MAIL_CLIENTS_REG_SUBKEY);
            }

            if (registryKey != null)
            {
                // string.Empty selects the key's unnamed default value; a value stored as a
                // non-string type makes this cast throw.
                defaultMailClient = (string) registryKey.GetValue(string.Empty);
                registryKey.Close();
            }
            
            Log.InfoFormat("The defauld mail client is : {0}", defaultMailClient);
            return !string.IsNullOrWhiteSpace(defaultMailClient);
        }
    }
}
