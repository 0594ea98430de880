/*
 * Shows a dialog where the user picks a verification kind and a message id, then turns the choice
 * into template replacement tokens. internalRunStarted builds the base-class list for the
 * generated class, sets a flag token for the chosen kind and adds the message number. The
 * control's values are read only after showDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;

namespace Quadato.Wizards
{
    /// <summary>
    /// Wizard that runs before creating the project.
    /// Shows dialog with detailed wizard description and user choices.
    /// </summary>
    public class VerificationWizard : WizardBase
    {
        public VerificationWizard()
        {
        }


        protected override void internalRunStarted(object automationObject,
            Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            VerificationControl l_pWizardControl = new VerificationControl(ProgrammingLanguage);
            showDialog(l_pWizardControl);

            StringBuilder l_strBaseClassesName = new StringBuilder();
            // Visual Basic names are rooted at the global namespace, e.g.
            // "Global.Quadato.EplApi.EServices.Verification".
            if (ProgrammingLanguage == Language.VisualBasic)
            {
                l_strBaseClassesName.Append("Global.");
            }

            // CheckType is matched exactly and case-sensitively. If no branch matches, no flag
            // token is added and $baseClassesNames$ holds only "Global." for Visual Basic or an
            // empty string for C#.
            if (l_pWizardControl.CheckType.Equals("Base"))
            {
                l_strBaseClassesName.Append("Quadato.EplApi.EServices.Verification");
                replacementsDictionary.Add("$baseVerification$", "1");
            }
            else if (l_pWizardControl.CheckType.Equals("Function"))
            {
                // For Visual Basic only the base class is written here; the interface is appended
                // to the list only for C#.
                l_strBaseClassesName.Append("Quadato.EplApi.EServices.FunctionVerification");
                if (ProgrammingLanguage == Language.CSharp)
                {
                    // C# lists base class and interface in one string, e.g.
                    // "Quadato.EplApi.EServices.FunctionVerification,
                    // Quadato.EplApi.EServices.IFunctionVerification".
                    l_strBaseClassesName.Append(", Quadato.EplApi.EServices.IFunctionVerification");
                }
                replacementsDictionary.Add("$functionVerification$", "1");
            }
            else if (l_pWizardControl.CheckType.Equals("Interuption point"))
            {
                l_strBaseClassesName.Append("Quadato.EplApi.EServices.InterruptionPointVerification");
                if (ProgrammingLanguage == Language.CSharp)
                {
                    l_strBaseClassesName.Append(", Quadato.EplApi.EServices.IInterruptionPointVerification");
                }
                replacementsDictionary.Add("$interruptionVerification$", "1");
            }
            else if (l_pWizardControl.CheckType.Equals("Potential"))
            {
                l_strBaseClassesName.Append("Quadato.EplApi.EServices.PotentialVerification");
                if (ProgrammingLanguage == Language.CSharp)
                {
                    l_strBaseClassesName.Append(", Quadato.EplApi.EServices.IPotentialVerification");
                }
                replacementsDictionary.Add("$potentialVerification$", "1");
            }
            // This token is added whatever the chosen kind, so the template can always reference
            // it.
            replacementsDictionary.Add("$baseClassesNames$", l_strBaseClassesName.ToString());

            // The message id is passed on exactly as the control returns it.
            replacementsDictionary.Add("$messageNumber$", l_pWizardControl.MessageId);
        }
    }
}
