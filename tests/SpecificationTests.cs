/*
 * Checks the HTML specifications for a project with a 7-unit section and a connector. Part rows
 * are checked with their article number, count and weight, along with the grand total and the
 * per-path summaries.
 */
using System.Net;
using Xunit;

namespace MellaTec.Tests
{
	public class SpecificationTests
	{
		public SpecificationTests()
		{
			SampleCatalog.Ensure();
		}

		[Fact]
		public void SpecTabsGetEachPartWithCountWeightAndTotals()
		{
			PathsEditor editor = new PathsEditor();
			Project project = CatalogTests.NewProject(editor);
			CatalogTests.ClickTool(editor, "stripPaths", "TBAddPath");
			CatalogTests.ClickTool(editor, "stripPaths", "TBAddPathConnector");
			project.Paths[0].Length = 7;

			string html = project.HTMLSpecification;
			// Each row has the form name, number, count and weight, with a comma as the decimal
			// separator.
			Assert.Contains(WebUtility.HtmlEncode("ЛП-100-50") + " </a></td><td>1001</td><td>3</td><td>7,50</td>", html);
			Assert.Contains(WebUtility.HtmlEncode("КЛП-100") + " </a></td><td>2001</td><td>3</td><td>3,60</td>", html);
			Assert.Contains(WebUtility.HtmlEncode("ПЛП-50") + " </a></td><td>3001</td><td>6</td><td>5,40</td>", html);
			Assert.Contains(WebUtility.HtmlEncode("СЛП-50") + " </a></td><td>4001</td><td>6</td><td>1,20</td>", html);
			// The totals come from 3+3+6+6 = 18 parts and 7,50+3,60+5,40+1,20 = 17,70.
			Assert.Contains("<td><b>Итого:</td><td><b>18</td><td><b>17,70</td>", html);

			string byPaths = project.HTMLSpecificationByPaths;
			Assert.Contains("Кол-во деталей: 18шт<br>Общий вес: 17,70кг", byPaths);
			// One of the paths contributes no parts.
			Assert.Contains("Кол-во деталей: 0шт", byPaths);
		}
	}
}
