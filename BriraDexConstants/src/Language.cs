namespace BriraDex.Constants
{
    /// <summary>
    /// Provides different Language values.
    /// </summary>
    public enum Language
    {
        /// <summary>
        /// English
        /// </summary>
        English = 9,

        /// <summary>
        /// Deutsch
        /// </summary>
        Deutsch = 7,

        /// <summary>
        /// Español
        /// </summary>
        Español = 10,

        /// <summary>
        /// Italiano
        /// </summary>
        Italiano = 16,

        /// <summary>
        /// Français
        /// </summary>
        Français = 12,

        /// <summary>
        /// Čeština
        /// </summary>
        Čeština = 5,

        /// <summary>
        /// Eλληνικά
        /// </summary>
        Eλληνικά = 8,

        /// <summary>
        /// 日本語
        /// </summary>
        日本語 = 17,
    }
}
