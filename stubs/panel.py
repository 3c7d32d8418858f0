#!/usr/bin/env python3
"""Stand-in of the alarm panel on its IP link, for trying CydeRa without a panel.

Usage: python3 stubs/panel.py PORT NETWORKS_FILE

Listens on 127.0.0.1:PORT, one link at a time. To each "WIFISCAN\\r\\n" it answers in one
piece with the lines of NETWORKS_FILE, each "<signal quality 0-100>;<network name>\\r\\n".
"""
import socket
import sys


def main():
    port, networks_file = int(sys.argv[1]), sys.argv[2]
    with socket.create_server(("127.0.0.1", port)) as server:
        print(f"panel stand-in listening on 127.0.0.1:{port}", flush=True)
        while True:
            link, _ = server.accept()
            with link:
                pending = b""
                while data := link.recv(1024):
                    pending += data
                    while b"\r\n" in pending:
                        command, pending = pending.split(b"\r\n", 1)
                        if command == b"WIFISCAN":
                            with open(networks_file, encoding="ascii") as f:
                                answer = "".join(line.strip() + "\r\n" for line in f if line.strip())
                            link.sendall(answer.encode("ascii"))


if __name__ == "__main__":
    main()
