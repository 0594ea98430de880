/*
 * Wizard page where the user picks an event name, either from a fixed drop-down list or typed into
 * a text box, and which gives the dialog its header image, texts and help link. The checked radio
 * button decides which control EventName reads, and the text box is enabled only while the
 * user-defined option is checked. The header image and texts come from WizardsResourcesManager,
 * and the language passed to the constructor picks the image.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;

namespace Quadato.Wizards
{
	public partial class EventListenerControl : UserControl, IWizardControl
	{
		private Language m_nLanguage;

		public EventListenerControl(Language nLanguage)
		{
			// If InitializeComponent throws, the flag stays false, so the finally block disposes
			// the partly built control before the exception propagates.
			bool l_bComponentsInitialized = false;
			
			try
			{
				m_nLanguage = nLanguage;
				InitializeComponent();

				l_bComponentsInitialized = true;
			}
			finally
			{
				if (!l_bComponentsInitialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void EventListenerControl_Load(object sender, EventArgs e)
		{
			// Selecting the first listed event keeps EventName from being empty when the user
			// leaves the internal option checked and never opens the list.
			if (m_pInternalEventCombo.Items.Count > 0)
			{
				m_pInternalEventCombo.SelectedIndex = 0;
			}

			GC.KeepAlive(this);
		}

		public virtual UserControl UserControl
		{
			get
			{
				return this;
			}
		}

		public virtual Image HeadImage
		{
			get
			{
				String imageName = "EventListenerHeadImage";

				// Any language other than VisualBasic, C# included, keeps the default image name.
				if (m_nLanguage == Language.VisualBasic)
				{
					imageName = "VBEventListenerHeadImage";
				}

				Image pImage= WizardsResourcesManager.Instance.getImage(imageName);

				GC.KeepAlive(this);

				return pImage;
			}
		}

		public virtual String MainHeadText
		{
			get
			{
				String strMainHeadText = WizardsResourcesManager.Instance.getString("EventListenerHead");

				GC.KeepAlive(this);

				return strMainHeadText;
			}
		}
		public virtual String SubHeadText
		{
			get
			{
				String strSubHeadText = WizardsResourcesManager.Instance.getString("EventListenerSubHead");

				GC.KeepAlive(this);

				return strSubHeadText;
			}
		}
		public virtual String HelpFileURL
		{
			get
			{
				return "https://docs.example/help/platformapi/2.7/en-us/help/Events.html";
			}
		}

		public String EventName
		{
			get
			{
				if (m_pInternalEventRadio.Checked)
				{
					String name = m_pInternalEventCombo.Text;

					GC.KeepAlive(this);

					return name;
				}
				else
				{
					String name = m_pUserDefineEventName.Text;

					GC.KeepAlive(this);

					return name;
				}
			}
		}

		private void userDefineEventRadio_CheckedChanged(object sender, EventArgs e)
		{
			m_pUserDefineEventName.Enabled = m_pUserDefineEventRadio.Checked;

			GC.KeepAlive(this);
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.Bool)] bool disposing)
		{
			if(disposing)
			{
				//Eplicit destruction
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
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
