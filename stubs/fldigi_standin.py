#!/usr/bin/env python3
"""Stand-in for FLDIGI's XML-RPC server (127.0.0.1:7362, path /RPC2), for trying PRIRENIA-ZKS
on a machine without FLDIGI, a radio and a sound card. Users run the program against the real FLDIGI.

Usage: python3 fldigi_standin.py RX_FILE
The receive pane is the text of RX_FILE; text.add_tx appends to the transmit pane and
main.run_macro records the macro number. Each call is printed as one line on stdout.
"""
import sys
from xmlrpc.client import Binary
from xmlrpc.server import SimpleXMLRPCRequestHandler, SimpleXMLRPCServer

with open(sys.argv[1], 'rb') as rx_file:
    rx = rx_file.read()
tx = []
macros = []


def report(call, result=None):
    print(call if result is None else '%s -> %r' % (call, result), flush=True)
    return result


def get_rx_length():
    return report('text.get_rx_length', len(rx))


def get_rx(start, length):
    return Binary(report('text.get_rx %d %d' % (start, length), rx[start:start + length]))


def add_tx(text):
    tx.append(text)
    report('text.add_tx %r' % text)


def run_macro(macro):
    macros.append(macro)
    report('main.run_macro %d' % macro)


class Handler(SimpleXMLRPCRequestHandler):
    rpc_paths = ('/RPC2',)


server = SimpleXMLRPCServer(('127.0.0.1', 7362), Handler, logRequests=False, allow_none=True)
for name, function in (('text.get_rx_length', get_rx_length), ('text.get_rx', get_rx),
                       ('text.add_tx', add_tx), ('main.run_macro', run_macro)):
    server.register_function(function, name)
report('FLDIGI stand-in listening on 127.0.0.1:7362')
server.serve_forever()
