using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace KDS
{
    /// <summary>
    /// Borderless splash shown while the orders load: StartSplash shows it with an image, and
    /// CloseSplash closes it, from any thread.
    /// </summary>
    public class SplashForm : Form
    {
        private static SplashForm splash;

        private SplashForm(string imagem, Color corTransparente)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            // A form takes no transparent colour, so the key colour is used opaque.
            BackColor = TransparencyKey = Color.FromArgb(255, corTransparente);

            PictureBox pic = new PictureBox();
            pic.Dock = DockStyle.Fill;
            pic.SizeMode = PictureBoxSizeMode.AutoSize;
            // The callers write the path with backslashes, which only Windows reads as separators.
            string arquivo = imagem.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(arquivo))
            {
                pic.Image = Image.FromFile(arquivo);
                ClientSize = pic.Image.Size;
            }
            Controls.Add(pic);
        }

        public static void StartSplash(string imagem, Color corTransparente)
        {
            if (splash != null)
                return;
            splash = new SplashForm(imagem, corTransparente);
            splash.Show();
            splash.Refresh();
        }

        public static void CloseSplash()
        {
            SplashForm aberto = splash;
            if (aberto == null)
                return;
            if (aberto.InvokeRequired)
            {
                aberto.Invoke(new DelegateCloseSplash(CloseSplash));
                return;
            }
            splash = null;
            aberto.Close();
            aberto.Dispose();
        }
    }
}
