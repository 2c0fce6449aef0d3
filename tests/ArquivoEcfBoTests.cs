/*
 * Tests the ECF loader by writing text to a temporary file and calling the private loading method
 * through reflection with a prepared open dialog. One test checks the header fields read from
 * fixed columns. A theory checks that bad files are rejected and that the same path loads again
 * once it is rewritten.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TED_ECF.Modelo;
using TED_ECF.Negocio;
using Xunit;

namespace TED_ECF.Tests
{
    public class ArquivoEcfBoTests
    {
        // E01 com os campos nas colunas fixas: fabricacao 3-22, tipo 24-30, marca 31-50,
        // modelo 51-70 e CNPJ 98-111.
        public const string Cabecalho = "E01BE0512SC56011006843 XECF-IF BEMATECH            MP-4000 TH FI       000000000000000000000000000123456780001909";

        public static ArquivoEcf Carregar(string conteudo, string caminho = null)
        {
            // Default names start with "MF", which the header test checks on the loaded file name.
            caminho = caminho ?? Path.Combine(Path.GetTempPath(), "MF" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(caminho, conteudo);
            OpenFileDialog dialogo = new OpenFileDialog();
            dialogo.FileName = caminho;
            try
            {
                return (ArquivoEcf)typeof(ArquivoEcfBo).GetMethod("CarregarArquivoECF", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { dialogo });
            }
            catch (TargetInvocationException ex)
            {
                // Rethrows the loader's own exception so tests can assert its message instead of
                // the reflection wrapper's.
                throw ex.InnerException;
            }
        }

        [Fact]
        public void CarregaCamposDoCabecalho()
        {
            ArquivoEcf arquivo = Carregar(Cabecalho + "\nE02 dados\nEAD assinatura\n");
            Assert.StartsWith("MF", arquivo.NomeArquivoECF);
            // Expected values keep their trailing spaces, so the loader must not trim these
            // fields.
            Assert.Equal("BE0512SC56011006843 ", arquivo.NumFabricacao);
            Assert.Equal("ECF-IF ", arquivo.TipoECF);
            Assert.Equal("BEMATECH            ", arquivo.MarcaMaquina);
            Assert.Equal("MP-4000 TH FI       ", arquivo.ModeloMaquina);
            Assert.Equal("12345678000190", arquivo.CnpjUsuario);
        }

        [Theory]
        [InlineData(Cabecalho + "\nE02 dados\n")]
        [InlineData(Cabecalho + "\nX02 dados\nEAD assinatura\n")]
        [InlineData("E99 cabecalho\nEAD assinatura\n")]
        public void RecusaArquivoInvalido(string conteudo)
        {
            // The reused path is then reloaded with only E01 and EAD lines, which shows that an
            // E02 line is not required.
            string caminho = Path.GetTempFileName();
            Exception ex = Assert.ThrowsAny<Exception>(() => Carregar(conteudo, caminho));
            Assert.Equal("Arquivo Invalido.", ex.Message);
            // O arquivo recusado fica livre: corrigido, ele carrega de novo.
            Assert.NotNull(Carregar(Cabecalho + "\nEAD assinatura\n", caminho));
        }
    }
}
