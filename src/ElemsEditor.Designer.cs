namespace MellaTec
{
    partial class ElemsEditor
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.gridElems = new System.Windows.Forms.DataGridView();
            this.ceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ceMarka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ceCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ceCalcCounts = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelSumInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridElems)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(12, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 31);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(93, 12);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 31);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Удалить";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // gridElems
            // 
            this.gridElems.AllowUserToAddRows = false;
            this.gridElems.AllowUserToDeleteRows = false;
            this.gridElems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridElems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridElems.BackgroundColor = System.Drawing.Color.White;
            this.gridElems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridElems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ceName,
            this.ceMarka,
            this.ceCount,
            this.ceCalcCounts,
            this.ceType});
            this.gridElems.Location = new System.Drawing.Point(12, 49);
            this.gridElems.Name = "gridElems";
            this.gridElems.RowHeadersVisible = false;
            this.gridElems.Size = new System.Drawing.Size(747, 370);
            this.gridElems.TabIndex = 2;
            this.gridElems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridElems_CellEndEdit);
            // 
            // ceName
            // 
            this.ceName.FillWeight = 200F;
            this.ceName.HeaderText = "Наименование";
            this.ceName.Name = "ceName";
            this.ceName.ReadOnly = true;
            // 
            // ceMarka
            // 
            this.ceMarka.HeaderText = "Марка";
            this.ceMarka.Name = "ceMarka";
            this.ceMarka.ReadOnly = true;
            // 
            // ceCount
            // 
            this.ceCount.HeaderText = "Кол-во";
            this.ceCount.Name = "ceCount";
            // 
            // ceCalcCounts
            // 
            this.ceCalcCounts.HeaderText = "Расчет кол-ва";
            this.ceCalcCounts.Items.AddRange(new object[] {
            "один",
            "на лоток",
            "на участок",
            "на метр"});
            this.ceCalcCounts.Name = "ceCalcCounts";
            // 
            // ceType
            // 
            this.ceType.HeaderText = "Тип";
            this.ceType.Name = "ceType";
            this.ceType.ReadOnly = true;
            // 
            // labelSumInfo
            // 
            this.labelSumInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSumInfo.AutoSize = true;
            this.labelSumInfo.Location = new System.Drawing.Point(12, 431);
            this.labelSumInfo.Name = "labelSumInfo";
            this.labelSumInfo.Size = new System.Drawing.Size(0, 13);
            this.labelSumInfo.TabIndex = 3;
            // 
            // ElemsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 462);
            this.Controls.Add(this.labelSumInfo);
            this.Controls.Add(this.gridElems);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonAdd);
            this.Name = "ElemsEditor";
            this.Text = "Элементы";
            ((System.ComponentModel.ISupportInitialize)(this.gridElems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.DataGridView gridElems;
        private System.Windows.Forms.DataGridViewTextBoxColumn ceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ceMarka;
        private System.Windows.Forms.DataGridViewTextBoxColumn ceCount;
        private System.Windows.Forms.DataGridViewComboBoxColumn ceCalcCounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn ceType;
        private System.Windows.Forms.Label labelSumInfo;
    }
}
