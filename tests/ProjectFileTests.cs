/*
 * Round-trips a project through its saved file and checks the damaged-file path. The first test
 * builds one straight section and a connector with the editor toolbar. It writes them to a temp
 * file, reads that file into a fresh editor, and compares path types, length, specification size
 * and grid cells. The second test reads a file whose Height setting is not a number. It expects a
 * FormatException to be appended to the exception log.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MellaTec.Tests
{
	public class ProjectFileTests
	{
		public ProjectFileTests()
		{
			SampleCatalog.Ensure();
		}

		[Fact]
		public void SavedSectionAndConnectorOpenAsTheyWere()
		{
			PathsEditor editor = new PathsEditor();
			Project project = CatalogTests.NewProject(editor);
			CatalogTests.ClickTool(editor, "stripPaths", "TBAddPath");
			CatalogTests.ClickTool(editor, "stripPaths", "TBAddPathConnector");
			project.Paths[0].Length = 2.5;
			project.fpath = Path.Combine(Path.GetTempPath(), "saved.prj");
			project.Write();

			PathsEditor openedEditor = new PathsEditor();
			Project opened = new Project(openedEditor);
			opened.Read(project.fpath);

			Assert.Equal(2, opened.Paths.Count);
			Assert.Equal(ProjectPath.TypePath.Line, opened.Paths[0].Type);
			Assert.Equal(2.5, opened.Paths[0].Length);
			Assert.Equal(project.Paths[0].getSpec().Count, opened.Paths[0].getSpec().Count);
			Assert.Equal(ProjectPath.TypePath.Angle, opened.Paths[1].Type);
			DataGridView grid = (DataGridView)openedEditor.Controls.Find("gridPaths", true)[0];
			Assert.Equal("Соединитель", grid.Rows[1].Cells["cpType"].Value);
			// A connector row leaves its length cell empty instead of showing a value.
			Assert.Null(grid.Rows[1].Cells["cpLength"].Value);
		}

		[Fact]
		public void SettingsThatDoNotReadAreReported()
		{
			string file = Path.Combine(Path.GetTempPath(), "broken.prj");
			File.WriteAllText(file, "<Project><Settings Height='высота' /></Project>");
			// Only the log text after this snapshot is searched, so entries left by earlier runs
			// cannot satisfy the assertion.
			string before = File.Exists(ExceptionRegistrator.Path) ? ExceptionRegistrator.TextAll : "";
			// Any modal message raised while reading is closed at once so the test does not block.
			CatalogTests.WhenModal(message => message.Close());

			new Project(new PathsEditor()).Read(file);

			Assert.Contains("System.FormatException", ExceptionRegistrator.TextAll.Substring(before.Length));
		}
	}
}
