#!/bin/sh
# Substituto (stand-in) do programa de transmissao TED da SEFAZ (C:\SefaNet\Ted.exe), que nao
# roda aqui: "transmite" o arquivo TED recebido copiando-o para a pasta ENVIADOS da pasta de
# trabalho e diz o que enviou.
if [ ! -f "$1" ]; then
    echo "Arquivo TED nao encontrado: $1" >&2
    exit 1
fi
mkdir -p ENVIADOS && cp "$1" ENVIADOS/ || exit 1
echo "Enviado: $(basename "$1") ($(wc -c < "$1") bytes)"
