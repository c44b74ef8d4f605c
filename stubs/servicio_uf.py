#!/usr/bin/env python3
# Stand-in for the public UF web service that ClassTeamv.UfValor asks: GET /api/uf/D-M-YYYY
# answers, for that date, {"serie":[{"valor":v}]}. The values come from the data file it is given,
# one line a date: D-M-YYYY;valor (decimal point). A date the file lacks gets {"serie":[]}.
# Usage: servicio_uf.py DATA_FILE [PORT]   (serves on 127.0.0.1, port 8090 by default)
import json
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


def fecha(texto):
    dia, mes, ano = (int(parte) for parte in texto.split('-'))
    return ano, mes, dia


valores = {}
with open(sys.argv[1], encoding='utf-8') as datos:
    for linea in datos:
        if linea.strip():
            dia, valor = linea.strip().split(';')
            valores[fecha(dia)] = float(valor)


class ServicioUf(BaseHTTPRequestHandler):
    def do_GET(self):
        partes = self.path.strip('/').split('/')
        if len(partes) != 3 or partes[:2] != ['api', 'uf']:
            self.send_error(404)
            return
        try:
            clave = fecha(partes[2])
        except ValueError:
            self.send_error(400)
            return
        serie = [{'valor': valores[clave]}] if clave in valores else []
        cuerpo = json.dumps({'serie': serie}, separators=(',', ':')).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(cuerpo)))
        self.end_headers()
        self.wfile.write(cuerpo)


HTTPServer(('127.0.0.1', int(sys.argv[2]) if len(sys.argv) > 2 else 8090), ServicioUf).serve_forever()
