using System;
using System.Drawing;
using System.Windows.Forms;

namespace KDS.Classes
{
    /// <summary>
    /// A Label that keeps its width and grows in height to show all of its text.
    /// </summary>
    public class GrowLabel : Label
    {
        private bool ajustando;

        public GrowLabel()
        {
            AutoSize = false;
        }

        private void ajustarAltura()
        {
            // Changing Height raises SizeChanged again; the flag stops the recursion.
            if (ajustando || AutoSize)
                return;
            ajustando = true;
            try
            {
                int largura = Math.Max(1, ClientSize.Width - Padding.Horizontal);
                Size tamanho = TextRenderer.MeasureText(Text, Font, new Size(largura, int.MaxValue), TextFormatFlags.WordBreak);
                Height = tamanho.Height + Padding.Vertical;
            }
            finally
            {
                ajustando = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ajustarAltura();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ajustarAltura();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ajustarAltura();
        }
    }
}
