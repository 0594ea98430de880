/*
 * Shows the event listener page and hands the chosen event name to the template as $eventName$.
 */
using Microsoft.VisualStudio.TemplateWizard;
using System.Collections.Generic;

namespace Quadato.Wizards
{
	public class EventListenerWizard : WizardBase
	{
		public EventListenerWizard()
		{

		}

		protected override void internalRunStarted(
			object automationObject,
			Dictionary<string, string> replacementsDictionary,
			WizardRunKind runKind,
			object[] customParams)
		{
			EventListenerControl pControl = new EventListenerControl(ProgrammingLanguage);
			// This throws unless the dialog returns OK, so the replacement is added only after the
			// user confirms.
			showDialog(pControl);
			replacementsDictionary.Add("$eventName$", pControl.EventName);
		}
	}
}
