/*
 * Fills template replacement tokens before a project is generated, using a folder path read from a
 * machine-wide registry value. The constructor fixes the project type passed to WizardBase.
 * internalRunStarted then adds either that path with an empty error token, or an empty path with
 * an XML comment error marker.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;
using Microsoft.Win32;

namespace Quadato.Wizards
{
    /// <summary>
    /// Wizard that runs before creating the project.
    /// Shows dialog with detailed wizard description and user choices.
    /// </summary>
    public class OfflineWizard : WizardBase
    {
        #region Attributes

        private static string ms_strAssemblyRegistryKey = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\.NETFramework\\AssemblyFolders\\InnerSystemAssemblies";
        private static string ms_strAssemblyPath = "$assembly_path$";
        private static string ms_strAPIError = "$api_error$";
        private static string ms_strAPINotFound = "<!-- ERROR: API assemblies not found. -->";

        #endregion


        #region Constructors

        public OfflineWizard() : base(ProjectType.TEMPLATE_PLUGIN_GUI)
        {
        }

        #endregion

        protected override void internalRunStarted(object automationObject,
            Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            // A null dictionary adds nothing, and no tokens are set.
            if (replacementsDictionary != null)
            {
                // The empty value name reads the key's default value. GetValue gives null when the
                // key is missing, and the string cast gives null for a non-string value, so both
                // fall to the error branch.
                string l_strPath = Registry.GetValue(ms_strAssemblyRegistryKey, "", "") as string;
                if (!(l_strPath == null || l_strPath.Length == 0))
                {
                    // Both tokens are added in each branch so the template always finds them; Add
                    // throws if either token is already present.
                    replacementsDictionary.Add(ms_strAPIError, "");
                    replacementsDictionary.Add(ms_strAssemblyPath, l_strPath);
                }
                else
                {
                    replacementsDictionary.Add(ms_strAPIError, ms_strAPINotFound);
                    replacementsDictionary.Add(ms_strAssemblyPath, string.Empty);
                }
            }
        }
    }
}
