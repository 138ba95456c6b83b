/*
 * Drives a GuiClass window the way a user would, raising clicks through reflection, then checks
 * the alive, dead and generation labels, the board's cells and pixels of the grid picture. Each
 * cell is 32 pixels square, so cell (x, y) covers pixels x*32 to x*32+31.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using The_Game_Of_Life_Remastered;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test starts with its own window and an
    /// empty board.
    /// </summary>
    private readonly GuiClass gui = new GuiClass();

    private static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls too; taking the first match throws if no control has that name.
        return (T)form.Controls.Find(name, true)[0];
    }

    // Raises a control's event the way a user's action would, through its protected On... method.
    private static void Raise(Control control, string method, EventArgs e)
    {
        control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    private void Click(string button)
    {
        Raise(Find<Button>(gui, button), "OnClick", EventArgs.Empty);
    }

    /// <summary>
    /// Takes x, y pairs; clicking (2, 1) lands on pixel (69, 37), inside cell (2, 1) and clear of
    /// its edges.
    /// </summary>
    private void ClickCells(params int[] cells)
    {
        for (int i = 0; i < cells.Length; i += 2)
        {
            Raise(Find<PictureBox>(gui, "pictureBoxGrid"), "OnMouseClick",
                new MouseEventArgs(MouseButtons.Left, 1, cells[i] * 32 + 5, cells[i + 1] * 32 + 5, 0));
        }
    }

    private string Labels()
    {
        // Joins alive, dead and generation, so "3 2 1" means three alive, two dead and generation
        // one.
        return string.Join(" ", new[] { "labelAlive", "labelDead", "labelGeneration" }.Select(n => Find<Label>(gui, n).Text));
    }

    private Bitmap Picture()
    {
        return (Bitmap)Find<PictureBox>(gui, "pictureBoxGrid").Image;
    }

    [Fact]
    public void StartShowsAnEmptyBoard()
    {
        Assert.Equal("0 0 0", Labels());
        // Twenty cells of 32 pixels give 640.
        Assert.Equal(640, Picture().Width);
        Assert.Equal(Color.White.ToArgb(), Picture().GetPixel(639, 639).ToArgb());
    }

    [Fact]
    public void ClickBringsACellToLifeOnce()
    {
        // A second click on the same cell leaves it alive and the count at one.
        ClickCells(2, 1, 2, 1);

        Assert.True(gui.board.grid[2, 1].getState());
        Assert.Equal("1 0 0", Labels());
        Assert.Equal(Color.Black.ToArgb(), Picture().GetPixel(70, 40).ToArgb());
    }

    [Fact]
    public void BlinkerTurnsAndTurnsBack()
    {
        ClickCells(2, 5, 3, 5, 4, 5);

        Click("buttonNextGeneration");
        // Both ends die and (3,4) and (3,6) are born, so alive stays 3 and dead becomes 2.
        Assert.Equal("3 2 1", Labels());
        Assert.True(gui.board.grid[3, 4].getState() && gui.board.grid[3, 6].getState());
        Assert.False(gui.board.grid[2, 5].getState() || gui.board.grid[4, 5].getState());
        Assert.Equal(Color.Black.ToArgb(), Picture().GetPixel(3 * 32, 4 * 32).ToArgb());

        Click("buttonNextGeneration");
        // The new ends die in turn, so dead climbs from 2 to 4 while alive stays 3.
        Assert.Equal("3 4 2", Labels());
        Assert.True(gui.board.grid[2, 5].getState() && gui.board.grid[4, 5].getState());
        Assert.Equal(Color.White.ToArgb(), Picture().GetPixel(3 * 32, 4 * 32).ToArgb());
    }

    [Fact]
    public void PatternsInTheCornersBecomeBlocksThatStay()
    {
        // Each corner gets three cells of a block; the missing one has three live neighbours and
        // is born, giving 8, and cells off the board count for nothing.
        ClickCells(0, 0, 1, 0, 0, 1, 19, 19, 18, 19, 19, 18);

        Click("buttonNextGeneration");
        Assert.Equal("8 0 1", Labels());
        Assert.True(gui.board.grid[1, 1].getState() && gui.board.grid[18, 18].getState());

        Click("buttonNextGeneration");
        Assert.Equal("8 0 2", Labels());
    }

    [Fact]
    public void ClearEmptiesTheBoard()
    {
        ClickCells(2, 5, 3, 5, 4, 5);
        Click("buttonNextGeneration");

        Click("buttonClear");

        Assert.Equal("0 0 0", Labels());
        Assert.False(gui.board.grid[3, 4].getState());
        Assert.Equal(Color.White.ToArgb(), Picture().GetPixel(3 * 32, 4 * 32).ToArgb());
    }

    [Fact]
    public void SmallerSizePlaysASmallerBoard()
    {
        Find<NumericUpDown>(gui, "numericUpDownSize").Value = 5;
        Assert.Equal(160, Picture().Width);

        ClickCells(4, 0, 4, 1, 4, 2);
        Click("buttonNextGeneration");

        // (4,0) and (4,2) die, (4,1) keeps two neighbours and (3,1) is born: 3 - 2 + 1 = 2 alive.
        Assert.Equal("2 2 1", Labels());
        Assert.True(gui.board.grid[3, 1].getState());
        // Cells beyond the chosen size stay dead even though the grid holds them.
        Assert.False(gui.board.grid[5, 1].getState());
    }

    [Fact]
    public void BookShowsTheChosenEntry()
    {
        Click("buttonBook");
        TheGameOfLifeBook book = Application.OpenForms.OfType<TheGameOfLifeBook>().Last();
        ListBox list = Find<ListBox>(book, "listBoxEntries");
        Assert.Equal(7, list.Items.Count);

        list.SelectedItem = "Glider";
        Assert.Equal("spaceship", Find<Label>(book, "labelType").Text);
        Assert.Equal("4", Find<Label>(book, "labelPeriod").Text);
        Assert.NotNull(Find<PictureBox>(book, "pictureBoxEntry").Image);

        list.SelectedItem = "Block";
        Assert.Equal("still life 1", Find<Label>(book, "labelType").Text + " " + Find<Label>(book, "labelPeriod").Text);
        book.Close();
    }
}
