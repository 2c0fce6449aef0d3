/*
 * Lets the user pick an MF*.txt file and checks its line layout before accepting it. The first
 * line must start with E01 and supplies the fixed-width header fields, every later line must start
 * with E, and the last line must start with EAD. A cancelled dialog gives null, and a file that
 * fails a check raises an exception.
 */
using System;
using System.Text;
using System.Windows.Forms;
using TED_ECF.Modelo;
using System.IO;

namespace TED_ECF.Negocio
{
    public static class ArquivoEcfBo
    {
        public static ArquivoEcf LocalizarArquivoECF()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            ArquivoEcf arqEndidade = null;
            openFileDialog1.DefaultExt = "txt";
            openFileDialog1.Filter = "Arquivo Texto ECF (MF*.txt)|MF*.txt";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                arqEndidade = CarregarArquivoECF(openFileDialog1);
            }
            return arqEndidade;
        }

        private static ArquivoEcf CarregarArquivoECF(OpenFileDialog pOpen)
        {
            StreamReader ArqLeitura = new StreamReader(pOpen.FileName, Encoding.Default);
            ArquivoEcf arqEndidade = null;
            try
            {
                string linha = ArqLeitura.ReadLine();
                // An empty file makes ReadLine return null, which fails here before any check. The
                // header line must also be at least 112 characters long, since the CNPJ slice
                // below reads positions 98 to 111.
                if ((linha.Substring(0, 3) == "E01"))
                {
                    arqEndidade = new ArquivoEcf();
                    arqEndidade.FileOrigemECF = pOpen.FileName;
                    arqEndidade.NomeArquivoECF = pOpen.SafeFileName;
                    arqEndidade.NumFabricacao = linha.Substring(3, 20);
                    // The fields are fixed-width: manufacture number at 3–22, type at 24–30, brand
                    // at 31–50 and model at 51–70.
                    arqEndidade.TipoECF = linha.Substring(24, 7);
                    arqEndidade.MarcaMaquina = linha.Substring(31, 20);
                    arqEndidade.ModeloMaquina = linha.Substring(51, 20);
                    arqEndidade.CnpjUsuario = linha.Substring(98, 14);

                    while (!ArqLeitura.EndOfStream)
                    {
                        linha = ArqLeitura.ReadLine();
						// A blank line has no first character, so Substring throws here instead of
						// raising the "Arquivo Invalido." message.
						if((linha.Substring(0,1) != "E")){
                            throw new Exception("Arquivo Invalido.");
                        }
                    }
                    // After the loop, linha holds the last line. For a one-line file that is still
                    // the E01 header, so such a file is refused.
                    if ((linha.Substring(0, 3) != "EAD"))
                    {
                        throw new Exception("Arquivo Invalido.");
                    }
                }
                else
                {
                    throw new Exception("Arquivo Invalido.");
                }
            }
            finally
            {
                // Also reached when the file is refused, so the reader never stays open.
                ArqLeitura.Close();
            }
            return arqEndidade;
        }
    }
}
