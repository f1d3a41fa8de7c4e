#!/usr/bin/env python3
"""Stand-in for the web report service (Apache with its PHP report pages), which is not here.

Usage: webreport.py EXE_FOLDER

Listens on 127.0.0.1 on the port of the first "Listen [address:]N" line of EXE_FOLDER/Apache/conf/httpd.conf.
GET /App/Emailcsv.php and /App/Emailpdf.php write FILENAME + ".csv" and FILENAME + ".pdf" before
answering, as AutoExport expects; their content is made from DATEVALUE, GROUPID with its GROUP_NAME
from EXE_FOLDER/GEO_DATACENTER.db3, GRAPHTYPE and GROUPTYPE. Any other path gets 404.
"""
import csv
import io
import os
import re
import sqlite3
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

EXE_FOLDER = os.path.abspath(sys.argv[1] if len(sys.argv) > 1 else '.')


def listen_port():
    with open(os.path.join(EXE_FOLDER, 'Apache', 'conf', 'httpd.conf')) as conf:
        for line in conf:
            m = re.match(r'\s*Listen\s+(\S*:)?([0-9]+)', line)
            if m:
                return int(m.group(2))
    raise SystemExit('no Listen line in httpd.conf')


def group_name(group_id):
    db = sqlite3.connect('file:%s?mode=ro' % os.path.join(EXE_FOLDER, 'GEO_DATACENTER.db3'), uri=True)
    try:
        row = db.execute('SELECT GROUP_NAME FROM GROUP_INFO WHERE GROUP_ID = ?', (group_id,)).fetchone()
    finally:
        db.close()
    return row[0] if row else ''


def make_csv(fields):
    out = io.StringIO()
    writer = csv.writer(out, lineterminator='\r\n')
    writer.writerow([name for name, _ in fields])
    writer.writerow([value for _, value in fields])
    return out.getvalue().encode('utf-8')


def make_pdf(lines):
    """A one-page PDF showing each line in Helvetica."""
    def text(s):
        s = s.encode('latin-1', 'replace').decode('latin-1')
        return '(' + s.replace('\\', '\\\\').replace('(', '\\(').replace(')', '\\)') + ')'
    stream = 'BT /F1 12 Tf 72 760 Td 16 TL\n' + ''.join(text(l) + " '\n" for l in lines) + 'ET'
    stream = stream.encode('latin-1')
    objects = [
        b'<< /Type /Catalog /Pages 2 0 R >>',
        b'<< /Type /Pages /Kids [3 0 R] /Count 1 >>',
        b'<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] '
        b'/Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>',
        b'<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>',
        b'<< /Length %d >>\nstream\n' % len(stream) + stream + b'\nendstream',
    ]
    pdf = bytearray(b'%PDF-1.4\n')
    offsets = []
    for number, body in enumerate(objects, 1):
        offsets.append(len(pdf))
        pdf += b'%d 0 obj\n' % number + body + b'\nendobj\n'
    xref = len(pdf)
    pdf += b'xref\n0 %d\n0000000000 65535 f \n' % (len(objects) + 1)
    pdf += b''.join(b'%010d 00000 n \n' % offset for offset in offsets)
    pdf += b'trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n' % (len(objects) + 1, xref)
    return bytes(pdf)


class ReportHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        kinds = {'/App/Emailcsv.php': '.csv', '/App/Emailpdf.php': '.pdf'}
        if url.path not in kinds:
            self.send_error(404)
            return
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if 'FILENAME' not in query or 'GROUPID' not in query:
            self.send_error(400, 'FILENAME and GROUPID are required')
            return
        fields = [('DATEVALUE', query.get('DATEVALUE', '')),
                  ('GROUPID', query['GROUPID']),
                  ('GROUP_NAME', group_name(query['GROUPID'])),
                  ('GRAPHTYPE', query.get('GRAPHTYPE', '')),
                  ('GROUPTYPE', query.get('GROUPTYPE', '0'))]
        if kinds[url.path] == '.csv':
            data = make_csv(fields)
        else:
            data = make_pdf(['Web Report'] + ['%s: %s' % field for field in fields])
        # FILENAME comes with Windows folder separators.
        path = os.path.join(EXE_FOLDER, query['FILENAME'].replace('\\', '/') + kinds[url.path])
        with open(path, 'wb') as f:
            f.write(data)
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', '2')
        self.end_headers()
        self.wfile.write(b'OK')


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', listen_port()), ReportHandler)
    print('web report stand-in on 127.0.0.1:%d' % server.server_address[1], flush=True)
    server.serve_forever()
