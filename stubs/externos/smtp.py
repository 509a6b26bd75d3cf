# Servidor SMTP local de prueba (sustituto del servidor de correo de la escuela), sobre el módulo smtpd de
# Python 3.11. Acepta AUTH PLAIN y AUTH LOGIN con cualquier clave, no entrega nada: guarda cada mensaje
# recibido como un archivo .eml en la carpeta indicada, con la cuenta y la clave con que se autenticó.
# Uso: python3 smtp.py PUERTO CARPETA
import base64, os, sys, time, warnings
warnings.simplefilter('ignore', DeprecationWarning)
import asyncore, smtpd


class Canal(smtpd.SMTPChannel):
    usuario = clave = paso = None

    def push(self, msg):
        if msg == '250 HELP':  # última línea de la respuesta a EHLO
            super().push('250-AUTH PLAIN LOGIN')
        super().push(msg)

    def smtp_AUTH(self, arg):
        mecanismo, _, inicial = (arg or '').partition(' ')
        if mecanismo.upper() == 'PLAIN' and inicial:
            _, self.usuario, self.clave = base64.b64decode(inicial).decode().split('\0')
            self.push('235 Authentication successful')
        elif mecanismo.upper() == 'LOGIN' and inicial:
            self.usuario, self.paso = base64.b64decode(inicial).decode(), 'clave'
            self.push('334 UGFzc3dvcmQ6')
        elif mecanismo.upper() == 'LOGIN':
            self.paso = 'usuario'
            self.push('334 VXNlcm5hbWU6')
        else:
            self.push('504 Unrecognized authentication type')

    def found_terminator(self):
        self.smtp_server.canal = self
        if self.paso is None:
            return super().found_terminator()
        dato = base64.b64decode(b''.join(self.received_lines)).decode()
        self.received_lines, self.num_bytes = [], 0
        if self.paso == 'usuario':
            self.usuario, self.paso = dato, 'clave'
            self.push('334 UGFzc3dvcmQ6')
        else:
            self.clave, self.paso = dato, None
            self.push('235 Authentication successful')


class Servidor(smtpd.SMTPServer):
    channel_class = Canal

    def process_message(self, peer, mailfrom, rcpttos, data, **kwargs):
        sobre = 'X-Smtp-Usuario: %s\r\nX-Smtp-Clave: %s\r\nX-Smtp-De: %s\r\nX-Smtp-Para: %s\r\n' % (
            self.canal.usuario, self.canal.clave, mailfrom, ','.join(rcpttos))
        nombre = os.path.join(carpeta, time.strftime('%Y%m%d_%H%M%S_') + str(time.time_ns() % 10**9) + '.eml')
        with open(nombre + '.tmp', 'wb') as f:
            f.write(sobre.encode() + data)
        os.replace(nombre + '.tmp', nombre)


carpeta = sys.argv[2]
os.makedirs(carpeta, exist_ok=True)
Servidor(('127.0.0.1', int(sys.argv[1])), None, decode_data=False)
asyncore.loop()
