/*
 * Tests two dialogs end to end. In the holder configuration list, the set chosen is put into
 * Project.Settings and counted per holder in a section's specification. In the project properties
 * form, the fields entered must survive a write and a read of the project file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MellaTec.Tests
{
	public class DialogsTests
	{
		public DialogsTests()
		{
			SampleCatalog.Ensure();
		}

		[Fact]
		public void StandardHolderSetGoesIntoSectionSpecification()
		{
			FormConfigurationPath frm = new FormConfigurationPath();
			ListView list = (ListView)frm.Controls["listHolders"];
			list.Items.Cast<ListViewItem>().Single(i => i.Text == "Подвес на шпильке").Selected = true;
			// PerformClick acts only on a visible button; Show does not block.
			frm.Show();
			((Button)frm.Controls["buttonOK"]).PerformClick();
			// "1" is the id of the holder set selected above.
			Assert.Equal("1", frm.SELECTED_ID);

			new Project(new PathsEditor());
			ProjectGroup old = Project.Settings.pHolder;
			try
			{
				// As ProjectSettingsControl.buttonConfiguration_Click does with the chosen id.
				Project.Settings.Holder = Holders.BaseHolders[frm.SELECTED_ID].GroupElems(0, 0, "").Copy();
				ProjectPath path = new ProjectPath();
				path.HolderCount = 3;

				Dictionary<string, SumSpec> spec = path.getSpec();
				// Three holders give 6 studs and 3 consoles, that is two М8 studs and one К 200
				// console per holder. A К 300 console is not part of this set.
				Assert.Equal(6, spec["Шпилька М8"].Count);
				Assert.Equal(3, spec["Консоль К 200"].Count);
				Assert.False(spec.ContainsKey("Консоль К 300"));
			}
			finally
			{
				// Restored in finally because Project.Settings is static, so other tests would
				// otherwise see the changed holder.
				Project.Settings.Holder = old;
			}
		}

		[Fact]
		public void PropertiesAreSavedWithTheProject()
		{
			Project project = new Project(new PathsEditor());
			ProjectProperty frm = new ProjectProperty(project);
			string[] names = { "ctrlName", "ctrlDate", "ctrlShifr", "ctrlFaceMaker", "ctrlFaceCheck", "ctrlFaceComment" };
			string[] values = { "Цех №2", "01.02.2024", "ШФ-15", "Иванов", "Петров", "Без замечаний" };
			for (int i = 0; i < names.Length; i++)
				frm.Controls[names[i]].Text = values[i];
			frm.Show();
			((Button)frm.Controls["buttonOK"]).PerformClick();
			Assert.True(project.changed);

			// GetTempFileName creates the file; the finally block deletes it.
			project.fpath = Path.GetTempFileName();
			try
			{
				project.Write();
				Project read = new Project(new PathsEditor());
				read.Read(project.fpath);
				Assert.Equal(values, new[] { read.ProjectName, read.ProjectDate, read.ProjectShifr, read.ProjectFaceMaker, read.ProjectFaceCheck, read.ProjectFaceComment });
			}
			finally
			{
				File.Delete(project.fpath);
			}
		}
	}
}
