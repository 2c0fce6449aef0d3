/*
 * Tests TED generation through the private writer, called by reflection, and through the public
 * entry point. WinForms timers tick while a modal prompt pumps messages, so they can close the
 * prompts and keep the tests from blocking. The checks cover TED and receipt content, the added
 * .TED extension and the refusal of a null file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TED_ECF.Modelo;
using TED_ECF.Negocio;
using Xunit;

namespace TED_ECF.Tests
{
    public class ArquivoTedBoTests
    {
        private static void Gerar(ArquivoEcf arquivo, string destino)
        {
            SaveFileDialog dialogo = new SaveFileDialog();
            dialogo.FileName = destino;
            try
            {
                typeof(ArquivoTedBo).GetMethod("GerarArquivoTED", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { dialogo, arquivo });
            }
            catch (TargetInvocationException ex)
            {
                // Unwraps the reflection wrapper so callers see the writer's own exception.
                throw ex.InnerException;
            }
        }

        [Fact]
        public void GeraArquivoTedComExportacaoERecibo()
        {
            string exportacao = ArquivoEcfBoTests.Cabecalho + "\nE02 dados\nEAD assinatura\n";
            ArquivoEcf arquivo = ArquivoEcfBoTests.Carregar(exportacao);
            string destino = Path.Combine(Path.GetTempPath(), "ECF" + Guid.NewGuid().ToString("N") + ".TED");
            // Responde "No" a pergunta "Deseja transmitir o arquivo TED agora?".
            Timer timer = new Timer();
            // Each tick answers the newest open form with No, and it does nothing while no form is
            // open.
            timer.Tick += (s, e) => { if (Application.OpenForms.Count > 0) Application.OpenForms[Application.OpenForms.Count - 1].DialogResult = DialogResult.No; };
            timer.Start();
            Gerar(arquivo, destino);
            timer.Stop();

            string ted = File.ReadAllText(destino);
            Assert.Contains(exportacao, ted);
            Assert.Contains("Confirmamos o recebimento do arquivo acima.", ted);
            // The receipt is read from a fixed path under the current directory, not from beside
            // the TED destination.
            string recibo = File.ReadAllText(Path.Combine(Environment.CurrentDirectory, "RECIBO", "RECIBO.TED"));
            Assert.Contains("Nome do Arquivo: " + arquivo.NomeArquivoECF, recibo);
            Assert.Contains("Tipo do ECF: ECF-IF     CNPJ do usuario: 12345678000190", recibo);
        }

        [Fact]
        public void NomeSemExtensaoRecebeExtensaoTed()
        {
            ArquivoEcf arquivo = ArquivoEcfBoTests.Carregar(ArquivoEcfBoTests.Cabecalho + "\nEAD assinatura\n");
            string nome = "ECF" + Guid.NewGuid().ToString("N");
            // Digita o nome sem extensao no dialogo de salvar e responde "No" a transmissao.
            Timer timer = new Timer();
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count == 0) return;
                Form form = Application.OpenForms[Application.OpenForms.Count - 1];
                // Only a form with a combo box whose text starts with "ECF" is treated as the save
                // dialog. Any other form is answered No.
                ComboBox campo = form.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text.StartsWith("ECF"));
                if (campo == null) { form.DialogResult = DialogResult.No; return; }
                campo.Text = nome;
                form.AcceptButton.PerformClick();
            };
            timer.Start();
            string destino = ArquivoTedBo.CriarArquivoTedDestino(arquivo);
            timer.Stop();

            // Typing "ECF<guid>" with no extension must give "ECF<guid>.TED" as the file name of
            // the returned path.
            Assert.Equal(nome + ".TED", Path.GetFileName(destino));
            Assert.True(File.Exists(destino));
        }

        [Fact]
        public void RecusaArquivoEcfAusente()
        {
            // Assert.Throws requires exactly System.Exception, not a subclass, with this message
            // for a null file.
            Exception ex = Assert.Throws<Exception>(() => Gerar(null, "ECF.TED"));
            Assert.Equal("Não Existe arquivo a ser gerado.", ex.Message);
        }
    }
}
