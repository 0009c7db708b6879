#!/usr/bin/env bash
# Arranca AutoZennerex en este equipo: instala lo que falte (Mono, Xvfb, MariaDB), pone en marcha
# MariaDB, compila el programa, crea las bases de datos gestion, facturacion, ofertas y varios con las
# tablas que les falten (Esquema/*.sql) y abre el programa en la pantalla (con xvfb-run si no hay DISPLAY).
set -euo pipefail
aqui="$(cd "$(dirname "$0")" && pwd)"
cd "$aqui/.."

faltan=""
for p in mono-complete xvfb mariadb-server; do dpkg -s "$p" >/dev/null 2>&1 || faltan="$faltan $p"; done
if [ -n "$faltan" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi
# MariaDB en 127.0.0.1:3306 con el usuario zennerex (el de AutoZennerex.exe.config).
source .ci/servicios.d/10-mariadb.sh

dotnet build "$aqui/AutoZennerex.csproj" -c Release
bin="$aqui/bin/Release/net48"
# y las de VisualZennerex (vautoges, zennerex y mistest, esta con el esquema de zennerex) para su integración.
for b in gestion facturacion ofertas varios vautoges zennerex mistest; do
  mariadb -e "CREATE DATABASE IF NOT EXISTS $b CHARACTER SET utf8mb4"
  mariadb "$b" < "$bin/Esquema/${b/mistest/zennerex}.sql"
done

cd "$bin"
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then
  exec xvfb-run -a mono AutoZennerex.exe
fi
exec mono AutoZennerex.exe
