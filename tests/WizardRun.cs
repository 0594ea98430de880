using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TemplateWizard;
using Xunit;

// The dialog tests open real modal forms and the registry test sets a process-wide path.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quadato.Wizards.Tests
{
    /// <summary>
    /// Runs a wizard as the IDE's template engine does and drives the modal dialog it opens.
    /// </summary>
    static class WizardRun
    {
        /// <summary>
        /// Calls RunStarted with the template's wizard data, if any, and returns the replacements.
        /// </summary>
        public static Dictionary<string, string> Run(IWizard pWizard, string strWizardData,
            Action<WizardMainDialog, UserControl> drive)
        {
            Dictionary<string, string> l_pReplacements = new Dictionary<string, string>();
            if (strWizardData != null)
            {
                l_pReplacements.Add("$wizarddata$", strWizardData);
            }
            RunOn(pWizard, l_pReplacements, drive);
            return l_pReplacements;
        }

        /// <summary>
        /// Calls RunStarted on the given replacements. Once the dialog is open, drive gets it and
        /// its hosted control, and must close it by a button.
        /// </summary>
        public static void RunOn(IWizard pWizard, Dictionary<string, string> pReplacements,
            Action<WizardMainDialog, UserControl> drive)
        {
            Exception l_pDriveError = null;
            using (Timer l_pTimer = new Timer())
            {
                l_pTimer.Interval = 50;
                l_pTimer.Tick += delegate
                {
                    WizardMainDialog l_pDialog = Application.OpenForms.OfType<WizardMainDialog>().FirstOrDefault();
                    if (l_pDialog == null || !l_pDialog.Visible)
                        return;
                    l_pTimer.Stop();
                    try
                    {
                        drive(l_pDialog, Field<Panel>(l_pDialog, "m_pMainControlPanel").Controls.OfType<UserControl>().Single());
                    }
                    catch (Exception e)
                    {
                        // An exception here would stop the modal loop's thread; the test fails instead.
                        l_pDriveError = e;
                        l_pDialog.Close();
                    }
                };
                l_pTimer.Start();
                try
                {
                    pWizard.RunStarted(null, pReplacements, WizardRunKind.AsNewProject, new object[0]);
                }
                catch (WizardCancelledException) when (l_pDriveError != null)
                {
                    throw new Exception("Driving the dialog failed.", l_pDriveError);
                }
                finally
                {
                    ((IDisposable)pWizard).Dispose();
                }
            }
        }

        public static T Field<T>(object pOwner, string strName)
        {
            return (T)pOwner.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pOwner);
        }

        public static void Click(WizardMainDialog pDialog, string strButton)
        {
            Field<Button>(pDialog, strButton).PerformClick();
        }
    }
}
