/*
 * Template wizard for DynamicLibrary projects that adds no step of its own, so
 * WizardBase.RunStarted resolves the language and then calls the empty hook below.
 */
using Microsoft.VisualStudio.TemplateWizard;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Quadato.Wizards
{
	public class AddinWizard : WizardBase
	{
		public AddinWizard()
			:base(ProjectType.DynamicLibrary)
		{

		}

		protected override void internalRunStarted(
			object automationObject,
			Dictionary<string, string> replacementsDictionary,
			WizardRunKind runKind,
			object[] customParams)
		{

		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.Bool)] bool disposing)
		{
			// Each branch passes its flag to the base class from a finally block, so work added to
			// the empty try blocks cannot skip the base call.
			if(disposing)
			{
				//Eplicit destruction
				try
				{
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
