/*
 * Lets the user pick an ECF file, shows its header fields in read-only boxes and builds a TED from
 * the last file loaded. Both handlers route any exception to a message box titled "Mensagens".
 */
using System;
using System.Windows.Forms;
using TED_ECF.Modelo;
using TED_ECF.Negocio;

namespace TED_ECF
{
    public partial class FormPrincipal : Form
    {
        /// <summary>
        /// Stays null until a locate returns a file, and a locate that returns null keeps the
        /// previous file.
        /// </summary>
        private ArquivoEcf arquivoEcf;

        public FormPrincipal()
        {
            InitializeComponent();
        }

        private void btnLocalizar_Click(object sender, EventArgs e)
        {
            try
            {
                ArquivoEcf arquivo = ArquivoEcfBo.LocalizarArquivoECF();
                if (arquivo != null)
                {
                    arquivoEcf = arquivo;
                    txtNomeArquivo.Text = arquivo.NomeArquivoECF;
                    txtNumFabricacao.Text = arquivo.NumFabricacao;
                    txtTipoEcf.Text = arquivo.TipoECF;
                    txtMarca.Text = arquivo.MarcaMaquina;
                    txtModelo.Text = arquivo.ModeloMaquina;
                    txtCnpj.Text = arquivo.CnpjUsuario;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensagens");
            }
        }

        private void btnGerarTed_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the stored file even when it is null, so the business layer refuses it
                // with its own message.
                ArquivoTedBo.CriarArquivoTedDestino(arquivoEcf);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensagens");
            }
        }
    }
}
