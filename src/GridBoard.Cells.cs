using System.Collections.Generic;
using System.Drawing;

namespace The_Game_Of_Life_Remastered
{
    public partial class GridBoard
    {
        /*
        The grid is made once at this dimension, which fits a 1024x768 screen at 32 pixels a cell.
        size is the part of it that the loops use.
        */
        private const int dimension = 20;

        private int size;

        private int alive;

        //The cells that have died since the last clear.
        private int dead;

        //The window the cells are drawn on.
        private GuiClass gui;

        //The cell newGen looks at, and the cells it will flip once the whole pass is done.
        private int[] getLocation = new int[2];
        private List<Point> changeList = new List<Point>();

        public GridBoard(GuiClass gui)
        {
            this.gui = gui;
            grid = new CellClass[dimension, dimension];

            for (int i = 0; i < dimension; i++)
            {
                for (int j = 0; j < dimension; j++)
                {
                    grid[i, j] = new CellClass();
                    grid[i, j].leftOpen = i > 0;
                    grid[i, j].rightOpen = i < dimension - 1;
                    grid[i, j].upOpen = j > 0;
                    grid[i, j].downOpen = j < dimension - 1;
                }
            }

            size = dimension;
            setBoard();
        }

        #region Drawing

        private void cellDrawToBitmap()
        {
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    gui.addDrawList(i, j);
                }
            }
            gui.drawCellOnBitmap();
        }

        private void drawCellToBitMap(int x, int y)
        {
            gui.addDrawList(x, y);
            gui.drawCellOnBitmap();
        }

        #endregion

        #region Neighbours

        //Side 1 is the left neighbour, side 2 the right one.
        private int cellNeigbourGetHorizontalPass(int x, int y, int side)
        {
            if (side == 1)
            {
                return grid[x, y].leftOpen && grid[x - 1, y].getState() ? 1 : 0;
            }
            return grid[x, y].rightOpen && grid[x + 1, y].getState() ? 1 : 0;
        }

        //Side 1 is the neighbour above, side 2 the one below.
        private int cellNeigbourGetVerticalPass(int x, int y, int side)
        {
            if (side == 1)
            {
                return grid[x, y].upOpen && grid[x, y - 1].getState() ? 1 : 0;
            }
            return grid[x, y].downOpen && grid[x, y + 1].getState() ? 1 : 0;
        }

        private int neighbourDiagonal(int x, int y)
        {
            CellClass cell = grid[x, y];
            int sum = 0;

            if (cell.leftOpen && cell.upOpen && grid[x - 1, y - 1].getState()) sum++;
            if (cell.rightOpen && cell.upOpen && grid[x + 1, y - 1].getState()) sum++;
            if (cell.leftOpen && cell.downOpen && grid[x - 1, y + 1].getState()) sum++;
            if (cell.rightOpen && cell.downOpen && grid[x + 1, y + 1].getState()) sum++;

            return sum;
        }

        #endregion

        #region Changes of a generation

        /// <summary>
        /// Records the cell at getLocation to be flipped after the pass, and returns the count
        /// that goes with its change (to dead for a living cell, else to alive) plus one.
        /// </summary>
        private int setChangeLocation(int changeToDead, int changeToAlive)
        {
            changeList.Add(new Point(getLocation[0], getLocation[1]));
            return grid[getLocation[0], getLocation[1]].getState() ? changeToDead + 1 : changeToAlive + 1;
        }

        /// <summary>
        /// Flips and redraws every recorded cell, so that all of them change from the same
        /// generation, then brings the counters up to date and empties the record.
        /// </summary>
        private void updateList(int x, int y, int changeToAlive, int changeToDead)
        {
            foreach (Point cell in changeList)
            {
                x = cell.X;
                y = cell.Y;
                grid[x, y].setState(!grid[x, y].getState());
                gui.addDrawList(x, y);
            }
            gui.drawCellOnBitmap();

            alive += changeToAlive - changeToDead;
            dead += changeToDead;
            changeList.Clear();
        }

        #endregion
    }
}
