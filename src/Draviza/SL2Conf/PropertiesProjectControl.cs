/*
 * Edits a project's descriptive fields. SetData stores a ProjectData and fills the text boxes from
 * it; Apply writes the boxes back into that same object and raises the static ProjectDataChanged
 * event. Labels are retranslated when the language changes, and renames reported by ProjectControl
 * are mirrored into the stored project and the name box. Every method with a body catches and
 * discards all exceptions.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using Draviza.Translation;
using Draviza.SL2Conf.Data;

namespace Draviza.SL2Conf
{
	public delegate void ProjectDataChangedHandler(object objSender, TreeNodeEventArgs e);
	public partial class PropertiesProjectControl : UserControl
	{
		/// <summary>
		/// Static, so a subscriber hears Apply from every instance of this control.
		/// </summary>
		public static event ProjectDataChangedHandler ProjectDataChanged;
		/// <summary>
		/// Holds the caller's object, not a copy, so Apply and renames change it directly; it stays
		/// null until SetData is called.
		/// </summary>
		private ProjectData Project = null;
		LocalizationData Localization = null;

		public PropertiesProjectControl()
		{
			try
			{
				Localization = LocalizationData.GetInstance();
				// Translation runs only on later language changes, so until then the labels keep
				// their designer text.
				Localization.LanguageChanged += new LanguageChangedEventHandler(LanguageChanged);
				InitializeComponent();
			}
			catch (Exception) { }
		}

		private void PropertiesProjectControl_Load(object sender, EventArgs e)
		{
			try
			{
				// Static event: this instance reacts to renames made anywhere in ProjectControl.
				ProjectControl.TreeNodeNameChanged += new TreeNodeNameChangedHandler(UpdateProjectName);
			}
			catch (Exception) { }
		}

		private void LanguageChanged(int iLanguageId)
		{
			try
			{
				Translate();
			}
			catch (Exception) { }
		}

		private void UpdateProjectName(object objSender, TreeNodeEventArgs e)
		{
			try
			{
				// Nodes whose value is not a ProjectData are ignored.
				ProjectData ProjectNode = e.objTreeNodeValue as ProjectData;
				if (ProjectNode != null)
				{
					Project.sName = ProjectNode.sName;
					tbName.Text = ProjectNode.sName;
				}
			}
			catch (Exception) { }
		}

		private void Translate()
		{
			try
			{
				// Lookups use the control Names as keys, so renaming a control in the designer
				// changes its key.
				TranslationData Translation = new TranslationData(this.Name);
				lbName.Text = Translation.Translate(lbName.Name, "Name:");
				lbDescription.Text = Translation.Translate(lbDescription.Name, "Description:");
				lbCustomer.Text = Translation.Translate(lbCustomer.Name, "Customer:");
				lbContact.Text = Translation.Translate(lbContact.Name, "Contact:");
				lbEditor.Text = Translation.Translate(lbEditor.Name, "Editor:");
				lbPhone.Text = Translation.Translate(lbPhone.Name, "Phone:");
				lbFax.Text = Translation.Translate(lbFax.Name, "Fax:");
				lbEmail.Text = Translation.Translate(lbEmail.Name, "Email:");
				btApply.Text = Translation.Translate(btApply.Name, "Apply");
			}
			catch (Exception) { }
		}

		private void InitControls()
		{
		}

		private void InitControlsData()
		{
			try
			{
				if (Project != null)
				{
					tbName.Text = Project.sName;
					tbDescription.Text = Project.sDescription;
					tbCustomer.Text = Project.sCustomer;
					tbContact.Text = Project.sContact;
					tbEditor.Text = Project.sEditor;
					tbPhone.Text = Project.sPhone;
					tbFax.Text = Project.sFax;
					tbEmail.Text = Project.sEmail;
				}
			}
			catch (Exception) { }
		}

		public void SetData(ProjectData Project)
		{
			try
			{
				// The project must be stored before InitControlsData, which reads it.
				this.Project = Project;
				InitControls();
				InitControlsData();
			}
			catch (Exception) { }
		}

		private void btApply_Click(object sender, EventArgs e)
		{
			try
			{
				Project.sName = tbName.Text;
				Project.sDescription = tbDescription.Text;
				Project.sCustomer = tbCustomer.Text;
				Project.sContact = tbContact.Text;
				Project.sEditor = tbEditor.Text;
				Project.sPhone = tbPhone.Text;
				Project.sFax = tbFax.Text;
				Project.sEmail = tbEmail.Text;

				// Copying the event to a local means a subscriber removed after the null check
				// cannot make the call fail.
				ProjectDataChangedHandler eProjectChanged = ProjectDataChanged;
				if (eProjectChanged != null)
					eProjectChanged(this, new TreeNodeEventArgs(Project, null, null, null));
			}
			catch (Exception) { }
		}

	}
}
