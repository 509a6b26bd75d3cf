#!/bin/bash
# Starts the program on this machine: MariaDB with the shipped databases, the host names the code
# names pointed at this machine, the working folder its C:\MySQL\ paths need, then the program
# under Mono (on $DISPLAY, or on a virtual display when there is none).
# --solo-servidor: only the database server, host names and the local servers the jobs call (used by .ci/run).
set -euo pipefail
raiz="$(cd "$(dirname "$0")" && pwd)"

# Database server: table names written in capitals by the code need lower_case_table_names=1.
# Mono resolves this machine's own name to its network address, so the server listens there too.
printf '[mysqld]\nlower_case_table_names=1\nbind-address=0.0.0.0\n' > /etc/mysql/mariadb.conf.d/99-secretaria.cnf
if ! mysqladmin ping --silent 2>/dev/null; then
    (mysqld_safe --user=mysql >/dev/null 2>&1 &)
    for i in $(seq 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
# The password the program connects with (BD.ConectarManagerManual).
mysql -uroot -e "ALTER USER 'root'@'localhost' IDENTIFIED VIA unix_socket OR mysql_native_password USING PASSWORD('<MYSQL_PASSWORD>')"
for ip in $(hostname -I); do
    mysql -uroot -e "CREATE USER IF NOT EXISTS 'root'@'$ip' IDENTIFIED BY '<MYSQL_PASSWORD>'; GRANT ALL PRIVILEGES ON *.* TO 'root'@'$ip' WITH GRANT OPTION"
done

# Host names: this machine's (Config.xml's default server) and the fixed ones in the code.
for h in "$(hostname)" servidor-web.example www.updates.example; do
    grep -qw "$h" /etc/hosts || echo "127.0.0.1 $h" >> /etc/hosts
done

# Working folder of the code's C:\MySQL\ paths, stand-ins of the outside programs, and the local mail and
# update servers (stubs/externos).
bash "$raiz/stubs/externos/preparar.sh" "$raiz/bin/SecretariaAlumnos"

if [ "${1:-}" = "--solo-servidor" ] || ! mysql -uroot -e "USE manager_Sec" 2>/dev/null; then
    bash "$raiz/SecretariaAlumnos/BaseDatos/cargar.sh"
fi
[ "${1:-}" = "--solo-servidor" ] && exit 0

dotnet build "$raiz/SecretariaAlumnos/SecretariaAlumnos.csproj" -c Release -o "$raiz/bin/SecretariaAlumnos" >/dev/null
cd "$raiz/bin/SecretariaAlumnos"
export LANG=es_AR.UTF-8 MONO_IOMAP=all MONO_HELP_VIEWER="$PWD/VisorAyuda.exe"
if [ -n "${DISPLAY:-}" ]; then
    exec mono SecretariaAlumnos.exe
else
    exec xvfb-run -a mono SecretariaAlumnos.exe
fi
