/*
 * Holds one shared instance, built when the type initializes, that wraps a ResourceManager for
 * this assembly's "Wizards" resources and looks up images and strings by name.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Drawing;

namespace Quadato.Wizards
{
	class WizardsResourcesManager
	{
		public static WizardsResourcesManager Instance
		{
			get
			{
				return sm_pInstance;
			}
		}

		public Image getImage(String strResourceName)
		{
			Object pObject = m_pResourceManager.GetObject(strResourceName);

			GC.KeepAlive(this);

			// A missing name gives null, and a resource of another type makes this cast throw
			// InvalidCastException.
			return (Image)pObject;
		}

		public String getString(String strResourceName)
		{
			Object pObject = m_pResourceManager.GetObject(strResourceName);

			GC.KeepAlive(this);

			return (String)pObject;
		}

		private WizardsResourcesManager()
		{
			m_pResourceManager = new ResourceManager("Wizards", Assembly.GetExecutingAssembly());
		}

		private readonly static WizardsResourcesManager	sm_pInstance = new WizardsResourcesManager();
		private ResourceManager							m_pResourceManager;
	}
}
