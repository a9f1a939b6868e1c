/*
 * A dialog for editing database connection settings, held in a single usrConfigBanco control
 * placed in panelUc. On Load it copies the stored Config values into that control and, if every
 * value is present, tests the connection. Salvar tests the typed values, writes them through
 * Config.salvar, re-checks the stored configuration and the monitor code, then sets
 * Variaveis.recarregar and returns DialogResult.OK. The checarSaida flag, shared by Load, Salvar
 * and FormClosing, decides whether closing first asks the operator to confirm leaving without
 * saving.
 */
using System;
using System.Windows.Forms;
using KDS.Classes;
using Draberix.Class;

namespace KDS
{
    public partial class frmConfigBanco : Form
    {

        /// <summary>
        /// When true, FormClosing asks before closing; it is cleared after a successful save or a
        /// Load failure so those closes pass without the question.
        /// </summary>
        bool checarSaida = true;
        public bool conectaBdNoCarregar = true; //propriedade para acessar conexão com banco sem salvar dados ao entrar no método
        /// <summary>
        /// Monitor code read at Load, compared with the typed one in ValidarCodMonitorKds; stays 0
        /// when no configuration was loaded or reading it threw.
        /// </summary>
        int codMonitorAnterior = 0;
        #region Instância

        /// <summary>
        /// Created in the constructor, before Load runs, so Load can fill its fields.
        /// </summary>
        private usrConfigBanco ucBanco;

        #endregion

        #region Métodos

        public frmConfigBanco()
        {
            // Must run before iniciaUc, since panelUc is created here and iniciaUc adds the
            // control to it.
            InitializeComponent();
            iniciaUc();
        }

        /// <summary>
        /// ucBanco is shown only when the argument is a usrConfigBanco; any other control hides it.
        /// </summary>
        private void exibeUc(UserControl uc)
        {
            ucBanco.Visible = (uc is usrConfigBanco);
        }

        private void iniciaUc()
        {
            ucBanco = new usrConfigBanco();
            panelUc.Controls.Add(ucBanco);
            exibeUc(ucBanco);
        }

        private void gerarLog(string mensagem)
        {
            // Appends to a file next to the executable whose name carries the current day, so all
            // messages of one day land in one file.
            System.IO.StreamWriter arq = new System.IO.StreamWriter(Application.StartupPath + @"\Log_frmConfig_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
            arq.WriteLine(mensagem);
            arq.Flush();
            arq.Close();
        }

        private void exibeTecladoVirtual()
        {
            // The keyboard is left running after the form closes; nothing here stops it except the
            // next click.
            System.Diagnostics.Process.Start("osk.exe");

        }

        private void fechaTecladoVirtual()
        {
            try
            {
                System.Diagnostics.Process[] processarray;
                // Kills every process named osk, so the start that follows leaves a single
                // keyboard open however often the icon is clicked; errors from Kill are ignored.
                processarray = System.Diagnostics.Process.GetProcessesByName("osk");
                foreach (System.Diagnostics.Process process in processarray)
                    process.Kill();
            }
            catch
            {
            }
        }


        #endregion

        #region Eventos

        private void frmConfig_Load(object sender, EventArgs e)
        {
            // An empty AppSettings key set is taken to mean the configuration file was not found.
            try
            {
                // Verifica se foi encontrado o arquivo de configuração e carrega as configurações
                if (Config.AppSettings.Keys.Count > 0)
                {
                    //Id Monitor
                    try
                    {
                        // Each value is read in its own try, so a failure on one leaves that field
                        // empty while the others still load.
                        ucBanco.idMonitor = Config.MonitorID;
                        codMonitorAnterior = Draberix.Class.ConvertValue.ToInt(Config.MonitorID);
                    }
                    catch { ucBanco.idMonitor = ""; }

                    try
                    {
                        // Carrega o Host do Banco
                        ucBanco.Endereco = Config.ServidorBD;
                    }
                    catch { ucBanco.Endereco = ""; }

                    try
                    {
                        // Carrega o Banco
                        ucBanco.Banco = Config.NomeBD;
                    }
                    catch { ucBanco.Banco = ""; }

                    try
                    {
                        // Carrega o Usuário
                        ucBanco.Usuario = Config.UsuarioBD;
                    }
                    catch { ucBanco.Usuario = ""; }

                    try
                    {
                        // Carrega a Senha
                        ucBanco.Senha = Config.SenhaBD;
                    }
                    catch { ucBanco.Senha = ""; }
                    

                    try
                    {
                        // Carrega o Tipo
                        ucBanco.Tipo = Config.TipoBD;
                    }
                    catch { ucBanco.Tipo = ""; }

                    // The connection is tested only when conectaBdNoCarregar is true and all six
                    // stored values are non-empty; a failed test only shows a message and the form
                    // stays open for editing.
                    if (conectaBdNoCarregar &&
                        !string.IsNullOrEmpty(Config.MonitorID) &&
                        !string.IsNullOrEmpty(Config.ServidorBD) &&
                        !string.IsNullOrEmpty(Config.NomeBD) &&
                        !string.IsNullOrEmpty(Config.UsuarioBD) &&
                        !string.IsNullOrEmpty(Config.SenhaBD) &&
                        !string.IsNullOrEmpty(Config.TipoBD))
                    {
                        Util util = new Util();
                        if (!util.ChecarConexaoBD())
                        {
                            MessageBox.Show("Não foi possivel estabelecer conexão com o banco de dados, por favor verifique suas configurações.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Arquivo de configuração não localizado", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                gerarLog(ex.Message + "- Método frmConfiguracao_Load");

                // Cleared so the Close below skips the confirmation prompt in FormClosing.
                checarSaida = false;
                this.Close();
                this.Dispose();
                Application.DoEvents();
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Tenta salvar as informações passadas no form para o arquivo de configuração
                string msgRetorno;
                Util util = new Util();
                // The connection is tested with the typed values before anything is written, so a
                // failed test leaves the stored configuration untouched; Tipo and idMonitor are
                // not part of this test.
                if (!util.ChecarConexaoBD(ucBanco.Banco, ucBanco.Endereco, ucBanco.Usuario, ucBanco.Senha))
                {
                    MessageBox.Show("Não foi possivel estabelecer conexão com o banco de dados, por favor verifique suas configurações.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    checarSaida = true; // para não permitir fechar o form
                }
                else
                {
                    // An empty msgRetorno means the save succeeded; any text is shown to the
                    // operator as an error.
                    Config.salvar(null, ucBanco, null, false, out msgRetorno);
                    if (string.IsNullOrEmpty(msgRetorno))
                    {
                        string texto;
                        // Checa se as informações no form estão todas preenchidas e armazena o que faltou preencher na variavel "texto"
                        if (Config.ChecarConfiguracao(false, false, true, false, false, out texto))
                        {
                            // When this returns false no message is shown here, checarSaida keeps
                            // its value and the form stays open.
                            if (Config.ValidarCodMonitorKds(ConvertValue.ToInt(ucBanco.idMonitor), codMonitorAnterior))
                            {
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show("Banco de dados configurado com sucesso", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                checarSaida = false; // para  permitir fechar o form
                                // The four steps only run together on full success: the flag lets
                                // the form close quietly and DialogResult.OK tells the caller the
                                // settings changed.
                                Variaveis.recarregar = true; //para que o aplicativo tire o fullscreen e recarregue as variáveis do Banco
                                this.DialogResult = DialogResult.OK;
                                // If the form is shown modally, the Dispose override returns early
                                // while the modal loop runs, so setting DialogResult is what
                                // actually ends the dialog.
                                this.Dispose();
                                Application.DoEvents();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Por favor preencha toda as informações do formulário:\n" + texto, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Cursor.Current = Cursors.Default;

                            checarSaida = true; // para não permitir fechar o form
                        }
                    }
                    else
                    {
                        MessageBox.Show(msgRetorno, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                gerarLog(ex.Message + "- Método btnSalvar_Click");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void frmConfig_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes through FormClosing, so the exit prompt still applies while
                // checarSaida is true.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    this.Dispose();
                    Application.DoEvents();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // btnSalvar_Click does not read sender or e, so null arguments are accepted.
                    btnSalvar_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                gerarLog(ex.Message + "- Método frmConfiguracao_KeyDown");
            }
        }

        private void frmConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Checa se o usuario pode sair sem salvar, se não pode, pergunta na tela se ele realmente quer sair
                if (checarSaida)
                {
                    if (MessageBox.Show("Sair sem salvar alterações?", "KDS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Cancelling keeps the form open with the operator's edits intact.
                        e.Cancel = true;
                    }
                    else
                    {
                        this.Dispose();
                        // Leaving without saving tells the application not to reload its database
                        // variables.
                        Variaveis.recarregar = false; // Não recarregar nada, aplicativo foi fechado com X pelo operador
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                gerarLog(ex.Message + "- Método frmConfiguracao_FormClosing");

                this.Close();
                this.Dispose();
                Application.DoEvents();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which asks for confirmation unless a save or a Load
            // failure has cleared checarSaida.
            this.Close();
            Application.DoEvents();
        }

        private void picVirtualKeyboard_Click(object sender, EventArgs e)
        {
            fechaTecladoVirtual();
            exibeTecladoVirtual();
        }

        private void btnBanco_Click(object sender, EventArgs e)
        {
            exibeUc(ucBanco);
        }

        #endregion
    }
}
