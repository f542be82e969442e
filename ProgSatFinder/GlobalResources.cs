/*
 * Holds process-wide helpers: localized string resources, the product version string, lenient
 * number parsing that never throws on bad digits, and paths to the program folder and its ini
 * file. Init must run before Strings or GetProgDvbInterfaceVersion are used, because both rely on
 * what it stores.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Diagnostics;
using System.Windows.Forms;

namespace ProgSatFinder
{
    class GlobalResources
    {
        public static ResourceManager Strings;
        private static Assembly m_MainAssembly;
        public static void Init(Assembly assemblyWithText, Assembly assemblyExe)
        {
            m_MainAssembly = assemblyExe;
            Strings = new ResourceManager("ProgSatFinder.Resources.SatFinderStrings", assemblyWithText);
        }

        /// <summary>
        /// Minor and build parts are padded to two digits, and the build part appears only when it
        /// is above zero: 5.3.7 gives 5.03.07, while 5.12.0 gives 5.12.
        /// </summary>
        public static string GetProgDvbInterfaceVersion()
        {
            FileVersionInfo fv = FileVersionInfo.GetVersionInfo(m_MainAssembly.Location);
            string ver = fv.ProductMajorPart.ToString()+ ".";
            if (fv.ProductMinorPart < 10) ver += "0";
            ver += fv.ProductMinorPart;
            if (fv.ProductBuildPart > 0)
            {
                ver += ".";
                if (fv.ProductBuildPart < 10) ver += "0";
                ver += fv.ProductBuildPart;
            }
            return ver;
        }

        /// <summary>
        /// Reads an optional leading minus, then digits up to the first other character: 12ab gives
        /// 12, -7 gives -7, and an empty or non-numeric string gives 0.
        /// </summary>
        public static int SafeToInt(string s)
        {
            int result = 0;
            int sign = 1;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if ((i == 0) && (c == '-'))
                {
                    sign = -1;
                    continue;
                }
                if ((c < '0') || (c > '9')) break;
                result *= 10;
                result += c - '0';
            }
            return result * sign;
        }

        /// <summary>
        /// Accepts a dot or a comma as the decimal separator and counts the digits after it to
        /// scale the result: -12,345 collects 12345 with 3 decimals, giving -12.345.
        /// </summary>
        public static double SafeToDouble(string s)
        {
            double result = 0;
            int sign = 1;
            int floatpoint = -1;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if ((i == 0) && (c == '-'))
                {
                    sign = -1;
                    continue;
                } else if ((c == '.') || (c==',')) {
                    floatpoint = 0;
                    continue;
                }
                if ((c < '0') || (c > '9')) break;
                result *= 10;
                result += (c - '0');
                if (floatpoint >= 0) floatpoint++;
            }
            if (floatpoint > 0) result /= Math.Pow(10, floatpoint);
            return result * sign;
        }

        public static string GetConfigName()
        {
            return GetMyRootPath()+"ProgSatFinder.ini";
        }
        public static string GetMyRootPath()
        {
            // The trailing backslash lets callers append file names directly, as GetConfigName and
            // CityList do.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)+"\\";
        }

    }
}
