using System.Drawing;
using System.Windows.Forms;

namespace The_Game_Of_Life_Remastered
{
    partial class GuiClass
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pictureBoxGrid = new PictureBox();
            this.buttonNextGeneration = new Button();
            this.buttonClear = new Button();
            this.buttonBook = new Button();
            this.labelSizeCaption = new Label();
            this.numericUpDownSize = new NumericUpDown();
            this.labelAliveCaption = new Label();
            this.labelAlive = new Label();
            this.labelDeadCaption = new Label();
            this.labelDead = new Label();
            this.labelGenerationCaption = new Label();
            this.labelGeneration = new Label();
            this.SuspendLayout();

            this.pictureBoxGrid.Location = new Point(12, 12);
            this.pictureBoxGrid.Name = "pictureBoxGrid";
            this.pictureBoxGrid.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBoxGrid.MouseClick += new MouseEventHandler(this.pictureBoxGrid_MouseClick);

            this.buttonNextGeneration.Location = new Point(664, 12);
            this.buttonNextGeneration.Name = "buttonNextGeneration";
            this.buttonNextGeneration.Size = new Size(180, 26);
            this.buttonNextGeneration.Text = "Next generation";
            this.buttonNextGeneration.Click += new System.EventHandler(this.buttonNextGeneration_Click);

            this.buttonClear.Location = new Point(664, 44);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new Size(180, 26);
            this.buttonClear.Text = "Clear";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);

            this.buttonBook.Location = new Point(664, 76);
            this.buttonBook.Name = "buttonBook";
            this.buttonBook.Size = new Size(180, 26);
            this.buttonBook.Text = "Book";
            this.buttonBook.Click += new System.EventHandler(this.buttonBook_Click);

            this.labelSizeCaption.Location = new Point(664, 112);
            this.labelSizeCaption.Name = "labelSizeCaption";
            this.labelSizeCaption.Size = new Size(90, 20);
            this.labelSizeCaption.Text = "Size";

            this.numericUpDownSize.Location = new Point(760, 110);
            this.numericUpDownSize.Minimum = 1;
            this.numericUpDownSize.Name = "numericUpDownSize";
            this.numericUpDownSize.Size = new Size(84, 20);

            this.labelAliveCaption.Location = new Point(664, 144);
            this.labelAliveCaption.Name = "labelAliveCaption";
            this.labelAliveCaption.Size = new Size(90, 20);
            this.labelAliveCaption.Text = "Alive";

            this.labelAlive.Location = new Point(760, 144);
            this.labelAlive.Name = "labelAlive";
            this.labelAlive.Size = new Size(84, 20);

            this.labelDeadCaption.Location = new Point(664, 168);
            this.labelDeadCaption.Name = "labelDeadCaption";
            this.labelDeadCaption.Size = new Size(90, 20);
            this.labelDeadCaption.Text = "Dead";

            this.labelDead.Location = new Point(760, 168);
            this.labelDead.Name = "labelDead";
            this.labelDead.Size = new Size(84, 20);

            this.labelGenerationCaption.Location = new Point(664, 192);
            this.labelGenerationCaption.Name = "labelGenerationCaption";
            this.labelGenerationCaption.Size = new Size(90, 20);
            this.labelGenerationCaption.Text = "Generation";

            this.labelGeneration.Location = new Point(760, 192);
            this.labelGeneration.Name = "labelGeneration";
            this.labelGeneration.Size = new Size(84, 20);

            this.ClientSize = new Size(856, 664);
            this.Controls.Add(this.pictureBoxGrid);
            this.Controls.Add(this.buttonNextGeneration);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonBook);
            this.Controls.Add(this.labelSizeCaption);
            this.Controls.Add(this.numericUpDownSize);
            this.Controls.Add(this.labelAliveCaption);
            this.Controls.Add(this.labelAlive);
            this.Controls.Add(this.labelDeadCaption);
            this.Controls.Add(this.labelDead);
            this.Controls.Add(this.labelGenerationCaption);
            this.Controls.Add(this.labelGeneration);
            this.Name = "GuiClass";
            this.Text = "The Game of Life";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private PictureBox pictureBoxGrid;
        private Button buttonNextGeneration;
        private Button buttonClear;
        private Button buttonBook;
        private Label labelSizeCaption;
        private NumericUpDown numericUpDownSize;
        private Label labelAliveCaption;
        private Label labelAlive;
        private Label labelDeadCaption;
        private Label labelDead;
        private Label labelGenerationCaption;
        private Label labelGeneration;
    }
}
