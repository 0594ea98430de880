using System.Drawing;
using System.Windows.Forms;

namespace Quadato.Wizards
{
    /// <summary>
    /// When we need usercontrols for the wizards, we need to implement this interface.
    /// </summary>
    public interface IWizardControl
    {
        /// <summary>
        /// Specifies user control.
        /// </summary>
        UserControl UserControl { get;}

        /// <summary>
        /// Specifies image, which is displayed in title area of the wizard.
        /// </summary>
        Image HeadImage { get;}

        /// <summary>
        /// Specifies main head text.
        /// </summary>
        string MainHeadText { get;}

        /// <summary>
        /// Specifies sub head text.
        /// </summary>
        string SubHeadText { get;}

        /// <summary>
        /// URL of file, which contains wizard help.
        /// </summary>
        string HelpFileURL { get;}
    }
}
