/*
 * Displays a given image in a zoomed picture box and closes the window when the picture is
 * clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalnoTra
{
    public partial class Sketch : Form
    {
        public Sketch(Image img)
        {
            InitializeComponent();
            pbSketch.Image = img;
            pbSketch.SizeMode = PictureBoxSizeMode.Zoom;
            // The window is made 10 pixels larger than the picture box each way, and the picture
            // is offset by 5.
            Width = pbSketch.Width + 10;
            Height = pbSketch.Height + 10;
            pbSketch.Location = new Point(5, 5);
        }

        private void PbSketchClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
