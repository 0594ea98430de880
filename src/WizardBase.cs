/*
 * Base template wizard. RunStarted first reads the target language from the $wizarddata$
 * replacement, then hands control to the subclass hook internalRunStarted, which may show a page
 * through showDialog. The other IWizard callbacks do nothing, and every project item is added.
 * Subclasses read the language through ProgrammingLanguage, which holds C# until RunStarted has
 * run.
 */
using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace Quadato.Wizards
{
	public abstract class WizardBase : IWizard, IDisposable
	{
		protected ProjectType m_nProjectType;
		private Language m_nProgrammingLanguage;

		public WizardBase(ProjectType nProjectType)
		{
			m_nProjectType = nProjectType;
			m_nProgrammingLanguage = Language.CSharp;
		}

		public WizardBase()
			:this(ProjectType.Console)
		{
		}

		#region IWizard Members

		public virtual void BeforeOpeningFile(ProjectItem projectItem)
		{

		}

		public virtual void ProjectFinishedGenerating(Project project)
		{

		}

		public virtual void ProjectItemFinishedGenerating(ProjectItem projectItem)
		{

		}

		public virtual void RunFinished()
		{

		}
		public void RunStarted(
			object automationObject,
			Dictionary<string, string> replacementsDictionary,
			WizardRunKind runKind,
			object[] customParams)
		{
			// This must run before the hook, because subclasses such as EventListenerWizard pass
			// ProgrammingLanguage to their pages.
			initCurrentLanguage(replacementsDictionary);
			

			internalRunStarted(automationObject, replacementsDictionary, runKind, customParams);
		}

		protected abstract void internalRunStarted(
			object automationObject,
			Dictionary<string, string> replacementsDictionary,
			WizardRunKind runKind,
			object[] customParams);

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool ShouldAddProjectItem(string filePath)
		{
			return true;
		}

		#endregion

		protected DialogResult showDialog(IWizardControl pControl)
		{
			WizardDialogManager pDialogManager = new WizardDialogManager();
			pDialogManager.setControl(pControl);
			// Any result other than OK, including Abort when no control is set, ends the wizard by
			// throwing instead of returning.
			if (pDialogManager.showDialog() != DialogResult.OK)
			{
				throw new WizardCancelledException();
			}
			return DialogResult.OK;
		}

		protected Language ProgrammingLanguage
		{
			get
			{
				return m_nProgrammingLanguage;
			}
		}

		/// <summary>
		/// Only "VisualBasic" selects VB.NET. A missing $wizarddata$ entry, a missing Language node
		/// or any other value leaves C#.
		/// </summary>
		private void initCurrentLanguage(Dictionary<string, string> replacementsDictionary)
		{
			Language nLanguage = Language.CSharp;
			string strWizardData;
			if (replacementsDictionary.TryGetValue("$wizarddata$", out strWizardData))
			{
				XmlDocument wizardData = new XmlDocument();
				// With no resolver set, external references in the wizard data are not fetched.
				wizardData.XmlResolver = null;
				wizardData.InnerXml = strWizardData;

				if (wizardData.HasChildNodes)
				{
					// Only top-level nodes are scanned, so Language must be the root element of
					// the wizard data, and the first node with that name ends the search. For
					// example, <Language>VisualBasic</Language> gives VisualBasic, while an empty
					// element or any other text leaves C#.
					foreach (XmlNode childNode in wizardData.ChildNodes)
					{
						if (String.Equals("Language", childNode.Name))
						{
							if (childNode.HasChildNodes && String.Equals(childNode.FirstChild.Value, "VisualBasic"))
							{
								nLanguage = Language.VisualBasic;
							}
							break;
						}
					}
				}
			}

			m_nProgrammingLanguage = nLanguage;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.Bool)] bool disposing)
		{
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
