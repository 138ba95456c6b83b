using System.Windows.Forms;

namespace The_Game_Of_Life_Remastered
{
    public partial class TheGameOfLifeBook : Form
    {
        /*
        The code below is the book section for the program. This class provides the Book of the view to the user.
        */

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, not from a finalizer, and
            // then lets the base Form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
