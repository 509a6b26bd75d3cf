# Servidor HTTPS local de archivos (sustituto del servidor de actualizaciones www.updates.example): sirve la
# carpeta indicada con el certificado y la clave dados, sólo en 127.0.0.1.
# Uso: python3 https.py PUERTO CARPETA CERTIFICADO CLAVE
import functools, http.server, ssl, sys

puerto, carpeta, certificado, clave = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
contexto = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
contexto.load_cert_chain(certificado, clave)
servidor = http.server.ThreadingHTTPServer(
    ('127.0.0.1', puerto), functools.partial(http.server.SimpleHTTPRequestHandler, directory=carpeta))
servidor.socket = contexto.wrap_socket(servidor.socket, server_side=True)
servidor.serve_forever()
