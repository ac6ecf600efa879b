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

			sizes.SelectedItem = "100х50";
			DataGridView series = (DataGridView)ctrl.Controls["gridTypesCanal"];
			Assert.Equal(new[] { "ЛН", "ЛП" }, series.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colSeries"].Value.ToString()).OrderBy(s => s));
			Assert.Contains(series.Rows.Cast<DataGridViewRow>(), r => r.Cells["colType"].Value.ToString() == "перфорированный");
		}
	}
}
