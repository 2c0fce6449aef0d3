/*
 * Asks where to save the TED file, then builds the receipt and has the native GerarMidiaTedEx
 * routine pack the ECF file and receipt into it. Afterwards it offers to start the external TED
 * program on the result. Failures surface as exceptions, and a cancelled save dialog skips
 * generation.
 */
using System;
using System.Windows.Forms;
using TED_ECF.Modelo;
using System.IO;
using System.Diagnostics;

namespace TED_ECF.Negocio
{
    public static class ArquivoTedBo
    {
        public static string CriarArquivoTedDestino(ArquivoEcf pArqEcf)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.DefaultExt = "TED";
            saveFileDialog1.Filter = "Arquivo TED (ECF*.TED)|ECF*.TED";
            // The suggested name is ECF followed by 14 digits: the day, month, four-digit year,
            // hours, minutes and seconds. Two saves in the same second therefore suggest the same
            // name.
            saveFileDialog1.FileName = "ECF" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".TED";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                GerarArquivoTED(saveFileDialog1, pArqEcf);
            }
            // The dialog's name is returned even when the user cancelled; in that case it is the
            // suggested default and nothing was written.
            return saveFileDialog1.FileName;
        }

        private static void GerarArquivoTED(SaveFileDialog pFileDestino, ArquivoEcf pArqEcf)
        {

            if ((pArqEcf == null))
            {
                throw new Exception("Não Existe arquivo a ser gerado.");
            }

            if (!(File.Exists(pArqEcf.FileOrigemECF)))
            {
                throw new Exception("Não Existe arquivo a ser gerado.");
            }

            ComprovanteTedBo oComprv = new ComprovanteTedBo();
            
            // The receipt has to be written first, because its path in Comprovante is passed to
            // the native call as the receipt file.
            oComprv.CriarReciboTED(pArqEcf.NomeArquivoECF, pArqEcf.NumFabricacao, pArqEcf.ModeloMaquina, pArqEcf.TipoECF, pArqEcf.MarcaMaquina, pArqEcf.CnpjUsuario);

            string msgErro = "";
            // The source path gets ",txt,0" appended to form the input list entry. A return of 1
            // counts as failure and any other value as success.
            if (1 == GerarMidiaTedBo.GerarMidiaTedEx(pArqEcf.FileOrigemECF + ",txt,0", pFileDestino.FileName
                , oComprv.Comprovante, "CL_ESPECIAL"
                        , "MF_ECF"
                        , "MF_ECF"
                        , "ECF#es#SEFAZ"
                        , "0"
                        , "1"
                        , "0"
                        , "0"
                        , "ES"
                        , ""
                        , ""
                        , msgErro))
            {
                throw new Exception("Não foi possível gerar o arquivo TED ");
            }
            else
            {
                if (MessageBox.Show("Arquivo gerado com sucesso! Deseja transmitir o arquivo TED agora? ", "Mensagens", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    AbrirProgramaTED(pFileDestino.FileName);
                }
            }
        }

        private static void AbrirProgramaTED(string pFileDestino)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string programa = "C:\\SefaNet\\Ted.exe";
            // If the fixed install path is missing, the user may browse for the program. Declining
            // or cancelling simply skips the launch.
            if (!(File.Exists(programa)))
            {
                if (MessageBox.Show("Programa TED não encontrado! Deseja localizar o programa TED manualmente?", "Mensagens", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        programa = openFileDialog1.FileName;
                        System.Diagnostics.Process.Start(programa, "\"" + pFileDestino + "\"");
                    }
                }
            }
            else
            {
                // The path is wrapped in quotes so that a destination containing spaces reaches
                // the program as one argument.
                System.Diagnostics.Process.Start(programa, "\"" + pFileDestino + "\"");
            }
        }
    }
}
