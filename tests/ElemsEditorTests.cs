/*
 * Tests the editor of a section's elements. A part added through the catalog form must stay in the
 * section after the section's length changes, and must show in the HTML specification. A count
 * edited in the grid must reach the project's specification. The helpers build a one-section
 * project through the toolbar and walk the add form by its control names.
 */
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace MellaTec.Tests
{
	public class ElemsEditorTests
	{
		public ElemsEditorTests()
		{
			SampleCatalog.Ensure();
		}

		/// <summary>
		/// A section as the sections toolbar adds it, and its editor as the "Элементы..." cell opens it.
		/// </summary>
		static ElemsEditor OpenEditorOnNewSection(out Project project, out ProjectPath path)
		{
			PathsEditor paths = new PathsEditor();
			project = new Project(paths);
			CatalogTests.ClickTool(paths, "stripPaths", "TBAddPath");
			path = project.Paths[0];
			ElemsEditor editor = new ElemsEditor(path);
			editor.Show();
			return editor;
		}

		/// <summary>
		/// Add, then in the catalog form: pick the element, its viewer's add button, the form's add button.
		/// </summary>
		static void AddThroughEditor(ElemsEditor editor, string name)
		{
			((Button)editor.Controls["buttonAdd"]).PerformClick();
			// The add form is taken from OpenForms; Last throws if the editor's add button opened
			// none.
			FormAddToProject add = Application.OpenForms.OfType<FormAddToProject>().Last();
			DBViewer viewer = (DBViewer)add.Controls["dbView"];
			TreeView tree = (TreeView)viewer.Controls.Find("tree", true)[0];
			tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Text == name);
			((Button)viewer.Controls.Find("buttonAdd", true)[0]).PerformClick();
			((Button)add.Controls["buttonAdd"]).PerformClick();
			// Disposed here, since the test never closes this form through its own buttons.
			add.Dispose();
		}

		static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
		{
			// Flattens the tree depth-first, each node before its children, so a leaf can be found
			// by its text at any depth.
			return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
		}

		[Fact]
		public void AddedPartSurvivesLengthChangeAndIsInSpecification()
		{
			Project project;
			ProjectPath path;
			ElemsEditor editor = OpenEditorOnNewSection(out project, out path);
			AddThroughEditor(editor, "Шпилька М8");
			editor.Close();

			// The length changes after the part was added, so a count of 1 shows that the added
			// part is kept.
			path.Length = 10;

			Assert.Equal(1, path.getSpec()["Шпилька М8"].Count);
			// The specification is HTML, so the marking is compared in its encoded form.
			Assert.Contains(WebUtility.HtmlEncode("ШМ8"), project.HTMLSpecification);
		}

		[Fact]
		public void CountEditChangesSpecificationCount()
		{
			Project project;
			ProjectPath path;
			ElemsEditor editor = OpenEditorOnNewSection(out project, out path);
			AddThroughEditor(editor, "Шпилька М8");

			DataGridView grid = (DataGridView)editor.Controls["gridElems"];
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ceName"].Value == "Шпилька М8").Cells["ceCount"];
			// The value is put in the current cell, and then an edit is begun and ended, so the
			// grid commits it as a user edit would.
			grid.CurrentCell.Value = "4";
			Assert.True(grid.BeginEdit(false));
			grid.EndEdit();
			editor.Close();

			Assert.Equal(4, project.getSpec()["Шпилька М8"].Count);
		}
	}
}
