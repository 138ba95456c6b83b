using System;
using System.Drawing;

namespace The_Game_Of_Life_Remastered
{
    /// <summary>
    /// Read-only holder for one pattern in the book. The image getter returns the stored Image
    /// itself, not a copy.
    /// </summary>
    public class Entry
    {
        /*
        This class binds the informations of a single pattern entry: its type, name, period and image.
        */

        private string type;
        private string name;
        private Int32 period;
        private Image drawingImage;

        public Entry(string type, string name, Int32 period, Image drawingImage)
        {
            this.type = type;
            this.name = name;
            this.period = period;
            this.drawingImage = drawingImage;
        }

        //Getter methods
        public string getType() { return this.type; }
        public string getName() { return this.name; }
        public Int32 getPeriod() { return this.period; }
        public Image getThisImage() { return this.drawingImage; }

    }
}
