#!/usr/bin/env python3
# Local stand-in for the public registers (ARES ES, ARES RZP, insolvency register), for
# development and trials only; it is not the real service. It runs as an HTTP proxy: start the
# program with http_proxy=http://127.0.0.1:PORT. Answers are built from firms.json beside it
# (invented firms). Usage: python3 registers.py [PORT]   (default 8089, binds 127.0.0.1 only)
import json, os, sys
from html import escape
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'firms.json'), encoding='utf-8') as f:
    FIRMS = {x['ic']: x for x in json.load(f)}
XML = '<?xml version="1.0" encoding="UTF-8"?>\n'


def el(name, value):
    return '<%s>%s</%s>' % (name, escape(value, False), name) if value else ''


def ares_es(firm):
    if not firm:
        body = '<dtt:Help><dtt:T>Nenalezen žádný ek. subjekt, který by odpovídal zadání.</dtt:T></dtt:Help>'
    else:
        body = '<dtt:S>%s%s%s</dtt:S>' % (el('dtt:ico', firm['ic']), el('dtt:ojm', firm['name']),
                                           el('dtt:p_dph', firm['dic'] and 'dic=' + firm['dic']))
    return ('text/xml', XML + '<are:Ares_odpovedi xmlns:are="urn:stub:are" xmlns:dtt="urn:stub:dtt">'
            '<are:Odpoved>%s</are:Odpoved></are:Ares_odpovedi>' % body)


def ares_rzp(firm):
    if not firm:
        body = '<D:E><D:ET>Váš požadavek nelze realizovat</D:ET></D:E>'
    else:
        body = '<D:ZAU><D:ICO>%s</D:ICO><D:SI>%s%s%s%s</D:SI></D:ZAU>' % (
            firm['ic'], el('D:N', firm['town']), el('D:NU', firm['street']),
            el('D:CD', firm['number']), el('D:PSC', firm['psc']))
    return ('text/xml', XML + '<are:Ares_odpovedi xmlns:are="urn:stub:are" xmlns:D="urn:stub:D">'
            '<are:Odpoved>%s</are:Odpoved></are:Ares_odpovedi>' % body)


def insolvency(firm):
    if firm and firm['insolvent']:
        text = '<table><tr><td>%s</td><td>IČ %s</td><td>INS 9%s/2024</td></tr></table>' % (
            escape(firm['name']), firm['ic'], firm['ic'][-3:])
    else:
        text = '<p>Na váš dotaz nebylo nic nalezeno.</p>'
    return ('text/html', '<!DOCTYPE html><html><head><meta charset="utf-8"><title>Insolvenční '
            'rejstřík (stand-in)</title></head><body>%s</body></html>' % text)


ROUTES = {('wwwinfo.mfcr.cz', '/cgi-bin/ares/ares_es.cgi'): ares_es,
          ('wwwinfo.mfcr.cz', '/cgi-bin/ares/darv_rzp.cgi'): ares_rzp,
          ('insolvencni-rejstrik.cz', '/'): insolvency}


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = (url.hostname or self.headers.get('Host', '').split(':')[0]).lower()
        route = ROUTES.get((host, url.path or '/'))
        if not route:
            return self.send_error(404, 'Not served by the register stand-in')
        ic = parse_qs(url.query).get('ic' if route is insolvency else 'ico', [''])[0].strip()
        ctype, text = route(FIRMS.get(ic))
        data = text.encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', ctype + '; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
