using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.VisualStudio.TemplateWizard;

namespace Quadato.Wizards.Example
{
    /// <summary>
    /// Does the IDE template engine's part for one template: loads the named wizard from the
    /// Wizards assembly, runs it with the template's WizardData and prints the replacements.
    /// Usage: WizardHost WIZARD_CLASS [WIZARD_DATA]
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: WizardHost WIZARD_CLASS [WIZARD_DATA]");
                return 2;
            }

            Dictionary<string, string> l_pReplacements = new Dictionary<string, string>();
            if (args.Length > 1)
            {
                l_pReplacements.Add("$wizarddata$", args[1]);
            }

            IWizard l_pWizard = (IWizard)Activator.CreateInstance(
                Assembly.Load("Wizards").GetType("Quadato.Wizards." + args[0], true));
            try
            {
                l_pWizard.RunStarted(null, l_pReplacements, WizardRunKind.AsNewProject, new object[0]);
            }
            catch (WizardCancelledException)
            {
                Console.WriteLine("The run was cancelled.");
                return 1;
            }
            finally
            {
                ((IDisposable)l_pWizard).Dispose();
            }

            foreach (KeyValuePair<string, string> l_pReplacement in l_pReplacements)
            {
                Console.WriteLine(l_pReplacement.Key + " = " + l_pReplacement.Value);
            }
            return 0;
        }
    }
}
