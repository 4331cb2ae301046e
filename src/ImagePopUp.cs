using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DalnoTra
{
    /// <summary>
    /// Picture box for a calculator's sketch. A click shows the sketch large in Sketch.
    /// </summary>
    public class ImagePopUp : PictureBox
    {
        public ImagePopUp()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        /// <summary>
        /// The image as base64 PNG, for the img tags of the report.
        /// </summary>
        public string ImageToBase64()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Image.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Image != null)
                new Sketch(Image).ShowDialog();
        }
    }
}
