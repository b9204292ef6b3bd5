#!/usr/bin/env python3
"""Stand-in for the LED sign controller board at the other end of the serial line.

Serves a pseudo-terminal linked at a path (first argument, default /tmp/ttyLED): reads the
frames the program sends (FE, address, 2-byte big-endian length of the bytes after FE up to the
last data byte, the data, the XOR of the bytes from the address to the last data byte), prints
one line for each, and answers each good frame in the same framing: 0x97, the sub-command, then
its version text for 4F, else one status byte 0.
"""
import os
import pty
import signal
import sys
import tty

VERSION = b"LEDBOARD STAND-IN 1.0"
NAMES = {0x4F: "version query", 0x48: "parameters", 0x49: "program",
         0x4B: "program n of m", 0x56: "poll mode", 0xF0: "boot"}


def xor(data):
    value = 0
    for b in data:
        value ^= b
    return value


def frames(buf):
    """Takes whole frames off the front of buf, dropping the bytes before an FE."""
    while True:
        head = buf.find(0xFE)
        if head < 0:
            buf.clear()
            return
        del buf[:head]
        if len(buf) < 4:
            return
        n = (buf[2] << 8 | buf[3]) + 2
        if len(buf) < n:
            return
        frame = bytes(buf[:n])
        del buf[:n]
        yield frame


def segments(frame):
    """The text of each segment of a 49 or 4B frame: GB2312 bytes alternate with colour bytes."""
    fontcount, count = frame[11], frame[16]
    size = 12 + fontcount * 4
    for i in range(count):
        start = 18 + i * size + 12
        text = frame[start:start + fontcount * 4:2]
        yield text.decode("gb2312", "replace").rstrip(" ")


def serve(fd, frame):
    if len(frame) < 7:
        print("short frame:", frame.hex(" "), flush=True)
        return
    addr, sub = frame[1], frame[5]
    line = f"address {addr}: {frame[4]:02X} {sub:02X} {NAMES.get(sub, 'unknown')}"
    if sub in (0x49, 0x4B):
        if sub == 0x4B:
            line += f" {frame[9]} of {frame[8]}"
        line += ": " + " | ".join(repr(s) for s in segments(frame))
    if xor(frame[1:-1]) != frame[-1]:
        print(line, "- XOR wrong, not answered", flush=True)
        return
    print(line, flush=True)
    data = bytes([0x97, sub]) + (VERSION if sub == 0x4F else b"\0")
    body = bytes([addr]) + (3 + len(data)).to_bytes(2, "big") + data
    os.write(fd, b"\xfe" + body + bytes([xor(body)]))


def main():
    path = sys.argv[1] if len(sys.argv) > 1 else "/tmp/ttyLED"
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    print(path, flush=True)
    buf = bytearray()
    try:
        while True:
            buf += os.read(master, 4096)
            for frame in frames(buf):
                serve(master, frame)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(path)


if __name__ == "__main__":
    main()
