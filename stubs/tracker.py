#!/usr/bin/env python3
"""Stand-in for the GPS tracker on the serial port (a device, not rebuilt here).

It opens a pseudo-terminal and links its other end at /dev/ttyUSB0 (or the path given as the
first argument), so the program lists it as a serial port. It prints each CR LF framed command
line it receives, keeps the last setting it got for each command name (AT^NAME,...#), answers a
query AT^NAME# with the setting it keeps for NAME, and forgets them all on AT^FACTORY#.
"""
import os
import re
import signal
import sys
import tty

COMMAND = re.compile(r"^AT\^([A-Z0-9]+)(?:,(.*))?#$")


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    if os.path.exists(link) and not os.path.islink(link):
        sys.exit("tracker: %s is a real device; give another path" % link)
    master, slave = os.openpty()
    # Raw mode, so the line discipline neither echoes nor changes CR LF.
    tty.setraw(slave)
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("tracker: listening on %s (%s)" % (link, os.ttyname(slave)), flush=True)
    settings = {}
    pending = b""
    try:
        while True:
            pending += os.read(master, 4096)
            while b"\r\n" in pending:
                line, pending = pending.split(b"\r\n", 1)
                text = line.decode("ascii", "replace")
                print(text, flush=True)
                found = COMMAND.match(text)
                if not found:
                    continue
                name, value = found.groups()
                if name == "FACTORY":
                    settings.clear()
                elif value is not None:
                    settings[name] = value
                elif name in settings:
                    os.write(master, ("%s,%s\r\n" % (name, settings[name])).encode("ascii"))
    finally:
        if os.path.islink(link):
            os.remove(link)


if __name__ == "__main__":
    main()
