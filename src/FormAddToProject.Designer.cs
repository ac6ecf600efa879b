namespace MellaTec
{
    partial class FormAddToProject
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
            this.ctrlCover = new System.Windows.Forms.CheckBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.ctrlLength = new System.Windows.Forms.TextBox();
            this.ctrlCount = new System.Windows.Forms.TextBox();
            this.dbView = new MellaTec.DBViewer();
            this.SuspendLayout();
            // 
            // ctrlCover
            // 
            this.ctrlCover.AutoSize = true;
            this.ctrlCover.Location = new System.Drawing.Point(364, 15);
            this.ctrlCover.Name = "ctrlCover";
            this.ctrlCover.Size = new System.Drawing.Size(67, 17);
            this.ctrlCover.TabIndex = 1;
            this.ctrlCover.Text = "Крышка";
            this.ctrlCover.UseVisualStyleBackColor = true;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new System.Drawing.Point(684, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 31);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Добавить";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // ctrlLength
            // 
            this.ctrlLength.Location = new System.Drawing.Point(53, 12);
            this.ctrlLength.Name = "ctrlLength";
            this.ctrlLength.Size = new System.Drawing.Size(100, 20);
            this.ctrlLength.TabIndex = 3;
            this.ctrlLength.Text = "1";
            // 
            // ctrlCount
            // 
            this.ctrlCount.Location = new System.Drawing.Point(222, 12);
            this.ctrlCount.Name = "ctrlCount";
            this.ctrlCount.Size = new System.Drawing.Size(100, 20);
            this.ctrlCount.TabIndex = 4;
            this.ctrlCount.Text = "1";
            // 
            // dbView
            // 
            this.dbView.Location = new System.Drawing.Point(12, 49);
            this.dbView.Name = "dbView";
            this.dbView.Size = new System.Drawing.Size(747, 401);
            this.dbView.TabIndex = 0;
            // 
            // FormAddToProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 462);
            this.Controls.Add(this.ctrlCount);
            this.Controls.Add(this.ctrlLength);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.ctrlCover);
            this.Controls.Add(this.dbView);
            this.Name = "FormAddToProject";
            this.Text = "Добавить в проект...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddToProject_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DBViewer dbView;
        private System.Windows.Forms.CheckBox ctrlCover;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.TextBox ctrlLength;
        private System.Windows.Forms.TextBox ctrlCount;
    }
}
