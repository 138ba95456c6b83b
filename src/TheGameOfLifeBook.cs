using System;
using System.Drawing;
using System.Windows.Forms;

namespace The_Game_Of_Life_Remastered
{
    public partial class TheGameOfLifeBook : Form
    {
        /*
        The code below is the book section for the program. This class provides the Book of the view to the user.
        */

        // The pictures of the patterns are missing art: each entry gets a blank placeholder.
        private Entry[] entries =
        {
            newEntry("still life", "Block", 1),
            newEntry("still life", "Beehive", 1),
            newEntry("oscillator", "Blinker", 2),
            newEntry("oscillator", "Toad", 2),
            newEntry("oscillator", "Pulsar", 3),
            newEntry("spaceship", "Glider", 4),
            newEntry("spaceship", "Lightweight spaceship", 4)
        };

        public TheGameOfLifeBook()
        {
            InitializeComponent();

            foreach (Entry entry in entries)
            {
                listBoxEntries.Items.Add(entry.getName());
            }
        }

        private static Entry newEntry(string type, string name, Int32 period)
        {
            return new Entry(type, name, period, new Bitmap(128, 128));
        }

        private void listBoxEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            Entry entry = entries[listBoxEntries.SelectedIndex];
            labelName.Text = entry.getName();
            labelType.Text = entry.getType();
            labelPeriod.Text = entry.getPeriod().ToString();
            pictureBoxEntry.Image = entry.getThisImage();
        }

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
