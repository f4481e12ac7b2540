#!/usr/bin/env python3
"""STAND-IN for the meter module (a device this machine lacks), for tries and tests only.

It serves the setup program's serial protocol on a pseudo-terminal and answers from its own
state: a 128-byte parameter packet, a flow-coefficient packet, a velocity packet, the address
and customer number, and the Modbus holding registers (totals 9..32, batch block 105..120,
units 147..150, and whatever the program writes).  Each module keeps its own state; SIGUSR1
puts the next module (the next --serial) on the line.  It answers only while the terminal's
speed equals its own baud rate; parity cannot be seen through a pty and is ignored.
Every command it is told is printed as one line on standard output.

    python3 stubs/meter.py /tmp/ttyV51 [--baud 9600] [--serial 511607000123 ...] [--address 1]

Mono's SerialPort needs the shim stubs/ptyserial.so (LD_PRELOAD) to open the pty.
"""
import argparse
import os
import select
import signal
import struct
import sys
import termios
import tty

FRAME = b'KTds100@'          # binary write frame: FRAME + kind + 0x80 + 128 bytes + 2 check bytes
ANSWER = {'1': b'K1bTds100@', '2': b'K2bTds100@', '4': b'K3bTds100@'}
STORE = {'1': 'params', '2': 'coeffs', '3': 'velocity', '4': 'velocity'}
NAMES = {'params': 'PARAMS', 'coeffs': 'COEFFS', 'velocity': 'VELOCITY'}


def say(*words):
    print(*words, flush=True)


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def with_checksum(packet):
    packet[0] = sum(packet[1:128]) & 0xFF
    return packet


def first_params():
    p = bytearray(128)
    p[1:16] = bytes([0x02, 8, 10, 0, 1, 3, 0x02, 0x02, 6, 5, 10, 3, 3, 4, 0])
    p[16:24] = bytes([1, 1, 3, 0, 2, 0, 0, 0])            # settlement day, units and decimals
    p[24:36] = struct.pack('<6H', 100, 30, 5, 10, 384, 384)  # counts, times, OCT widths (x 38.4)
    floats = [0.0, 10.0, 0.0, 10.0, 100.0, 100.0, 0.0, 0.5, 0.01, 20 * 1.3157894736842106,
              45.0, 60.0, 2.5, 0.0, 1.0, 1.0, 0.0, 6.3, 0.05, 6.3, 0.0, 1480.0]
    p[36:124] = struct.pack('<22f', *floats)             # limits ... diameter, angle ... sound speed
    p[124:128] = struct.pack('<HH', 32768, 3)            # temperature factor 1.0, written 3 times
    return with_checksum(p)


def first_coeffs(records, extra):
    p = bytearray(128)
    for j in range(records):
        p[4 + 8 * j:12 + 8 * j] = struct.pack('<ff', 1.0, 0.0)
    p[4 + 8 * records:128] = extra[:124 - 8 * records]
    return with_checksum(p)


class Module:
    def __init__(self, serial, address):
        self.serial = serial
        self.address, self.address2, self.customer = str(address), serial[2:12], '0000ABCD'
        self.params = first_params()
        self.coeffs = first_coeffs(13, bytes([0x24, 0x01, 0x15]) + b'V51'.ljust(15, b'\0') + bytes([3, 0]))
        self.velocity = first_coeffs(15, bytes(4))
        self.regs = [0] * 300
        self.regs[9:13] = [12345, 0, 0, 0]        # positive total 12345 (int32, low word first)
        self.regs[13:15] = [0xFFBD, 0xFFFF]       # negative total -67
        self.regs[147:151] = [0, 3, 0, 2]
        self.regs[105:121] = struct.unpack('<16H', bytes(12) + bytes([0x08]) + bytes([0, 0, 0x80] * 5)
                                           + struct.pack('<f', 1.0))

    def batch(self):
        return bytearray(struct.pack('<16H', *self.regs[105:121]))


class Meter:
    def __init__(self, args):
        self.baud = getattr(termios, 'B%d' % args.baud)
        self.modules = [Module(s, args.address) for s in args.serial or ['511607000123']]
        self.current = 0
        self.address = args.address
        self.master, self.slave = os.openpty()
        tty.setraw(self.slave)
        attrs = termios.tcgetattr(self.slave)
        attrs[4] = attrs[5] = self.baud
        termios.tcsetattr(self.slave, termios.TCSANOW, attrs)
        self.buf = b''

    @property
    def m(self):
        return self.modules[self.current]

    def next_module(self, *_):
        self.current = (self.current + 1) % len(self.modules)
        say('MODULE', self.m.serial)

    def send(self, data):
        os.write(self.master, data)

    def serve(self):
        while True:
            ready, _, _ = select.select([self.master], [], [], 0.5)
            if not ready:
                continue
            data = os.read(self.master, 4096)
            if termios.tcgetattr(self.slave)[5] != self.baud:
                self.buf = b''            # another speed: only noise reaches the module
                continue
            self.buf += data
            self.parse()

    def parse(self):
        while True:
            self.buf = self.buf.lstrip(b'\r\n')
            b = self.buf
            if not b:
                return
            if b[0] < 0x20:                       # Modbus RTU frame
                n = 8 if len(b) < 7 or b[1] != 16 else 9 + b[6]
                if len(b) < n:
                    return
                self.buf = b[n:]
                self.modbus(b[:n])
            elif b.startswith(FRAME) or FRAME.startswith(b):
                if len(b) < len(FRAME) + 132:
                    return
                self.buf = b[len(FRAME) + 132:]
                self.write_frame(chr(b[8]), b[10:138])
            else:
                ends = [i for i in (b.find(b'\r'), b.find(b'\n')) if i >= 0]
                if not ends:
                    return
                self.buf = b[min(ends):]
                self.command(b[:min(ends)].decode('latin-1'))

    def write_frame(self, kind, packet):
        if (sum(packet[1:]) & 0xFF) != packet[0]:
            say('ISE', kind)
            self.send(b'ISE\r\n')
            return
        name = STORE[kind]
        if name == 'params':                             # the module keeps its own write count
            packet = bytearray(packet)
            packet[126:128] = struct.pack('<H', struct.unpack_from('<H', self.m.params, 126)[0] + 1)
            with_checksum(packet)
        setattr(self.m, name, bytearray(packet))
        say(NAMES[name], packet.hex().upper())
        self.send(b'ISK\r\n')

    def command(self, line):
        m = self.m
        if line == 'ESN':
            say('ESN', m.serial)
            self.send(m.serial.encode() + b'HW\r\n')
        elif line.startswith('MBUSADD?'):
            self.send(('%s\r\n%s\r\n%s\r\n' % (m.address, m.address2, m.customer)).encode())
        elif line.startswith('Isp-Prog') and line[8:9] in ANSWER:
            packet = getattr(m, STORE[line[8]])
            self.send(ANSWER[line[8]] + b'\x80' + bytes(packet) + bytes([packet[0] * 2 & 0xFF, 13]) + b'\r\n')
        elif line.startswith('MENU'):
            say('MENU', line[4:])
        elif line.startswith('System Boot Instantly'):
            say('BOOT')
        elif line.endswith('RING'):
            parts = line.split('&')[:-1]
            for part in parts:
                self.apply(part)
            if any(part.startswith(('BATCH_', 'TARIFF_')) for part in parts):
                say('BATCH', bytes(m.batch()).hex().upper())
            self.send(b'ATA\r\n')

    def apply(self, part):
        m = self.m
        name, _, value = part.partition('=')
        if name in ('MBUSADD', 'MBUSADD2', 'CUSTOMERNUMBER'):
            setattr(m, {'MBUSADD': 'address', 'MBUSADD2': 'address2', 'CUSTOMERNUMBER': 'customer'}[name], value)
            if name == 'CUSTOMERNUMBER':
                say('ADDR', m.address, m.address2, m.customer)
        elif name == 'Time@TDS1':
            say('TIME', value)
        elif name.startswith('TotalsClear'):
            m.regs[9:33] = [0] * 24
            say('TOTALS', ' '.join(map(str, m.regs[9:33])))
        elif name.startswith(('BATCH_', 'TARIFF_')):
            block = m.batch()
            if name in ('BATCH_E0', 'BATCH_E1', 'BATCH_R0', 'BATCH_R1'):
                bit = 0x08 if name[6] == 'E' else 0x04
                block[12] = block[12] | bit if name[7] == '1' else block[12] & ~bit
            elif name == 'BATCH_V':
                block[28:32] = struct.pack('<f', float(value))
            elif name.startswith('BATCH_T'):              # dd hhmm, each pair read as hex (BCD)
                day, hhmm = value.split(' ')
                base = 13 + 3 * (int(name[7]) - 1)
                block[base:base + 3] = bytes([int(hhmm[2:], 16), int(hhmm[:2], 16), int(day, 16)])
            else:                                         # TARIFF_Tn=mm-dd hhmm
                date, hhmm = value.split(' ')
                month, day = date.split('-')
                base = 4 * (int(name[8]) - 1)
                block[base:base + 4] = bytes([int(hhmm[2:], 16), int(hhmm[:2], 16), int(day, 16), int(month, 16)])
            m.regs[105:121] = struct.unpack('<16H', bytes(block))

    def modbus(self, frame):
        if frame[0] != self.address or crc16(frame[:-2]) != frame[-2:]:
            return
        m = self.m
        function, start = frame[1], (frame[2] << 8 | frame[3]) + 1
        if function == 3:
            count = frame[4] << 8 | frame[5]
            data = b''.join(struct.pack('>H', r) for r in m.regs[start:start + count])
            answer = bytes([self.address, 3, len(data)]) + data
        elif function == 6:
            m.regs[start] = frame[4] << 8 | frame[5]
            say('MODBUS', 6, start, 1, frame[4:6].hex().upper())
            answer = frame[:6]
        elif function == 16:
            count = frame[4] << 8 | frame[5]
            m.regs[start:start + count] = struct.unpack('>%dH' % count, frame[7:7 + 2 * count])
            say('MODBUS', 16, start, count, frame[7:7 + 2 * count].hex().upper())
            answer = frame[:6]
        else:
            return
        self.send(answer + crc16(answer))


def main():
    parser = argparse.ArgumentParser(description='Meter module stand-in on a pseudo-terminal.')
    parser.add_argument('path', help='where to link the terminal, e.g. /tmp/ttyV51')
    parser.add_argument('--baud', type=int, default=9600)
    parser.add_argument('--serial', action='append', help='one per module (repeatable)')
    parser.add_argument('--address', type=int, default=1)
    args = parser.parse_args()
    meter = Meter(args)
    if os.path.lexists(args.path):
        os.remove(args.path)
    os.symlink(os.ttyname(meter.slave), args.path)
    signal.signal(signal.SIGUSR1, meter.next_module)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    say('READY', args.path, meter.m.serial)
    try:
        meter.serve()
    finally:
        os.remove(args.path)


if __name__ == '__main__':
    main()
