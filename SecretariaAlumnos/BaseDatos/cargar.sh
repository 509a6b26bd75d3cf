#!/bin/bash
# (Re)creates the program's databases in the local MariaDB (run as root, mysql client on the socket):
# manager_Sec (manager.sql), cursos and the blank template cobOrig (cursos.sql), the empty test database,
# and the web portal's stand-in factuweb_pruebas with its fixed account (stubs/factuweb).
set -e
cd "$(dirname "$0")"

cargar() {  # cargar <database> [file]
    mysql -uroot -e "DROP DATABASE IF EXISTS \`$1\`; CREATE DATABASE \`$1\`;"
    if [ -z "$2" ]; then
        return
    elif [ -f "$2" ]; then
        mysql -uroot "$1" < "$2"
    else
        echo "cargar.sh: $2 no existe todavía; la base $1 queda vacía."
    fi
}

cargar manager_Sec manager.sql
cargar cursos cursos.sql
cargar cobOrig cursos.sql
cargar test
cargar factuweb_pruebas ../../stubs/factuweb/factuweb.sql

mysql -uroot -e "CREATE USER IF NOT EXISTS '<USUARIO_WEB>'@'localhost' IDENTIFIED BY '<PASSWORD_WEB>';
GRANT ALL ON factuweb_pruebas.* TO '<USUARIO_WEB>'@'localhost';"
