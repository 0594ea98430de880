/*
 * Shows the XML processor page, then writes its answers into template tokens: the export and
 * import flags as boolean literals cased for the target language, and the category name as typed.
 */
using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;
using System.Collections.Generic;

namespace Quadato.Wizards
{
    /// <summary>
    /// Wizard that runs before creating the project.
    /// Shows dialog with detailed wizard description and user choices.
    /// </summary>
    public class XMLProcessorWizard : WizardBase
    {
        public XMLProcessorWizard()
        {
        }

        protected override void internalRunStarted(object automationObject,
            Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            XMLProcessorControl l_pWizardControl = new XMLProcessorControl(ProgrammingLanguage);
            showDialog(l_pWizardControl);

            string l_strTrue = "true";
            string l_strFalse = "false";
            // Visual Basic literals are capitalized. For example, "Import and export" in Visual
            // Basic sets both tokens to "True".
            if (ProgrammingLanguage == Language.VisualBasic)
            {
                l_strTrue = "True";
                l_strFalse = "False";
            }

            replacementsDictionary.Add("$canExport$", (l_pWizardControl.CanExport ?
                l_strTrue : l_strFalse));
            replacementsDictionary.Add("$canImport$", (l_pWizardControl.CanImport ?
                l_strTrue : l_strFalse));
            // The category text is inserted as typed, with no escaping or trimming.
            replacementsDictionary.Add("$categoryName$", l_pWizardControl.ProcessorCategory);
        }

    }
}
