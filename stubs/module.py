#!/usr/bin/env python3
"""Stand-in for the radio module, a device this machine lacks.

It plays the module on a pseudo-terminal linked as /dev/ttyUSB<n>, following the frames of
PROTOCOL.md: it holds a local and a remote module's settings and product info, answers from them
and keeps what is written. The remote module answers only while its wireless-config bit is 1 and
it has the local module's channel and air rate. With --boot FILE it plays the module's boot loader
instead: it sends C about once a second until a YModem transfer starts, checks each block's CRC and
writes the file it receives to FILE.
Mono's SerialPort opens the link only with modemlines.so preloaded.
"""
import argparse
import os
import pty
import random
import select
import signal
import sys
import time
import tty

SOH, STX, EOT, ACK, NAK = 0x01, 0x02, 0x04, 0x06, 0x15

# The nine setting bytes: AddrH AddrL NETID, UART/parity/air rate, packet/bits/power, channel,
# flags/WOR cycle, KeyH KeyL. Product info: NameH NameL Version Frequency Power DefAirRate DefChannel.
local = {'settings': bytearray([0, 0, 0, 0x62, 0x10, 23, 0x03, 0, 0]),
         'info': bytes([0x00, 0x90, 0x14, 10, 30, 2, 23])}
remote = {'settings': bytearray([0, 1, 0, 0x62, 0x10, 23, 0x03, 0, 0]),
          'info': bytes([0x00, 0x90, 0x12, 10, 30, 2, 23])}


def remote_hears():
    s, l = remote['settings'], local['settings']
    return s[4] & 0x10 and s[5] == l[5] and s[3] & 0x07 == l[3] & 0x07


def answer(frame):
    """Returns (bytes taken, answer) for a whole frame at the start, (0, None) while it may still
    grow, or (1, None) to drop a byte that starts no known frame."""
    prefix, module = b'', local
    if frame[:2] == b'\xcf\xcf':
        prefix, module, frame = b'\xcf\xcf', remote, frame[2:]
    elif frame[:1] == b'\xcf' and len(frame) < 2:
        return 0, None
    known = [b'\xc1\x00\x09', b'\xc1\x80\x07', b'\xc0\x00\x09', b'\xc0\xc1\xc2\xc3\x00\x02']
    for head in known:
        size = len(head) + (9 if head == b'\xc0\x00\x09' else 0)
        if frame[:len(head)] != head[:len(frame)]:
            continue
        if len(frame) < size:
            return 0, None
        taken = len(prefix) + size
        if module is remote and not remote_hears():
            return taken, b''
        if head == b'\xc0\x00\x09':
            module['settings'][:] = frame[3:12]
        if head == b'\xc1\x80\x07':
            return taken, prefix + head + module['info']
        if head == b'\xc0\xc1\xc2\xc3\x00\x02':
            noise = -random.randint(90, 110)
            last = random.choice([0, -random.randint(40, 80)])
            return taken, prefix + b'\xc1\x00\x02' + bytes([noise & 0xff, last & 0xff])
        return taken, prefix + b'\xc1\x00\x09' + bytes(module['settings'])
    return 1, None


def serve_module(master):
    buf = b''
    while True:
        ready, _, _ = select.select([master], [], [], 0.5)
        if not ready:
            buf = b''       # a frame that stopped half-way is dropped
            continue
        buf += os.read(master, 256)
        while buf:
            taken, reply = answer(buf)
            if not taken:
                break
            buf = buf[taken:]
            if reply:
                os.write(master, reply)


def crc16(data):
    crc = 0
    for byte in data:
        crc ^= byte << 8
        for _ in range(8):
            crc = (crc << 1 ^ 0x1021 if crc & 0x8000 else crc << 1) & 0xffff
    return crc


def read_exact(master, count, timeout=5.0):
    data = b''
    end = time.time() + timeout
    while len(data) < count and time.time() < end:
        if select.select([master], [], [], 0.1)[0]:
            data += os.read(master, count - len(data))
    return data


def serve_boot(master, path):
    while True:
        name, size, content, expected = None, 0, b'', 0
        while True:
            ready = select.select([master], [], [], 1.0)[0]
            first = os.read(master, 1) if ready else b''
            if not first:
                if name is None:
                    os.write(master, b'C')      # no transfer yet: ask for one
                continue
            if first[0] == EOT:
                os.write(master, bytes([ACK]) + b'C')
                expected = 0
                continue
            if first[0] not in (SOH, STX):
                continue
            length = 1024 if first[0] == STX else 128
            block = read_exact(master, length + 4)
            number, data = block[0], block[2:2 + length]
            if len(block) < length + 4 or block[1] != 0xff - number or \
                    crc16(data) != block[-2] << 8 | block[-1]:
                os.write(master, bytes([NAK]))
                continue
            os.write(master, bytes([ACK]))
            if name is None:
                name, size = data.split(b'\0')[0], int(data.split(b'\0')[1])
                os.write(master, b'C')
                expected = 1
            elif expected == 0:
                break                           # the closing empty block 0
            elif number == expected & 0xff:
                content += data
                expected += 1
        with open(path, 'wb') as out:
            out.write(content[:size])


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('n', type=int, help='the port is linked as /dev/ttyUSB<n>')
    parser.add_argument('--boot', metavar='FILE', help='play the boot loader and write the firmware to FILE')
    args = parser.parse_args()
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    master, slave = pty.openpty()
    tty.setraw(slave)
    link = '/dev/ttyUSB%d' % args.n
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    try:
        if args.boot:
            serve_boot(master, args.boot)
        else:
            serve_module(master)
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
