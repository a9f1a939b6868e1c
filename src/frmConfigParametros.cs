/*
 * A borderless settings dialog that hosts a general-settings control and a printing control in
 * panelUc and shows one at a time. On load it fills both controls from Config, and fills them
 * again if the database settings are complete, the connection succeeds and ChecarConfiguracao
 * passes. Saving calls Config.salvar twice with a validation step between them. The checarSaida
 * flag, shared by save, load and closing, decides whether closing asks to discard changes;
 * Variaveis.recarregar is set true after a save and false after a confirmed discard.
 */
using System;
using System.Windows.Forms;
using KDS.Classes;
using System.Diagnostics;
using System.IO;

namespace KDS {
	public partial class frmConfigParametros : Form {
		/// <summary>
		/// When true, FormClosing asks before closing. It is cleared after a successful save or a
		/// load failure so those closes skip the prompt, and it is set back to true when validation
		/// fails.
		/// </summary>
		private bool checarSaida = true;
		private usrConfigGeral ucGeral;
		private usrConfigImpressao ucImpressao;
		private int codMonitorAnterior = 0;

		public frmConfigParametros() {
			InitializeComponent();
			iniciaUc();
		}
		/// <summary>
		/// Shows exactly the control whose type matches the argument. Any other UserControl hides
		/// both.
		/// </summary>
		private void exibeUc(UserControl uc) {
			this.ucGeral.Visible = uc is usrConfigGeral;
			this.ucImpressao.Visible = uc is usrConfigImpressao;
		}
		/// <summary>
		/// Must run after InitializeComponent because panelUc has to exist. Both fields are
		/// assigned before exibeUc, which reads both of them.
		/// </summary>
		private void iniciaUc() {
			this.ucGeral = new usrConfigGeral();
			this.ucImpressao = new usrConfigImpressao();
			this.panelUc.Controls.Add(this.ucGeral);
			this.panelUc.Controls.Add(this.ucImpressao);
			this.exibeUc(this.ucGeral);
		}

		/// <summary>
		/// Appends to a log file in the startup folder whose name carries the current day as
		/// ddMMyyyy, so each day gets its own file.
		/// </summary>
		private void gerarLog(string mensagem) {
			StreamWriter sw = new StreamWriter(Application.StartupPath + "\\Log_frmConfig_" + DateTime.Now.ToString("ddMMyyyy") + ".txt", true);
			sw.WriteLine(mensagem);
			sw.Flush();
			sw.Close();
		}

		private void exibeTecladoVirtual() {
			System.Diagnostics.Process.Start("osk.exe");
		}

		/// <summary>
		/// Kills every process named osk and ignores any failure, for example a process that has
		/// already exited.
		/// </summary>
		private void fechaTecladoVirtual() {
			try {
				Process[] processarray = Process.GetProcessesByName("osk");
				foreach (Process process in processarray)
					process.Kill();
			}
			catch {
			}
		}

		/// <summary>
		/// Zero keys in AppSettings is treated as a missing configuration file, and the controls
		/// keep their defaults.
		/// </summary>
		private void frmConfig_Load(object sender, EventArgs e) {
			try {
				if (Config.AppSettings.Keys.Count > 0) {
					this.ucGeral.Manutencao = Config.Manutencao;
					this.ucGeral.Linhas = Config.Linha;
					this.ucGeral.Decimais = Config.CasaDecimal;
					this.ucGeral.Intervalo = Config.CicloAtualizacao;
					this.ucGeral.Alerta = Config.LimiteAtraso;
					this.ucGeral.AgruparItens = Config.AgrupaItens;
					this.ucGeral.ExibirObsResumo = Config.ExibirObsResumo;
					this.ucGeral.ExibirVendedor = Config.ExibirVendedor;
					this.ucGeral.HrMovimento = Config.HrMovimento;
					this.ucGeral.PermFracionarPedido = Config.PermFracionarPedido;
					this.ucGeral.MonitorID = Config.MonitorID;

					ucImpressao.Habilitar = Config.HabilitarImpressao;
					ucImpressao.ImprimirAposLiberar = Config.ImprimirAposLiberar;
					ucImpressao.Porta = Config.PortaImpressao;
					ucImpressao.Interpretador = Config.Interpretador;
					ucImpressao.Estilo = Config.EstiloImpressao;
					ucImpressao.LinhasAvanco = Config.LinhasAvanco;
					ucImpressao.ConfirmarImpressao = Config.ConfirmarImpressao;
					ucImpressao.ConfirmarLiberacao = Config.ConfirmarLiberacao;

					// The connection is tested only when all six values are non-empty. Otherwise
					// the controls keep the values set above.
					if (!string.IsNullOrEmpty(Config.MonitorID) &&
						  !string.IsNullOrEmpty(Config.ServidorBD) &&
						  !string.IsNullOrEmpty(Config.NomeBD) &&
						  !string.IsNullOrEmpty(Config.UsuarioBD) &&
						  !string.IsNullOrEmpty(Config.SenhaBD) &&
						  !string.IsNullOrEmpty(Config.TipoBD)) {
						Util util = new Util();
						if (!util.ChecarConexaoBD()) {
							MessageBox.Show("Não foi possivel estabelecer conexão com o banco de dados, por favor verifique suas configurações.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
						} else {
							string msg;
							// Only when the check passes are the controls filled again from the
							// same Config properties.
							if (Config.ChecarConfiguracao(true, true, true, true, true, out msg)) {
								this.ucGeral.Manutencao = Config.Manutencao;
								this.ucGeral.Linhas = Config.Linha;
								this.ucGeral.Decimais = Config.CasaDecimal;
								this.ucGeral.Intervalo = Config.CicloAtualizacao;
								this.ucGeral.Alerta = Config.LimiteAtraso;
								this.ucGeral.AgruparItens = Config.AgrupaItens;
								this.ucGeral.ExibirObsResumo = Config.ExibirObsResumo;
								this.ucGeral.ExibirVendedor = Config.ExibirVendedor;
								this.ucGeral.HrMovimento = Config.HrMovimento;
								this.ucGeral.PermFracionarPedido = Config.PermFracionarPedido;
								this.ucGeral.MonitorID = Config.MonitorID;


								ucImpressao.Habilitar = Config.HabilitarImpressao;
								ucImpressao.ImprimirAposLiberar = Config.ImprimirAposLiberar;
								ucImpressao.Porta = Config.PortaImpressao;
								ucImpressao.Interpretador = Config.Interpretador;
								ucImpressao.Estilo = Config.EstiloImpressao;
								ucImpressao.LinhasAvanco = Config.LinhasAvanco;
								ucImpressao.ConfirmarImpressao = Config.ConfirmarImpressao;
								ucImpressao.ConfirmarLiberacao = Config.ConfirmarLiberacao;
							}
						}
					}
				} else {
					MessageBox.Show("Arquivo de configuração não localizado", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} catch (Exception ex) {
				// checarSaida is cleared first so that the Close below does not raise the discard
				// prompt.
				MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.gerarLog(ex.Message + "- Método frmConfiguracao_Load");
				this.checarSaida = false;
				this.Close();
				this.Dispose();
				Application.DoEvents();
			}
		}
		/// <summary>
		/// The first salvar call, with the flag false, is judged only by msg being empty; its
		/// return value is ignored. Next comes a validation with only the first two checks, and
		/// then the second salvar call with the flag true.
		/// </summary>
		private void btnSalvar_Click(object sender, EventArgs e) {
			try {
				Cursor.Current = Cursors.WaitCursor;
				string msg;

				Config.salvar(ucGeral, null, ucImpressao, false, out msg);
				if (string.IsNullOrEmpty(msg)) {
					if (Config.ChecarConfiguracao(true, true, false, false, false, out msg)) {
						if (Config.salvar(ucGeral, null, ucImpressao, true, out msg)) {
							Cursor.Current = Cursors.Default;
							MessageBox.Show("Alteração concluída com sucesso", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.checarSaida = false;
							Variaveis.recarregar = true;
							this.DialogResult = DialogResult.OK;
							// Setting DialogResult ends the modal loop. The Designer's Dispose
							// override returns early while Modal is still true.
							this.Dispose();
							Application.DoEvents();
						} else {
							// Caught below, so the user sees the generic error box and the message
							// is written to the log.
							throw new ArgumentException("Erro ao salvar configuração no banco de dados.");
						}
					} else {
						MessageBox.Show("Por favor preencha toda as informações do formulário:\n" + msg, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						Cursor.Current = Cursors.Default;
						this.checarSaida = true;
					}
				}
				else {
					MessageBox.Show(msg, "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} catch (Exception ex) {
				MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.gerarLog(ex.Message + "- Método btnSalvar_Click");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
		/// <summary>
		/// Escape goes through FormClosing, so the discard prompt still appears. Return runs the
		/// save handler with null arguments, which that handler never reads.
		/// </summary>
		private void frmConfig_KeyDown(object sender, KeyEventArgs e) {
			try {
				if (e.KeyCode == Keys.Escape) {
					this.Close();
					this.Dispose();
					Application.DoEvents();
				} else if (e.KeyCode == Keys.Return) {
					btnSalvar_Click(null, null);
				}
			} catch (Exception ex) {
				MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.gerarLog(ex.Message + "- Método frmConfiguracao_KeyDown");
			}
		}
		/// <summary>
		/// Answering No cancels the close. Answering Yes clears Variaveis.recarregar so the caller
		/// does not reload. When checarSaida is false the close goes ahead without a prompt.
		/// </summary>
		private void frmConfig_FormClosing(object sender, FormClosingEventArgs e) {
			try {
				if (this.checarSaida) {
					DialogResult dialogResult = MessageBox.Show("Sair sem salvar alterações?", "KDS", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (dialogResult == DialogResult.No) {
						e.Cancel = true;
					} else {
						this.Dispose();
						Variaveis.recarregar = false;
					}
				}
			} catch (Exception ex) {
				MessageBox.Show("Ocorreu um erro na aplicação, um arquivo de log para esse formulário foi gerado com sucesso.", "KDS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.gerarLog(ex.Message + "- Método frmConfiguracao_FormClosing");
				this.Close();
				this.Dispose();
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Close raises FormClosing, which may ask for confirmation and cancel the close.
		/// </summary>
		private void btnFechar_Click(object sender, EventArgs e) {
			this.Close();
			Application.DoEvents();
		}

		/// <summary>
		/// Any running osk is killed before a new one starts, so repeated clicks leave a single
		/// keyboard open.
		/// </summary>
		private void picVirtualKeyboard_Click(object sender, EventArgs e) {
			fechaTecladoVirtual();
			exibeTecladoVirtual();
		}

		private void btnGeral_Click(object sender, EventArgs e) {
			exibeUc(ucGeral);
		}

		private void btnImpressao_Click(object sender, EventArgs e) {
			exibeUc(ucImpressao);
		}
	}
}
