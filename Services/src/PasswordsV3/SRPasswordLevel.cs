/*
 * Declares password levels as integer values, mostly spaced ten apart.
 */
namespace Services.PasswordsV3
{
    public enum SRPasswordLevel
    {
        /// <summary>
        /// Zero makes All the default value of an unset level.
        /// </summary>
        All = 0,
        Customer = 10,
        ServicePartner = 20,
        Intern = 30,
        Development = 40,
        FutureUse1 = 41,
        FutureUse2 = 42
    }
}
