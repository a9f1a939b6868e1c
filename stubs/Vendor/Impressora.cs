// Stand-in for the vendor printing libraries IT_ABS, IT_OBJNF and LayoutImpressao: only the members
// KDS calls. The kitchen printer is a device: here its port is a file path, and each ticket is
// appended to that file as plain text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace IT_ABS
{
    public enum enmImpDual
    {
        NULL,
        IT_RPIEPS88001,
        IT_EPSON_TM88IIIP312,
        IT_BEMATECH_MP4200TH,
        IT_DARUMA_DR800
    }

    /// <summary>
    /// The printer on its port.
    /// </summary>
    public class ImpressoraNF
    {
        public enmImpDual Modelo { get; private set; }
        private string porta;

        public ImpressoraNF(enmImpDual modelo)
        {
            Modelo = modelo;
        }

        /// <summary>
        /// Opens the port (a file path); false when it cannot be opened for writing.
        /// </summary>
        public bool AbrirPorta(string porta)
        {
            this.porta = null;
            try
            {
                using (new FileStream(porta, FileMode.Append, FileAccess.Write)) { }
                this.porta = porta;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Imprimir(string texto)
        {
            if (porta == null)
                throw new InvalidOperationException("Porta de impressão não aberta.");
            File.AppendAllText(porta, texto, Encoding.UTF8);
        }
    }
}

namespace IT_OBJNF
{
    using IT_ABS;

    public class IT_OBJNF
    {
        private static readonly Dictionary<enmImpDual, string> nomes = new Dictionary<enmImpDual, string>
        {
            { enmImpDual.IT_RPIEPS88001, "IT_RPIEPS88001 - Remota Epson" },
            { enmImpDual.IT_EPSON_TM88IIIP312, "IT_EPSON_TM88IIIP312 - NF-E Compatível" },
            { enmImpDual.IT_BEMATECH_MP4200TH, "IT_BEMATECH_MP4200TH - Bematech MP-4200 TH" },
            { enmImpDual.IT_DARUMA_DR800, "IT_DARUMA_DR800 - Daruma DR800" }
        };

        public ImpressoraNF IT_NF { get; private set; }

        /// <summary>
        /// Model name (IT_...) to the name shown; an unknown model gives the text as it came.
        /// </summary>
        public string getNomeImpressora(string modelo)
        {
            enmImpDual imp;
            if (Enum.TryParse(modelo, out imp) && nomes.ContainsKey(imp))
                return nomes[imp];
            return modelo;
        }

        /// <summary>
        /// Name shown (or model name) back to the model; NULL when none fits.
        /// </summary>
        public enmImpDual getImpressora(string nome)
        {
            foreach (var par in nomes)
            {
                if (par.Value == nome || par.Key.ToString() == nome)
                    return par.Key;
            }
            return enmImpDual.NULL;
        }

        public void CarregarImpressoraNF(string interpretador)
        {
            IT_NF = new ImpressoraNF(getImpressora(interpretador));
        }
    }
}

namespace LayoutImpressao
{
    using Draberix.Solus;
    using Draberix.Srv.Imp;
    using IT_ABS;

    public class Layout
    {
        public enum EstiloLayoutImpressao
        {
            NULL,
            PC,
            BOBINA
        }
    }

    public enum enmTipoSeparacaoProducao
    {
        Normal
    }

    /// <summary>
    /// A packet of items to print on a remote printer.
    /// </summary>
    public class PctImpressaoRemota
    {
        public string Titulo { get; set; }
        public string senha { get; set; }
        public string Interpretador { get; set; }
        public string PortaImpressao { get; set; }
        public string NomeVendedor { get; set; }
        public List<Prod> Items { get; set; }
        public PctOrigem Origem { get; set; }
    }

    /// <summary>
    /// What a ticket holds and how it is laid out.
    /// </summary>
    public class LayoutImpressao
    {
        public bool ImprimeIndividual { get; set; }
        public string TituloCabecalho { get; set; }
        public string TituloVendedor { get; set; }
        public List<string> Cabecalho { get; set; }
        public List<string> Rodape { get; set; }
        public int NumAvanco { get; set; }
        public PctImpressaoRemota Pacote { get; set; }
        public bool ImprimeSinalSonoro { get; set; }
        public Kcms.Solus.Param.ParamGeral ParametrosGerais { get; set; }
        public Layout.EstiloLayoutImpressao EstiloImpItem { get; set; }
        public enmTipoSeparacaoProducao TipoSeparacaoProducao { get; set; }
    }

    /// <summary>
    /// Writes the ticket that a LayoutImpressao describes to the printer.
    /// </summary>
    public class GeraImpressao
    {
        private readonly ImpressoraNF impressora;

        public GeraImpressao(Kcms.Database.DatabaseConnection db, ImpressoraNF impressora, bool individual)
        {
            this.impressora = impressora;
        }

        public void Impressao(LayoutImpressao li, bool cortar)
        {
            var pacote = li.Pacote;
            int casas;
            int.TryParse(li.ParametrosGerais == null ? null : li.ParametrosGerais.DigitsQtde, out casas);
            var ticket = new StringBuilder();
            foreach (string linha in li.Cabecalho ?? new List<string>())
                ticket.AppendLine(linha);
            ticket.AppendLine(li.TituloCabecalho);
            if (!string.IsNullOrEmpty(pacote.senha))
                ticket.AppendLine("Senha: " + pacote.senha);
            if (!string.IsNullOrEmpty(pacote.NomeVendedor))
                ticket.AppendLine(li.TituloVendedor + ": " + pacote.NomeVendedor);
            ticket.AppendLine(new string('-', 40));
            foreach (Prod item in pacote.Items)
            {
                ticket.AppendLine((item.Ativo ? "" : "CANCELADO ") + item.Qtde.ToString("N" + casas, CultureInfo.CurrentCulture)
                                  + " " + item.Descricao);
                if (!string.IsNullOrEmpty(item.Obs))
                    ticket.AppendLine("  Obs: " + item.Obs);
            }
            foreach (string linha in li.Rodape ?? new List<string>())
                ticket.AppendLine(linha);
            for (int i = 0; i < li.NumAvanco; i++)
                ticket.AppendLine();
            impressora.Imprimir(ticket.ToString());
        }
    }
}
