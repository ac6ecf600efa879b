/*
 * A WinForms user control that edits a ProjectSettings object: the constructor fills the size list
 * from DB and builds a read-only grid of canal series for the current size, and LoadSettings later
 * copies the settings into the fields. frmOpen hosts the control in a fixed tool window at the
 * mouse position and runs it modally, loading the settings only once the window is shown. Choosing
 * a size rebuilds the grid, and choosing a grid row copies its series into the disabled series
 * box. Save writes nothing unless both integer fields parse, and Save and Cancel close the host
 * only when the parent is a Form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MellaTec
{
	public class ProjectSettingsControl : UserControl
	{
		private ComboBox ListSizes;
		private TextBox ctrlWeight;
		private Label label1;
		private Label label2;
		private Button buttonCalcCabels;
		private DataGridView gridTypesCanal;
		private DataGridViewTextBoxColumn colIDType;
		private DataGridViewTextBoxColumn colType;
		private DataGridViewTextBoxColumn colSeries;
		private DataGridViewTextBoxColumn colCountHolders;
		private Label label3;
		private Button buttonSave;
		private CheckBox ctrlCover;
		private TextBox ctrlSeries;
		private Label label4;
		private Label label5;
		private TextBox ctrlPartitions;
		private Label label6;
		private TextBox ctrlStepHolders;
		private ComboBox comboBox1;
		private Label label7;
		private Button buttonConfiguration;
		private Button buttonEditConfiguration;
		private Button buttonCancel;
		private Label label8;
		private Label label9;
		private Label label10;

		private IContainer components = null;
		/// <summary>
		/// Assigned by frmOpen after construction; LoadSettings does nothing while it is null.
		/// </summary>
		private ProjectSettings settings = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
			this.ListSizes = new ComboBox();
			this.ctrlWeight = new TextBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.buttonCalcCabels = new Button();
			this.gridTypesCanal = new DataGridView();
			this.colIDType = new DataGridViewTextBoxColumn();
			this.colType = new DataGridViewTextBoxColumn();
			this.colSeries = new DataGridViewTextBoxColumn();
			this.colCountHolders = new DataGridViewTextBoxColumn();
			this.label3 = new Label();
			this.buttonSave = new Button();
			this.ctrlCover = new CheckBox();
			this.ctrlSeries = new TextBox();
			this.label4 = new Label();
			this.label5 = new Label();
			this.ctrlPartitions = new TextBox();
			this.label6 = new Label();
			this.ctrlStepHolders = new TextBox();
			this.comboBox1 = new ComboBox();
			this.label7 = new Label();
			this.buttonConfiguration = new Button();
			this.buttonEditConfiguration = new Button();
			this.buttonCancel = new Button();
			this.label8 = new Label();
			this.label9 = new Label();
			this.label10 = new Label();
			((ISupportInitialize)this.gridTypesCanal).BeginInit();
			this.SuspendLayout();
			// 
			// ListSizes
			// 
			this.ListSizes.FormattingEnabled = true;
			this.ListSizes.Location = new Point(89, 64);
			this.ListSizes.Name = "ListSizes";
			this.ListSizes.Size = new Size(197, 21);
			this.ListSizes.TabIndex = 0;
			this.ListSizes.SelectedIndexChanged += new EventHandler(this.ListSizes_SelectedIndexChanged);
			// 
			// ctrlWeight
			// 
			this.ctrlWeight.Location = new Point(89, 91);
			this.ctrlWeight.Name = "ctrlWeight";
			this.ctrlWeight.Size = new Size(197, 20);
			this.ctrlWeight.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(10, 66);
			this.label1.Name = "label1";
			this.label1.Size = new Size(57, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Размеры:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 93);
			this.label2.Name = "label2";
			this.label2.Size = new Size(56, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Вес кг/м:";
			// 
			// buttonCalcCabels
			// 
			this.buttonCalcCabels.ImageAlign = ContentAlignment.MiddleLeft;
			this.buttonCalcCabels.Location = new Point(303, 40);
			this.buttonCalcCabels.Name = "buttonCalcCabels";
			this.buttonCalcCabels.Size = new Size(145, 21);
			this.buttonCalcCabels.TabIndex = 4;
			this.buttonCalcCabels.Text = "Посчитать по кабелям...";
			this.buttonCalcCabels.UseVisualStyleBackColor = true;
			this.buttonCalcCabels.Click += new EventHandler(this.buttonCalcCabels_Click);
			// 
			// gridTypesCanal
			// 
			this.gridTypesCanal.AllowUserToAddRows = false;
			this.gridTypesCanal.AllowUserToDeleteRows = false;
			this.gridTypesCanal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.gridTypesCanal.BackgroundColor = Color.White;
			headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			headerStyle.BackColor = SystemColors.Control;
			headerStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			headerStyle.ForeColor = SystemColors.WindowText;
			headerStyle.SelectionBackColor = SystemColors.Highlight;
			headerStyle.SelectionForeColor = SystemColors.HighlightText;
			headerStyle.WrapMode = DataGridViewTriState.True;
			this.gridTypesCanal.ColumnHeadersDefaultCellStyle = headerStyle;
			this.gridTypesCanal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridTypesCanal.Columns.AddRange(new DataGridViewColumn[] {
				this.colIDType,
				this.colType,
				this.colSeries,
				this.colCountHolders});
			cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = SystemColors.Window;
			cellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			cellStyle.ForeColor = SystemColors.ControlText;
			cellStyle.SelectionBackColor = SystemColors.Highlight;
			cellStyle.SelectionForeColor = SystemColors.HighlightText;
			cellStyle.WrapMode = DataGridViewTriState.False;
			this.gridTypesCanal.DefaultCellStyle = cellStyle;
			this.gridTypesCanal.Location = new Point(11, 322);
			this.gridTypesCanal.MultiSelect = false;
			this.gridTypesCanal.Name = "gridTypesCanal";
			this.gridTypesCanal.ReadOnly = true;
			rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeaderStyle.BackColor = SystemColors.Control;
			rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			rowHeaderStyle.ForeColor = SystemColors.WindowText;
			rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
			rowHeaderStyle.WrapMode = DataGridViewTriState.True;
			this.gridTypesCanal.RowHeadersDefaultCellStyle = rowHeaderStyle;
			this.gridTypesCanal.RowHeadersVisible = false;
			this.gridTypesCanal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.gridTypesCanal.Size = new Size(437, 94);
			this.gridTypesCanal.TabIndex = 5;
			this.gridTypesCanal.SelectionChanged += new EventHandler(this.gridTypesCanal_SelectionChanged);
			// 
			// colIDType
			// 
			this.colIDType.HeaderText = "Id";
			this.colIDType.Name = "colIDType";
			this.colIDType.ReadOnly = true;
			this.colIDType.Visible = false;
			// 
			// colType
			// 
			this.colType.HeaderText = "Тип";
			this.colType.Name = "colType";
			this.colType.ReadOnly = true;
			// 
			// colSeries
			// 
			this.colSeries.HeaderText = "Серия";
			this.colSeries.Name = "colSeries";
			this.colSeries.ReadOnly = true;
			// 
			// colCountHolders
			// 
			this.colCountHolders.HeaderText = "Опор на метр";
			this.colCountHolders.Name = "colCountHolders";
			this.colCountHolders.ReadOnly = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 305);
			this.label3.Name = "label3";
			this.label3.Size = new Size(138, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "Доступные серии лотков:";
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonSave.Location = new Point(373, 440);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new Size(75, 23);
			this.buttonSave.TabIndex = 7;
			this.buttonSave.Text = "Сохранить";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new EventHandler(this.buttonSave_Click);
			// 
			// ctrlCover
			// 
			this.ctrlCover.AutoSize = true;
			this.ctrlCover.Location = new Point(323, 273);
			this.ctrlCover.Name = "ctrlCover";
			this.ctrlCover.Size = new Size(67, 17);
			this.ctrlCover.TabIndex = 8;
			this.ctrlCover.Text = "Крышка";
			this.ctrlCover.UseVisualStyleBackColor = true;
			this.ctrlCover.CheckedChanged += new EventHandler(this.ctrlCover_CheckedChanged);
			// 
			// ctrlSeries
			// 
			this.ctrlSeries.Enabled = false;
			this.ctrlSeries.Location = new Point(89, 272);
			this.ctrlSeries.Name = "ctrlSeries";
			this.ctrlSeries.Size = new Size(197, 20);
			this.ctrlSeries.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(12, 274);
			this.label4.Name = "label4";
			this.label4.Size = new Size(41, 13);
			this.label4.TabIndex = 10;
			this.label4.Text = "Серия:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(11, 244);
			this.label5.Name = "label5";
			this.label5.Size = new Size(77, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "Перегородок:";
			// 
			// ctrlPartitions
			// 
			this.ctrlPartitions.Location = new Point(88, 246);
			this.ctrlPartitions.Name = "ctrlPartitions";
			this.ctrlPartitions.Size = new Size(198, 20);
			this.ctrlPartitions.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new Point(12, 119);
			this.label6.Name = "label6";
			this.label6.Size = new Size(57, 13);
			this.label6.TabIndex = 14;
			this.label6.Text = "Шаг опор:";
			// 
			// ctrlStepHolders
			// 
			this.ctrlStepHolders.Cursor = Cursors.IBeam;
			this.ctrlStepHolders.Location = new Point(89, 117);
			this.ctrlStepHolders.Name = "ctrlStepHolders";
			this.ctrlStepHolders.Size = new Size(198, 20);
			this.ctrlStepHolders.TabIndex = 13;
			this.ctrlStepHolders.Text = "1";
			// 
			// comboBox1
			// 
			this.comboBox1.Enabled = false;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
				"по умолчанию"});
			this.comboBox1.Location = new Point(88, 14);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(198, 21);
			this.comboBox1.TabIndex = 15;
			this.comboBox1.Text = "по умолчанию";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new Point(10, 16);
			this.label7.Name = "label7";
			this.label7.Size = new Size(49, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Шаблон:";
			// 
			// buttonConfiguration
			// 
			this.buttonConfiguration.Location = new Point(13, 172);
			this.buttonConfiguration.Name = "buttonConfiguration";
			this.buttonConfiguration.Size = new Size(148, 32);
			this.buttonConfiguration.TabIndex = 17;
			this.buttonConfiguration.Text = "Выбор из стандартных...";
			this.buttonConfiguration.UseVisualStyleBackColor = true;
			this.buttonConfiguration.Click += new EventHandler(this.buttonConfiguration_Click);
			// 
			// buttonEditConfiguration
			// 
			this.buttonEditConfiguration.Location = new Point(167, 172);
			this.buttonEditConfiguration.Name = "buttonEditConfiguration";
			this.buttonEditConfiguration.Size = new Size(148, 32);
			this.buttonEditConfiguration.TabIndex = 18;
			this.buttonEditConfiguration.Text = "Произвольная...";
			this.buttonEditConfiguration.UseVisualStyleBackColor = true;
			this.buttonEditConfiguration.Click += new EventHandler(this.buttonEditConfiguration_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonCancel.Location = new Point(292, 440);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new Size(75, 23);
			this.buttonCancel.TabIndex = 19;
			this.buttonCancel.Text = "Отмена";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Visible = false;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
			this.label8.Location = new Point(12, 215);
			this.label8.Name = "label8";
			this.label8.Size = new Size(66, 20);
			this.label8.TabIndex = 20;
			this.label8.Text = "Лотки:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
			this.label9.Location = new Point(11, 150);
			this.label9.Name = "label9";
			this.label9.Size = new Size(232, 20);
			this.label9.TabIndex = 21;
			this.label9.Text = "Конфигурации крепления:";
			this.label9.Click += new EventHandler(this.label9_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(204)));
			this.label10.Location = new Point(10, 40);
			this.label10.Name = "label10";
			this.label10.Size = new Size(182, 20);
			this.label10.TabIndex = 22;
			this.label10.Text = "Размеры и нагрузка:";
			// 
			// ProjectSettingsControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonEditConfiguration);
			this.Controls.Add(this.buttonConfiguration);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ctrlStepHolders);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.ctrlPartitions);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.ctrlSeries);
			this.Controls.Add(this.ctrlCover);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.gridTypesCanal);
			this.Controls.Add(this.buttonCalcCabels);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ctrlWeight);
			this.Controls.Add(this.ListSizes);
			this.Name = "ProjectSettingsControl";
			this.Size = new Size(461, 473);
			((ISupportInitialize)this.gridTypesCanal).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public ProjectSettingsControl()
		{
			InitializeComponent();
		
			this.ListSizes.Items.AddRange(DB.getSizesCanals().ToArray());

			// No size is selected yet here, so the grid is built for whatever ListSizes.Text holds
			// at this point.
			UpdateCanalsList();
		}

		public static ProjectSettingsControl frmOpen(ProjectSettings s)
		{
			ProjectSettingsControl frmS = new ProjectSettingsControl();
			frmS.settings = s;
			
			Form frm = new Form();
			frm.Text = "Настройки";
			
			frm.Left = Cursor.Position.X;
			frm.Top = Cursor.Position.Y;
			frm.Width = frmS.Width;
			frm.Height = frmS.Height;
			
			frm.Controls.Add(frmS);
			frm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			frmS.Dock = DockStyle.Fill;
			frmS.buttonCancel.Visible = true;

			// Loading waits for Shown because settings is assigned only after the constructor has
			// run.
			frm.Shown += new EventHandler(frm_Shown);
			
			// Blocks until the window closes, then the form and the hosted control are disposed.
			frm.ShowDialog();
			frm.Dispose();

			return null;
		}

		static void frm_Shown(object sender, EventArgs e)
		{
			Form f = sender as Form;
			// The control is the only child frmOpen adds, so it sits at index 0.
			ProjectSettingsControl fl = f.Controls[0] as ProjectSettingsControl;

			fl.LoadSettings();
		}

		private void UpdateCanalsList()
		{
			// Each dictionary key becomes a row's series and its value is resolved through
			// DB.getTypeCanalName for the type column; colIDType and colCountHolders are left
			// empty.
			this.gridTypesCanal.Rows.Clear();

			Dictionary<string, string> canals = DB.getCanals(ListSizes.Text);

			int idxRows;
			DataGridViewRow row;

			foreach(string key in canals.Keys)
			{
				idxRows=this.gridTypesCanal.Rows.Add();
				row=this.gridTypesCanal.Rows[idxRows];

				row.Cells["colSeries"].Value = key;
				row.Cells["colType"].Value = DB.getTypeCanalName(canals[key]);
			}

			// Picks up any row the grid selected during filling, so the series box matches the
			// grid.
			if (this.gridTypesCanal.SelectedRows.Count != 0)
				if (this.gridTypesCanal.SelectedRows[0].Cells["colSeries"].Value != null)
					this.ctrlSeries.Text = this.gridTypesCanal.SelectedRows[0].Cells["colSeries"].Value.ToString();

		}

		private void ListSizes_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateCanalsList();
		}

		private void buttonCalcCabels_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Режим в разработке!");
			
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			if (!SaveSettings())
				return;
		
			// When embedded in another container, saving only updates settings and nothing is
			// closed.
			if (this.Parent is Form)
				((Form)this.Parent).Close();
		}

		private bool SaveSettings()
		{
			// Empty or non-numeric text leaves every setting unchanged and the window open.
			int partitions, stepHolders;
			if (!Int32.TryParse(ctrlPartitions.Text, out partitions) || !Int32.TryParse(ctrlStepHolders.Text, out stepHolders))
			{
				MessageBox.Show("Перегородок и шаг опор укажите целыми числами!");
				return false;
			}
			settings.Weight = ctrlWeight.Text;
			// With no size selected, the size already stored in settings is kept.
			if(ListSizes.SelectedItem != null)
				settings.loadSize(ListSizes.SelectedItem.ToString());
			settings.Series = ctrlSeries.Text;
			settings.Cover = ctrlCover.Checked;
			settings.Partitions = partitions;
			settings.StepHolders = stepHolders;
			return true;
		}

		private void LoadSettings()
		{
			if (settings == null)
				return;
			
			// Changing the selection raises SelectedIndexChanged, which rebuilds the grid for this
			// size before the loop below searches it.
			ListSizes.SelectedItem = settings.getSize();
			ctrlWeight.Text = settings.Weight;
			ctrlCover.Checked = settings.Cover ;
			ctrlSeries.Text = settings.Series;
			ctrlPartitions.Text = settings.Partitions.ToString();
			ctrlStepHolders.Text = settings.StepHolders.ToString();

			// Only the first row whose series equals settings.Series is selected; that raises
			// SelectionChanged, which writes the same series back into ctrlSeries.
			foreach (DataGridViewRow r in this.gridTypesCanal.Rows)
			{
				if (r.Cells["colSeries"].Value.ToString() == settings.Series)
				{
					r.Selected = true;
					break;
				}
			}
		}

		private void gridTypesCanal_SelectionChanged(object sender, EventArgs e)
		{
				if (this.gridTypesCanal.SelectedRows.Count != 0)
					if (this.gridTypesCanal.SelectedRows[0].Cells["colSeries"].Value != null)
						this.ctrlSeries.Text = this.gridTypesCanal.SelectedRows[0].Cells["colSeries"].Value.ToString();
		}

		private void ctrlCover_CheckedChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Изменение кронштейнов на масштабные из выбранных
		/// </summary>
		private void buttonConfiguration_Click(object sender, EventArgs e)
		{
			// Without a holder the user must answer Yes; No or Cancel leaves the settings
			// untouched.
			if (settings.Holder == null)
			{
				DialogResult res = MessageBox.Show("Создать индивидуальные настройки?", "Вопрос", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if (res == DialogResult.Yes)
				{
						settings.CreateIndividualHolder();
				}
				else
					return;
			}

			FormConfigurationPath frm = new FormConfigurationPath();
			frm.ShowDialog();

				string id = frm.SELECTED_ID;
				frm.Dispose();
				// An empty id means nothing was chosen; otherwise the holder becomes a copy of the
				// grouped elements of that base holder.
				if (id != "")
					settings.Holder = Holders.BaseHolders[id].GroupElems(0, 0, "").Copy();
					
	}

		private void buttonEditConfiguration_Click(object sender, EventArgs e)
		{
			// The question is asked only when pHolder is null.
			if (settings.pHolder == null)
			{
				DialogResult res = MessageBox.Show("Создать индивидуальные настройки?", "Вопрос", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if (res == DialogResult.Yes)
				{
					settings.CreateIndividualHolder();
				}
				else
					return;
			}

			ElemsEditor frm = new ElemsEditor(settings.Holder);
			// Opened modeless with Show, so this handler returns at once while the editor works on
			// settings.Holder.
			frm.Show();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Closes without calling SaveSettings, so the settings keep their previous values.
			if (this.Parent is Form)
				((Form)this.Parent).Close();
		}

		private void label9_Click(object sender, EventArgs e)
		{

		}

	}
}
