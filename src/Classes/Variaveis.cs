/*
 * Application-wide state shared through static fields: reload flags, font settings, the sector
 * list, the order width and the movement date. The movement date is loaded on demand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KDS.Classes
{
    public static class Variaveis
    {
        public static bool recarregar = false;
        public static bool liberados = false;

        private static String _dtMovto;
        public static String dtMovto
        {
            get
            {
                // A null or empty value is fetched again from Util.getDtMovtoAtual. Setting it to
                // an empty string forces a reload on the next read.
                if (string.IsNullOrEmpty(_dtMovto))
                {
                    _dtMovto = Util.getDtMovtoAtual();
                }
                return _dtMovto;
            }
            set
            {
                _dtMovto = value;
            }
        }

        public static float tamFonte = 12;
        public static string nomeFonte = "Segoe UI Semilight";
        public static List<SetorKds> ListaSetores;

        public static int larguraPedido = 255;
    }
}
