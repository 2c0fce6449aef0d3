/* Substituto (stand-in) de GerarMidiaTED.dll, o gerador de midia TED da SEFAZ, que so existe
   para Windows. Monta o arquivo de saida com um cabecalho dos parametros descritivos, o nome e o
   conteudo de cada arquivo de entrada e o conteudo do comprovante. Retorna 0 quando o arquivo de
   saida foi gravado e 1 quando uma entrada ou o comprovante nao pode ser lido ou a saida gravada.
   Aceita caminhos do Windows, com barras invertidas (o do recibo as tem). */
#include <stdio.h>
#include <string.h>

static void Normalizar(char *caminho)
{
    for (; *caminho; caminho++)
        if (*caminho == '\\')
            *caminho = '/';
}

static FILE *Abrir(const char *caminho, const char *modo)
{
    char local[4096];
    snprintf(local, sizeof local, "%s", caminho);
    Normalizar(local);
    return fopen(local, modo);
}

static int Copiar(FILE *saida, const char *caminho)
{
    char buf[4096];
    size_t n;
    FILE *entrada = Abrir(caminho, "rb");
    if (!entrada)
        return 1;
    while ((n = fread(buf, 1, sizeof buf, entrada)) > 0)
        fwrite(buf, 1, n, saida);
    fclose(entrada);
    return 0;
}

long long GerarMidiaTedEx(const char *PListaArqEntradas, const char *PArqSaida, const char *PArqComprovante,
    const char *PTipoClasse, const char *PTipoDoc, const char *PDescricaoDoc, const char *PChaveSeguranca,
    const char *POpcoes, const char *PVersaoDoc, const char *PReleaseDoc, const char *PComplementoReleaseDoc,
    const char *PUF_Destino, const char *PInfoAdicionais, const char *PSenhaMidia, const char *PmsgErro)
{
    char lista[4096], *entrada, *resto;
    int erro = 0;
    FILE *saida = Abrir(PArqSaida, "wb");
    if (!saida)
        return 1;
    fprintf(saida, "TED %s %s %s\nChave: %s\nOpcoes: %s Versao: %s Release: %s Complemento: %s\nUF: %s\nInfo: %s\n",
        PTipoClasse, PTipoDoc, PDescricaoDoc, PChaveSeguranca, POpcoes, PVersaoDoc, PReleaseDoc,
        PComplementoReleaseDoc, PUF_Destino, PInfoAdicionais);
    snprintf(lista, sizeof lista, "%s", PListaArqEntradas);
    Normalizar(lista);
    for (entrada = strtok_r(lista, "#;", &resto); entrada && !erro; entrada = strtok_r(NULL, "#;", &resto))
    {
        entrada[strcspn(entrada, ",")] = '\0';
        fprintf(saida, "Arquivo: %s\n", strrchr(entrada, '/') ? strrchr(entrada, '/') + 1 : entrada);
        erro = Copiar(saida, entrada);
    }
    if (!erro)
    {
        fprintf(saida, "Comprovante:\n");
        erro = Copiar(saida, PArqComprovante);
    }
    if (fclose(saida) != 0)
        erro = 1;
    return erro;
}
