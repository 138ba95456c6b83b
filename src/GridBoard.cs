using System;
using System.Windows.Forms;

namespace The_Game_Of_Life_Remastered
{
    public partial class GridBoard
    {
        /*
        Creating a two dimensional array for the cells, because a grid is a two dimensional array 
        */
        public CellClass[,] grid;

        private int generationCount;

        #region Main Method

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void loadGUI()
        {
            // Both settings must be made before the first form is created, and that happens in
            // Application.Run below.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GuiClass());
        }

        #endregion

        #region Methods for GUI


        /// <summary>
        /// Resets the counters and every cell. The loops use size, so size must never be larger
        /// than either dimension of grid, or indexing throws.
        /// </summary>
        public void clearBoard()
        {
            generationCount = 0;
            alive = 0;
            dead = 0;

            //Resetting the GridBoard
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    grid[i, j].setState(false);
                }
            }

        }

        /// <summary>
        /// Unlike clearBoard, this leaves the alive and dead counters as they are and resets only
        /// the cells and the generation.
        /// </summary>
        public void setBoard()
        {
            //Resetting the GridBoard
            for (int i = 0; i < size; i++)
            {
                for (int j = 0; j < size; j++)
                {
                    grid[i, j].setState(false);
                }
            }

            generationCount = 0;
        }

        #region Gettters

        //Getter methods

        public int getAlive()
        {
            return alive;
        }

        public int getDead()
        {
            return dead;
        }
        public int currentGen()
        {
            return generationCount;
        }

        public void callOutDrawCellsMethod()
        {
            cellDrawToBitmap();
        }

        public int getSize()
        {
            return size;
        }

        /// <summary>
        /// Changes only the number the loops use. The grid array is not resized, so a larger value
        /// makes later loops go out of range.
        /// </summary>
        public void setSize(int newSize)
        {
            size = newSize;
        }

        #endregion

        #region User Interaction

        //Functions work with data got from GUi.cs
        public void cellUserInteract(int posX, int posY)
        {
            // Turns the click position in pixels into a cell index, with 32 pixels per cell. For
            // example, a click at (70, 40) lands on cell (2, 1). The count only goes up for a dead
            // cell, so clicking the same cell again never counts it twice.
            if (!grid[posX / 32, posY / 32].getState())
            {
                grid[posX / 32, posY / 32].setState(true);
                alive++;
            }
            // The cell is redrawn even when it was already alive.
            drawCellToBitMap(posX / 32, posY / 32);
        }


        #endregion

        #endregion


        /*
        newGen method just finds the new generation of the data.
        If an alive cell has two or three neighbour, it lives. A dead cell with three neighbours comes to life.
        */

        #region newGen method

        public void newGen()
        {
            int changeToAlive = 0;
            int changeToDead = 0;

            int listSize = size * size;

            while (listSize != 0)
            {
                //Get the location of the cells on the grid
                getLocation[0] = (listSize - 1) % size;
                getLocation[1] = (listSize - 1) / size;

                #region Sum Neighbours

                //cell neighbour horizontal check
                int sumOfNeighborHorizontal = cellNeigbourGetHorizontalPass(getLocation[0], getLocation[1], 1) +
                                             cellNeigbourGetHorizontalPass(getLocation[0], getLocation[1], 2);

                //cell neighbour vertical check
                int sumOfNeighborVertical = cellNeigbourGetVerticalPass(getLocation[0], getLocation[1], 1) +
                                             cellNeigbourGetVerticalPass(getLocation[0], getLocation[1], 2);

                //cell neighbour diagonal check
                int sumOfNeighborDiagonal = neighbourDiagonal(getLocation[0], getLocation[1]);

                #endregion

                //Counting how many cells we should give life or kill.
                #region Count Life or Death

                if (grid[getLocation[0], getLocation[1]].getState() == true)
                {
                    if (sumOfNeighborHorizontal + sumOfNeighborVertical + sumOfNeighborDiagonal == 2 ||
                        sumOfNeighborHorizontal + sumOfNeighborVertical + sumOfNeighborDiagonal == 3)
                    {

                        listSize--;

                    }
                    else
                    {
                        //Provide the data to change location.
                        changeToDead = setChangeLocation(changeToDead, changeToAlive);
                        listSize--;
                    }
                }
                else
                {
                    if (sumOfNeighborHorizontal + sumOfNeighborVertical + sumOfNeighborDiagonal == 3)
                    {
                        //Provide the data to change location.
                        changeToAlive = setChangeLocation(changeToDead, changeToAlive);
                        listSize--;
                    }
                    else
                    {
                        listSize--;
                    }

                }

                #endregion




            }


            #region Update List

            updateList(getLocation[0], getLocation[1], changeToAlive, changeToDead);

            //Update the current gen since we need it on the GUI, and it needs to increment by one every newGen request.
            generationCount += 1;

            #endregion

            return;
        }

        #endregion
    }
}
