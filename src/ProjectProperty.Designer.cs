namespace MellaTec
{
    partial class ProjectProperty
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
            this.label1 = new System.Windows.Forms.Label();
            this.ctrlName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ctrlDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ctrlShifr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ctrlFaceMaker = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ctrlFaceCheck = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ctrlFaceComment = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование проекта:";
            // 
            // ctrlName
            // 
            this.ctrlName.Location = new System.Drawing.Point(150, 12);
            this.ctrlName.Name = "ctrlName";
            this.ctrlName.Size = new System.Drawing.Size(322, 20);
            this.ctrlName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Дата:";
            // 
            // ctrlDate
            // 
            this.ctrlDate.Location = new System.Drawing.Point(150, 38);
            this.ctrlDate.Name = "ctrlDate";
            this.ctrlDate.Size = new System.Drawing.Size(322, 20);
            this.ctrlDate.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Шифр:";
            // 
            // ctrlShifr
            // 
            this.ctrlShifr.Location = new System.Drawing.Point(150, 64);
            this.ctrlShifr.Name = "ctrlShifr";
            this.ctrlShifr.Size = new System.Drawing.Size(322, 20);
            this.ctrlShifr.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Разработал:";
            // 
            // ctrlFaceMaker
            // 
            this.ctrlFaceMaker.Location = new System.Drawing.Point(150, 90);
            this.ctrlFaceMaker.Name = "ctrlFaceMaker";
            this.ctrlFaceMaker.Size = new System.Drawing.Size(322, 20);
            this.ctrlFaceMaker.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Проверил:";
            // 
            // ctrlFaceCheck
            // 
            this.ctrlFaceCheck.Location = new System.Drawing.Point(150, 116);
            this.ctrlFaceCheck.Name = "ctrlFaceCheck";
            this.ctrlFaceCheck.Size = new System.Drawing.Size(322, 20);
            this.ctrlFaceCheck.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Комментарий:";
            // 
            // ctrlFaceComment
            // 
            this.ctrlFaceComment.Location = new System.Drawing.Point(150, 142);
            this.ctrlFaceComment.Name = "ctrlFaceComment";
            this.ctrlFaceComment.Size = new System.Drawing.Size(322, 20);
            this.ctrlFaceComment.TabIndex = 11;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(316, 178);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 12;
            this.buttonOK.Text = "ОК";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(397, 178);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Отмена";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ProjectProperty
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(484, 213);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.ctrlFaceComment);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ctrlFaceCheck);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ctrlFaceMaker);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ctrlShifr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ctrlDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ctrlName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Свойства проекта";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ctrlName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ctrlDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ctrlShifr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ctrlFaceMaker;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ctrlFaceCheck;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ctrlFaceComment;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
