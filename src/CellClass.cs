using System;
using System.Windows.Forms;

namespace The_Game_Of_Life_Remastered
{
    /// <summary>
    /// Copyable cell whose Clone gives a new instance, so a copied grid can change without touching
    /// the source cells.
    /// </summary>
    public class CellClass : ICloneable
    {

        /*
        Declration for the state of the cell(dead,alive) with a private bool named state.
        A bool because the cell only have two states and it's easy to check with a logical operator
        */
        private bool state = false;

        public bool leftOpen;

        public bool rightOpen;

        public bool upOpen;

        public bool downOpen;

        /*
        The method is just a getter method for the state variable.
        */
        public bool getState()
        {
            return this.state;
        }

        /*
        This method is just a setter method for the state variable.
        */
        public void setState(bool val)
        {
            this.state = val;
        }

        /// <summary>
        /// Every field, the state included, is copied, so the copy matches the original until one
        /// of them is changed.
        /// </summary>
        public object Clone()
        {

            CellClass result = new CellClass();
            result.leftOpen = this.leftOpen;
            result.rightOpen = this.rightOpen;
            result.upOpen = this.upOpen;
            result.downOpen = this.downOpen;
            result.state = this.state;

            return result;
        }
    }
}
