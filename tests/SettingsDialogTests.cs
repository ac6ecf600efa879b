/*
 * Checks the project settings control against the sample catalog. The first test reads the size
 * list, then the series grid that is filled for the selected size. The second test opens the
 * settings dialog modally, enters a weight and an empty partitions field, and presses Save. It
 * expects no exception, a dialog that stays visible, and an unchanged weight.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MellaTec.Tests
{
	public class SettingsDialogTests
	{
		public SettingsDialogTests()
		{
			SampleCatalog.Ensure();
		}

		[Fact]
		public void SizesAndSeriesComeFromTheCatalog()
		{
			ProjectSettingsControl ctrl = new ProjectSettingsControl();
			ComboBox sizes = (ComboBox)ctrl.Controls["ListSizes"];
			Assert.Equal(new[] { "100х50", "200х80" }, sizes.Items.Cast<string>());

			// Selecting a size is what fills the series grid checked below.
			sizes.SelectedItem = "100х50";
			DataGridView series = (DataGridView)ctrl.Controls["gridTypesCanal"];
			Assert.Equal(new[] { "ЛН", "ЛП" }, series.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colSeries"].Value.ToString()).OrderBy(s => s));
			Assert.Contains(series.Rows.Cast<DataGridViewRow>(), r => r.Cells["colType"].Value.ToString() == "перфорированный");
		}

		[Fact]
		public void SaveWithPartitionsNotANumberChangesNothingAndStaysOpen()
		{
			ProjectSettings settings = new ProjectSettings(new ProjectGroup());
			settings.Weight = "5";
			Exception thrown = null;
			bool open = false;
			CatalogTests.WhenModal(dialog =>
			{
				dialog.Controls.Find("ctrlWeight", true)[0].Text = "7";
				dialog.Controls.Find("ctrlPartitions", true)[0].Text = "";
				// Registered before the click so the message shown when Save rejects the input
				// gets closed.
				CatalogTests.WhenModal(message => message.Close());
				try
				{
					((Button)dialog.Controls.Find("buttonSave", true)[0]).PerformClick();
				}
				catch (Exception e)
				{
					thrown = e;
				}
				open = dialog.Visible;
				dialog.Close();
			});
			ProjectSettingsControl.frmOpen(settings);

			Assert.Null(thrown);
			Assert.True(open);
			// The typed "7" was never applied, because the save was refused.
			Assert.Equal("5", settings.Weight);
		}
	}
}
