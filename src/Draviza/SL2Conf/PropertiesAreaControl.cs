using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using Draviza.SL2Conf.Data;
using Draviza.Translation;

namespace Draviza.SL2Conf
{
	public class PropertiesAreaControl : UserControl
	{
		/// <summary>
		/// Static, so listeners get apply events from every instance of this panel.
		/// </summary>
		public static event AreaDataChangedHandler AreaDataChanged;
		
        private AreaData Area;
        private LocalizationData Localization;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox gbSettings;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbName;
        private Infragistics.Win.Misc.UltraLabel lbName;
        private System.Windows.Forms.FlowLayoutPanel fpFowPanel;
        private Infragistics.Win.Misc.UltraButton btApply;

		public PropertiesAreaControl()
		{
			try
			{
                Localization = LocalizationData.GetInstance();
                Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);

				InitializeComponent();
			}
			catch (Exception e)
			{
			}
		}

        private void PropertiesAreaControl_Load(object sender, EventArgs e)
        {
            try
            {
                // ProjectControl's event is static, so it keeps this panel referenced while the
                // handler is attached.
                ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateAreaName);
            }
            catch (Exception e1)
			{
			}
        }

        private void LanguageChanged(int iLanguageId)
        {
            try
            {
                Translate();
            }
            catch (Exception e)
            {
            }
        }

        private void UpdateAreaName(object objSender, TreeNodeEventArgs e)
        {
            try
            {
                AreaData Area = e.objTreeNodeValue as AreaData;
                if (Area != null)
                {
                    // The local Area hides the field. this.Area is the panel's own area, which
                    // takes the name of the renamed tree node.
                    this.Area.sName = Area.sName;
                    tbName.Text = Area.sName;
                }
            }
            catch (Exception ex)
            {
            }
        }

		private void Translate()
		{
			try
			{
				// Texts are looked up by this control's Name and each child's Name, so renaming
				// any of them changes the keys.
				TranslationData Translation = new TranslationData(this.Name);

				lbName.Text = Translation.Translate(lbName.Name, "Name:");
                btApply.Text = Translation.Translate(btApply.Name, "Apply");
			}
			catch (Exception e)
			{
			}
		}

		private void InitControls()
		{
		}

		private void InitControlsData()
		{
			try
			{
				if (Area != null)
				{
                    tbName.Text = Area.sName;
				}
			}
			catch (Exception e)
			{
			}
		}

        /// <summary>
        /// A null area leaves the text box showing its previous text.
        /// </summary>
        public void SetData(AreaData Area)
		{
			try
			{
                this.Area = Area;

				InitControls();
				InitControlsData();
			}
			catch (Exception e)
			{
			}
		}

		private void btApply_Click(object sender, EventArgs e)
		{
			try
			{
				// The area is changed in place before the event, so listeners see the new name on
				// the same object.
				Area.sName = tbName.Text;

                if (AreaDataChanged != null)
                {
                    TreeNodeEventArgs e2 = new TreeNodeEventArgs(Area, null, null, null);
                    AreaDataChanged(this, e2);
                }
			}
			catch (Exception e1)
			{
			}
		}

        protected override void Dispose(bool bDisposing)
        {
            // Unsubscribed here, or the long-lived event sources would keep the disposed panel and still call it.
            if (bDisposing)
            {
                if (Localization != null) Localization.LanguageChanged -= LanguageChanged;
                ProjectControl.TreeNodeNameChanged -= UpdateAreaName;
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesAreaControl));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.gbSettings = new Infragistics.Win.Misc.UltraGroupBox();
            this.tbName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbName = new Infragistics.Win.Misc.UltraLabel();
            this.fpFowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btApply = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).BeginInit();
            this.gbSettings.SuspendLayout();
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
            appearance1.BackGradientStyle = (Infragistics.Win.GradientStyle)4;
            appearance1.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.Appearance = appearance1;
            this.gbSettings.BorderStyle = (Infragistics.Win.Misc.GroupBoxBorderStyle)12;
            this.gbSettings.Controls.Add(this.tbName);
            this.gbSettings.Controls.Add(this.lbName);
            appearance2.BorderColor3DBase = System.Drawing.Color.Transparent;
            this.gbSettings.HeaderAppearance = appearance2;
            this.gbSettings.Location = new System.Drawing.Point(8, 8);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(374, 48);
            this.gbSettings.TabIndex = 0;
            // 
            // tbName
            // 
            this.tbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbName.Location = new System.Drawing.Point(92, 13);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(274, 21);
            this.tbName.TabIndex = 0;
            // 
            // lbName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BackColor2 = System.Drawing.Color.Transparent;
            this.lbName.Appearance = appearance3;
            this.lbName.Location = new System.Drawing.Point(8, 15);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(80, 17);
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
            this.fpFowPanel.Location = new System.Drawing.Point(4, 64);
            this.fpFowPanel.Name = "fpFowPanel";
            this.fpFowPanel.Size = new System.Drawing.Size(380, 28);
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
            this.btApply.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)8;
            this.btApply.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor2 = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.Transparent;
            appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance5.ImageBackground")));
            this.btApply.HotTrackAppearance = appearance5;
            this.btApply.Location = new System.Drawing.Point(340, 3);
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
            // PropertiesAreaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.fpFowPanel);
            this.Controls.Add(this.gbSettings);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "PropertiesAreaControl";
            this.Size = new System.Drawing.Size(388, 409);
            this.Load += new System.EventHandler(this.PropertiesAreaControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbSettings)).EndInit();
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbName)).EndInit();
            this.fpFowPanel.ResumeLayout(false);
            this.fpFowPanel.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
