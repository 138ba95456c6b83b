using System.Drawing;
using System.Windows.Forms;

namespace The_Game_Of_Life_Remastered
{
    partial class TheGameOfLifeBook
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listBoxEntries = new ListBox();
            this.labelName = new Label();
            this.labelType = new Label();
            this.labelPeriodCaption = new Label();
            this.labelPeriod = new Label();
            this.pictureBoxEntry = new PictureBox();
            this.SuspendLayout();

            this.listBoxEntries.Location = new Point(12, 12);
            this.listBoxEntries.Name = "listBoxEntries";
            this.listBoxEntries.Size = new Size(180, 200);
            this.listBoxEntries.SelectedIndexChanged += new System.EventHandler(this.listBoxEntries_SelectedIndexChanged);

            this.labelName.Location = new Point(204, 12);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(180, 20);

            this.labelType.Location = new Point(204, 36);
            this.labelType.Name = "labelType";
            this.labelType.Size = new Size(180, 20);

            this.labelPeriodCaption.Location = new Point(204, 60);
            this.labelPeriodCaption.Name = "labelPeriodCaption";
            this.labelPeriodCaption.Size = new Size(50, 20);
            this.labelPeriodCaption.Text = "Period";

            this.labelPeriod.Location = new Point(260, 60);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new Size(124, 20);

            this.pictureBoxEntry.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxEntry.Location = new Point(204, 84);
            this.pictureBoxEntry.Name = "pictureBoxEntry";
            this.pictureBoxEntry.Size = new Size(130, 130);

            this.ClientSize = new Size(396, 226);
            this.Controls.Add(this.listBoxEntries);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.labelPeriodCaption);
            this.Controls.Add(this.labelPeriod);
            this.Controls.Add(this.pictureBoxEntry);
            this.Name = "TheGameOfLifeBook";
            this.Text = "The Game of Life Book";
            this.ResumeLayout(false);
        }

        #endregion

        private ListBox listBoxEntries;
        private Label labelName;
        private Label labelType;
        private Label labelPeriodCaption;
        private Label labelPeriod;
        private PictureBox pictureBoxEntry;
    }
}
