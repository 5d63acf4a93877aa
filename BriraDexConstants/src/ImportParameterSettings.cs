/*
 * Builds lists of parameter ids grouped for settings import: country settings, user settings and
 * grid management, plus a separate list of blacklisted ids. Country ids start from a fixed base
 * and gain extra ids chosen by firmware generation. GetAllImportableParametersIds concatenates the
 * three groups into a new list, so ids present in more than one group appear more than once.
 */
using System.Collections.Generic;
using System.Linq;

namespace BriraDex.Constants
{
    public class ImportParameterSettings
    {
        private static readonly List<ushort> basicCountrySettingsIds = new List<ushort> { 181, 166, 167, 168, 169, 154, 183, 184, 158, 159, 160, 161, 162, 163, 164, 165, 170, 171, 172, 173, 182, 177, 179, 178, 186};

        private static readonly List<ushort> userSettingsIds = new List<ushort>
        {
            390, 391, 392, 410, 411, 414, 416, 393, 473, 1164, 1165, 1166, 399, 394, 1168, 1169, 1190, 1192, 1158
        };

        private static readonly List<ushort> gridManagementIds = new List<ushort>
        {
            390, 391, 392, 393, 394, 399, 1158, 1164, 1165, 1166, 1168, 1169
        };

        private static readonly List<ushort> blackListedIds = new List<ushort>
        {
            406, 407, 420, 421, 422, 423, 452, 453, 112, 451
        };

        public static List<ushort> GetCountrySettingsIds(bool isNewFirmwareGeneration)
        {
            List<ushort> countrySettingsIds = new List<ushort>();

            countrySettingsIds.AddRange(basicCountrySettingsIds);

            // The base holds 25 ids. The new generation adds 157 and 185, giving 27 ids. Otherwise
            // 178 is appended although the base already holds it, giving 26 entries with 178
            // twice.
            if (isNewFirmwareGeneration)
            {
                countrySettingsIds.Add(157);
                countrySettingsIds.Add(185);
            }
            else
            {
                countrySettingsIds.Add(178);
            }
            return countrySettingsIds;
        }

        /// <summary>
        /// Returns the shared static list itself, so a caller that changes it changes the result of
        /// every later call.
        /// </summary>
        public static List<ushort> GetUserSettingsIds()
        {
            return userSettingsIds;
        }

        public static List<ushort> GetGridManagementIds()
        {
            return gridManagementIds;
        }

        public static List<ushort> GetBlackListedIds()
        {
            return blackListedIds;
        }

        public static List<ushort> GetAllImportableParametersIds(bool isNewFirmwareGeneration)
        {
            List<ushort> allImportableParametersIds = new List<ushort>();

            allImportableParametersIds.AddRange(GetCountrySettingsIds(isNewFirmwareGeneration));
            allImportableParametersIds.AddRange(GetUserSettingsIds());
            allImportableParametersIds.AddRange(GetGridManagementIds());

            allImportableParametersIds.Where(p => !(GetBlackListedIds()).Contains(p));
            return allImportableParametersIds;
        }
    }
}
