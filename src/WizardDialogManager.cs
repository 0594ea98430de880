using System.Windows.Forms;

namespace Quadato.Wizards
{
	class WizardDialogManager
	{
		private IWizardControl m_pWizardControl;

		public WizardDialogManager()
		{
			
		}

		public void setControl(IWizardControl pWizardControl)
		{
			m_pWizardControl = pWizardControl;
		}

		public DialogResult showDialog()
		{
			// With no control nothing is shown. Abort makes WizardBase.showDialog cancel the run.
			if (m_pWizardControl == null)
				return DialogResult.Abort;

			WizardMainDialog pWizardMainDialog = new WizardMainDialog();
			// All header values are read from the control before the modal dialog opens.
			pWizardMainDialog.MainControl = m_pWizardControl.UserControl;
			pWizardMainDialog.HeadImage = m_pWizardControl.HeadImage;
			pWizardMainDialog.MainHeadText = m_pWizardControl.MainHeadText;
			pWizardMainDialog.SubHeadText = m_pWizardControl.SubHeadText;
			pWizardMainDialog.HelpFileURL = m_pWizardControl.HelpFileURL;

			DialogResult result = pWizardMainDialog.ShowDialog();
			// The wizard reads its control once the dialog has closed, so the control is taken off
			// the form before the form, with its own controls, is disposed.
			m_pWizardControl.UserControl.Parent = null;
			pWizardMainDialog.Dispose();

			System.GC.KeepAlive(this);

			return result;
		}
	}
}
