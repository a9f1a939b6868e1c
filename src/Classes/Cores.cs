using System.Drawing;

namespace KDS.Classes
{
    /// <summary>
    /// Shared palette. Every member is a mutable static field, so a change at runtime affects every
    /// form that reads it afterwards.
    /// </summary>
    public static class Cores
    {
        /// <summary>
        /// Open orders use six roles: clear, clear with focus, dark, panel, focus and text. The
        /// released and alert sets below use the same six roles in the same order.
        /// </summary>
        public static Color AbertoColor   = Color.FromArgb(0, 106, 154);                  // abertos cor clara
        public static Color AbertoHighlight   = Color.FromArgb(0, 133, 193);              // abertos cor clara foco
        public static Color AbertoDark   = Color.FromArgb(0, 79, 115);                    // abertos cor escura
        public static Color AbertoPanel   = Color.FromArgb(207, 231, 245);                // abertos cor painel
        public static Color AbertoFocus   = Color.FromArgb(175, 215, 238);                // abertos foco
        public static Color c_abe_txt   = Color.White;                                  // abertos cor texto

        /// <summary>
        /// Released-order set, with the same roles as the open set.
        /// </summary>
        public static Color c_lib_cla   = Color.FromArgb(26, 176, 101);                 // liberados cor clara
        public static Color c_lib_clf   = Color.FromArgb(31, 210, 121);                 // liberados cor clara foco
        public static Color c_lib_esc   = Color.FromArgb(0, 115, 73);                   // liberados cor escura
        public static Color c_lib_pnl   = Color.FromArgb(207, 245, 218);                // liberados cor painel
        public static Color c_lib_foc   = Color.FromArgb(175, 238, 193);                // liberados foco
        public static Color c_lib_txt   = Color.White;                                  // liberados cor texto

        /// <summary>
        /// Alert-order set, with the same roles as the open set.
        /// </summary>
        public static Color AlertaColor   = Color.FromArgb(176, 26, 26);                  // alertas cor clara
        public static Color AlertaHighlight   = Color.FromArgb(210, 31, 31);              // alertas cor clara foco
        public static Color AlertaDark   = Color.FromArgb(125, 18, 18);                   // alertas cor escura
        public static Color AlertaPanel   = Color.FromArgb(248, 209, 209);                // alertas cor painel
        public static Color AlertaFocus   = Color.FromArgb(238, 175, 175);                // alertas foco
        public static Color c_ale_txt   = Color.White;                                  // alertas cor texto

        /// <summary>
        /// Item-level colours for cancelled items and for item and header observations.
        /// </summary>
        public static Color c_item_Cancel   = Color.Red;                                // cor do cancelamento do item
        public static Color c_item_lblObsFore = Color.Black;                            // cor do texto da observação de item
        public static Color c_item_lblObsBack = Color.LemonChiffon;                     // cor do fundo da observação de item
        public static Color c_item_lblCancelBack = Color.MistyRose;                     // cor do fundo do cancelamento de item
        public static Color c_item_lblObsCapa = Color.Bisque;                           // cor do fundo da observação de capa

        public static Color cor_texto = Color.Black;

        public static Color cor_texto_liberado = Color.White;

        public static Color cor_texto_produzir = Color.White;

        public static Color cor_texto_botao = Color.Black;

        public static Color cor_texto_botao_liberado = Color.White;

        public static Color cor_texto_botao_aberto = Color.White;

        /// <summary>
        /// These form and button backgrounds repeat the dark and clear tones above: cor_fundo_form
        /// equals AbertoDark, the _liberado variant equals c_lib_esc, and the _aberto variant
        /// equals AbertoColor. They are separate fields, so changing one tone does not change the
        /// other.
        /// </summary>
        public static Color cor_fundo_form = Color.FromArgb(0, 79, 115);

        public static Color cor_fundo_form_liberado = Color.FromArgb(0, 115, 73);

        public static Color cor_fundo_form_aberto = Color.FromArgb(0, 106, 154);

        public static Color cor_fundo_botao = Color.FromArgb(0, 79, 115);

        public static Color cor_fundo_botao_liberado = Color.FromArgb(0, 115, 73);

        public static Color cor_fundo_botao_aberto = Color.FromArgb(0, 106, 154);

        /// <summary>
        /// The three control backgrounds currently hold the same value.
        /// </summary>
        public static Color cor_fundo_control = Color.FromArgb(204, 220, 227);

        public static Color cor_fundo_control_liberado = Color.FromArgb(204, 220, 227);

        public static Color cor_fundo_control_aberto = Color.FromArgb(204, 220, 227);
    }
}
