/*
 * A Windows Forms control that asks for a verification's check type and message number, and gives
 * the wizard dialog its header image, header texts and help address through IWizardControl. The
 * constructor stores the template language before building the child controls, and HeadImage later
 * uses it to pick the image. The header image and texts come from the WizardsResourcesManager
 * singleton. The Load handler preselects the first check type, so CheckType has a value once the
 * control is shown. CheckType and MessageId read the controls live, so they hold whatever the user
 * left in them.
 */
using System;
using System.Windows.Forms;

namespace Quadato.Wizards
{
    /// <summary>
    /// Control for choosing the check type and message number of a verification.
    /// </summary>
    public class VerificationControl : UserControl, IWizardControl
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public VerificationControl(Language nLanguage)
        {
            // Set to true only after InitializeComponent returns. If that call throws, the finally
            // block disposes the half-built control through the base class instead of leaving its
            // window resources behind.
            bool l_bComponentsInitialized = false;
            try
            {
                m_nLanguage = nLanguage;
                // Required by Visual Studio .NET Windows Forms designer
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
        #endregion

        #region Attributes
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Language given to the constructor. Only HeadImage reads it, to choose between the two
        /// image keys.
        /// </summary>
        private Language m_nLanguage;
        #endregion


        #region Value holder

        /// <summary>
        /// Returns the control itself, so one object serves both as the IWizardControl and as the
        /// control the dialog hosts.
        /// </summary>
        public virtual System.Windows.Forms.UserControl UserControl
        {
            get
            {
                return this;
            }
        }

        public virtual System.Drawing.Image HeadImage
        {
            get
            {
                string l_strKey = "VerificationHeadImage";
                // VisualBasic selects "VBVerificationHeadImage". CSharp, or any other value, keeps
                // "VerificationHeadImage".
                if (m_nLanguage == Language.VisualBasic)
                {
                    l_strKey = "VBVerificationHeadImage";
                }
                System.Drawing.Image l_pResult = WizardsResourcesManager.Instance.getImage(
                    l_strKey);
                // Keeps this instance reachable until the resource lookup has returned. The other
                // getters follow the same pattern.
                GC.KeepAlive(this);
                return l_pResult;
            }
        }

        public virtual string MainHeadText
        {
            get
            {
                string l_strResult = WizardsResourcesManager.Instance.getString(
                    "VerificationHead");
                GC.KeepAlive(this);
                return l_strResult;
            }
        }

        public virtual string SubHeadText
        {
            get
            {
                string l_strResult = WizardsResourcesManager.Instance.getString(
                    "VerificationSubHead");
                GC.KeepAlive(this);
                return l_strResult;
            }
        }

        public virtual string HelpFileURL
        {
            get
            {
                // The same for both languages, unlike HeadImage.
                return "https://help.example/help/platformapi/2.7/en-us/help/Verification.html";
            }
        }

        /// <summary>
        /// Text of the selected check type, as VerificationWizard compares it.
        /// </summary>
        public string CheckType
        {
            get
            {
                // The combo is a DropDownList, so this is one of the four listed items, or empty
                // while nothing is selected.
                string l_strResult = m_pCheckTypeCombo.Text;
                GC.KeepAlive(this);
                return l_strResult;
            }
        }

        /// <summary>
        /// Message number as typed.
        /// </summary>
        public string MessageId
        {
            get
            {
                // Not trimmed or checked, so it may be empty or non-numeric.
                string l_strResult = m_pMessageIdTextBox.Text;
                GC.KeepAlive(this);
                return l_strResult;
            }
        }
        #endregion

        #region Handler
        /// <summary>
        /// Selects the first check type as the default.
        /// </summary>
        private void VerificationControl_Load(object sender, EventArgs e)
        {
            // With an empty list, setting SelectedIndex to 0 would throw
            // ArgumentOutOfRangeException.
            if (m_pCheckTypeCombo.Items.Count > 0)
            {
                m_pCheckTypeCombo.SelectedIndex = 0;
            }
            GC.KeepAlive(this);
        }
        #endregion


        #region Destructor

        protected override void Dispose(bool disposing)
        {
            // The disposing path releases the designer container and then the base. The finally
            // block runs the base dispose even if the container throws. The finalizer path touches
            // no managed objects.
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                    GC.KeepAlive(this);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
        #endregion


        #region Designer
        private GroupBox groupBox1;
        private Label label1;
        private ComboBox m_pCheckTypeCombo;
        private Label label2;
        private TextBox m_pMessageIdTextBox;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_pMessageIdTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_pCheckTypeCombo = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_pMessageIdTextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_pCheckTypeCombo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(417, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Verification";
            // 
            // m_pMessageIdTextBox
            // 
            this.m_pMessageIdTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pMessageIdTextBox.Location = new System.Drawing.Point(163, 112);
            this.m_pMessageIdTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_pMessageIdTextBox.Name = "m_pMessageIdTextBox";
            this.m_pMessageIdTextBox.Size = new System.Drawing.Size(250, 28);
            this.m_pMessageIdTextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 116);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(135, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Message number:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 68);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Check type:";
            // 
            // m_pCheckTypeCombo
            // 
            this.m_pCheckTypeCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pCheckTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_pCheckTypeCombo.FormattingEnabled = true;
            this.m_pCheckTypeCombo.Items.AddRange(new object[] {
            "Base",
            "Function",
            "Interuption point",
            "Potential"});
            this.m_pCheckTypeCombo.Location = new System.Drawing.Point(163, 64);
            this.m_pCheckTypeCombo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_pCheckTypeCombo.Name = "m_pCheckTypeCombo";
            this.m_pCheckTypeCombo.Size = new System.Drawing.Size(250, 30);
            this.m_pCheckTypeCombo.TabIndex = 1;
            // 
            // VerificationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "VerificationControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(437, 228);
            this.Load += new System.EventHandler(this.VerificationControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
