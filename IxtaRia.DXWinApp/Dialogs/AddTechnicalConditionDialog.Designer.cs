namespace IxtaRia.DXWinApp.Dialogs
{
    /// <summary>
    /// Дилого "Добавление нового критерия" 
    /// </summary>
    public partial class AddTechnicalConditionDialog
    {
        /// <summary>
        /// Требуемый контейнер дизайнера.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddTechnicalConditionDialog));
            radioButton1 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEditParameterName = new DevExpress.XtraEditors.TextEdit();
            this.lookUpCarParameter = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCarParameter = new System.Windows.Forms.BindingSource(this.components);
            this.panelOptional = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panBUTTONS = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCANCEL = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlCarParameter = new DevExpress.XtraEditors.GroupControl();
            this.technicalConditionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditTimeCriteria = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDistanceCriteria = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHoursCriteria = new DevExpress.XtraEditors.CheckEdit();
            this.propertyGridDistanceCriteria = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.DistanceInitialValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.DistanceIntervalValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.DistanceLimitValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.DistanceInitialTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            this.components.Add(this.dxValidationProvider1);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnDistanceUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControlDistanceLastUpdate = new DevExpress.XtraEditors.LabelControl();
            this.panelControlHours = new DevExpress.XtraEditors.PanelControl();
            this.btnHoursUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridHoursCriteria = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.hoursInitial = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.hoursInitialTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.hoursInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.hoursLimitValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.labelControlHoursLastUpdate = new DevExpress.XtraEditors.LabelControl();
            this.panelControlTime = new DevExpress.XtraEditors.PanelControl();
            this.btnTimeUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.propertyGridTimeCriteria = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.labelControlTimeLastUpdate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditParameterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCarParameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOptional)).BeginInit();
            this.panelOptional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).BeginInit();
            this.panBUTTONS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCarParameter)).BeginInit();
            this.groupControlCarParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.technicalConditionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTimeCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDistanceCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoursCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridDistanceCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHours)).BeginInit();
            this.panelControlHours.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridHoursCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTime)).BeginInit();
            this.panelControlTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridTimeCriteria)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButton1
            // 
            radioButton1.Location = new System.Drawing.Point(12, 12);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(85, 25);
            radioButton1.TabIndex = 0;
            radioButton1.TabStop = true;
            radioButton1.Text = "Выбрать";
            radioButton1.UseVisualStyleBackColor = true;
            radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            radioButton2.Location = new System.Drawing.Point(12, 41);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(395, 25);
            radioButton2.TabIndex = 1;
            radioButton2.TabStop = true;
            radioButton2.Text = "Произвольный";
            radioButton2.UseVisualStyleBackColor = true;
            radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpCarParameter);
            this.layoutControl1.Controls.Add(this.panelOptional);
            this.layoutControl1.Controls.Add(radioButton2);
            this.layoutControl1.Controls.Add(radioButton1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2587, 101, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(419, 184);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.memoEdit1);
            this.layoutControl2.Controls.Add(this.textEditParameterName);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2605, 63, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(391, 98);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "";
            this.memoEdit1.Location = new System.Drawing.Point(64, 36);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(315, 50);
            this.memoEdit1.StyleController = this.layoutControl2;
            this.memoEdit1.TabIndex = 5;
            // 
            // textEditParameterName
            // 
            this.textEditParameterName.Location = new System.Drawing.Point(64, 12);
            this.textEditParameterName.Name = "textEditParameterName";
            this.textEditParameterName.Size = new System.Drawing.Size(315, 20);
            this.textEditParameterName.StyleController = this.layoutControl2;
            this.textEditParameterName.TabIndex = 4;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Имя не может быть нулевым";
            this.dxValidationProvider1.SetValidationRule(this.textEditParameterName, conditionValidationRule1);
            // 
            // lookUpCarParameter
            // 
            this.lookUpCarParameter.Location = new System.Drawing.Point(101, 12);
            this.lookUpCarParameter.Name = "lookUpCarParameter";
            this.lookUpCarParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCarParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Имя параметра")});
            this.lookUpCarParameter.Properties.DataSource = this.bindingSourceCarParameter;
            this.lookUpCarParameter.Properties.DisplayMember = "Name";
            this.lookUpCarParameter.Properties.ValueMember = "Id";
            this.lookUpCarParameter.Size = new System.Drawing.Size(306, 20);
            this.lookUpCarParameter.StyleController = this.layoutControl1;
            this.lookUpCarParameter.TabIndex = 6;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Выберете параметр";
            this.dxValidationProvider1.SetValidationRule(this.lookUpCarParameter, conditionValidationRule2);
            // 
            // panelOptional
            // 
            this.panelOptional.Controls.Add(this.layoutControl2);
            this.panelOptional.Location = new System.Drawing.Point(12, 70);
            this.panelOptional.Name = "panelOptional";
            this.panelOptional.Size = new System.Drawing.Size(395, 102);
            this.panelOptional.TabIndex = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.textEdit2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(391, 98);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditParameterName;
            this.layoutControlItem4.CustomizationFormText = "Имя";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(371, 24);
            this.layoutControlItem4.Text = "Имя";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(49, 13);
            // 
            // textEdit2
            // 
            this.textEdit2.Control = this.memoEdit1;
            this.textEdit2.CustomizationFormText = "Описание";
            this.textEdit2.Location = new System.Drawing.Point(0, 24);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(371, 54);
            this.textEdit2.Text = "Описание";
            this.textEdit2.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(419, 184);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = radioButton1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(89, 29);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = radioButton2;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(399, 29);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelOptional;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(399, 106);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lookUpCarParameter;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(89, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(310, 29);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // panBUTTONS
            // 
            this.panBUTTONS.Controls.Add(this.btnOK);
            this.panBUTTONS.Controls.Add(this.btnCANCEL);
            this.panBUTTONS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBUTTONS.Location = new System.Drawing.Point(0, 578);
            this.panBUTTONS.Name = "panBUTTONS";
            this.panBUTTONS.Size = new System.Drawing.Size(423, 35);
            this.panBUTTONS.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.Location = new System.Drawing.Point(232, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "ОК";
            // 
            // btnCANCEL
            // 
            this.btnCANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCANCEL.Image = ((System.Drawing.Image)(resources.GetObject("btnCANCEL.Image")));
            this.btnCANCEL.Location = new System.Drawing.Point(328, 7);
            this.btnCANCEL.Name = "btnCANCEL";
            this.btnCANCEL.Size = new System.Drawing.Size(90, 23);
            this.btnCANCEL.TabIndex = 0;
            this.btnCANCEL.Text = "Отмена";
            // 
            // groupControlCarParameter
            // 
            this.groupControlCarParameter.Controls.Add(this.layoutControl1);
            this.groupControlCarParameter.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlCarParameter.Location = new System.Drawing.Point(0, 0);
            this.groupControlCarParameter.Name = "groupControlCarParameter";
            this.groupControlCarParameter.Size = new System.Drawing.Size(423, 207);
            this.groupControlCarParameter.TabIndex = 5;
            this.groupControlCarParameter.Text = "Выбор параметра";
            // 
            // checkEditTimeCriteria
            // 
            this.checkEditTimeCriteria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.technicalConditionBindingSource, "IsTimeCriterion", true));
            this.checkEditTimeCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditTimeCriteria.Location = new System.Drawing.Point(0, 207);
            this.checkEditTimeCriteria.Name = "checkEditTimeCriteria";
            this.checkEditTimeCriteria.Properties.Caption = "Время";
            this.checkEditTimeCriteria.Size = new System.Drawing.Size(423, 19);
            this.checkEditTimeCriteria.TabIndex = 0;
            this.checkEditTimeCriteria.CheckedChanged += new System.EventHandler(this.checkEditTimeCriteria_CheckedChanged);
            // 
            // checkEditDistanceCriteria
            // 
            this.checkEditDistanceCriteria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.technicalConditionBindingSource, "IsDistanceCriterion", true));
            this.checkEditDistanceCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditDistanceCriteria.Location = new System.Drawing.Point(0, 333);
            this.checkEditDistanceCriteria.Name = "checkEditDistanceCriteria";
            this.checkEditDistanceCriteria.Properties.Caption = "Расстояние";
            this.checkEditDistanceCriteria.Size = new System.Drawing.Size(423, 19);
            this.checkEditDistanceCriteria.TabIndex = 0;
            this.checkEditDistanceCriteria.CheckedChanged += new System.EventHandler(this.checkEditDistanceCriteria_CheckedChanged);
            // 
            // checkEditHoursCriteria
            // 
            this.checkEditHoursCriteria.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.technicalConditionBindingSource, "IsHoursCriterion", true));
            this.checkEditHoursCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditHoursCriteria.Location = new System.Drawing.Point(0, 459);
            this.checkEditHoursCriteria.Name = "checkEditHoursCriteria";
            this.checkEditHoursCriteria.Properties.Caption = "Моточасы";
            this.checkEditHoursCriteria.Size = new System.Drawing.Size(423, 19);
            this.checkEditHoursCriteria.TabIndex = 0;
            this.checkEditHoursCriteria.CheckedChanged += new System.EventHandler(this.checkEditHoursCriteria_CheckedChanged);
            // 
            // propertyGridDistanceCriteria
            // 
            this.propertyGridDistanceCriteria.Location = new System.Drawing.Point(5, 19);
            this.propertyGridDistanceCriteria.Name = "propertyGridDistanceCriteria";
            this.propertyGridDistanceCriteria.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridDistanceCriteria.RecordWidth = 105;
            this.propertyGridDistanceCriteria.RowHeaderWidth = 95;
            this.propertyGridDistanceCriteria.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.DistanceInitialValue,
            this.DistanceInitialTime,
            this.DistanceIntervalValue,
            this.DistanceLimitValue});
            this.propertyGridDistanceCriteria.Size = new System.Drawing.Size(374, 82);
            this.propertyGridDistanceCriteria.TabIndex = 11;
            // 
            // DistanceInitialValue
            // 
            this.DistanceInitialValue.Height = 17;
            this.DistanceInitialValue.Name = "DistanceInitialValue";
            this.DistanceInitialValue.Properties.Caption = "Начальное значение, км";
            this.DistanceInitialValue.Properties.FieldName = "Initial";
            this.DistanceInitialValue.Properties.Format.FormatString = "F2";
            this.DistanceInitialValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // DistanceInitialTime
            // 
            this.DistanceInitialTime.Name = "DistanceInitialTime";
            this.DistanceInitialTime.Properties.Caption = "Начальное дата";
            this.DistanceInitialTime.Properties.FieldName = "InitialTime";
            // 
            // DistanceIntervalValue
            // 
            this.DistanceIntervalValue.Height = 17;
            this.DistanceIntervalValue.Name = "DistanceIntervalValue";
            this.DistanceIntervalValue.Properties.Caption = "Интервал, км";
            this.DistanceIntervalValue.Properties.FieldName = "Interval";
            this.DistanceIntervalValue.Properties.Format.FormatString = "F2";
            this.DistanceIntervalValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // DistanceLimitValue
            // 
            this.DistanceLimitValue.Name = "DistanceLimitValue";
            this.DistanceLimitValue.Properties.Caption = "Конечное значение, км";
            this.DistanceLimitValue.Properties.FieldName = "LimitValue";
            this.DistanceLimitValue.Properties.Format.FormatString = "F2";
            this.DistanceLimitValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnDistanceUpdate);
            this.panelControl1.Controls.Add(this.propertyGridDistanceCriteria);
            this.panelControl1.Controls.Add(this.labelControlDistanceLastUpdate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 352);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(423, 107);
            this.panelControl1.TabIndex = 14;
            // 
            // btnDistanceUpdate
            // 
            this.btnDistanceUpdate.ImageIndex = 0;
            this.btnDistanceUpdate.ImageList = this.imageCollection1;
            this.btnDistanceUpdate.Location = new System.Drawing.Point(385, 46);
            this.btnDistanceUpdate.Name = "btnDistanceUpdate";
            this.btnDistanceUpdate.Size = new System.Drawing.Size(27, 22);
            this.btnDistanceUpdate.TabIndex = 12;
            this.btnDistanceUpdate.ToolTip = "Обновить";
            this.btnDistanceUpdate.Click += new System.EventHandler(this.btnDistanceUpdate_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1352716769_Next.png");
            // 
            // labelControlDistanceLastUpdate
            // 
            this.labelControlDistanceLastUpdate.Location = new System.Drawing.Point(5, 0);
            this.labelControlDistanceLastUpdate.Name = "labelControlDistanceLastUpdate";
            this.labelControlDistanceLastUpdate.Size = new System.Drawing.Size(122, 13);
            this.labelControlDistanceLastUpdate.TabIndex = 13;
            this.labelControlDistanceLastUpdate.Text = "Последнее обновление:";
            // 
            // panelControlHours
            // 
            this.panelControlHours.Controls.Add(this.btnHoursUpdate);
            this.panelControlHours.Controls.Add(this.propertyGridHoursCriteria);
            this.panelControlHours.Controls.Add(this.labelControlHoursLastUpdate);
            this.panelControlHours.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHours.Location = new System.Drawing.Point(0, 478);
            this.panelControlHours.Name = "panelControlHours";
            this.panelControlHours.Size = new System.Drawing.Size(423, 107);
            this.panelControlHours.TabIndex = 15;
            // 
            // btnHoursUpdate
            // 
            this.btnHoursUpdate.ImageIndex = 0;
            this.btnHoursUpdate.ImageList = this.imageCollection1;
            this.btnHoursUpdate.Location = new System.Drawing.Point(385, 46);
            this.btnHoursUpdate.Name = "btnHoursUpdate";
            this.btnHoursUpdate.Size = new System.Drawing.Size(27, 22);
            this.btnHoursUpdate.TabIndex = 12;
            this.btnHoursUpdate.ToolTip = "Обновить";
            this.btnHoursUpdate.Click += new System.EventHandler(this.btnHoursUpdate_Click);
            // 
            // propertyGridHoursCriteria
            // 
            this.propertyGridHoursCriteria.Location = new System.Drawing.Point(5, 19);
            this.propertyGridHoursCriteria.Name = "propertyGridHoursCriteria";
            this.propertyGridHoursCriteria.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridHoursCriteria.RecordWidth = 105;
            this.propertyGridHoursCriteria.RowHeaderWidth = 95;
            this.propertyGridHoursCriteria.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.hoursInitial,
            this.hoursInitialTime,
            this.hoursInterval,
            this.hoursLimitValue});
            this.propertyGridHoursCriteria.Size = new System.Drawing.Size(374, 82);
            this.propertyGridHoursCriteria.TabIndex = 11;
            // 
            // hoursInitial
            // 
            this.hoursInitial.Height = 17;
            this.hoursInitial.Name = "hoursInitial";
            this.hoursInitial.Properties.Caption = "Начальное значение, ч";
            this.hoursInitial.Properties.FieldName = "Initial";
            this.hoursInitial.Properties.Format.FormatString = "F2";
            this.hoursInitial.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // hoursInitialTime
            // 
            this.hoursInitialTime.Name = "hoursInitialTime";
            this.hoursInitialTime.Properties.Caption = "Начальное дата";
            this.hoursInitialTime.Properties.FieldName = "InitialTime";
            // 
            // hoursInterval
            // 
            this.hoursInterval.Height = 17;
            this.hoursInterval.Name = "hoursInterval";
            this.hoursInterval.Properties.Caption = "Интервал, ч";
            this.hoursInterval.Properties.FieldName = "Interval";
            this.hoursInterval.Properties.Format.FormatString = "F2";
            this.hoursInterval.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // hoursLimitValue
            // 
            this.hoursLimitValue.Name = "hoursLimitValue";
            this.hoursLimitValue.Properties.Caption = "Конечное значение, ч";
            this.hoursLimitValue.Properties.FieldName = "LimitValue";
            this.hoursLimitValue.Properties.Format.FormatString = "F2";
            this.hoursLimitValue.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControlHoursLastUpdate
            // 
            this.labelControlHoursLastUpdate.Location = new System.Drawing.Point(5, 0);
            this.labelControlHoursLastUpdate.Name = "labelControlHoursLastUpdate";
            this.labelControlHoursLastUpdate.Size = new System.Drawing.Size(122, 13);
            this.labelControlHoursLastUpdate.TabIndex = 13;
            this.labelControlHoursLastUpdate.Text = "Последнее обновление:";
            // 
            // panelControlTime
            // 
            this.panelControlTime.Controls.Add(this.btnTimeUpdate);
            this.panelControlTime.Controls.Add(this.propertyGridTimeCriteria);
            this.panelControlTime.Controls.Add(this.labelControlTimeLastUpdate);
            this.panelControlTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTime.Location = new System.Drawing.Point(0, 226);
            this.panelControlTime.Name = "panelControlTime";
            this.panelControlTime.Size = new System.Drawing.Size(423, 107);
            this.panelControlTime.TabIndex = 16;
            // 
            // btnTimeUpdate
            // 
            this.btnTimeUpdate.ImageIndex = 0;
            this.btnTimeUpdate.ImageList = this.imageCollection1;
            this.btnTimeUpdate.Location = new System.Drawing.Point(385, 46);
            this.btnTimeUpdate.Name = "btnTimeUpdate";
            this.btnTimeUpdate.Size = new System.Drawing.Size(27, 22);
            this.btnTimeUpdate.TabIndex = 12;
            this.btnTimeUpdate.ToolTip = "Обновить";
            this.btnTimeUpdate.Click += new System.EventHandler(this.btnTimeUpdate_Click);
            // 
            // propertyGridTimeCriteria
            // 
            this.propertyGridTimeCriteria.Location = new System.Drawing.Point(5, 19);
            this.propertyGridTimeCriteria.Name = "propertyGridTimeCriteria";
            this.propertyGridTimeCriteria.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridTimeCriteria.RecordWidth = 105;
            this.propertyGridTimeCriteria.RowHeaderWidth = 95;
            this.propertyGridTimeCriteria.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow2,
            this.editorRow3,
            this.editorRow4});
            this.propertyGridTimeCriteria.Size = new System.Drawing.Size(374, 82);
            this.propertyGridTimeCriteria.TabIndex = 11;
            // 
            // editorRow2
            // 
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.Properties.Caption = "Начальное дата";
            this.editorRow2.Properties.FieldName = "InitialTime";
            // 
            // editorRow3
            // 
            this.editorRow3.Height = 17;
            this.editorRow3.Name = "editorRow3";
            this.editorRow3.Properties.Caption = "Интервал, дн";
            this.editorRow3.Properties.FieldName = "Interval";
            this.editorRow3.Properties.Format.FormatString = "F2";
            this.editorRow3.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // editorRow4
            // 
            this.editorRow4.Name = "editorRow4";
            this.editorRow4.Properties.Caption = "Конечное значение";
            this.editorRow4.Properties.FieldName = "LimitValue";
            // 
            // labelControlTimeLastUpdate
            // 
            this.labelControlTimeLastUpdate.Location = new System.Drawing.Point(5, 0);
            this.labelControlTimeLastUpdate.Name = "labelControlTimeLastUpdate";
            this.labelControlTimeLastUpdate.Size = new System.Drawing.Size(122, 13);
            this.labelControlTimeLastUpdate.TabIndex = 13;
            this.labelControlTimeLastUpdate.Text = "Последнее обновление:";
            // 
            // AddTechnicalConditionDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCANCEL;
            this.ClientSize = new System.Drawing.Size(423, 613);
            this.Controls.Add(this.panelControlHours);
            this.Controls.Add(this.checkEditHoursCriteria);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.checkEditDistanceCriteria);
            this.Controls.Add(this.panelControlTime);
            this.Controls.Add(this.checkEditTimeCriteria);
            this.Controls.Add(this.groupControlCarParameter);
            this.Controls.Add(this.panBUTTONS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTechnicalConditionDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Добавить новый параметр";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddTechnicalConditionDialog_FormClosing);
            this.Load += new System.EventHandler(this.AddTechnicalConditionDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditParameterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCarParameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOptional)).EndInit();
            this.panelOptional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBUTTONS)).EndInit();
            this.panBUTTONS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCarParameter)).EndInit();
            this.groupControlCarParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.technicalConditionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTimeCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDistanceCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditHoursCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridDistanceCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHours)).EndInit();
            this.panelControlHours.ResumeLayout(false);
            this.panelControlHours.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridHoursCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTime)).EndInit();
            this.panelControlTime.ResumeLayout(false);
            this.panelControlTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridTimeCriteria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditParameterName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCANCEL;
        public DevExpress.XtraEditors.PanelControl panBUTTONS;
        private DevExpress.XtraEditors.PanelControl panelOptional;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit lookUpCarParameter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.BindingSource bindingSourceCarParameter;
        private DevExpress.XtraEditors.GroupControl groupControlCarParameter;
        private DevExpress.XtraEditors.CheckEdit checkEditTimeCriteria;
        private DevExpress.XtraEditors.CheckEdit checkEditHoursCriteria;
        private DevExpress.XtraEditors.CheckEdit checkEditDistanceCriteria;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridDistanceCriteria;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceInitialValue;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceIntervalValue;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceLimitValue;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow DistanceInitialTime;
        private System.Windows.Forms.BindingSource technicalConditionBindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem textEdit2;
        private DevExpress.XtraEditors.SimpleButton btnDistanceUpdate;
        private DevExpress.XtraEditors.LabelControl labelControlDistanceLastUpdate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControlHours;
        private DevExpress.XtraEditors.SimpleButton btnHoursUpdate;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridHoursCriteria;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursInitial;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursInitialTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow hoursLimitValue;
        private DevExpress.XtraEditors.LabelControl labelControlHoursLastUpdate;
        private DevExpress.XtraEditors.PanelControl panelControlTime;
        private DevExpress.XtraEditors.SimpleButton btnTimeUpdate;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridTimeCriteria;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow4;
        private DevExpress.XtraEditors.LabelControl labelControlTimeLastUpdate;
        private DevExpress.Utils.ImageCollection imageCollection1;

    }
}
