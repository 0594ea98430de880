/*
 * xUnit tests for the wizards that open WizardMainDialog, each run through WizardRun, which calls
 * RunStarted and hands the lambda the dialog and its hosted control once the dialog is visible.
 * The lambdas set private fields by reflection, press OK or Cancel, and the tests then check the
 * replacements dictionary. Wizard data goes in as a Language element; null adds no $wizarddata$
 * entry. The header test swaps in a shell script as Mono's help viewer, so it needs sh and chmod.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TemplateWizard;
using Xunit;

namespace Quadato.Wizards.Tests
{
    /// <summary>
    /// The wizards that ask the user in the modal wizard dialog.
    /// </summary>
    public class DialogWizardTests
    {
        [Fact]
        public void Dialog_ShowsHeaderOfControl_AndHelpOpensItsUrl()
        {
            // Mono's Help.ShowHelp starts MONO_HELP_VIEWER with the URL; this viewer writes it down,
            // and renames the file only once it is written.
            string l_strViewer = Path.Combine(Path.GetTempPath(), "wizards-tests-viewer-" + Guid.NewGuid());
            // The script writes its first argument, the URL, to "$0.tmp" and then renames that
            // file to "$0.out". The .out file therefore appears only when complete.
            File.WriteAllText(l_strViewer, "#!/bin/sh\necho \"$1\" > \"$0.tmp\" && mv \"$0.tmp\" \"$0.out\"\n");
            // The file must be executable before the help button starts it. WaitForExit makes sure
            // chmod has finished first.
            Process.Start("chmod", "+x " + l_strViewer).WaitForExit();
            // This is process-wide, which is one reason test parallelization is disabled.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", l_strViewer);
            string l_strMainHead = null, l_strSubHead = null;
            System.Drawing.Image l_pImage = null;
            WizardMainDialog l_pDialog = null;
            UserControl l_pHostedControl = null;

            // The lambda runs while the dialog is modal, so it copies what it reads into locals.
            // The assertions run after RunStarted has returned.
            WizardRun.Run(new EventListenerWizard(), "<Language>VisualBasic</Language>", (pDialog, pControl) =>
            {
                l_pDialog = pDialog;
                l_pHostedControl = pControl;
                l_strMainHead = WizardRun.Field<Label>(pDialog, "m_pMainHeadText").Text;
                l_strSubHead = WizardRun.Field<Label>(pDialog, "m_pSubHeadText").Text;
                l_pImage = WizardRun.Field<PictureBox>(pDialog, "m_pTitlePictureBox").Image;
                // Help is clicked while the dialog is still open. OK then closes the dialog and
                // lets RunStarted return.
                WizardRun.Click(pDialog, "m_pHelpButton");
                WizardRun.Click(pDialog, "m_pOkButton");
            });

            // The expected texts come from a separate control built with the same language, not
            // from fixed strings.
            IWizardControl l_pControl = new EventListenerControl(Language.VisualBasic);
            Assert.Equal(l_pControl.MainHeadText, l_strMainHead);
            Assert.Equal(l_pControl.SubHeadText, l_strSubHead);
            Assert.False(string.IsNullOrEmpty(l_strMainHead));
            Assert.False(string.IsNullOrEmpty(l_strSubHead));
            Assert.NotNull(l_pImage);
            // The closed dialog is disposed; the wizard's control, still to be read, is not.
            Assert.True(l_pDialog.IsDisposed);
            Assert.False(l_pHostedControl.IsDisposed);
            // Polls up to 100 × 50 ms, about 5 s, for the viewer's output. If the file never
            // appears, ReadAllText throws and the test fails.
            for (int i = 0; i < 100 && !File.Exists(l_strViewer + ".out"); i++)
            {
                Thread.Sleep(50);
            }
            Assert.Equal(l_pControl.HelpFileURL, File.ReadAllText(l_strViewer + ".out").Trim());
        }

        [Fact]
        public void EventListenerWizard_GivesPreselectedOrTypedEventName()
        {
            // Pressing OK without touching the control gives the preselected internal event name.
            Dictionary<string, string> l_pInternal = WizardRun.Run(new EventListenerWizard(), null,
                (pDialog, pControl) => WizardRun.Click(pDialog, "m_pOkButton"));
            Dictionary<string, string> l_pUserDefined = WizardRun.Run(new EventListenerWizard(), null, (pDialog, pControl) =>
            {
                // Choosing the user-defined radio makes the typed text the event name.
                WizardRun.Field<RadioButton>(pControl, "m_pUserDefineEventRadio").Checked = true;
                WizardRun.Field<TextBox>(pControl, "m_pUserDefineEventName").Text = "My.Event";
                WizardRun.Click(pDialog, "m_pOkButton");
            });

            Assert.Equal("Quadato.EplApi.OnMainEnd", l_pInternal["$eventName$"]);
            Assert.Equal("My.Event", l_pUserDefined["$eventName$"]);
        }

        /// <summary>
        /// Visual Basic gets True/False; another language, like none, gets the C# true/false.
        /// </summary>
        [Theory]
        [InlineData("<Language>VisualBasic</Language>", 1, "False", "True")]
        [InlineData("<Language>CSharp</Language>", 0, "true", "false")]
        public void XMLProcessorWizard_GivesFlagsOfDataFlowInTemplateLanguage(string strWizardData, int nDataFlow,
            string strCanImport, string strCanExport)
        {
            // The data-flow index decides which flag is set. The language decides only the casing:
            // True/False for Visual Basic, true/false otherwise.
            Dictionary<string, string> l_pReplacements = WizardRun.Run(new XMLProcessorWizard(), strWizardData, (pDialog, pControl) =>
            {
                WizardRun.Field<TextBox>(pControl, "m_pProcessorCategoryTextBox").Text = "Parts";
                WizardRun.Field<ComboBox>(pControl, "m_pDataFlowCombo").SelectedIndex = nDataFlow;
                WizardRun.Click(pDialog, "m_pOkButton");
            });

            Assert.Equal(strCanImport, l_pReplacements["$canImport$"]);
            Assert.Equal(strCanExport, l_pReplacements["$canExport$"]);
            Assert.Equal("Parts", l_pReplacements["$categoryName$"]);
        }

        /// <summary>
        /// C# lists the interface beside the base class; Visual Basic prefixes Global. and lists
        /// no interface. No wizard data gives C#.
        /// </summary>
        [Theory]
        [InlineData(null, "Function", "$functionVerification$",
            "Quadato.EplApi.EServices.FunctionVerification, Quadato.EplApi.EServices.IFunctionVerification")]
        [InlineData("<Language>VisualBasic</Language>", "Base", "$baseVerification$",
            "Global.Quadato.EplApi.EServices.Verification")]
        [InlineData(null, "Interuption point", "$interruptionVerification$",
            "Quadato.EplApi.EServices.InterruptionPointVerification, Quadato.EplApi.EServices.IInterruptionPointVerification")]
        [InlineData("<Language>VisualBasic</Language>", "Potential", "$potentialVerification$",
            "Global.Quadato.EplApi.EServices.PotentialVerification")]
        public void VerificationWizard_GivesClassesAndFlagOfCheckType(string strWizardData, string strCheckType,
            string strFlag, string strBaseClasses)
        {
            Dictionary<string, string> l_pReplacements = WizardRun.Run(new VerificationWizard(), strWizardData, (pDialog, pControl) =>
            {
                // The strings must be those in VerificationControl's combo, since the wizard reads
                // the combo's text.
                WizardRun.Field<ComboBox>(pControl, "m_pCheckTypeCombo").SelectedItem = strCheckType;
                WizardRun.Field<TextBox>(pControl, "m_pMessageIdTextBox").Text = "4711";
                WizardRun.Click(pDialog, "m_pOkButton");
            });

            Assert.Equal(strBaseClasses, l_pReplacements["$baseClassesNames$"]);
            // Only the chosen type's flag is checked for "1"; the others are not asserted.
            Assert.Equal("1", l_pReplacements[strFlag]);
            Assert.Equal("4711", l_pReplacements["$messageNumber$"]);
        }

        [Fact]
        public void Cancel_ThrowsAndAddsNoReplacement()
        {
            // The test creates the dictionary itself, so it can still inspect it after RunOn
            // throws.
            Dictionary<string, string> l_pReplacements = new Dictionary<string, string>();

            // RunOn wraps the cancel exception only when driving the dialog failed. A bare
            // WizardCancelledException therefore shows that the Cancel click itself worked.
            Assert.Throws<WizardCancelledException>(() => WizardRun.RunOn(new EventListenerWizard(), l_pReplacements,
                (pDialog, pControl) => WizardRun.Click(pDialog, "m_pCancelButton")));
            Assert.Empty(l_pReplacements);
        }
    }
}
