namespace Datalign
{
    /// <summary>
    /// Strongly typed access to the string table Strings.resx (English) and Strings.it.resx (Italian).
    /// </summary>
    internal class Strings
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Datalign.Strings", typeof(Strings).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string FolderPermissionDenied
        {
            get { return ResourceManager.GetString("FolderPermissionDenied", resourceCulture); }
        }

        internal static string Attention
        {
            get { return ResourceManager.GetString("Attention", resourceCulture); }
        }

        internal static string AppTitle
        {
            get { return ResourceManager.GetString("AppTitle", resourceCulture); }
        }

        internal static string Version
        {
            get { return ResourceManager.GetString("Version", resourceCulture); }
        }

        internal static string StartBatch_Message
        {
            get { return ResourceManager.GetString("StartBatch_Message", resourceCulture); }
        }

        internal static string StartBatch_Title
        {
            get { return ResourceManager.GetString("StartBatch_Title", resourceCulture); }
        }

        internal static string AlignmentInProgress
        {
            get { return ResourceManager.GetString("AlignmentInProgress", resourceCulture); }
        }

        internal static string AlignmentReport
        {
            get { return ResourceManager.GetString("AlignmentReport", resourceCulture); }
        }

        internal static string Action_A_B
        {
            get { return ResourceManager.GetString("Action_A_B", resourceCulture); }
        }

        internal static string Action_B_A
        {
            get { return ResourceManager.GetString("Action_B_A", resourceCulture); }
        }

        internal static string Action_Both
        {
            get { return ResourceManager.GetString("Action_Both", resourceCulture); }
        }

        internal static string icacls_check_more_options
        {
            get { return ResourceManager.GetString("icacls_check_more_options", resourceCulture); }
        }

        internal static string icacls_read
        {
            get { return ResourceManager.GetString("icacls_read", resourceCulture); }
        }

        internal static string icacls_write
        {
            get { return ResourceManager.GetString("icacls_write", resourceCulture); }
        }

        internal static string icacls_and_folder
        {
            get { return ResourceManager.GetString("icacls_and_folder", resourceCulture); }
        }

        internal static string icacls_deny
        {
            get { return ResourceManager.GetString("icacls_deny", resourceCulture); }
        }

        internal static string icacls_allow
        {
            get { return ResourceManager.GetString("icacls_allow", resourceCulture); }
        }

        internal static string icacls_final_string
        {
            get { return ResourceManager.GetString("icacls_final_string", resourceCulture); }
        }

        internal static string BatchFileError
        {
            get { return ResourceManager.GetString("BatchFileError", resourceCulture); }
        }
    }
}
