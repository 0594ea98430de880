/*
 * Modal host form that frames a wizard page. It has a title strip with head texts and an image, a
 * fill panel for the page control, and OK, Cancel and Help buttons. Callers assign the write-only
 * properties before showing the form. OK and Cancel close it through their DialogResult values,
 * and the Help button or F1 opens the stored help URL.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Quadato.Wizards
{
    /// <summary>
    /// Main modal wizard dialog.
    /// Contents:
    ///  a) wizard main control - hosted by WizardMainDialog
    ///  b) title image and 'main header/subheader'
    ///  c) OK/Cancel/Help buttons
    /// </summary>
    public class WizardMainDialog : System.Windows.Forms.Form
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardMainDialog()
        {
            // If InitializeComponent throws, the finally block disposes the partly built form
            // before the exception propagates.
            bool l_bComponentsInitialized = false;

            try
            {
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

        #region Value holders
        /// <summary>
        /// Each assignment adds another control to the panel without removing earlier ones. A null
        /// value throws when Dock is set.
        /// </summary>
        public UserControl MainControl
        {
            set
            {
                // Set a dock
                value.Dock = DockStyle.Fill;

                m_pMainControlPanel.Controls.Add(value);
                // GC.KeepAlive only keeps this instance reachable up to this call; it has no
                // effect on what is displayed.
                GC.KeepAlive(this);
            }
        }

        public string MainHeadText
        {
            set
            { 
                m_pMainHeadText.Text = value;
                GC.KeepAlive(this);
            }
        }

        public string SubHeadText
        {
            set
            {
                m_pSubHeadText.Text = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Only stored here; it is read when help is requested.
        /// </summary>
        public string HelpFileURL
        {
            set
            {
                m_strHelpFileURL = value;
            }
        }

        public Image HeadImage
        {
            set 
            {
                m_pTitlePictureBox.Image = value;
                GC.KeepAlive(this);
            }
        }
        #endregion


        #region Destructor

        /// <summary>
        /// The finally block makes the base form dispose even if disposing the designer container
        /// throws.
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


        #region Handlers

        /// <summary>
        /// F1 is routed to the Help button handler, which ignores its arguments, so passing nulls
        /// is enough.
        /// </summary>
        private void WizardMainDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            helpButton_Click(null, null);
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, m_strHelpFileURL);
        }

        #endregion


        #region Attributes

        private System.Windows.Forms.Button m_pHelpButton;
        private System.Windows.Forms.Button m_pCancelButton;
        private System.Windows.Forms.Button m_pOkButton;

        private System.Windows.Forms.Label m_pUpperSeparator;

        private System.Windows.Forms.Panel m_pTitlePanel;
        private System.Windows.Forms.Panel m_pMainControlPanel;

        private System.Windows.Forms.Label m_pSubHeadText;
        private System.Windows.Forms.Label m_pMainHeadText;
        private System.Windows.Forms.PictureBox m_pTitlePictureBox;
        private System.Windows.Forms.UserControl m_pMainControl;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// Set through HelpFileURL and passed to Help.ShowHelp.
        /// </summary>
        private string m_strHelpFileURL;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_pHelpButton = new System.Windows.Forms.Button();
            this.m_pCancelButton = new System.Windows.Forms.Button();
            this.m_pOkButton = new System.Windows.Forms.Button();
            this.m_pUpperSeparator = new System.Windows.Forms.Label();
            this.m_pTitlePanel = new System.Windows.Forms.Panel();
            this.m_pSubHeadText = new System.Windows.Forms.Label();
            this.m_pMainHeadText = new System.Windows.Forms.Label();
            this.m_pTitlePictureBox = new System.Windows.Forms.PictureBox();
            this.m_pMainControlPanel = new System.Windows.Forms.Panel();
            this.m_pTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pTitlePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // m_pHelpButton
            // 
            this.m_pHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pHelpButton.Location = new System.Drawing.Point(392, 400);
            this.m_pHelpButton.Name = "m_pHelpButton";
            this.m_pHelpButton.Size = new System.Drawing.Size(75, 23);
            this.m_pHelpButton.TabIndex = 2;
            this.m_pHelpButton.Text = "Help";
            this.m_pHelpButton.UseVisualStyleBackColor = true;
            this.m_pHelpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // m_pCancelButton
            // 
            this.m_pCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_pCancelButton.Location = new System.Drawing.Point(296, 400);
            this.m_pCancelButton.Name = "m_pCancelButton";
            this.m_pCancelButton.Size = new System.Drawing.Size(75, 23);
            this.m_pCancelButton.TabIndex = 1;
            this.m_pCancelButton.Text = "Cancel";
            this.m_pCancelButton.UseVisualStyleBackColor = true;
            // 
            // m_pOkButton
            // 
            this.m_pOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_pOkButton.Location = new System.Drawing.Point(200, 400);
            this.m_pOkButton.Name = "m_pOkButton";
            this.m_pOkButton.Size = new System.Drawing.Size(75, 23);
            this.m_pOkButton.TabIndex = 0;
            this.m_pOkButton.Text = "OK";
            this.m_pOkButton.UseVisualStyleBackColor = true;
            // 
            // m_pUpperSeparator
            // 
            this.m_pUpperSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pUpperSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_pUpperSeparator.Location = new System.Drawing.Point(-7, 72);
            this.m_pUpperSeparator.Name = "m_pUpperSeparator";
            this.m_pUpperSeparator.Size = new System.Drawing.Size(613, 3);
            this.m_pUpperSeparator.TabIndex = 4;
            // 
            // m_pTitlePanel
            // 
            this.m_pTitlePanel.BackColor = System.Drawing.Color.White;
            this.m_pTitlePanel.Controls.Add(this.m_pSubHeadText);
            this.m_pTitlePanel.Controls.Add(this.m_pMainHeadText);
            this.m_pTitlePanel.Controls.Add(this.m_pTitlePictureBox);
            this.m_pTitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_pTitlePanel.Location = new System.Drawing.Point(0, 0);
            this.m_pTitlePanel.Name = "m_pTitlePanel";
            this.m_pTitlePanel.Size = new System.Drawing.Size(614, 72);
            this.m_pTitlePanel.TabIndex = 5;
            // 
            // m_pSubHeadText
            // 
            this.m_pSubHeadText.AutoSize = true;
            this.m_pSubHeadText.Location = new System.Drawing.Point(16, 40);
            this.m_pSubHeadText.Name = "m_pSubHeadText";
            this.m_pSubHeadText.Size = new System.Drawing.Size(73, 13);
            this.m_pSubHeadText.TabIndex = 2;
            this.m_pSubHeadText.Text = "Sub head text";
            // 
            // m_pMainHeadText
            // 
            this.m_pMainHeadText.AutoSize = true;
            this.m_pMainHeadText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_pMainHeadText.Location = new System.Drawing.Point(16, 8);
            this.m_pMainHeadText.Name = "m_pMainHeadText";
            this.m_pMainHeadText.Size = new System.Drawing.Size(127, 20);
            this.m_pMainHeadText.TabIndex = 1;
            this.m_pMainHeadText.Text = "Main head text";
            // 
            // m_pTitlePictureBox
            // 
            this.m_pTitlePictureBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_pTitlePictureBox.Location = new System.Drawing.Point(476, 0);
            this.m_pTitlePictureBox.Name = "m_pTitlePictureBox";
            this.m_pTitlePictureBox.Size = new System.Drawing.Size(138, 72);
            this.m_pTitlePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pTitlePictureBox.TabIndex = 0;
            this.m_pTitlePictureBox.TabStop = false;
            this.m_pTitlePictureBox.WaitOnLoad = true;
            // 
            // m_pMainControlPanel
            // 
            this.m_pMainControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_pMainControlPanel.Location = new System.Drawing.Point(1, 72);
            this.m_pMainControlPanel.Name = "m_pMainControlPanel";
            this.m_pMainControlPanel.Size = new System.Drawing.Size(606, 314);
            this.m_pMainControlPanel.TabIndex = 6;
            // 
            // WizardMainDialog
            // 
            this.AcceptButton = this.m_pOkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.m_pCancelButton;
            this.ClientSize = new System.Drawing.Size(614, 449);
            this.Controls.Add(this.m_pUpperSeparator);
            this.Controls.Add(this.m_pTitlePanel);
            this.Controls.Add(this.m_pOkButton);
            this.Controls.Add(this.m_pCancelButton);
            this.Controls.Add(this.m_pHelpButton);
            this.Controls.Add(this.m_pMainControlPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(630, 488);
            this.Name = "WizardMainDialog";
            this.Text = "Wizard";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.WizardMainDialog_HelpRequested);
            this.m_pTitlePanel.ResumeLayout(false);
            this.m_pTitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pTitlePictureBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
