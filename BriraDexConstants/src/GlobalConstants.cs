/*
 * Holds shared application-wide values: default language, storage and schema file names,
 * connection text formats, a fallback country code, characters rejected in file locations, and
 * import and encrypted file extensions.
 */
using System;

namespace BriraDex.Constants
{
    public class GlobalConstants
    {
        public const string DefaultLanguage = "en";
        public static readonly DateTime MinUnixEpochDate = new DateTime(1970, 1, 1);

        public const string ActivationStorage = "ActivationStorage.enc";
        public const string ActivationStorageBackup = "ActivationStorage.bak";
        public const string TestSchemaPath = "Documents\\TestSchema.xsd";
        public const string ParametersNameFolder = "ParamDescriptions";

        public const string ConnectionComDetailsString = "{0}, USS:{1}";
        public const string ConnectionEthernetDetailsString = "{0}:{1}";
        /// <summary>
        /// Equals uint.MaxValue, with all 32 bits set.
        /// </summary>
        public const uint DefaultUnknownCountryCode = 0xFFFFFFFF;

        public static readonly Char[] DefaultFileLocationIllegalCharacters = {
            (char)47, (char)42, (char)63, (char)44,(char)34, (char)60, (char)62, (char)124, (char)44, (char)91, (char)93, (char)59
        };

        public const string ImportFileExtension = ".plst";
        public const string ExtendedImportFileExtension = ".xplst";

        public const string EncryptedFileExtension = ".enc";
        /// <summary>
        /// Resolved at compile time to "|*.enc"; the leading bar lets it follow a description text.
        /// </summary>
        public const string EncryptedFileFilter = "|*" + EncryptedFileExtension;
    }
}
