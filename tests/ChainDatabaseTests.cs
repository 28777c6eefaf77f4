/*
 * Drives the chain picker the way a caller does and checks the static results it leaves in
 * GlobalClass and Module1. Pick shows the modal dialog, and from its Shown handler it selects a
 * row and ends the dialog by button or double-click, recording the grid's row count on the way.
 * AssertChain compares the name and all six constants in one assertion.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Global;
using Modul_Flyerkette;
using Xunit;

public class ChainDatabaseTests
{
    /// <summary>
    /// Written inside the Shown handler and read after ShowDialog returns.
    /// </summary>
    private int rows;

    /// <summary>
    /// xUnit builds a new instance for each test, but the statics survive it, so each test starts
    /// from a null name and zero constants.
    /// </summary>
    public ChainDatabaseTests()
    {
        GlobalClass.K_Name = null;
        Module1.ke = Module1.jn = Module1.kd = Module1.ks = Module1.jw = Module1.jk = 0;
    }

    // Shows the dialog as a caller does; once it is up, the named chain's row is selected and
    // the dialog is ended by clicking the named button or by double-clicking the row's name.
    private DialogResult Pick(string chain, string how)
    {
        using (ChainDatabase dialog = new ChainDatabase())
        {
            // Shown fires once the modal loop is running, so the clicks below happen inside
            // ShowDialog and end it.
            dialog.Shown += delegate
            {
                DataGridView grid = (DataGridView)dialog.Controls.Find("dataGridView1", true)[0];
                rows = grid.Rows.Count;
                foreach (DataGridViewRow row in grid.Rows)
                    if ((string)row.Cells["Kettenname"].Value == chain)
                        grid.CurrentCell = row.Cells[0];
                // The grid's double-click handler is protected, so it is reached by reflection,
                // with column 0 and the current row's index.
                if (how == "double-click")
                    typeof(DataGridView).GetMethod("OnCellContentDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, grid.CurrentCell.RowIndex) });
                else
                    ((Button)dialog.Controls.Find(how, true)[0]).PerformClick();
            };
            return dialog.ShowDialog();
        }
    }

    private static void AssertChain(string name, double jw, double jk, double ke, double jn, double kd, double ks)
    {
        Assert.Equal(name, GlobalClass.K_Name);
        Assert.Equal(new[] { jw, jk, ke, jn, kd, ks }, new[] { Module1.jw, Module1.jk, Module1.ke, Module1.jn, Module1.kd, Module1.ks });
    }

    [Theory]
    [InlineData("LH0822/BL422", "button1", 12.7, 10.41, 12, 5.09, 22200, 0.2036)]
    [InlineData("AL1666", "double-click", 50.8, 83.8, 41.6, 14.21, 669000, 5.5419)]
    public void Pick_EndsWithOkAndSetsTheRowsChain(string chain, string how, double jw, double jk, double ke, double jn, double kd, double ks)
    {
        Assert.Equal(DialogResult.OK, Pick(chain, how));
        Assert.Equal(55, rows);
        AssertChain(chain, jw, jk, ke, jn, kd, ks);
    }

    [Fact]
    public void SecondPick_OfAnLLChain_GetsItsOwnConstants()
    {
        Pick("LH0822/BL422", "button1");
        Assert.Equal(DialogResult.OK, Pick("LL0822", "button1"));
        AssertChain("LL0822", 12.7, 8.5, 10.4, 4.45, 18000, 0.1424);
    }

    [Fact]
    public void Abbrechen_EndsWithCancelAndChangesNothing()
    {
        Pick("LH0822/BL422", "button1");
        Assert.Equal(DialogResult.Cancel, Pick("AL322", "button2"));
        AssertChain("LH0822/BL422", 12.7, 10.41, 12, 5.09, 22200, 0.2036);
    }

    [Fact]
    public void SelectChain_GivesLH2444TheStrengthOfItsSizes44Variant()
    {
        using (ChainDatabase dialog = new ChainDatabase())
        {
            // Called without showing the dialog, so the constants are set straight from code.
            dialog.SelectChain("LH2444/BL1244");
            Assert.Equal(2.7962, Module1.ks);
        }
    }

    [Theory]
    [InlineData(typeof(ChainData))]
    [InlineData(typeof(ChainDatabase))]
    public void Ok_WithNoRowSelected_ConfirmsNothingAndStaysOpen(Type picker)
    {
        using (Form dialog = (Form)Activator.CreateInstance(picker))
        {
            dialog.Show();
            ((DataGridView)dialog.Controls.Find("dataGridView1", true)[0]).ClearSelection();
            ((Button)dialog.Controls.Find("button1", true)[0]).PerformClick();
            // With no row selected, the OK click sets no result, so the modeless form stays open
            // and writes no name.
            Assert.Equal(DialogResult.None, dialog.DialogResult);
            Assert.True(dialog.Visible);
            Assert.Null(GlobalClass.K_Name);
        }
    }
}
