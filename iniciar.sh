#!/bin/bash
# Starts the program on this machine: MariaDB with the shipped databases, the host names the code
# names pointed at this machine, the working folder its C:\MySQL\ paths need, then the program
# under Mono (on $DISPLAY, or on a virtual display when there is none).
# --solo-servidor: only the database server and host names (used by .ci/run).
set -euo pipefail
raiz="$(cd "$(dirname "$0")" && pwd)"

# Database server: table names written in capitals by the code need lower_case_table_names=1.
# Mono resolves this machine's own name to its network address, so the server listens there too.
printf '[mysqld]\nlower_case_table_names=1\nbind-address=0.0.0.0\n' > /etc/mysql/mariadb.conf.d/99-secnet.cnf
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

if [ "${1:-}" = "--solo-servidor" ] || ! mysql -uroot -e "USE manager_Sec" 2>/dev/null; then
    bash "$raiz/002_SecretaraAlumnos/BaseDatos/cargar.sh"
fi
[ "${1:-}" = "--solo-servidor" ] && exit 0

dotnet build "$raiz/002_SecretaraAlumnos/SecretaraAlumnos.csproj" -c Release -o "$raiz/bin/SecNET" >/dev/null
cd "$raiz/bin/SecNET"
# Working folder of the code's C:\MySQL\ paths (MONO_IOMAP maps them below the working directory).
mkdir -p "C:/MySQL/Backup/Manager" "C:/MySQL/FE" "C:/MySQL/SecNET"
ln -sf "$(command -v mysqldump)" 'C:\MySQL\mysqldump.exe'
ln -sf "$(command -v mysql)" 'C:\MySQL\mysql.exe'

export LANG=es_AR.UTF-8 MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    exec mono SecNET.exe
else
    exec xvfb-run -a mono SecNET.exe
fi
