/*
 * xUnit tests that drive the catalog tree (DBViewer), the choice of parts by project settings, and
 * the sections toolbar against the sample catalog, which the constructor ensures before each test.
 * NewProject replaces the static Project.Settings, so every test that calls it overwrites global
 * state that other tests also read. ClickTool and WhenModal are helpers that other test classes
 * reuse.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MellaTec.Tests
{
	public class CatalogTests
	{
		public CatalogTests()
		{
			SampleCatalog.Ensure();
		}

		/// <summary>
		/// The project settings of the sample: a 100х50 tray of series ЛП with a cover, two
		/// partitions and a support every 2 m, and no holder parts.
		/// </summary>
		internal static Project NewProject(PathsEditor editor)
		{
			Project.Settings = new ProjectSettings(new ProjectGroup());
			Project.Settings.loadSize("100х50");
			Project.Settings.Series = "ЛП";
			Project.Settings.Cover = true;
			Project.Settings.Partitions = 2;
			Project.Settings.StepHolders = 2;
			return new Project(editor);
		}

		/// <summary>
		/// Finds the strip by name at any depth under owner and clicks its item by name. An unknown
		/// strip throws at the [0] index, and an unknown item gives null from Items.
		/// </summary>
		internal static void ClickTool(Control owner, string strip, string button)
		{
			((ToolStrip)owner.Controls.Find(strip, true)[0]).Items[button].PerformClick();
		}

		/// <summary>
		/// Hands the next modal window (a dialog or a message box) to act once it is up, from the modal loop.
		/// </summary>
		internal static void WhenModal(Action<Form> act)
		{
			// A WinForms timer ticks through the UI message loop, which keeps running inside
			// ShowDialog. So this 50 ms poll can still reach the modal form after the caller is
			// blocked in it.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				// Takes the most recently opened modal form. Until one is up, the tick returns and
				// polling goes on.
				Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
				if (modal == null)
					return;
				// Disposed before act runs, so the action runs only once, even if it opens another
				// modal window.
				timer.Dispose();
				act(modal);
			};
			timer.Start();
		}

		static string[] Texts(TreeNodeCollection nodes)
		{
			return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
		}

		[Fact]
		public void TreeGroupsTablesBySettingsAndEndsInElements()
		{
			DBViewer viewer = new DBViewer();
			viewer.Init();
			TreeView tree = (TreeView)viewer.Controls.Find("tree", true)[0];

			// There is exactly one root, and its children are the four kinds of parts in this
			// order.
			TreeNode root = Assert.Single(tree.Nodes.Cast<TreeNode>());
			Assert.Equal(new[] { "Лотки", "Крышки", "Перегородки", "Аксессуары" }, Texts(root.Nodes));
			TreeNode trays = root.Nodes[0];
			// Sorted before comparing, so the order in which the tree lists the series is not
			// asserted.
			Assert.Equal(new[] { "ЛН", "ЛП" }, Texts(trays.Nodes).OrderBy(s => s));
			TreeNode series = trays.Nodes.Cast<TreeNode>().First(n => n.Text == "ЛП");
			Assert.Equal(new[] { "100", "200" }, Texts(series.Nodes).OrderBy(s => s));
			TreeNode element = Assert.Single(series.Nodes.Cast<TreeNode>().First(n => n.Text == "100").Nodes.Cast<TreeNode>());
			Assert.Equal("Лоток ЛП 100х50", element.Text);
			Assert.Equal(DBElem.TypeElem.Canal, ((DBElem)element.Tag).ElType);
		}

		[Fact]
		public void AddingTheSelectedElementPutsItIntoTheProject()
		{
			Project project = NewProject(new PathsEditor());
			DBViewer viewer = new DBViewer();
			viewer.Init();
			viewer.AddElement += (sender, el) => project.AddMainPosition(el);
			TreeView tree = (TreeView)viewer.Controls.Find("tree", true)[0];
			TreeNode covers = tree.Nodes[0].Nodes[1];
			// This is the first leaf of the first series under the covers group; buttonAdd hands
			// it to AddElement.
			tree.SelectedNode = covers.Nodes[0].Nodes[0];

			((Button)viewer.Controls.Find("buttonAdd", true)[0]).PerformClick();

			// The expected total writes the weight with a comma as the decimal separator.
			Assert.Equal("Всего позиций: 1, Общий вес: 1,3", project.getSumInfo());
		}

		[Fact]
		public void FindDBElemGivesThePartsThatFitTheSettings()
		{
			NewProject(new PathsEditor());

			var found = new DBViewer().FindDBElem(Project.Settings);

			Assert.Equal(new[] { "Крышка ЛП 100", "Лоток ЛП 100х50", "Перегородка ЛП 50", "Соединитель ЛП 50" }, found.Select(e => e.baseName).OrderBy(s => s));
			DBElem connector = found.Single(e => e.ElType == DBElem.TypeElem.AccessoryUnit);
			Assert.Equal(2, connector.Count);
			// A connector Count of 2 with BySegmentsCanal gives the 6 connectors for 3 trays in
			// the last test.
			Assert.Equal(DBElem.TypeCounts.BySegmentsCanal, connector.CalcCounts);
		}

		[Fact]
		public void AddedSectionCountsItsCatalogPartsAlongItsLength()
		{
			PathsEditor editor = new PathsEditor();
			Project project = NewProject(editor);

			ClickTool(editor, "stripPaths", "TBAddPath");
			ProjectPath path = Assert.Single(project.Paths);
			path.Length = 7;

			var spec = path.getSpec();
			// With Length 7, three trays are counted, and one cover goes with each tray.
			Assert.Equal(3, spec["Лоток ЛП 100х50"].Count);
			Assert.Equal(3, spec["Крышка ЛП 100"].Count);
			// 6 is the 3 trays times the 2 partitions set in NewProject.
			Assert.Equal(6, spec["Перегородка ЛП 50"].Count);
			Assert.Equal(6, spec["Соединитель ЛП 50"].Count);
			// Five holders come from the section of length 7 under the StepHolders of 2 set in
			// NewProject.
			Assert.Equal(5, path.HolderCount);
		}
	}
}
