namespace Quadato.Wizards
{
	partial class EventListenerControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.m_pUserDefineEventName = new System.Windows.Forms.TextBox();
			this.m_pInternalEventCombo = new System.Windows.Forms.ComboBox();
			this.m_pUserDefineEventRadio = new System.Windows.Forms.RadioButton();
			this.m_pInternalEventRadio = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.m_pUserDefineEventName);
			this.groupBox1.Controls.Add(this.m_pInternalEventCombo);
			this.groupBox1.Controls.Add(this.m_pUserDefineEventRadio);
			this.groupBox1.Controls.Add(this.m_pInternalEventRadio);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.Location = new System.Drawing.Point(10, 10);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
			this.groupBox1.Size = new System.Drawing.Size(633, 555);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Event name";
			// 
			// m_pUserDefineEventName
			// 
			this.m_pUserDefineEventName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.m_pUserDefineEventName.Enabled = false;
			this.m_pUserDefineEventName.Location = new System.Drawing.Point(230, 116);
			this.m_pUserDefineEventName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.m_pUserDefineEventName.Name = "m_pUserDefineEventName";
			this.m_pUserDefineEventName.Size = new System.Drawing.Size(348, 28);
			this.m_pUserDefineEventName.TabIndex = 3;
			// 
			// m_pInternalEventCombo
			// 
			this.m_pInternalEventCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.m_pInternalEventCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_pInternalEventCombo.FormattingEnabled = true;
			this.m_pInternalEventCombo.Items.AddRange(new object[] {
            "Quadato.EplApi.OnMainEnd",
            "Quadato.EplApi.OnMainStart",
            "Quadato.EplApi.OnPostOpenProject",
            "Quadato.EplApi.OnUserPreCloseProject",
            "Ged.Redraw",
            "NCSettingsMachineTools.Redraw",
            "onActionStart.String.*",
            "onActionEnd.String.*",
            "Page.ConnectionDirty",
            "Project.CablingDirty"});
			this.m_pInternalEventCombo.Location = new System.Drawing.Point(230, 67);
			this.m_pInternalEventCombo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.m_pInternalEventCombo.Name = "m_pInternalEventCombo";
			this.m_pInternalEventCombo.Size = new System.Drawing.Size(348, 30);
			this.m_pInternalEventCombo.TabIndex = 2;
			// 
			// m_pUserDefineEventRadio
			// 
			this.m_pUserDefineEventRadio.AutoSize = true;
			this.m_pUserDefineEventRadio.Location = new System.Drawing.Point(18, 119);
			this.m_pUserDefineEventRadio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.m_pUserDefineEventRadio.Name = "m_pUserDefineEventRadio";
			this.m_pUserDefineEventRadio.Size = new System.Drawing.Size(181, 26);
			this.m_pUserDefineEventRadio.TabIndex = 1;
			this.m_pUserDefineEventRadio.Text = "User define event:";
			this.m_pUserDefineEventRadio.UseVisualStyleBackColor = true;
			this.m_pUserDefineEventRadio.CheckedChanged += new System.EventHandler(this.userDefineEventRadio_CheckedChanged);
			// 
			// m_pInternalEventRadio
			// 
			this.m_pInternalEventRadio.AutoSize = true;
			this.m_pInternalEventRadio.Checked = true;
			this.m_pInternalEventRadio.Location = new System.Drawing.Point(18, 68);
			this.m_pInternalEventRadio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.m_pInternalEventRadio.Name = "m_pInternalEventRadio";
			this.m_pInternalEventRadio.Size = new System.Drawing.Size(148, 26);
			this.m_pInternalEventRadio.TabIndex = 0;
			this.m_pInternalEventRadio.TabStop = true;
			this.m_pInternalEventRadio.Text = "Internal event:";
			this.m_pInternalEventRadio.UseVisualStyleBackColor = true;
			// 
			// EventListenerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Margin = new System.Windows.Forms.Padding(10);
			this.MinimumSize = new System.Drawing.Size(450, 0);
			this.Name = "EventListenerControl";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.Size = new System.Drawing.Size(653, 575);
			this.Load += new System.EventHandler(this.EventListenerControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox m_pUserDefineEventName;
		private System.Windows.Forms.ComboBox m_pInternalEventCombo;
		private System.Windows.Forms.RadioButton m_pUserDefineEventRadio;
		private System.Windows.Forms.RadioButton m_pInternalEventRadio;
	}
}
