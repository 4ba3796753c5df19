using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Globalization;

namespace TelsaTra
{
    class AssemblyInfoHelper
    {
        public static string GetAssemblyCopyright()
        {
            // Only the first matching attribute is used, and inherited attributes are not searched
            // (false). A missing attribute gives an empty string rather than null.
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            if (attributes.Length > 0)
            {
                AssemblyCopyrightAttribute copyrightAttribute = (AssemblyCopyrightAttribute)attributes[0];
                return copyrightAttribute.Copyright;
            }
            return "";
        }

        public static string GetAssemblyProductName()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attributes.Length > 0)
            {
                AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)attributes[0];
                return productAttribute.Product;
            }
            return "";
        }

        public static string GetAssemblyCompany()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attributes.Length > 0)
            {
                AssemblyCompanyAttribute companyAttribute = (AssemblyCompanyAttribute)attributes[0];
                return companyAttribute.Company;
            }
            return "";
        }
        
        public static string GetAssemblyVersion()
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            return version.ToString(3);
        }

        public static string GetAssemblyDescription()
        {
            object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
            if (attributes.Length > 0)
            {
                AssemblyDescriptionAttribute descriptionAttribute = (AssemblyDescriptionAttribute)attributes[0];
                return descriptionAttribute.Description;
            }
            return "";
        }

        public static System.Drawing.Color StringToColor(String s)
        {
            // Upper-casing first lets lowercase hex digits and "rgb(" match the uppercase-only
            // patterns below.
            s = s.ToUpper();
            Regex r = new Regex("#[A-F0-9]{6,6}");
            Match m = r.Match(s, 0);
            // Index 0 requires the match to start the string, but nothing after the six digits is
            // checked. So "#ff8000" and "#FF8000ZZ" both give red 255, green 128, blue 0.
            if (m.Success && m.Index == 0)
            {
                int red = int.Parse(
                    s.Substring(1, 2),
                    System.Globalization.NumberStyles.HexNumber);
                int green = int.Parse(
                    s.Substring(3, 2),
                    System.Globalization.NumberStyles.HexNumber);
                int blue = int.Parse(
                    s.Substring(5, 2),
                    System.Globalization.NumberStyles.HexNumber);
                return Color.FromArgb(red, green, blue);
            }
            r = new Regex("RGB\\(\\d{1,3},\\d{1,3},\\d{1,3}\\)");
            m = r.Match(s, 0);
            if (m.Success && m.Index == 0)
            {
                // Skips "RGB(" and drops the closing parenthesis. For "RGB(10,20,30)", with length
                // 13, this takes Substring(4, 8), which is "10,20,30". The pattern allows up to
                // 999 per channel, and Color.FromArgb throws for components above 255.
                s = s.Substring(m.Index + 4, m.Length - 5);
                string[] a = s.Split(',');
                int red = int.Parse(a[0], NumberStyles.Integer);
                int green = int.Parse(a[1], NumberStyles.Integer);
                int blue = int.Parse(a[2], NumberStyles.Integer);
                return Color.FromArgb(red, green, blue);
            }
            r = new Regex("\\-{0,1}\\d+");
            m = r.Match(s, 0);
            // A bare integer, optionally negative, is taken as a packed ARGB value; for example,
            // -16777216 is 0xFF000000, opaque black.
            if (m.Success && m.Index == 0)
            {
                s = s.Substring(m.Index, m.Length);
                int color = int.Parse(s, System.Globalization.NumberStyles.Integer);
                return Color.FromArgb(color);
            }
            // Input that matches none of the three notations yields a nearly black color instead
            // of an exception.
            return Color.FromArgb(1, 1, 1);
        }

    }
}
