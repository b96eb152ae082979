/*
 * xUnit tests that drive MAINCLASS against a local PostgreSQL database, building each tag from
 * Tag, a company id and four empty fields to make seven.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GLSALESUNITS;
using Xunit;

public class MAINCLASSTests
{
	const string Tag = "Host=localhost;Username=postgres;Password=postgres;Database=erp|admin|";

	static DataGridView Grid(string compid)
	{
		Assert.Equal("", new MAINCLASS().CallObject(Tag + compid + "||||"));
		// The newest open form is the one just created; its first control is the grid.
		return (DataGridView)Application.OpenForms.Cast<Form>().Last().Controls[0];
	}

	[Fact]
	public void AddMyValuesReturnsTheSum() => Assert.Equal(5.5, new MAINCLASS().AddMyValues(2, 3.5));

	[Fact]
	public void SavedUnitShowsForItsCompanyOnly()
	{
		// A tick-based id gives each run a company with no earlier rows.
		string compid = "C" + DateTime.Now.Ticks;
		Form form = new MAINCLASS().CallForm(Tag + compid + "||||");
		form.Show();
		((Button)form.Controls[2]).PerformClick();
		var grid = (DataGridView)form.Controls[0];
		grid[1, 0].Value = grid[2, 0].Value = "KG";
		((Button)form.Controls[1]).PerformClick();
		Assert.Equal("KG", Grid(compid)[1, 0].Value);
		Assert.Equal(0, Grid(compid + "X").RowCount);
	}

	[Fact]
	public void WrongPasswordReturnsErrorText() => Assert.NotEqual("", new MAINCLASS().CallObject(Tag.Replace("d=postgres", "d=wrong") + "01||||"));
}
