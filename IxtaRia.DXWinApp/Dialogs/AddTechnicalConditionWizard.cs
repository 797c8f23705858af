/*
 * Lets the user add a technical condition in one of two ways, either through a two-page wizard or
 * by picking from saved templates, with both tabs working on one presentation model. The
 * constructor initializes the controls, binds the date editors to the model's SelectedItem and
 * fills the template lookup. On the wizard tab, Next shows only the criterion editors the item
 * uses, passes the chosen parameter to the model and refreshes those editors. Finish can create a
 * template and then saves. On the template tab, choosing a lookup entry sets CurrentTemplate and
 * reloads the view, and delete or edit rebuilds the lookup list before reloading.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Controls.Criteria;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;
using IxtaRia.Infrastructure.Utils;


namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Two tabs share one presentation model. The wizard tab builds a new condition, and the
    /// template tab picks, edits or deletes saved templates.
    /// </summary>
    public class AddTechnicalConditionWizard : DevExpress.XtraEditors.XtraForm
    {

		/// <summary>
		/// The only state the handlers share. SelectedItem, CurrentTemplate and Templates all live
		/// here, and the form only reads or reassigns them.
		/// </summary>
		private readonly TechnicalConditionPresentationModel _technicalConditionPM;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraWizard.WizardPage wizardPageChouseParameter;
		private DevExpress.XtraWizard.WizardControl wizardControl1;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraWizard.WizardPage wizardPageSetupParameter;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursInitial;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursInitialTime;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursInterval;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursLimitValue;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceInitialValue;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceInitialTime;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceIntervalValue;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceLimitValue;
		private FlowLayoutPanel flowLayoutPanel1;
		private TimeCriterionControl timeCriterionProperty;
		private DistanceCriterionControl distanceCriterionProperty;
		private HoursCriterionControl hoursCriterionProperty;
		/// <summary>
		/// Its Parameter is what Next hands to the model.
		/// </summary>
		private ParameterSelectionControl _parameterSelectionControl;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private ParameterSelectionControl parameterSelectionControl1;
		private CriterionSelectionControl criterionSelectionControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.DateEdit dateEditUpdateTime;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		/// <summary>
		/// Both date editors bind UpdateTime through this source. It holds an object reference, so
		/// a later swap of the model's SelectedItem shows only after DataSource is reassigned.
		/// </summary>
		private BindingSource bindingSource1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage templatePage;
		/// <summary>
		/// Read only when Finish is clicked.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit saveTemplateCheckBox;
		private FlowLayoutPanel flowLayoutPanel2;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.DateEdit tempateUpdateTime;
		private DevExpress.XtraEditors.SimpleButton buttonParameterDelete;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private Label label1;
		private TimeCriterionControl temaplateTimeCriterion;
		private DistanceCriterionControl templateDistanceCriterionControl;
		private HoursCriterionControl templateHoursCriterionControl;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnAddTemplateCriteria;
		public DevExpress.XtraEditors.PanelControl panBUTTONS;
		public DevExpress.XtraEditors.SimpleButton btnOK;
		public DevExpress.XtraEditors.SimpleButton btnCANCEL;
		/// <summary>
		/// ValueMember is Id, so EditValue holds a template Guid, which the change handler matches
		/// against Templates.
		/// </summary>
		private DevExpress.XtraEditors.LookUpEdit lookUpCarParameter;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		/// <summary>
		/// A list of Id and parameter-name pairs built from Templates. It is rebuilt in the
		/// constructor, after a delete and after an edit.
		/// </summary>
		private BindingSource parameterBindingSource;
		private DevExpress.XtraEditors.SimpleButton btnParameterEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

		public AddTechnicalConditionWizard(TechnicalConditionPresentationModel technicalConditionPresentationModel)
        {
			InitializeComponent();
	      _technicalConditionPM = technicalConditionPresentationModel;
		
			// Every IInitialization control in the form, nested ones included, is initialized
			// before any data is bound.
			ControlExtension.GetControls<IInitialization>(this, true).ToList().ForEach(c => c.Initialize());
			// Binds the item as it is at construction time. LoadTemplate rebinds whenever
			// SelectedItem may have changed.
			bindingSource1.DataSource = _technicalConditionPM.SelectedItem;
			// Must run before the projection below, which reads Templates.
			_technicalConditionPM.LoadTemplates();

			// The lookup list is a projection of Templates, so it is rebuilt after every delete or
			// edit to show the current set.
			parameterBindingSource.DataSource = _technicalConditionPM.Templates.Select(p => new IxtaRia.Infrastructure.Utils.Dictionary<Guid, string>(p.Id, p.Parameter.Name)).ToList();

        }

        private void wizardControl1_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {	
				// Each flag controls its own editor independently, so any mix of the three can be
				// visible.
				timeCriterionProperty.Visible = _technicalConditionPM.SelectedItem.IsTimeCriterion;
				distanceCriterionProperty.Visible = _technicalConditionPM.SelectedItem.IsDistanceCriterion;
				hoursCriterionProperty.Visible = _technicalConditionPM.SelectedItem.IsHoursCriterion;
	
			// Runs after visibility is set from the first page's choices. The criterion controls
			// refresh only afterwards, so they read the chosen parameter.
			_technicalConditionPM.SetParameter(_parameterSelectionControl.Parameter);

			// All three refresh, including hidden ones.
			timeCriterionProperty.UpdateData();
			distanceCriterionProperty.UpdateData();
			hoursCriterionProperty.UpdateData();
        }

        /// <summary>
        /// e.Cancel is left untouched, so finishing always goes ahead after Save returns.
        /// </summary>
        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
			// The template is created before Save, from the same SelectedItem that is then saved.
			if (saveTemplateCheckBox.Checked)
			{
				_technicalConditionPM.CreateTemplate();
			}

			_technicalConditionPM.Save();
        }

        private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
			_technicalConditionPM.Cancel();
		}

		/// <summary>
		/// Shows only the criterion controls that the current item uses, then refreshes each one.
		/// </summary>
		private void LoadCriteria()
		{
			// Same visibility rule as the wizard page, applied to the template tab's own editors.
			temaplateTimeCriterion.Visible = _technicalConditionPM.SelectedItem.IsTimeCriterion;
			templateDistanceCriterionControl.Visible = _technicalConditionPM.SelectedItem.IsDistanceCriterion;
			templateHoursCriterionControl.Visible = _technicalConditionPM.SelectedItem.IsHoursCriterion;

			temaplateTimeCriterion.UpdateData();
			templateDistanceCriterionControl.UpdateData();
			templateHoursCriterionControl.UpdateData();
		}

		/// <summary>
		/// btnOK has DialogResult.OK, so the form closes once Save returns.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			_technicalConditionPM.Save();
		}

		/// <summary>
		/// btnCANCEL has DialogResult.Cancel, so the form closes once Cancel returns.
		/// </summary>
		private void btnCANCEL_Click(object sender, EventArgs e)
		{
			_technicalConditionPM.Cancel();
		}

	    /// <summary>
	    /// Also fires when EditValue is set in code, as happens when the template tab is selected.
	    /// </summary>
	    private void lookUpCarParameter_EditValueChanged(object sender, EventArgs e)
	    {
	    	// A cleared lookup (null) or a Guid matching no template leaves CurrentTemplate null.
	    	_technicalConditionPM.CurrentTemplate = _technicalConditionPM.Templates.FirstOrDefault(p=>p.Id.Equals(lookUpCarParameter.EditValue));
            LoadTemplate();
	    }

		private void btnAddTemplateCriteria_Click(object sender, EventArgs e)
		{
			// Runs modally. Criteria are reloaded however the dialog was closed.
			using (var dialog = new EditCriterionDialog(_technicalConditionPM))
				dialog.ShowDialog();
			LoadCriteria();
		}

		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Matches the page by its Name string, so renaming templatePage silently stops this
			// from running.
			if (e.Page.Name == "templatePage")
			{
				// With no templates this selects Guid.Empty. That matches nothing, so
				// CurrentTemplate becomes null.
				lookUpCarParameter.EditValue = _technicalConditionPM.Templates.Select(p => p.Id).FirstOrDefault();
			}
		}

		/// <summary>
		/// The model's LoadTemplate runs first, so that LoadCriteria and the rebinding both read
		/// the SelectedItem it leaves behind.
		/// </summary>
		public void LoadTemplate()
		{
            
	        _technicalConditionPM.LoadTemplate();
			LoadCriteria();
			// Rebinding makes both date editors, which bind UpdateTime through bindingSource1,
			// show the current SelectedItem.
			bindingSource1.DataSource = _technicalConditionPM.SelectedItem;
		}

		/// <summary>
		/// Deletes whatever the model holds as the current template. The lookup is then reloaded
		/// with the remaining list.
		/// </summary>
		private void buttonParameterDelete_Click(object sender, EventArgs e)
		{
			 // After deleting, the lookup list is rebuilt before the reload so it no longer offers
			 // the removed template.
			 _technicalConditionPM.DeleteTemplate();
			parameterBindingSource.DataSource = _technicalConditionPM.Templates.Select(p => new IxtaRia.Infrastructure.Utils.Dictionary<Guid, string>(p.Id, p.Parameter.Name)).ToList();
			LoadTemplate();
		}

		/// <summary>
		/// Does nothing when no template is selected in the lookup.
		/// </summary>
		private void btnParameterEdit_Click(object sender, EventArgs e)
		{
			if ( _technicalConditionPM.CurrentTemplate != null )
			{
				var car = _technicalConditionPM.SelectedItem.Car;
				// SelectedItem is pointed at the template so the edit dialog works on it, and the
				// vehicle is captured first so it can be put back afterwards.
				_technicalConditionPM.SelectedItem = _technicalConditionPM.CurrentTemplate;
				// Modal, and its result is ignored. The list is rebuilt and reloaded however the
				// dialog closes.
				using (var dialog = new EditTechnicalConditionDialog(_technicalConditionPM))
					dialog.ShowDialog();
				// Rebuilt because the edit can change a template's Parameter, and its Name is the
				// text shown in the list.
				parameterBindingSource.DataSource =
					_technicalConditionPM.Templates.Select(p => new IxtaRia.Infrastructure.Utils.Dictionary<Guid, string>(p.Id, p.Parameter.Name)).ToList();
				LoadTemplate();
				// Reassigns the captured vehicle to whatever SelectedItem holds after the reload,
				// so the condition being added stays on its own car and not the template's.
				_technicalConditionPM.SelectedItem.Car = car;
			}
		}

		/// <summary>
		/// components owns imageCollection1 and both binding sources, which were created with it as
		/// their container. base.Dispose releases the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the whole layout and takes texts, sizes and images from the form's resources.
		/// Every BeginInit and SuspendLayout is paired with an EndInit or ResumeLayout at the end.
		/// This is also where all event handlers are attached: the wizard's Next, Finish and
		/// Cancel, the tab change, the lookup's value change and the button clicks. Adding or
		/// renaming a handler means changing the wiring here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTechnicalConditionWizard));
			wizardPageChouseParameter = new DevExpress.XtraWizard.WizardPage();
			layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			criterionSelectionControl1 = new CriterionSelectionControl();
			_parameterSelectionControl = new ParameterSelectionControl();
			parameterSelectionControl1 = new ParameterSelectionControl();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			imageCollection1 = new DevExpress.Utils.ImageCollection(components);
			wizardControl1 = new DevExpress.XtraWizard.WizardControl();
			wizardPageSetupParameter = new DevExpress.XtraWizard.WizardPage();
			flowLayoutPanel1 = new FlowLayoutPanel();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			dateEditUpdateTime = new DevExpress.XtraEditors.DateEdit();
			bindingSource1 = new BindingSource(components);
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			timeCriterionProperty = new TimeCriterionControl();
			distanceCriterionProperty = new DistanceCriterionControl();
			hoursCriterionProperty = new HoursCriterionControl();
			saveTemplateCheckBox = new DevExpress.XtraEditors.CheckEdit();
			hoursInitial = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			hoursInitialTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			hoursInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			hoursLimitValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			DistanceInitialValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			DistanceInitialTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			DistanceIntervalValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			DistanceLimitValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			templatePage = new DevExpress.XtraTab.XtraTabPage();
			flowLayoutPanel2 = new FlowLayoutPanel();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			lookUpCarParameter = new DevExpress.XtraEditors.LookUpEdit();
			parameterBindingSource = new BindingSource(components);
			tempateUpdateTime = new DevExpress.XtraEditors.DateEdit();
			buttonParameterDelete = new DevExpress.XtraEditors.SimpleButton();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			label1 = new Label();
			temaplateTimeCriterion = new TimeCriterionControl();
			templateDistanceCriterionControl = new DistanceCriterionControl();
			templateHoursCriterionControl = new HoursCriterionControl();
			panelControl2 = new DevExpress.XtraEditors.PanelControl();
			btnAddTemplateCriteria = new DevExpress.XtraEditors.SimpleButton();
			panBUTTONS = new DevExpress.XtraEditors.PanelControl();
			btnOK = new DevExpress.XtraEditors.SimpleButton();
			btnCANCEL = new DevExpress.XtraEditors.SimpleButton();
			btnParameterEdit = new DevExpress.XtraEditors.SimpleButton();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			wizardPageChouseParameter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
			layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
			((System.ComponentModel.ISupportInitialize)wizardControl1).BeginInit();
			wizardControl1.SuspendLayout();
			wizardPageSetupParameter.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dateEditUpdateTime.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEditUpdateTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)saveTemplateCheckBox.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
			xtraTabControl1.SuspendLayout();
			xtraTabPage1.SuspendLayout();
			templatePage.SuspendLayout();
			flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lookUpCarParameter.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)parameterBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)tempateUpdateTime.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)tempateUpdateTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
			((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
			panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panBUTTONS).BeginInit();
			panBUTTONS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			SuspendLayout();
			// 
			// wizardPageChouseParameter
			// 
			wizardPageChouseParameter.Controls.Add(layoutControl3);
			resources.ApplyResources(wizardPageChouseParameter, "wizardPageChouseParameter");
			wizardPageChouseParameter.Name = "wizardPageChouseParameter";
			// 
			// layoutControl3
			// 
			layoutControl3.Controls.Add(criterionSelectionControl1);
			layoutControl3.Controls.Add(_parameterSelectionControl);
			layoutControl3.Controls.Add(parameterSelectionControl1);
			resources.ApplyResources(layoutControl3, "layoutControl3");
			layoutControl3.Name = "layoutControl3";
			layoutControl3.Root = layoutControlGroup3;
			// 
			// criterionSelectionControl1
			// 
			resources.ApplyResources(criterionSelectionControl1, "criterionSelectionControl1");
			criterionSelectionControl1.Name = "criterionSelectionControl1";
			// 
			// _parameterSelectionControl
			// 
			resources.ApplyResources(_parameterSelectionControl, "_parameterSelectionControl");
			_parameterSelectionControl.Name = "_parameterSelectionControl";
			_parameterSelectionControl.Parameter = null;
			// 
			// parameterSelectionControl1
			// 
			resources.ApplyResources(parameterSelectionControl1, "parameterSelectionControl1");
			parameterSelectionControl1.Name = "parameterSelectionControl1";
			parameterSelectionControl1.Parameter = null;
			// 
			// layoutControlGroup3
			// 
			resources.ApplyResources(layoutControlGroup3, "layoutControlGroup3");
			layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup3.GroupBordersVisible = false;
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem1,
				layoutControlItem2});
			layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup3.Name = "layoutControlGroup3";
			layoutControlGroup3.Size = new System.Drawing.Size(573, 459);
			layoutControlGroup3.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = _parameterSelectionControl;
			resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
			layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(553, 297);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextToControlDistance = 0;
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = criterionSelectionControl1;
			resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
			layoutControlItem2.Location = new System.Drawing.Point(0, 297);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(553, 142);
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextToControlDistance = 0;
			layoutControlItem2.TextVisible = false;
			// 
			// imageCollection1
			// 
			imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
			imageCollection1.Images.SetKeyName(0, "1352876338_options.png");
			// 
			// wizardControl1
			// 
			wizardControl1.Controls.Add(wizardPageChouseParameter);
			wizardControl1.Controls.Add(wizardPageSetupParameter);
			resources.ApplyResources(wizardControl1, "wizardControl1");
			wizardControl1.Name = "wizardControl1";
			wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
				wizardPageChouseParameter,
				wizardPageSetupParameter});
			wizardControl1.CancelClick += wizardControl1_CancelClick;
			wizardControl1.FinishClick += wizardControl1_FinishClick;
			wizardControl1.NextClick += wizardControl1_NextClick;
			// 
			// wizardPageSetupParameter
			// 
			wizardPageSetupParameter.Controls.Add(flowLayoutPanel1);
			resources.ApplyResources(wizardPageSetupParameter, "wizardPageSetupParameter");
			wizardPageSetupParameter.Name = "wizardPageSetupParameter";
			// 
			// flowLayoutPanel1
			// 
			flowLayoutPanel1.Controls.Add(layoutControl1);
			flowLayoutPanel1.Controls.Add(timeCriterionProperty);
			flowLayoutPanel1.Controls.Add(distanceCriterionProperty);
			flowLayoutPanel1.Controls.Add(hoursCriterionProperty);
			flowLayoutPanel1.Controls.Add(saveTemplateCheckBox);
			resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(dateEditUpdateTime);
			resources.ApplyResources(layoutControl1, "layoutControl1");
			layoutControl1.Name = "layoutControl1";
			layoutControl1.Root = layoutControlGroup1;
			// 
			// dateEditUpdateTime
			// 
			dateEditUpdateTime.DataBindings.Add(new Binding("EditValue", bindingSource1, "UpdateTime", true));
			resources.ApplyResources(dateEditUpdateTime, "dateEditUpdateTime");
			dateEditUpdateTime.Name = "dateEditUpdateTime";
			dateEditUpdateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEditUpdateTime.Properties.Buttons"))});
			dateEditUpdateTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
			dateEditUpdateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			dateEditUpdateTime.StyleController = layoutControl1;
			// 
			// layoutControlGroup1
			// 
			resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem3,
				emptySpaceItem1});
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			layoutControlGroup1.Size = new System.Drawing.Size(549, 31);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = dateEditUpdateTime;
			resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
			layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(229, 25);
			layoutControlItem3.TextSize = new System.Drawing.Size(83, 13);
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			resources.ApplyResources(emptySpaceItem1, "emptySpaceItem1");
			emptySpaceItem1.Location = new System.Drawing.Point(229, 0);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(314, 25);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// timeCriterionProperty
			// 
			resources.ApplyResources(timeCriterionProperty, "timeCriterionProperty");
			timeCriterionProperty.Name = "timeCriterionProperty";
			// 
			// distanceCriterionProperty
			// 
			resources.ApplyResources(distanceCriterionProperty, "distanceCriterionProperty");
			distanceCriterionProperty.Name = "distanceCriterionProperty";
			// 
			// hoursCriterionProperty
			// 
			resources.ApplyResources(hoursCriterionProperty, "hoursCriterionProperty");
			hoursCriterionProperty.Name = "hoursCriterionProperty";
			// 
			// saveTemplateCheckBox
			// 
			resources.ApplyResources(saveTemplateCheckBox, "saveTemplateCheckBox");
			saveTemplateCheckBox.Name = "saveTemplateCheckBox";
			saveTemplateCheckBox.Properties.Caption = resources.GetString("saveTemplateCheckBox.Properties.Caption");
			// 
			// hoursInitial
			// 
			resources.ApplyResources(hoursInitial, "hoursInitial");
			hoursInitial.Properties.Caption = resources.GetString("hoursInitial.Properties.Caption");
			hoursInitial.Properties.FieldName = "Initial";
			hoursInitial.Properties.Format.FormatString = "F2";
			hoursInitial.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			// 
			// hoursInitialTime
			// 
			resources.ApplyResources(hoursInitialTime, "hoursInitialTime");
			hoursInitialTime.Properties.Caption = resources.GetString("hoursInitialTime.Properties.Caption");
			hoursInitialTime.Properties.FieldName = "InitialTime";
			// 
			// hoursInterval
			// 
			resources.ApplyResources(hoursInterval, "hoursInterval");
			hoursInterval.Properties.Caption = resources.GetString("hoursInterval.Properties.Caption");
			hoursInterval.Properties.FieldName = "Interval";
			hoursInterval.Properties.Format.FormatString = "F2";
			hoursInterval.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			// 
			// hoursLimitValue
			// 
			resources.ApplyResources(hoursLimitValue, "hoursLimitValue");
			hoursLimitValue.Properties.Caption = resources.GetString("hoursLimitValue.Properties.Caption");
			hoursLimitValue.Properties.FieldName = "LimitValue";
			hoursLimitValue.Properties.Format.FormatString = "F2";
			hoursLimitValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			// 
			// DistanceInitialValue
			// 
			resources.ApplyResources(DistanceInitialValue, "DistanceInitialValue");
			DistanceInitialValue.Properties.Caption = resources.GetString("DistanceInitialValue.Properties.Caption");
			DistanceInitialValue.Properties.FieldName = "Initial";
			DistanceInitialValue.Properties.Format.FormatString = "F2";
			DistanceInitialValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			// 
			// DistanceInitialTime
			// 
			resources.ApplyResources(DistanceInitialTime, "DistanceInitialTime");
			DistanceInitialTime.Properties.Caption = resources.GetString("DistanceInitialTime.Properties.Caption");
			DistanceInitialTime.Properties.FieldName = "InitialTime";
			// 
			// DistanceIntervalValue
			// 
			resources.ApplyResources(DistanceIntervalValue, "DistanceIntervalValue");
			DistanceIntervalValue.Properties.Caption = resources.GetString("DistanceIntervalValue.Properties.Caption");
			DistanceIntervalValue.Properties.FieldName = "Interval";
			DistanceIntervalValue.Properties.Format.FormatString = "F2";
			DistanceIntervalValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			// 
			// DistanceLimitValue
			// 
			resources.ApplyResources(DistanceLimitValue, "DistanceLimitValue");
			DistanceLimitValue.Properties.Caption = resources.GetString("DistanceLimitValue.Properties.Caption");
			DistanceLimitValue.Properties.FieldName = "LimitValue";
			DistanceLimitValue.Properties.Format.FormatString = "F2";
			DistanceLimitValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
			// 
			// xtraTabControl1
			// 
			resources.ApplyResources(xtraTabControl1, "xtraTabControl1");
			xtraTabControl1.Name = "xtraTabControl1";
			xtraTabControl1.SelectedTabPage = xtraTabPage1;
			xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				xtraTabPage1,
				templatePage});
			xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
			// 
			// xtraTabPage1
			// 
			xtraTabPage1.Controls.Add(wizardControl1);
			xtraTabPage1.Name = "xtraTabPage1";
			resources.ApplyResources(xtraTabPage1, "xtraTabPage1");
			// 
			// templatePage
			// 
			templatePage.Controls.Add(flowLayoutPanel2);
			templatePage.Name = "templatePage";
			resources.ApplyResources(templatePage, "templatePage");
			// 
			// flowLayoutPanel2
			// 
			resources.ApplyResources(flowLayoutPanel2, "flowLayoutPanel2");
			flowLayoutPanel2.Controls.Add(panelControl1);
			flowLayoutPanel2.Controls.Add(label1);
			flowLayoutPanel2.Controls.Add(temaplateTimeCriterion);
			flowLayoutPanel2.Controls.Add(templateDistanceCriterionControl);
			flowLayoutPanel2.Controls.Add(templateHoursCriterionControl);
			flowLayoutPanel2.Controls.Add(panelControl2);
			flowLayoutPanel2.Controls.Add(panBUTTONS);
			flowLayoutPanel2.Name = "flowLayoutPanel2";
			// 
			// panelControl1
			// 
			panelControl1.Controls.Add(layoutControl2);
			resources.ApplyResources(panelControl1, "panelControl1");
			panelControl1.Name = "panelControl1";
			// 
			// layoutControl2
			// 
			layoutControl2.Controls.Add(btnParameterEdit);
			layoutControl2.Controls.Add(lookUpCarParameter);
			layoutControl2.Controls.Add(tempateUpdateTime);
			layoutControl2.Controls.Add(buttonParameterDelete);
			resources.ApplyResources(layoutControl2, "layoutControl2");
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = layoutControlGroup2;
			// 
			// lookUpCarParameter
			// 
			resources.ApplyResources(lookUpCarParameter, "lookUpCarParameter");
			lookUpCarParameter.Name = "lookUpCarParameter";
			lookUpCarParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpCarParameter.Properties.Buttons"))});
			lookUpCarParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpCarParameter.Properties.Columns"), resources.GetString("lookUpCarParameter.Properties.Columns1"))});
			lookUpCarParameter.Properties.DataSource = parameterBindingSource;
			lookUpCarParameter.Properties.DisplayMember = "TemplateName";
			lookUpCarParameter.Properties.NullText = resources.GetString("lookUpCarParameter.Properties.NullText");
			lookUpCarParameter.Properties.ValueMember = "Id";
			lookUpCarParameter.StyleController = layoutControl2;
			lookUpCarParameter.EditValueChanged += lookUpCarParameter_EditValueChanged;
			// 
			// tempateUpdateTime
			// 
			tempateUpdateTime.DataBindings.Add(new Binding("EditValue", bindingSource1, "UpdateTime", true));
			resources.ApplyResources(tempateUpdateTime, "tempateUpdateTime");
			tempateUpdateTime.Name = "tempateUpdateTime";
			tempateUpdateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("tempateUpdateTime.Properties.Buttons"))});
			tempateUpdateTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			tempateUpdateTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
			tempateUpdateTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			tempateUpdateTime.StyleController = layoutControl2;
			// 
			// buttonParameterDelete
			// 
			resources.ApplyResources(buttonParameterDelete, "buttonParameterDelete");
			buttonParameterDelete.Name = "buttonParameterDelete";
			buttonParameterDelete.StyleController = layoutControl2;
			buttonParameterDelete.Click += buttonParameterDelete_Click;
			// 
			// layoutControlGroup2
			// 
			resources.ApplyResources(layoutControlGroup2, "layoutControlGroup2");
			layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				layoutControlItem5,
				layoutControlItem6,
				emptySpaceItem2,
				layoutControlItem7,
				layoutControlItem4});
			layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup2.Name = "layoutControlGroup1";
			layoutControlGroup2.Size = new System.Drawing.Size(577, 73);
			layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.Control = buttonParameterDelete;
			resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
			layoutControlItem5.Location = new System.Drawing.Point(475, 26);
			layoutControlItem5.Name = "layoutControlItem2";
			layoutControlItem5.Size = new System.Drawing.Size(82, 27);
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextToControlDistance = 0;
			layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = tempateUpdateTime;
			resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
			layoutControlItem6.Location = new System.Drawing.Point(0, 24);
			layoutControlItem6.Name = "layoutControlItem3";
			layoutControlItem6.Size = new System.Drawing.Size(219, 29);
			layoutControlItem6.TextSize = new System.Drawing.Size(98, 13);
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.AllowHotTrack = false;
			resources.ApplyResources(emptySpaceItem2, "emptySpaceItem2");
			emptySpaceItem2.Location = new System.Drawing.Point(219, 24);
			emptySpaceItem2.Name = "emptySpaceItem1";
			emptySpaceItem2.Size = new System.Drawing.Size(256, 29);
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem7
			// 
			layoutControlItem7.Control = lookUpCarParameter;
			resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
			layoutControlItem7.Location = new System.Drawing.Point(0, 0);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new System.Drawing.Size(475, 24);
			layoutControlItem7.TextSize = new System.Drawing.Size(98, 13);
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// temaplateTimeCriterion
			// 
			resources.ApplyResources(temaplateTimeCriterion, "temaplateTimeCriterion");
			temaplateTimeCriterion.Name = "temaplateTimeCriterion";
			// 
			// templateDistanceCriterionControl
			// 
			resources.ApplyResources(templateDistanceCriterionControl, "templateDistanceCriterionControl");
			templateDistanceCriterionControl.Name = "templateDistanceCriterionControl";
			// 
			// templateHoursCriterionControl
			// 
			resources.ApplyResources(templateHoursCriterionControl, "templateHoursCriterionControl");
			templateHoursCriterionControl.Name = "templateHoursCriterionControl";
			// 
			// panelControl2
			// 
			panelControl2.Controls.Add(btnAddTemplateCriteria);
			resources.ApplyResources(panelControl2, "panelControl2");
			panelControl2.Name = "panelControl2";
			// 
			// btnAddTemplateCriteria
			// 
			resources.ApplyResources(btnAddTemplateCriteria, "btnAddTemplateCriteria");
			btnAddTemplateCriteria.Name = "btnAddTemplateCriteria";
			btnAddTemplateCriteria.Click += btnAddTemplateCriteria_Click;
			// 
			// panBUTTONS
			// 
			panBUTTONS.Controls.Add(btnOK);
			panBUTTONS.Controls.Add(btnCANCEL);
			resources.ApplyResources(panBUTTONS, "panBUTTONS");
			panBUTTONS.Name = "panBUTTONS";
			// 
			// btnOK
			// 
			resources.ApplyResources(btnOK, "btnOK");
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Image = (System.Drawing.Image)resources.GetObject("btnOK.Image");
			btnOK.Name = "btnOK";
			btnOK.Click += btnOK_Click;
			// 
			// btnCANCEL
			// 
			resources.ApplyResources(btnCANCEL, "btnCANCEL");
			btnCANCEL.DialogResult = DialogResult.Cancel;
			btnCANCEL.Image = (System.Drawing.Image)resources.GetObject("btnCANCEL.Image");
			btnCANCEL.Name = "btnCANCEL";
			btnCANCEL.Click += btnCANCEL_Click;
			// 
			// btnParameterEdit
			// 
			resources.ApplyResources(btnParameterEdit, "btnParameterEdit");
			btnParameterEdit.Name = "btnParameterEdit";
			btnParameterEdit.StyleController = layoutControl2;
			btnParameterEdit.Click += btnParameterEdit_Click;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = btnParameterEdit;
			resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
			layoutControlItem4.Location = new System.Drawing.Point(475, 0);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(82, 26);
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextToControlDistance = 0;
			layoutControlItem4.TextVisible = false;
			// 
			// AddTechnicalConditionWizard
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(xtraTabControl1);
			Name = "AddTechnicalConditionWizard";
			ShowIcon = false;
			ShowInTaskbar = false;
			wizardPageChouseParameter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
			layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
			((System.ComponentModel.ISupportInitialize)wizardControl1).EndInit();
			wizardControl1.ResumeLayout(false);
			wizardPageSetupParameter.ResumeLayout(false);
			flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dateEditUpdateTime.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)dateEditUpdateTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)bindingSource1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)saveTemplateCheckBox.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
			xtraTabControl1.ResumeLayout(false);
			xtraTabPage1.ResumeLayout(false);
			templatePage.ResumeLayout(false);
			templatePage.PerformLayout();
			flowLayoutPanel2.ResumeLayout(false);
			flowLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)lookUpCarParameter.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)parameterBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)tempateUpdateTime.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)tempateUpdateTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
			((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
			panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panBUTTONS).EndInit();
			panBUTTONS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			ResumeLayout(false);
		}
    }
}
