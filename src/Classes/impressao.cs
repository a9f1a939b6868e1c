/*
 * Prints remote print packages on their configured printers, one package at a time. The
 * constructor creates the printer object and a database connection from Config. Imprimir empties
 * the caller's list from the front, building a layout for each package and printing it through
 * GeraImpressao. Each package is then removed whether it printed, was skipped or failed. Errors
 * are written to a daily log and shown in a message box.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data.SqlClient;

namespace KDS.Classes
{
    public class Impressao
    {
        IT_OBJNF.IT_OBJNF ImpRem;

        Kcms.Database.DatabaseConnection db;

        public Impressao()
        {
            ImpRem = new IT_OBJNF.IT_OBJNF();

            db = new Kcms.Database.DatabaseConnection(Config.TipoBD, Config.NomeBD, Config.ServidorBD, Config.UsuarioBD, Config.SenhaBD);
        }

        /// <summary>
        /// The list passed in is consumed. When the loop ends it is empty, and packages that failed
        /// are not kept for a retry.
        /// </summary>
        public void Imprimir(List<LayoutImpressao.PctImpressaoRemota> PctImpRemoto)
        {
            while (PctImpRemoto.Count > 0)
            {
                try
                {
                    LayoutImpressao.LayoutImpressao li = new LayoutImpressao.LayoutImpressao();
                    li.ImprimeIndividual = false;

                    // A package with no items is removed here. continue skips the removal at the
                    // end of the loop, so it is not removed twice.
                    if (PctImpRemoto[0].Items.Count == 0)
                    {
                        PctImpRemoto.RemoveAt(0);
                        continue;
                    }

                    li.TituloCabecalho = PctImpRemoto[0].Titulo;
                    li.TituloVendedor = "Garcon";
                    li.Cabecalho = new List<string>();
                    li.Rodape = new List<string>();

                    // A non-numeric LinhasAvanco throws. The outer catch then logs and shows the
                    // error, and the package is dropped.
                    li.NumAvanco = Convert.ToInt32(Config.LinhasAvanco);
                    li.Pacote = PctImpRemoto[0];
                    li.ImprimeSinalSonoro = false;
                    li.ParametrosGerais = new Kcms.Solus.Param.ParamGeral();
                    li.ParametrosGerais.DigitsQtde = Config.CasaDecimal;

                    try
                    {
                        // The style name must match an enum member name. Any parsing failure falls
                        // back to the PC style.
                        LayoutImpressao.Layout.EstiloLayoutImpressao TipoImpressao = (LayoutImpressao.Layout.EstiloLayoutImpressao)Enum.Parse(typeof(LayoutImpressao.Layout.EstiloLayoutImpressao), Config.EstiloImpressao);                        
                        li.EstiloImpItem = TipoImpressao;
                    }
                    catch
                    {
                        li.EstiloImpItem = LayoutImpressao.Layout.EstiloLayoutImpressao.PC;
                    }
                    
                    li.TipoSeparacaoProducao = LayoutImpressao.enmTipoSeparacaoProducao.Normal;
                    
                    ImpRem.CarregarImpressoraNF(PctImpRemoto[0].Interpretador);

                    // When the port does not open, nothing is printed and no error is reported.
                    // The package is still removed below.
                    if (ImpRem.IT_NF.AbrirPorta(PctImpRemoto[0].PortaImpressao))
                    {
                        LayoutImpressao.GeraImpressao gi = new LayoutImpressao.GeraImpressao(db, ImpRem.IT_NF, false);
                        gi.Impressao(li, true);
                    }
                }
                catch (Exception ex)
                {
                    string msgErro = "Exceção ao setar o parâmetro de manutenção do banco de dados.\n";
                    string mensagem = msgErro +
                                      "Exceção: " + ex.Message +
                                      "\nStackTrace:" + ex.StackTrace;
                    gerarLog(mensagem);
                    MessageBox.Show(msgErro, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs after both success and a caught exception, so each pass of the loop
                // shortens the list by one.
                PctImpRemoto.RemoveAt(0);
            }
        }

        /// <summary>
        /// Appends to a log file named with the date as ddMMyyyy in the application folder.
        /// </summary>
        private void gerarLog(string mensagem)
        {
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Log_Impressao_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            sw.WriteLine(mensagem);
            sw.Flush();
            sw.Close();
        }
    }
}
