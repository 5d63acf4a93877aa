/*
 * Reads the company named by the entry assembly's AssemblyCompanyAttribute.
 */
using System.Reflection;

namespace BriraDex.Data
{
    public static class AssemblyInformation
    {
        /// <summary>The entry assembly's company; null where there is none.</summary>
        public static string CompanyName
        {
            get
            {
                // GetEntryAssembly gives null when the process was started from unmanaged code.
                var entryAssembly = Assembly.GetEntryAssembly();
                var company = entryAssembly == null ? null : entryAssembly.GetCustomAttribute<AssemblyCompanyAttribute>();
                return company == null ? null : company.Company;
            }
        }
    }
}
