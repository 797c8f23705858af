/*
 * Edits one technical condition record, or a template record, through a presentation model that
 * this form shares with its child dialogs. The constructor binds the date editor to the model's
 * selected item. Load binds the parameter name, initializes the nested controls and loads the
 * criteria. The parameter and add-criterion buttons open child dialogs on the same model, then
 * rebind and reload. On closing, the dialog result decides whether the model saves or cancels, and
 * the form's height tracks the flow panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxtaRia.DXWinApp.Controls;
using IxtaRia.DXWinApp.Controls.Criteria;
using IxtaRia.DXWinApp.PresentationModels;
using IxtaRia.DXWinApp.Utils.Extension;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Форма добавления ТС_Состояния / шаблонных записей
    /// </summary>
    public class EditTechnicalConditionDialog : XtraForm
    {
        /// <summary>
        /// The model shared with the child dialogs. It supplies SelectedItem, Parameter and
        /// CurrentCar, and receives Save or Cancel when the form closes.
        /// </summary>
        private readonly TechnicalConditionPresentationModel _technicalConditionPresentationModel;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private SimpleButton buttonParameterEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private PanelControl panelControl1;
        private TimeCriterionControl timeCriterionControl1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label1;
        private DistanceCriterionControl distanceCriterionControl1;
        private HoursCriterionControl hoursCriterionControl1;
        private SimpleButton btnAddCriteria;
        /// <summary>
        /// Kept separate from bindingSource so that only its DataSource needs to change when the
        /// model's Parameter is replaced.
        /// </summary>
        private BindingSource bindingSourceCurrentParameter;
        public PanelControl panBUTTONS;
        public SimpleButton btnOK;
        public SimpleButton btnCANCEL;
        private PanelControl panelControl2;
        private DateEdit dateEditUpdateTime;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Set to the selected item in the constructor, before Load runs.
        /// </summary>
        private BindingSource bindingSource;
        private TextEdit textEditCurrentParameter;
        private LayoutControlItem layoutControlItem1;

        public EditTechnicalConditionDialog
            (TechnicalConditionPresentationModel technicalConditionPresentationModel)
        {
            // Must run before the next lines so that bindingSource and Text exist when they are
            // assigned.
            InitializeComponent();
            _technicalConditionPresentationModel = technicalConditionPresentationModel;
            // The date editor binds to UpdateTime on the selected item, so its edits go straight
            // into the model until Save or Cancel.
            bindingSource.DataSource = _technicalConditionPresentationModel.SelectedItem;
            // The title suffix names the car only for non-template records; CurrentCar is read
            // only in that case.
            if (_technicalConditionPresentationModel.SelectedItem.IsTemplate)
                Text += " для шаблона";
            else
                Text += " для ТС " + _technicalConditionPresentationModel.CurrentCar.Name;
        }

        private void EditTechnicalConditionDialog_Load(object sender, EventArgs e)
        {
            bindingSourceCurrentParameter.DataSource = _technicalConditionPresentationModel.Parameter;
            // The binding is added only here, once. Later refreshes only swap
            // bindingSourceCurrentParameter's DataSource, and the read-only text follows the new
            // Name.
            textEditCurrentParameter.DataBindings.Add("Text", bindingSourceCurrentParameter, "Name");
            // Controls implementing IInitialization are searched recursively and initialized
            // before LoadCriteria, which then refreshes their data.
            this.GetControls<IInitialization>(true).ToList().ForEach(c => c.Initialize());
            LoadCriteria();
        }

        /// <summary>
        /// Called by Load and by both button handlers, so the three criterion controls are reset
        /// from the model after every change.
        /// </summary>
        private void LoadCriteria()
        {
            // Visibility comes from the selected item's criterion flags; a hidden control is still
            // refreshed below.
            timeCriterionControl1.Visible = _technicalConditionPresentationModel.SelectedItem.IsTimeCriterion;
            distanceCriterionControl1.Visible = _technicalConditionPresentationModel.SelectedItem.IsDistanceCriterion;
            hoursCriterionControl1.Visible = _technicalConditionPresentationModel.SelectedItem.IsHoursCriterion;

            timeCriterionControl1.UpdateData();
            distanceCriterionControl1.UpdateData();
            hoursCriterionControl1.UpdateData();
        }

        private void buttonParameterEdit_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the child closes, and the using block disposes it
            // afterwards. The child edits the same model instance, so its changes are visible
            // here.
            using (var editParamDialog = new EditParameterDialog(_technicalConditionPresentationModel))
                editParamDialog.ShowDialog();
            // The child dialog may replace the model's Parameter object, so the binding source is
            // pointed at it again rather than relying on the old reference.
            bindingSourceCurrentParameter.DataSource = _technicalConditionPresentationModel.Parameter;
            LoadCriteria();
        }

        private void btnAddCriteria_Click(object sender, EventArgs e)
        {
            using (var editCriterionDialog = new EditCriterionDialog(_technicalConditionPresentationModel))
                editCriterionDialog.ShowDialog();
            // Reloaded whatever the child dialog returned, so criteria added there appear at once.
            LoadCriteria();
        }

        /// <summary>
        /// With the designer sizes, a 598-pixel flow panel plus the 35-pixel button panel sets the
        /// form's Height to 633.
        /// </summary>
        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // The form's height follows the auto-sized flow panel, so hiding a criterion control
            // or changing its visibility in LoadCriteria shrinks or grows the dialog to fit.
            Height = flowLayoutPanel1.Height + panBUTTONS.Height;
        }

        /// <summary>
        /// Runs once for each close attempt. The dialog result is already set by btnOK or btnCANCEL
        /// through their DialogResult property, or left as Cancel by the close box.
        /// </summary>
        private void EditTechnicalConditionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by any route other than OK, including the window's close box or Escape via
            // CancelButton, calls Cancel, so edits made here are discarded unless OK was pressed.
            if (DialogResult == DialogResult.OK)
                _technicalConditionPresentationModel.Save();
            else
                _technicalConditionPresentationModel.Cancel();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the two binding sources, which are released only when disposing is
            // true.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The flow panel stacks, top to bottom, the parameter panel, the criteria
        /// label, the three criterion controls, the add-criterion panel and the OK/Cancel panel.
        /// AcceptButton and CancelButton map Enter and Escape to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(EditTechnicalConditionDialog));
            layoutControl1 = new LayoutControl();
            dateEditUpdateTime = new DateEdit();
            bindingSource = new BindingSource(components);
            buttonParameterEdit = new SimpleButton();
            textEditCurrentParameter = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            panelControl1 = new PanelControl();
            flowLayoutPanel1 = new FlowLayoutPanel();
            label1 = new Label();
            timeCriterionControl1 = new TimeCriterionControl();
            distanceCriterionControl1 = new DistanceCriterionControl();
            hoursCriterionControl1 = new HoursCriterionControl();
            panelControl2 = new PanelControl();
            btnAddCriteria = new SimpleButton();
            panBUTTONS = new PanelControl();
            btnOK = new SimpleButton();
            btnCANCEL = new SimpleButton();
            bindingSourceCurrentParameter = new BindingSource(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)dateEditUpdateTime.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)dateEditUpdateTime.Properties).BeginInit();
            ((ISupportInitialize)bindingSource).BeginInit();
            ((ISupportInitialize)textEditCurrentParameter.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((ISupportInitialize)panBUTTONS).BeginInit();
            panBUTTONS.SuspendLayout();
            ((ISupportInitialize)bindingSourceCurrentParameter).BeginInit();
            SuspendLayout();
            // layoutControl1
            layoutControl1.Controls.Add(dateEditUpdateTime);
            layoutControl1.Controls.Add(buttonParameterEdit);
            layoutControl1.Controls.Add(textEditCurrentParameter);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(577, 73);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // dateEditUpdateTime
            dateEditUpdateTime.DataBindings.Add(new Binding("EditValue", bindingSource, "UpdateTime", true));
            dateEditUpdateTime.EditValue = null;
            dateEditUpdateTime.Location = new Point(113, 36);
            dateEditUpdateTime.Name = "dateEditUpdateTime";
            dateEditUpdateTime.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            dateEditUpdateTime.Properties.VistaDisplayMode = DefaultBoolean.True;
            dateEditUpdateTime.Properties.VistaEditTime = DefaultBoolean.True;
            dateEditUpdateTime.Properties.VistaTimeProperties.Buttons.AddRange(new[] { new EditorButton() });
            dateEditUpdateTime.Size = new Size(114, 20);
            dateEditUpdateTime.StyleController = layoutControl1;
            dateEditUpdateTime.TabIndex = 5;
            // buttonParameterEdit
            buttonParameterEdit.Location = new Point(504, 12);
            buttonParameterEdit.Name = "buttonParameterEdit";
            buttonParameterEdit.Size = new Size(61, 22);
            buttonParameterEdit.StyleController = layoutControl1;
            buttonParameterEdit.TabIndex = 4;
            buttonParameterEdit.Text = "Изменить";
            buttonParameterEdit.Click += buttonParameterEdit_Click;
            // textEditCurrentParameter
            textEditCurrentParameter.Location = new Point(113, 12);
            textEditCurrentParameter.Name = "textEditCurrentParameter";
            textEditCurrentParameter.Properties.ReadOnly = true;
            textEditCurrentParameter.Size = new Size(387, 20);
            textEditCurrentParameter.StyleController = layoutControl1;
            textEditCurrentParameter.TabIndex = 0;
            // layoutControlGroup1
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, emptySpaceItem1 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(577, 73);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            layoutControlItem1.Control = textEditCurrentParameter;
            layoutControlItem1.CustomizationFormText = "Текущий параметр";
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(492, 24);
            layoutControlItem1.Text = "Текущий параметр";
            layoutControlItem1.TextSize = new Size(98, 13);
            // layoutControlItem2
            layoutControlItem2.Control = buttonParameterEdit;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(492, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(65, 53);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // layoutControlItem3
            layoutControlItem3.Control = dateEditUpdateTime;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(219, 29);
            layoutControlItem3.Text = "Дата прохождения";
            layoutControlItem3.TextSize = new Size(98, 13);
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(219, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(273, 29);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // panelControl1
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Location = new Point(3, 3);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(581, 77);
            panelControl1.TabIndex = 1;
            // flowLayoutPanel1
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel1.Controls.Add(panelControl1);
            flowLayoutPanel1.Controls.Add(label1);
            flowLayoutPanel1.Controls.Add(timeCriterionControl1);
            flowLayoutPanel1.Controls.Add(distanceCriterionControl1);
            flowLayoutPanel1.Controls.Add(hoursCriterionControl1);
            flowLayoutPanel1.Controls.Add(panelControl2);
            flowLayoutPanel1.Controls.Add(panBUTTONS);
            flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel1.Location = new Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(590, 598);
            flowLayoutPanel1.TabIndex = 3;
            flowLayoutPanel1.SizeChanged += flowLayoutPanel1_SizeChanged;
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(3, 83);
            label1.Name = "label1";
            label1.Size = new Size(107, 13);
            label1.TabIndex = 3;
            label1.Text = "Текущие критерии:";
            // timeCriterionControl1
            timeCriterionControl1.Location = new Point(3, 99);
            timeCriterionControl1.Name = "timeCriterionControl1";
            timeCriterionControl1.Size = new Size(584, 127);
            timeCriterionControl1.TabIndex = 2;
            // distanceCriterionControl1
            distanceCriterionControl1.Location = new Point(3, 232);
            distanceCriterionControl1.Name = "distanceCriterionControl1";
            distanceCriterionControl1.Size = new Size(584, 137);
            distanceCriterionControl1.TabIndex = 4;
            // hoursCriterionControl1
            hoursCriterionControl1.Location = new Point(3, 375);
            hoursCriterionControl1.Name = "hoursCriterionControl1";
            hoursCriterionControl1.Size = new Size(584, 135);
            hoursCriterionControl1.TabIndex = 5;
            // panelControl2
            panelControl2.Controls.Add(btnAddCriteria);
            panelControl2.Location = new Point(3, 516);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(584, 38);
            panelControl2.TabIndex = 8;
            // btnAddCriteria
            btnAddCriteria.Location = new Point(20, 5);
            btnAddCriteria.Name = "btnAddCriteria";
            btnAddCriteria.Size = new Size(75, 23);
            btnAddCriteria.TabIndex = 6;
            btnAddCriteria.Text = "...";
            btnAddCriteria.Click += btnAddCriteria_Click;
            // panBUTTONS
            panBUTTONS.Controls.Add(btnOK);
            panBUTTONS.Controls.Add(btnCANCEL);
            panBUTTONS.Dock = DockStyle.Bottom;
            panBUTTONS.Location = new Point(3, 560);
            panBUTTONS.Name = "panBUTTONS";
            panBUTTONS.Size = new Size(584, 35);
            panBUTTONS.TabIndex = 7;
            // btnOK
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Image = (Image)resources.GetObject("btnOK.Image");
            btnOK.Location = new Point(393, 7);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "ОК";
            // btnCANCEL
            btnCANCEL.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCANCEL.DialogResult = DialogResult.Cancel;
            btnCANCEL.Image = (Image)resources.GetObject("btnCANCEL.Image");
            btnCANCEL.Location = new Point(489, 7);
            btnCANCEL.Name = "btnCANCEL";
            btnCANCEL.Size = new Size(90, 23);
            btnCANCEL.TabIndex = 0;
            btnCANCEL.Text = "Отмена";
            // EditTechnicalConditionDialog
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCANCEL;
            ClientSize = new Size(596, 610);
            Controls.Add(flowLayoutPanel1);
            Name = "EditTechnicalConditionDialog";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Редактирование параметра";
            FormClosing += EditTechnicalConditionDialog_FormClosing;
            Load += EditTechnicalConditionDialog_Load;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)dateEditUpdateTime.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)dateEditUpdateTime.Properties).EndInit();
            ((ISupportInitialize)bindingSource).EndInit();
            ((ISupportInitialize)textEditCurrentParameter.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((ISupportInitialize)panBUTTONS).EndInit();
            panBUTTONS.ResumeLayout(false);
            ((ISupportInitialize)bindingSourceCurrentParameter).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
