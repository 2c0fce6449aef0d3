/*
 * Writes a fixed-text receipt describing the ECF file to RECIBO\RECIBO.TED under the current
 * working directory. It keeps that path in Comprovante for the TED generator.
 */
using System;
using System.Text;
using System.IO;

namespace TED_ECF.Negocio
{
    public class ComprovanteTedBo
    {
        public string Comprovante { get; set; }

        public void CriarReciboTED(string pNomeArquivo, string pNumFabricacao, string pModelo, string pTipoECF, string pMarca, string pCnpj)
        {
            if (!(Directory.Exists(Environment.CurrentDirectory + "\\RECIBO\\")))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "\\RECIBO\\");
            }

            string caminhoRecibo = Environment.CurrentDirectory + "\\RECIBO\\RECIBO.TED";
            // The old receipt is deleted first because the writer below appends. Each call
            // therefore leaves a receipt for the latest file only.
            if ((File.Exists(caminhoRecibo)))
            {
                File.Delete(caminhoRecibo);
            }

            try
            {
                // ASCII encoding turns any non-ASCII character, such as an accented letter, into a
                // question mark.
                StreamWriter arquivo = new StreamWriter(caminhoRecibo, true, Encoding.ASCII);
                arquivo.WriteLine(("Nome do Arquivo: " + pNomeArquivo));
                arquivo.WriteLine(("Numero de fabricacao: " + pNumFabricacao));
                arquivo.WriteLine(("Tipo do ECF: " + pTipoECF + "    CNPJ do usuario: " + pCnpj));
                arquivo.WriteLine(("Marca: " + pMarca + "  Modelo: " + pModelo));
                arquivo.WriteLine("");
                arquivo.WriteLine("");
                arquivo.WriteLine("");
                arquivo.WriteLine("Confirmamos o recebimento do arquivo acima.");
                arquivo.Close();
                // Comprovante is set only after a successful write. Any failure is rethrown with a
                // generic message and leaves the property unchanged.
                Comprovante = caminhoRecibo;
            }
            catch
            {
                throw new Exception("Não foi possível gerar o recibo.");
            }
        }
    }
}
