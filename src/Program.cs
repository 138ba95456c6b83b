/*
 * Entry point that hands control to GridBoard.loadGUI on a single-threaded apartment thread.
 */
using System;

namespace The_Game_Of_Life_Remastered
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            GridBoard.loadGUI();
        }
    }
}
