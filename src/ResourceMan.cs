using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Datalign
{
    static class ResourceMan
    {
        /// <summary>
        /// Culture name of an item of the language list.
        /// </summary>
        public static string GetCultureString(string language)
        {
            return language == "Italiano" ? "it" : "en";
        }

        public static void SetLanguage(Control.ControlCollection controls, string language)
        {
            SetDefaultCulture(controls, GetCultureString(language));
        }

        /// <summary>
        /// Makes the culture the thread's UI culture, so windows opened later use it too, and
        /// re-applies the owning form's localized resources to the controls at once.
        /// </summary>
        public static void SetDefaultCulture(Control.ControlCollection controls, string culture)
        {
            CultureInfo cultureInfo = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
            Strings.Culture = cultureInfo;
            ComponentResourceManager resources = new ComponentResourceManager(controls.Owner.GetType());
            ApplyResources(resources, controls, cultureInfo);
        }

        static void ApplyResources(ComponentResourceManager resources, Control.ControlCollection controls, CultureInfo culture)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name, culture);
                ApplyResources(resources, control.Controls, culture);
            }
        }
    }
}
