using System.Runtime.InteropServices;

namespace TED_ECF.Negocio
{
    class GerarMidiaTedBo
    {
        /// <summary>
        /// Native generator call. Every argument is passed as a string, including the option and
        /// release numbers. A return value of 1 is treated as failure by the caller.
        /// </summary>
        [DllImport("GerarMidiaTED.dll", EntryPoint = "GerarMidiaTedEx", SetLastError = true)]
        public static extern long GerarMidiaTedEx(
            string PListaArqEntradas, //Lista de arquivos de entrada concatenados" com "#" ou ";" como delimitadores
            string PArqSaida,   //Arquivo de saída será gerado neste diretorio
            string PArqComprovante, //Arquivo texto ou pdf que será o recibo de envio do arquivo
            string PTipoClasse, //Se não houver usar "" = "CL_ESPECIAL"
            string PTipoDoc,    //Se não houver usar "" = "MF_ECF"
            string PDescricaoDoc,   //Se não houver usar "" = Descrição do documento de acordo com a UF, por exemplo: "ECF"
            string PChaveSeguranca,     //Subdominio do SEFAZ, por exemplo: "ECF#es#SEFAZ"
            string POpcoes,             //número de opções disponíveis, se não houver usar 0
            string PVersaoDoc,          //Versão da especificação do documento, por exemplo: "1"
            string PReleaseDoc,         //Release do arquivo, por exemplo:"0"
            string PComplementoReleaseDoc,  //Complemento do número do Release, se não houver usar 0
            string PUF_Destino,         //UF que receberá o conteúdo. Se não houver usar "" = "ES"
            string PInfoAdicionais,     //Informações adicionais, se não houver usar ""
            string PSenhaMidia,         //Senha para proteção de arquivos a serem gravados em meios removíveis, se não houver usar ""
            string PmsgErro);           //Mensagem de Erro
    }
}
