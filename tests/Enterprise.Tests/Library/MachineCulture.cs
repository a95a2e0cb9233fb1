using System;
using System.Globalization;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Runs a check as on a machine set to the named culture, then puts the culture back.
    /// </summary>
    public static class MachineCulture
    {
        public static void Run(string name, Action check)
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(name);
            try
            {
                check();
            }
            finally
            {
                CultureInfo.CurrentCulture = before;
            }
        }
    }
}
