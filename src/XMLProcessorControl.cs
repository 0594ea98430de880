/*
 * Wizard page that asks for a processor category and a data-flow direction, and supplies its own
 * title texts, head image and help link through IWizardControl. Texts and images come from
 * WizardsResourcesManager, and the Visual Basic language selects a separate image key. On load the
 * direction list selects its first item, and CanImport and CanExport derive the direction from the
 * selected index. XMLProcessorWizard reads ProcessorCategory, CanImport and CanExport after
 * showDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Quadato.Wizards
{
    /// <summary>
    /// Control for joining all controls for Test Data Processor into 1 user control.
    /// </summary>
    public class XMLProcessorControl : UserControl, IWizardControl
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public XMLProcessorControl(Language nLanguage)
        {
            // If InitializeComponent throws, the partly built control is disposed before the
            // exception propagates.
            bool l_bComponentsInitialized = false;
            try
            {
                // The language affects only which head image key is used.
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

        private Language m_nLanguage;
        #endregion


        #region Value holder

        /// <summary>
        /// The control is its own page, so the host gets this instance.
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
                // Visual Basic uses "VBXMLProcessorHeadImage"; every other language uses
                // "XMLProcessorHeadImage".
                string l_strKey = "XMLProcessorHeadImage";
                if (m_nLanguage == Language.VisualBasic)
                {
                    l_strKey = "VBXMLProcessorHeadImage";
                }
                System.Drawing.Image l_pResult = WizardsResourcesManager.Instance.getImage(
                    l_strKey);
                GC.KeepAlive(this);
                return l_pResult;
            }
        }

        public virtual string MainHeadText
        {
            get
            {
                string l_strResult = WizardsResourcesManager.Instance.getString(
                    "XMLProcessorHead");
                GC.KeepAlive(this);
                return l_strResult;
            }
        }

        public virtual string SubHeadText
        {
            get
            {
                string l_strResult = WizardsResourcesManager.Instance.getString(
                    "XMLProcessorSubHead");
                GC.KeepAlive(this);
                return l_strResult;
            }
        }

        /// <summary>
        /// The same fixed link is returned for every language.
        /// </summary>
        public virtual string HelpFileURL
        {
            get
            {
                return "https://help.example/help/platformapi/2.7/en-us/help/XMLProcessor.html";
            }
        }

        public string ProcessorCategory
        {
            get
            {
                // The raw text is returned untrimmed and may be empty.
                string l_strResult = m_pProcessorCategoryTextBox.Text;
                GC.KeepAlive(this);
                return l_strResult;
            }
        }

        public bool CanImport
        {
            get
            {
                // The item order is 0 "Only import", 1 "Only export" and 2 "Import and export".
                // Index 1 gives false here, while 0 and 2 give true. With no selection, index -1
                // gives true for both flags.
                bool l_bResult = (m_pDataFlowCombo.SelectedIndex != 1);
                GC.KeepAlive(this);
                return l_bResult;
            }
        }

        public bool CanExport
        {
            get
            {
                // Index 0 gives false, while 1 and 2 give true. For example, "Import and export"
                // makes both CanImport and CanExport true.
                bool l_bResult = (m_pDataFlowCombo.SelectedIndex != 0);
                GC.KeepAlive(this);
                return l_bResult;
            }
        }
        #endregion

        #region Handler
        /// <summary>
        /// Selecting index 0 makes "Only import" the default. The count check avoids an exception
        /// on an empty list.
        /// </summary>
        private void XMLProcessorControl_Load(object sender, EventArgs e)
        {
            if (m_pDataFlowCombo.Items.Count > 0)
            {
                m_pDataFlowCombo.SelectedIndex = 0;
            }
            GC.KeepAlive(this);
        }
        #endregion


        #region Destructor

        /// <summary>
        /// The finally block makes the base control dispose even if disposing the designer
        /// container throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        private TextBox m_pProcessorCategoryTextBox;
        private Label label2;
        /// <summary>
        /// CanImport and CanExport depend on the order of the items added to this list in
        /// InitializeComponent.
        /// </summary>
        private ComboBox m_pDataFlowCombo;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_pDataFlowCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.m_pProcessorCategoryTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.m_pDataFlowCombo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.m_pProcessorCategoryTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(417, 208);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Processor";
            // 
            // m_pDataFlowCombo
            // 
            this.m_pDataFlowCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pDataFlowCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_pDataFlowCombo.FormattingEnabled = true;
            this.m_pDataFlowCombo.Items.AddRange(new object[] {
            "Only import",
            "Only export",
            "Import and export"});
            this.m_pDataFlowCombo.Location = new System.Drawing.Point(163, 112);
            this.m_pDataFlowCombo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_pDataFlowCombo.Name = "m_pDataFlowCombo";
            this.m_pDataFlowCombo.Size = new System.Drawing.Size(250, 30);
            this.m_pDataFlowCombo.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 116);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data flow:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 68);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "Category:";
            // 
            // m_pProcessorCategoryTextBox
            // 
            this.m_pProcessorCategoryTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pProcessorCategoryTextBox.Location = new System.Drawing.Point(163, 64);
            this.m_pProcessorCategoryTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.m_pProcessorCategoryTextBox.Name = "m_pProcessorCategoryTextBox";
            this.m_pProcessorCategoryTextBox.Size = new System.Drawing.Size(250, 28);
            this.m_pProcessorCategoryTextBox.TabIndex = 0;
            // 
            // XMLProcessorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(10);
            this.Name = "XMLProcessorControl";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Size = new System.Drawing.Size(437, 228);
            this.Load += new System.EventHandler(this.XMLProcessorControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

              
    }
}
