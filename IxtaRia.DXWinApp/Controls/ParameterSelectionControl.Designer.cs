namespace IxtaRia.DXWinApp.Controls
{
    partial class ParameterSelectionControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            this.groupControlCarParameter = new DevExpress.XtraEditors.GroupControl();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.lookUpCarParameter = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCarParameter = new System.Windows.Forms.BindingSource(this.components);
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panelOptional = new DevExpress.XtraEditors.PanelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditParameterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCarParameter)).BeginInit();
            this.groupControlCarParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCarParameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOptional)).BeginInit();
            this.panelOptional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditParameterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlCarParameter
            // 
            this.groupControlCarParameter.Controls.Add(this.radioButton1);
            this.groupControlCarParameter.Controls.Add(this.lookUpCarParameter);
            this.groupControlCarParameter.Controls.Add(this.radioButton2);
            this.groupControlCarParameter.Controls.Add(this.panelOptional);
            this.groupControlCarParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlCarParameter.Location = new System.Drawing.Point(0, 0);
            this.groupControlCarParameter.Name = "groupControlCarParameter";
            this.groupControlCarParameter.Size = new System.Drawing.Size(423, 207);
            this.groupControlCarParameter.TabIndex = 0;
            this.groupControlCarParameter.Text = "Выбор параметра";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(12, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 25);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Выбрать";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // lookUpCarParameter
            // 
            this.lookUpCarParameter.Location = new System.Drawing.Point(101, 26);
            this.lookUpCarParameter.Name = "lookUpCarParameter";
            this.lookUpCarParameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCarParameter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Имя параметра")});
            this.lookUpCarParameter.Properties.DataSource = this.bindingSourceCarParameter;
            this.lookUpCarParameter.Properties.DisplayMember = "Name";
            this.lookUpCarParameter.Properties.ValueMember = "Id";
            this.lookUpCarParameter.Size = new System.Drawing.Size(306, 20);
            this.lookUpCarParameter.TabIndex = 1;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(12, 53);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(395, 25);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Произвольный";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // panelOptional
            // 
            this.panelOptional.Controls.Add(this.labelControlName);
            this.panelOptional.Controls.Add(this.textEditParameterName);
            this.panelOptional.Controls.Add(this.labelControlDescription);
            this.panelOptional.Controls.Add(this.memoEdit1);
            this.panelOptional.Enabled = false;
            this.panelOptional.Location = new System.Drawing.Point(12, 82);
            this.panelOptional.Name = "panelOptional";
            this.panelOptional.Size = new System.Drawing.Size(395, 102);
            this.panelOptional.TabIndex = 3;
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(10, 15);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(49, 13);
            this.labelControlName.TabIndex = 0;
            this.labelControlName.Text = "Имя";
            // 
            // textEditParameterName
            // 
            this.textEditParameterName.Location = new System.Drawing.Point(70, 12);
            this.textEditParameterName.Name = "textEditParameterName";
            this.textEditParameterName.Size = new System.Drawing.Size(315, 20);
            this.textEditParameterName.TabIndex = 1;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Имя не может быть нулевым";
            this.dxValidationProvider1.SetValidationRule(this.textEditParameterName, conditionValidationRule1);
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Location = new System.Drawing.Point(10, 41);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.Size = new System.Drawing.Size(49, 13);
            this.labelControlDescription.TabIndex = 2;
            this.labelControlDescription.Text = "Описание";
            // 
            // memoEdit1
            // 
            this.memoEdit1.EditValue = "";
            this.memoEdit1.Location = new System.Drawing.Point(70, 38);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(315, 54);
            this.memoEdit1.TabIndex = 3;
            // 
            // dxValidationProvider1
            // 
            this.dxValidationProvider1.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // ParameterSelectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlCarParameter);
            this.Name = "ParameterSelectionControl";
            this.Size = new System.Drawing.Size(423, 207);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCarParameter)).EndInit();
            this.groupControlCarParameter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCarParameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCarParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelOptional)).EndInit();
            this.panelOptional.ResumeLayout(false);
            this.panelOptional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditParameterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlCarParameter;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevExpress.XtraEditors.LookUpEdit lookUpCarParameter;
        private System.Windows.Forms.BindingSource bindingSourceCarParameter;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevExpress.XtraEditors.PanelControl panelOptional;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditParameterName;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
