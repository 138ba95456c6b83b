using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace The_Game_Of_Life_Remastered
{
    public partial class GuiClass : Form
    {
        /*
        This class is the main window for the game of life. It keeps a list of the cells that need to be drawn
        and updates the labels with the counts of the board.
        */

        private List<Point> drawList = new List<Point>();

        internal GridBoard board;

        private Bitmap cellBitmap;

        public GuiClass()
        {
            InitializeComponent();
            board = new GridBoard(this);
            numericUpDownSize.Maximum = board.grid.GetLength(0);
            numericUpDownSize.Value = board.getSize();
            numericUpDownSize.ValueChanged += numericUpDownSize_ValueChanged;
            newBitmap();
        }

        #region GUI Methods

        #region Draw Section

        /// <summary>
        /// Coordinates are cell indexes, not pixels. updateSingleCell scales them by 32.
        /// </summary>
        public void addDrawList(int xCordinate, int yCordinate)
        {
            drawList.Add(new Point(xCordinate, yCordinate));
        }

        public void clearDrawList()
        {
            drawList.Clear();
        }

        /// <summary>
        /// The list is emptied after drawing, so each queued cell is painted once. Cells queued
        /// again are drawn again.
        /// </summary>
        public void drawCellOnBitmap()
        {
            foreach (Point cell in drawList)
            {
                updateSingleCell(cell.X, cell.Y);
            }

            clearDrawList();
        }

        public void updateSingleCell(int x, int y)
        {
            // A Graphics object is made and disposed for each cell, so the bitmap is not left
            // locked between cells.
            using (Graphics graphics = Graphics.FromImage(cellBitmap))
            {
                Brush brush = board.grid[x, y].getState() ? Brushes.Black : Brushes.White;
                // Uses the same 32-pixel cell size as cellUserInteract, so clicks and drawing land
                // on the same square.
                graphics.FillRectangle(brush, x * 32, y * 32, 32, 32);
            }

            // Queues a repaint of the picture box. It does not paint right away.
            pictureBoxGrid.Invalidate();
        }

        #endregion

        public void updateAllLabel()
        {
            labelAlive.Text = board.getAlive().ToString();
            labelDead.Text = board.getDead().ToString();
            labelGeneration.Text = board.currentGen().ToString();
        }

        /// <summary>
        /// Makes the bitmap anew at the board's size and draws every cell on it.
        /// </summary>
        private void newBitmap()
        {
            cellBitmap = new Bitmap(board.getSize() * 32, board.getSize() * 32);
            pictureBoxGrid.Image = cellBitmap;
            board.callOutDrawCellsMethod();
            updateAllLabel();
        }

        #endregion

        #region Event Handlers

        // The picture box is as large as the bitmap, so every click lands on a cell within size.
        private void pictureBoxGrid_MouseClick(object sender, MouseEventArgs e)
        {
            board.cellUserInteract(e.X, e.Y);
            updateAllLabel();
        }

        private void buttonNextGeneration_Click(object sender, EventArgs e)
        {
            board.newGen();
            updateAllLabel();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            board.clearBoard();
            board.callOutDrawCellsMethod();
            updateAllLabel();
        }

        private void buttonBook_Click(object sender, EventArgs e)
        {
            new TheGameOfLifeBook().Show();
        }

        private void numericUpDownSize_ValueChanged(object sender, EventArgs e)
        {
            board.clearBoard();
            board.setSize((int)numericUpDownSize.Value);
            newBitmap();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
