namespace Draviza.SL2Conf
{
	partial class PropertiesProjectControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool bDisposing)
		{
			// Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
			if (bDisposing)
			{
				if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
				ProjectControl.TreeNodeNameChanged -= UpdateProjectName;
			}
			if (bDisposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(bDisposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesProjectControl));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
			this.tbEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbEmail = new Infragistics.Win.Misc.UltraLabel();
			this.lbFax = new Infragistics.Win.Misc.UltraLabel();
			this.lbPhone = new Infragistics.Win.Misc.UltraLabel();
			this.lbEditor = new Infragistics.Win.Misc.UltraLabel();
			this.gbLine = new Infragistics.Win.Misc.UltraGroupBox();
			this.tbContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbContact = new Infragistics.Win.Misc.UltraLabel();
			this.tbCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbCustomer = new Infragistics.Win.Misc.UltraLabel();
			this.tbDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbDescription = new Infragistics.Win.Misc.UltraLabel();
			this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbName = new Infragistics.Win.Misc.UltraLabel();
			this.fpFowPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.btApply = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
			this.gbSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbFax)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPhone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbLine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbName)).BeginInit();
			this.fpFowPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbSettings
			// 
			this.gbSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
			appearance1.BackColor2 = System.Drawing.Color.LightGray;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Circular;
			appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.gbSettings.Appearance = appearance1;
			this.gbSettings.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
			this.gbSettings.Controls.Add(this.tbEmail);
			this.gbSettings.Controls.Add(this.tbFax);
			this.gbSettings.Controls.Add(this.tbPhone);
			this.gbSettings.Controls.Add(this.tbEditor);
			this.gbSettings.Controls.Add(this.lbEmail);
			this.gbSettings.Controls.Add(this.lbFax);
			this.gbSettings.Controls.Add(this.lbPhone);
			this.gbSettings.Controls.Add(this.lbEditor);
			this.gbSettings.Controls.Add(this.gbLine);
			this.gbSettings.Controls.Add(this.tbContact);
			this.gbSettings.Controls.Add(this.lbContact);
			this.gbSettings.Controls.Add(this.tbCustomer);
			this.gbSettings.Controls.Add(this.lbCustomer);
			this.gbSettings.Controls.Add(this.tbDescription);
			this.gbSettings.Controls.Add(this.lbDescription);
			this.gbSettings.Controls.Add(this.tbName);
			this.gbSettings.Controls.Add(this.lbName);
			appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
			this.gbSettings.HeaderAppearance = appearance2;
			this.gbSettings.Location = new System.Drawing.Point(8, 8);
			this.gbSettings.Name = "gbSettings";
			this.gbSettings.Size = new System.Drawing.Size(372, 300);
			this.gbSettings.TabIndex = 0;
			// 
			// tbEmail
			// 
			this.tbEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbEmail.Location = new System.Drawing.Point(92, 268);
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.Size = new System.Drawing.Size(272, 21);
			this.tbEmail.TabIndex = 7;
			// 
			// tbFax
			// 
			this.tbFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbFax.Location = new System.Drawing.Point(92, 240);
			this.tbFax.Name = "tbFax";
			this.tbFax.Size = new System.Drawing.Size(272, 21);
			this.tbFax.TabIndex = 6;
			// 
			// tbPhone
			// 
			this.tbPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbPhone.Location = new System.Drawing.Point(92, 212);
			this.tbPhone.Name = "tbPhone";
			this.tbPhone.Size = new System.Drawing.Size(272, 21);
			this.tbPhone.TabIndex = 5;
			// 
			// tbEditor
			// 
			this.tbEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbEditor.Location = new System.Drawing.Point(92, 184);
			this.tbEditor.Name = "tbEditor";
			this.tbEditor.Size = new System.Drawing.Size(272, 21);
			this.tbEditor.TabIndex = 4;
			// 
			// lbEmail
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.BackColor2 = System.Drawing.Color.Transparent;
			this.lbEmail.Appearance = appearance7;
			this.lbEmail.Location = new System.Drawing.Point(8, 270);
			this.lbEmail.Name = "lbEmail";
			this.lbEmail.Size = new System.Drawing.Size(80, 16);
			this.lbEmail.TabIndex = 20;
			this.lbEmail.Text = "Email:";
			this.lbEmail.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// lbFax
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.BackColor2 = System.Drawing.Color.Transparent;
			this.lbFax.Appearance = appearance8;
			this.lbFax.Location = new System.Drawing.Point(8, 242);
			this.lbFax.Name = "lbFax";
			this.lbFax.Size = new System.Drawing.Size(80, 16);
			this.lbFax.TabIndex = 19;
			this.lbFax.Text = "Fax:";
			this.lbFax.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// lbPhone
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.BackColor2 = System.Drawing.Color.Transparent;
			this.lbPhone.Appearance = appearance9;
			this.lbPhone.Location = new System.Drawing.Point(8, 214);
			this.lbPhone.Name = "lbPhone";
			this.lbPhone.Size = new System.Drawing.Size(80, 16);
			this.lbPhone.TabIndex = 18;
			this.lbPhone.Text = "Phone:";
			this.lbPhone.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// lbEditor
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.BackColor2 = System.Drawing.Color.Transparent;
			this.lbEditor.Appearance = appearance10;
			this.lbEditor.Location = new System.Drawing.Point(8, 188);
			this.lbEditor.Name = "lbEditor";
			this.lbEditor.Size = new System.Drawing.Size(80, 16);
			this.lbEditor.TabIndex = 17;
			this.lbEditor.Text = "Editor:";
			this.lbEditor.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// gbLine
			// 
			this.gbLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			appearance11.BackColor = System.Drawing.Color.Transparent;
			appearance11.BackColor2 = System.Drawing.Color.Transparent;
			this.gbLine.Appearance = appearance11;
			this.gbLine.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			appearance12.BorderColor = System.Drawing.Color.Silver;
			appearance12.BorderColor2 = System.Drawing.Color.Silver;
			this.gbLine.ContentAreaAppearance = appearance12;
			this.gbLine.Location = new System.Drawing.Point(8, 176);
			this.gbLine.Name = "gbLine";
			this.gbLine.Size = new System.Drawing.Size(356, 2);
			this.gbLine.TabIndex = 16;
			// 
			// tbContact
			// 
			this.tbContact.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbContact.Location = new System.Drawing.Point(92, 148);
			this.tbContact.Name = "tbContact";
			this.tbContact.Size = new System.Drawing.Size(272, 21);
			this.tbContact.TabIndex = 3;
			// 
			// lbContact
			// 
			appearance13.BackColor = System.Drawing.Color.Transparent;
			appearance13.BackColor2 = System.Drawing.Color.Transparent;
			this.lbContact.Appearance = appearance13;
			this.lbContact.Location = new System.Drawing.Point(8, 152);
			this.lbContact.Name = "lbContact";
			this.lbContact.Size = new System.Drawing.Size(80, 16);
			this.lbContact.TabIndex = 14;
			this.lbContact.Text = "Contact:";
			this.lbContact.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// tbCustomer
			// 
			this.tbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbCustomer.Location = new System.Drawing.Point(92, 120);
			this.tbCustomer.Name = "tbCustomer";
			this.tbCustomer.Size = new System.Drawing.Size(272, 21);
			this.tbCustomer.TabIndex = 2;
			// 
			// lbCustomer
			// 
			appearance14.BackColor = System.Drawing.Color.Transparent;
			appearance14.BackColor2 = System.Drawing.Color.Transparent;
			this.lbCustomer.Appearance = appearance14;
			this.lbCustomer.Location = new System.Drawing.Point(8, 124);
			this.lbCustomer.Name = "lbCustomer";
			this.lbCustomer.Size = new System.Drawing.Size(80, 16);
			this.lbCustomer.TabIndex = 12;
			this.lbCustomer.Text = "Customer:";
			this.lbCustomer.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// tbDescription
			// 
			this.tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbDescription.AutoSize = false;
			this.tbDescription.Location = new System.Drawing.Point(92, 40);
			this.tbDescription.Multiline = true;
			this.tbDescription.Name = "tbDescription";
			this.tbDescription.Size = new System.Drawing.Size(272, 74);
			this.tbDescription.TabIndex = 1;
			// 
			// lbDescription
			// 
			appearance15.BackColor = System.Drawing.Color.Transparent;
			appearance15.BackColor2 = System.Drawing.Color.Transparent;
			this.lbDescription.Appearance = appearance15;
			this.lbDescription.Location = new System.Drawing.Point(8, 42);
			this.lbDescription.Name = "lbDescription";
			this.lbDescription.Size = new System.Drawing.Size(80, 16);
			this.lbDescription.TabIndex = 10;
			this.lbDescription.Text = "Description:";
			this.lbDescription.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// tbName
			// 
			this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbName.Location = new System.Drawing.Point(92, 12);
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(272, 21);
			this.tbName.TabIndex = 0;
			// 
			// lbName
			// 
			appearance16.BackColor = System.Drawing.Color.Transparent;
			appearance16.BackColor2 = System.Drawing.Color.Transparent;
			this.lbName.Appearance = appearance16;
			this.lbName.Location = new System.Drawing.Point(8, 14);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(80, 16);
			this.lbName.TabIndex = 0;
			this.lbName.Text = "Name:";
			this.lbName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// fpFowPanel
			// 
			this.fpFowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.fpFowPanel.Controls.Add(this.btApply);
			this.fpFowPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.fpFowPanel.Location = new System.Drawing.Point(8, 312);
			this.fpFowPanel.Name = "fpFowPanel";
			this.fpFowPanel.Size = new System.Drawing.Size(376, 26);
			this.fpFowPanel.TabIndex = 1;
			// 
			// btApply
			// 
			appearance4.BorderColor = System.Drawing.Color.Transparent;
			appearance4.BorderColor2 = System.Drawing.Color.Transparent;
			appearance4.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance4.ImageBackground")));
			this.btApply.Appearance = appearance4;
			this.btApply.AutoSize = true;
			this.btApply.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			this.btApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			appearance5.BorderColor = System.Drawing.Color.Transparent;
			appearance5.BorderColor2 = System.Drawing.Color.Transparent;
			appearance5.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
			this.btApply.HotTrackAppearance = appearance5;
			this.btApply.Location = new System.Drawing.Point(336, 3);
			this.btApply.Name = "btApply";
			appearance6.BorderColor = System.Drawing.Color.Transparent;
			appearance6.BorderColor2 = System.Drawing.Color.Transparent;
			appearance6.BorderColor3DBase = System.Drawing.Color.Transparent;
			appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance6.ImageBackground")));
			this.btApply.PressedAppearance = appearance6;
			this.btApply.ShowFocusRect = false;
			this.btApply.ShowOutline = false;
			this.btApply.Size = new System.Drawing.Size(37, 18);
			this.btApply.TabIndex = 0;
			this.btApply.Text = "Apply";
			this.btApply.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btApply.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btApply.Click += new System.EventHandler(this.btApply_Click);
			// 
			// PropertiesProjectControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.Controls.Add(this.fpFowPanel);
			this.Controls.Add(this.gbSettings);
			this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Name = "PropertiesProjectControl";
			this.Size = new System.Drawing.Size(388, 347);
			this.Load += new System.EventHandler(this.PropertiesProjectControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
			this.gbSettings.ResumeLayout(false);
			this.gbSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbFax)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPhone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbLine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
			this.fpFowPanel.ResumeLayout(false);
			this.fpFowPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraGroupBox gbSettings;
		private Infragistics.Win.Misc.UltraLabel lbName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
		private Infragistics.Win.Misc.UltraLabel lbContact;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbCustomer;
		private Infragistics.Win.Misc.UltraLabel lbCustomer;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescription;
		private Infragistics.Win.Misc.UltraLabel lbDescription;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbContact;
		private Infragistics.Win.Misc.UltraGroupBox gbLine;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbEmail;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbFax;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbEditor;
		private Infragistics.Win.Misc.UltraLabel lbEmail;
		private Infragistics.Win.Misc.UltraLabel lbFax;
		private Infragistics.Win.Misc.UltraLabel lbPhone;
		private Infragistics.Win.Misc.UltraLabel lbEditor;
		private System.Windows.Forms.FlowLayoutPanel fpFowPanel;
		private Infragistics.Win.Misc.UltraButton btApply;
	}
}
