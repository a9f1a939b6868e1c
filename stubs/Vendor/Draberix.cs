// Stand-in for the vendor libraries Draberix.Class, Draberix.Solus and Draberix.Srv.Imp: only the
// members KDS calls.
using System;

namespace Draberix.Class
{
    public static class ConvertValue
    {
        /// <summary>
        /// null, DBNull, blank text or anything that is not a whole number give 0.
        /// </summary>
        public static int ToInt(object valor)
        {
            int numero;
            return int.TryParse(Convert.ToString(valor).Trim(), out numero) ? numero : 0;
        }
    }
}

namespace Draberix.Solus
{
    /// <summary>
    /// An item of a print packet.
    /// </summary>
    public class Prod
    {
        public decimal Qtde { get; set; }
        public string DescricaoPDV { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public bool Ativo { get; set; }
    }
}

namespace Draberix.Srv.Imp
{
    /// <summary>
    /// Where a print packet comes from.
    /// </summary>
    public class PctOrigem
    {
        public int Codigo { get; set; }
        public string Descricao { get; set; }
        public int IdentificadorPV { get; set; }
        public bool pesquisarImp_Remota { get; set; }
        public string PontoVenda { get; set; }
    }
}
