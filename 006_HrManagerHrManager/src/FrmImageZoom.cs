using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HrManager.HrManager
{
    /// <summary>Shows one picture large (the file at the picture box's location).</summary>
    public class FrmImageZoom : Form
    {
        private readonly PictureBox picImage = new PictureBox { Name = "picImage", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public FrmImageZoom(string imageLocation)
        {
            Text = "图片放大";
            ClientSize = new Size(800, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(picImage);
            // The location is a Windows path (folder + "\" + name); read the file without locking it.
            string path = (imageLocation ?? "").Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(path)) picImage.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path)));
        }
    }
}
