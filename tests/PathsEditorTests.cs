/*
 * Checks that the settings cell of a section row opens that section's settings dialog. A size
 * saved there must change only that section and its row, not the project-wide Project.Settings.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MellaTec.Tests
{
	public class PathsEditorTests
	{
		public PathsEditorTests()
		{
			SampleCatalog.Ensure();
		}

		[Fact]
		public void RowSettingsCellOpensSectionSettingsAndRebuildsTheRow()
		{
			PathsEditor editor = new PathsEditor();
			Project project = CatalogTests.NewProject(editor);
			CatalogTests.ClickTool(editor, "stripPaths", "TBAddPath");
			DataGridView grid = (DataGridView)editor.Controls.Find("gridPaths", true)[0];
			grid.CurrentCell = grid.Rows[0].Cells["cpButtonSettings"];
			CatalogTests.WhenModal(dialog =>
			{
				((ComboBox)dialog.Controls.Find("ListSizes", true)[0]).SelectedItem = "200х80";
				((Button)dialog.Controls.Find("buttonSave", true)[0]).PerformClick();
			});

			// OnClick is protected, so it is invoked by reflection. The grid is clicked with the
			// settings cell current, and WhenModal answers the dialog that this opens.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });

			Assert.Equal("200х80", project.Paths[0].Settings.getSize());
			Assert.Equal("200х80", grid.Rows[0].Cells["cpSize"].Value);
			Assert.Equal("100х50", Project.Settings.getSize());
		}
	}
}
