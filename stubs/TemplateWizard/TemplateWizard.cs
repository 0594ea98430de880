// Stand-in for the IDE's template-wizard interface assembly, which no package registry serves.
// It holds only what the wizards and the example host use; the IDE's template engine, which
// loads the wizards through IWizard, is not rebuilt here.
using System;
using System.Collections.Generic;
using EnvDTE;

namespace Microsoft.VisualStudio.TemplateWizard
{
    public interface IWizard
    {
        void BeforeOpeningFile(ProjectItem projectItem);

        void ProjectFinishedGenerating(Project project);

        void ProjectItemFinishedGenerating(ProjectItem projectItem);

        void RunFinished();

        void RunStarted(
            object automationObject,
            Dictionary<string, string> replacementsDictionary,
            WizardRunKind runKind,
            object[] customParams);

        bool ShouldAddProjectItem(string filePath);
    }

    public enum WizardRunKind
    {
        AsNewProject
    }

    /// <summary>
    /// Thrown by a wizard to cancel the whole template run.
    /// </summary>
    public class WizardCancelledException : Exception
    {
    }
}
