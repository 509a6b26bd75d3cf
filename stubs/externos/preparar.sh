#!/bin/bash
# Prepara la carpeta de trabajo del sistema (el argumento) para los trabajos que terminan en un programa
# o servidor de afuera, y levanta los servidores locales que falten: SMTP en 127.0.0.1:2525 (smtp.py,
# deja el correo en bin/correo) y el de actualizaciones www.updates.example por HTTPS en 127.0.0.1:443
# (https.py, sirve bin/actualizacion). Lo llaman iniciar.sh y tests/SecretariaAlumnos.Tests/ExternosTests.cs.
set -euo pipefail
aqui="$(cd "$(dirname "$0")" && pwd)"
raiz="$(cd "$aqui/../.." && pwd)"
mkdir -p "$1" && cd "$1"

# C:\MySQL\...: MONO_IOMAP abre los archivos en C:/MySQL/ debajo de la carpeta de trabajo; Process.Start
# pide el nombre literal (ejecutable) y corre C:/MySQL/...; la apertura por el shell usa /MySQL.
mkdir -p C:/MySQL/Backup/Manager C:/MySQL/FE C:/MySQL/SecNET
[ -e /MySQL ] && [ ! -L /MySQL ] || ln -sfn "$PWD/C:/MySQL" /MySQL
cp "$raiz/SecretariaAlumnos/FE/stat_orig.xml" C:/MySQL/FE/
enlazar() { ln -sfn "$1" "C:/MySQL/$2"; ln -sfn "C:/MySQL/$2" "C:\\MySQL\\$2"; }
enlazar "$(command -v mysqldump)" mysqldump.exe
enlazar "$(command -v mysql)" mysql.exe
# Actualizar Sistema baja setup.exe sobre este archivo, que así queda ejecutable como en Windows.
[ -e C:/MySQL/SecNET/setup.exe ] || install -m 755 /dev/null C:/MySQL/SecNET/setup.exe
ln -sfn C:/MySQL/SecNET/setup.exe 'C:\MySQL\SecNET\setup.exe'

compilar() { [ "$2" -nt "$aqui/$1" ] || mcs -nologo -r:System.Xml -out:"$2" "$aqui/$1"; }
compilar Sustituto.cs C:/MySQL/AnyDesk.exe
compilar EnvioGmail.cs C:/MySQL/FE/EnvioGmail.exe
compilar Sustituto.cs VisorAyuda.exe
[ -e SecNET.chm ] || : > SecNET.chm
mkdir -p "$raiz/bin/actualizacion/downloads"
compilar Sustituto.cs "$raiz/bin/actualizacion/downloads/setup.exe"
echo "Sustituto del paquete de actualización (stubs/externos)." > "$raiz/bin/actualizacion/downloads/UpdateSecretaria.msi"

# Certificado del servidor de actualizaciones: una CA local, hecha en esta máquina la primera vez (nunca va al
# repositorio; bin/ no se versiona), firma el de www.updates.example. El sistema y Mono confían en esa CA
# (cert-sync copia todo el paquete del sistema al almacén de la máquina de Mono); la verificación normal del
# certificado y del nombre sigue en pie.
certificados="$raiz/bin/certificados"
if [ ! -e "$certificados/servidor.pem" ]; then
    mkdir -p "$certificados"
    {
        openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=CA local de Secretaria" \
            -keyout "$certificados/ca.key" -out "$certificados/ca.pem"
        openssl req -new -newkey rsa:2048 -nodes -subj "/CN=www.updates.example" \
            -keyout "$certificados/servidor.key" -out "$certificados/servidor.csr"
        openssl x509 -req -days 825 -in "$certificados/servidor.csr" -CA "$certificados/ca.pem" \
            -CAkey "$certificados/ca.key" -CAcreateserial -out "$certificados/servidor.pem" \
            -extfile <(printf 'subjectAltName=DNS:www.updates.example\nextendedKeyUsage=serverAuth\n')
    } 2>"$certificados/openssl.log"
fi
ca=/usr/local/share/ca-certificates/secretaria-local.crt
if ! cmp -s "$certificados/ca.pem" "$ca"; then
    install -m 644 "$certificados/ca.pem" "$ca"
    update-ca-certificates >/dev/null
    cert-sync --quiet /etc/ssl/certs/ca-certificates.crt
fi

escucha() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
servir() {
    escucha "$1" && return
    setsid "${@:2}" </dev/null >/dev/null 2>&1 &
    for i in $(seq 40); do escucha "$1" && return; sleep 0.25; done
    echo "preparar.sh: no arrancó el servidor del puerto $1" >&2; return 1
}
servir 2525 python3 "$aqui/smtp.py" 2525 "$raiz/bin/correo"
servir 443 python3 "$aqui/https.py" 443 "$raiz/bin/actualizacion" "$certificados/servidor.pem" "$certificados/servidor.key"
