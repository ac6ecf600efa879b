namespace MellaTec
{
    partial class PathsEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PathsEditor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.stripPaths = new System.Windows.Forms.ToolStrip();
            this.TBAddPath = new System.Windows.Forms.ToolStripButton();
            this.TBAddPathConnector = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TBDeletePath = new System.Windows.Forms.ToolStripButton();
            this.TBAddPathCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TBRowUp = new System.Windows.Forms.ToolStripButton();
            this.TBRowDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.gridPaths = new System.Windows.Forms.DataGridView();
            this.cpId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cpLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpPartitions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpCover = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpButtonProperties = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cpButtonSettings = new System.Windows.Forms.DataGridViewButtonColumn();
            this.labelSumInfo = new System.Windows.Forms.Label();
            this.stripPaths.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaths)).BeginInit();
            this.SuspendLayout();
            // 
            // stripPaths
            // 
            this.stripPaths.Dock = System.Windows.Forms.DockStyle.Left;
            this.stripPaths.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.stripPaths.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.stripPaths.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TBAddPath,
            this.TBAddPathConnector,
            this.toolStripSeparator1,
            this.TBDeletePath,
            this.TBAddPathCopy,
            this.toolStripSeparator2,
            this.TBRowUp,
            this.TBRowDown,
            this.toolStripSeparator3});
            this.stripPaths.Location = new System.Drawing.Point(0, 0);
            this.stripPaths.Name = "stripPaths";
            this.stripPaths.Padding = new System.Windows.Forms.Padding(0);
            this.stripPaths.Size = new System.Drawing.Size(36, 448);
            this.stripPaths.TabIndex = 10;
            this.stripPaths.Text = "toolStrip1";
            // 
            // TBAddPath
            // 
            this.TBAddPath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBAddPath.Image = ((System.Drawing.Image)(resources.GetObject("TBAddPath.Image")));
            this.TBAddPath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBAddPath.Name = "TBAddPath";
            this.TBAddPath.Size = new System.Drawing.Size(35, 36);
            this.TBAddPath.Text = "Добавить участок";
            this.TBAddPath.Click += new System.EventHandler(this.TBAddPath_Click);
            // 
            // TBAddPathConnector
            // 
            this.TBAddPathConnector.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBAddPathConnector.Image = ((System.Drawing.Image)(resources.GetObject("TBAddPathConnector.Image")));
            this.TBAddPathConnector.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBAddPathConnector.Name = "TBAddPathConnector";
            this.TBAddPathConnector.Size = new System.Drawing.Size(35, 36);
            this.TBAddPathConnector.Text = "Добавить соединитель";
            this.TBAddPathConnector.Click += new System.EventHandler(this.TBAddPathConnector_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(35, 6);
            // 
            // TBDeletePath
            // 
            this.TBDeletePath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBDeletePath.Image = ((System.Drawing.Image)(resources.GetObject("TBDeletePath.Image")));
            this.TBDeletePath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBDeletePath.Name = "TBDeletePath";
            this.TBDeletePath.Size = new System.Drawing.Size(35, 36);
            this.TBDeletePath.Text = "Удалить строку";
            this.TBDeletePath.Click += new System.EventHandler(this.TBDeletePath_Click);
            // 
            // TBAddPathCopy
            // 
            this.TBAddPathCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBAddPathCopy.Image = ((System.Drawing.Image)(resources.GetObject("TBAddPathCopy.Image")));
            this.TBAddPathCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBAddPathCopy.Name = "TBAddPathCopy";
            this.TBAddPathCopy.Size = new System.Drawing.Size(35, 36);
            this.TBAddPathCopy.Text = "Копировать строку";
            this.TBAddPathCopy.Click += new System.EventHandler(this.TBAddPathCopy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(35, 6);
            // 
            // TBRowUp
            // 
            this.TBRowUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBRowUp.Image = ((System.Drawing.Image)(resources.GetObject("TBRowUp.Image")));
            this.TBRowUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBRowUp.Name = "TBRowUp";
            this.TBRowUp.Size = new System.Drawing.Size(35, 36);
            this.TBRowUp.Text = "Строку вверх";
            this.TBRowUp.Click += new System.EventHandler(this.TBRowUp_Click);
            // 
            // TBRowDown
            // 
            this.TBRowDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.TBRowDown.Image = ((System.Drawing.Image)(resources.GetObject("TBRowDown.Image")));
            this.TBRowDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TBRowDown.Name = "TBRowDown";
            this.TBRowDown.Size = new System.Drawing.Size(35, 36);
            this.TBRowDown.Text = "Строку вниз";
            this.TBRowDown.Click += new System.EventHandler(this.TBRowDown_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(35, 6);
            // 
            // gridPaths
            // 
            this.gridPaths.AllowUserToAddRows = false;
            this.gridPaths.AllowUserToOrderColumns = true;
            this.gridPaths.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPaths.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPaths.BackgroundColor = System.Drawing.Color.White;
            this.gridPaths.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridPaths.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPaths.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPaths.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPaths.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cpId,
            this.cpNumber,
            this.cpType,
            this.cpLength,
            this.cpSeries,
            this.cpSize,
            this.cpPartitions,
            this.cpCover,
            this.cpButtonProperties,
            this.cpButtonSettings});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPaths.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridPaths.Location = new System.Drawing.Point(40, 3);
            this.gridPaths.Name = "gridPaths";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPaths.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridPaths.RowHeadersVisible = false;
            this.gridPaths.Size = new System.Drawing.Size(818, 442);
            this.gridPaths.TabIndex = 9;
            this.gridPaths.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPaths_CellEndEdit);
            this.gridPaths.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.gridPaths_UserAddedRow);
            this.gridPaths.Click += new System.EventHandler(this.gridPaths_Click);
            this.gridPaths.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.gridPaths_UserDeletingRow);
            // 
            // cpId
            // 
            this.cpId.HeaderText = "Id";
            this.cpId.Name = "cpId";
            this.cpId.Visible = false;
            // 
            // cpNumber
            // 
            this.cpNumber.HeaderText = "Имя (Номер)";
            this.cpNumber.Name = "cpNumber";
            // 
            // cpType
            // 
            this.cpType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cpType.HeaderText = "Тип";
            this.cpType.Items.AddRange(new object[] {
            "Участок",
            "Соединитель"});
            this.cpType.Name = "cpType";
            this.cpType.ReadOnly = true;
            this.cpType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cpType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cpLength
            // 
            this.cpLength.HeaderText = "Длина, м";
            this.cpLength.Name = "cpLength";
            // 
            // cpSeries
            // 
            this.cpSeries.HeaderText = "Серия";
            this.cpSeries.Name = "cpSeries";
            this.cpSeries.ReadOnly = true;
            // 
            // cpSize
            // 
            this.cpSize.HeaderText = "Размер, мм";
            this.cpSize.Name = "cpSize";
            this.cpSize.ReadOnly = true;
            // 
            // cpPartitions
            // 
            this.cpPartitions.HeaderText = "Перегородки";
            this.cpPartitions.Name = "cpPartitions";
            this.cpPartitions.Visible = false;
            // 
            // cpCover
            // 
            this.cpCover.HeaderText = "Крышка";
            this.cpCover.Name = "cpCover";
            this.cpCover.Visible = false;
            // 
            // cpButtonProperties
            // 
            this.cpButtonProperties.HeaderText = "Элементы";
            this.cpButtonProperties.Name = "cpButtonProperties";
            this.cpButtonProperties.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cpButtonProperties.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cpButtonProperties.Text = "Элементы...";
            // 
            // cpButtonSettings
            // 
            this.cpButtonSettings.HeaderText = "Настройки";
            this.cpButtonSettings.Name = "cpButtonSettings";
            this.cpButtonSettings.Text = "Настройки...";
            // 
            // labelSumInfo
            // 
            this.labelSumInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSumInfo.AutoSize = true;
            this.labelSumInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSumInfo.Location = new System.Drawing.Point(40, 414);
            this.labelSumInfo.Name = "labelSumInfo";
            this.labelSumInfo.Size = new System.Drawing.Size(83, 24);
            this.labelSumInfo.TabIndex = 8;
            this.labelSumInfo.Text = "Всего: 0";
            this.labelSumInfo.Visible = false;
            // 
            // PathsEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stripPaths);
            this.Controls.Add(this.gridPaths);
            this.Controls.Add(this.labelSumInfo);
            this.Name = "PathsEditor";
            this.Size = new System.Drawing.Size(861, 448);
            this.stripPaths.ResumeLayout(false);
            this.stripPaths.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaths)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip stripPaths;
        private System.Windows.Forms.ToolStripButton TBAddPath;
        public System.Windows.Forms.DataGridView gridPaths;
        public System.Windows.Forms.Label labelSumInfo;
        private System.Windows.Forms.ToolStripButton TBDeletePath;
        private System.Windows.Forms.ToolStripButton TBAddPathCopy;
        private System.Windows.Forms.ToolStripButton TBAddPathConnector;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton TBRowUp;
        private System.Windows.Forms.ToolStripButton TBRowDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpNumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn cpType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpPartitions;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpCover;
        private System.Windows.Forms.DataGridViewButtonColumn cpButtonProperties;
        private System.Windows.Forms.DataGridViewButtonColumn cpButtonSettings;
    }
}
