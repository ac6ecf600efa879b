namespace MellaTec
{
    partial class SearchControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchControl));
            this.checkOnlyFindedShow = new System.Windows.Forms.CheckBox();
            this.buttonFindStart = new System.Windows.Forms.Button();
            this.textFind = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // checkOnlyFindedShow
            // 
            this.checkOnlyFindedShow.AutoSize = true;
            this.checkOnlyFindedShow.Location = new System.Drawing.Point(6, 5);
            this.checkOnlyFindedShow.Name = "checkOnlyFindedShow";
            this.checkOnlyFindedShow.Size = new System.Drawing.Size(15, 14);
            this.checkOnlyFindedShow.TabIndex = 7;
            this.checkOnlyFindedShow.UseVisualStyleBackColor = true;
            this.checkOnlyFindedShow.Visible = false;
            // 
            // buttonFindStart
            // 
            this.buttonFindStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFindStart.Image = ((System.Drawing.Image)(resources.GetObject("buttonFindStart.Image")));
            this.buttonFindStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonFindStart.Location = new System.Drawing.Point(206, 1);
            this.buttonFindStart.Name = "buttonFindStart";
            this.buttonFindStart.Size = new System.Drawing.Size(75, 23);
            this.buttonFindStart.TabIndex = 6;
            this.buttonFindStart.Text = "   Найти";
            this.buttonFindStart.UseVisualStyleBackColor = true;
            this.buttonFindStart.Click += new System.EventHandler(this.buttonFindStart_Click);
            // 
            // textFind
            // 
            this.textFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textFind.Location = new System.Drawing.Point(6, 3);
            this.textFind.Name = "textFind";
            this.textFind.Size = new System.Drawing.Size(194, 20);
            this.textFind.TabIndex = 5;
            this.textFind.TextChanged += new System.EventHandler(this.textFind_TextChanged);
            this.textFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textFind_KeyDown);
            // 
            // SearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkOnlyFindedShow);
            this.Controls.Add(this.buttonFindStart);
            this.Controls.Add(this.textFind);
            this.Name = "SearchControl";
            this.Size = new System.Drawing.Size(286, 28);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkOnlyFindedShow;
        private System.Windows.Forms.Button buttonFindStart;
        private System.Windows.Forms.TextBox textFind;
        public System.Windows.Forms.TreeView tree = null;
    }
}
