/*
 * Checks that printing a package writes its ticket to the file named as the port and empties the
 * list it was handed.
 */
using System.Collections.Generic;
using System.IO;
using Draberix.Solus;
using KDS.Classes;
using LayoutImpressao;
using Xunit;

namespace KDS.Tests
{
    public class ImpressaoTests
    {
        [Fact]
        public void ImprimirGravaOsItensNaPortaEMarcaOInativoComoCancelado()
        {
            Banco.Preparar();
            // A temporary file stands in as the port, so the printed ticket can be read back as
            // text.
            string porta = Path.GetTempFileName();
            var pacotes = new List<PctImpressaoRemota>
            {
                new PctImpressaoRemota
                {
                    Titulo = "MESA 12", senha = "S12", NomeVendedor = "ANA", PortaImpressao = porta,
                    Interpretador = "IT_EPSON_TM88IIIP312",
                    Items = new List<Prod>
                    {
                        new Prod { Qtde = 2, Descricao = "X-BURGUER", Obs = "SEM CEBOLA", Ativo = true },
                        new Prod { Qtde = 1.5m, Descricao = "SUCO DE LARANJA", Ativo = false }
                    }
                }
            };

            new Impressao().Imprimir(pacotes);

            string ticket = File.ReadAllText(porta);
            // Imprimir consumes the list, so after printing it must hold no packages.
            Assert.Empty(pacotes);
            Assert.Contains("MESA 12", ticket);
            Assert.Contains("2,00 X-BURGUER", ticket);
            Assert.Contains("SEM CEBOLA", ticket);
            // An item with Ativo false still prints, prefixed with CANCELADO; quantities show two
            // decimals with a comma, so 1.5m prints as "1,50".
            Assert.Contains("CANCELADO 1,50 SUCO DE LARANJA", ticket);
        }
    }
}
