/*
 * Holds one chosen ECF file: its path and name, plus the header fields that ArquivoEcfBo slices
 * from its first line for the receipt and TED generation.
 */
namespace TED_ECF.Modelo
{
    public class ArquivoEcf
    {
        public string NomeArquivoECF
        {
            get;
            set;
        }

        public string DiretorioOrigemArqECF
        {
            get;
            set;
        }

        /// <summary>
        /// Full path of the chosen file; ArquivoTedBo checks that it still exists and hands it to
        /// the native generator.
        /// </summary>
        public string FileOrigemECF
        {
            get;
            set;
        }

        public string NumFabricacao
        {
            get;
            set;
        }

        public string TipoECF
        {
            get;
            set;
        }

        public string MarcaMaquina
        {
            get;
            set;
        }

        public string ModeloMaquina
        {
            get;
            set;
        }

        public string CnpjUsuario
        {
            get;
            set;
        }
    }
}
