#!/usr/bin/env python3
"""Stand-in for the two-channel CAN logger (a device, not rebuilt here).

A Modbus ASCII slave, address 1, on standard input and output; `start` puts it on a
pseudo-terminal that the program lists as a serial port. It answers functions 3, 4 and 16
from the registers that DeviceSettingsForm reads and writes; what is written is what later
reads return. Its clock starts from the PC's time and runs on.
"""
import datetime
import os
import sys

SLAVE = 1
holding = [0] * 220
inputs = [0] * 16
clock_offset = datetime.timedelta()

inputs[8] = 0x3700                      # battery, mV in BCD
holding[32:34] = [0x0000, 0x3200]       # file size 3200 (50 MB), eight BCD digits
holding[38:44] = [6, 9, 9, 9, 9, 9]     # CAN1 500 kb/s, CAN2 automatic, four more
for start, text in ((92, "LOGGER FW 1.4.2"), (124, "USB FW 1.1.0"),
                    (156, "G473 FW 2.0.3"), (188, "LOGGER HW REV.C")):
    data = text.ljust(64).encode("ascii")
    holding[start:start + 32] = [data[i] << 8 | data[i + 1] for i in range(0, 64, 2)]


def bcd(text):
    return int(text, 16)


def read_holding(address):
    """Registers 0-2 hold the running clock in BCD: YY MM, DD hh, mm ss."""
    if address < 3:
        now = datetime.datetime.now() + clock_offset
        return bcd(now.strftime(("%y%m", "%d%H", "%M%S")[address]))
    return holding[address]


def write_holding(address, values):
    global clock_offset
    holding[address:address + len(values)] = values
    if address == 0 and len(values) >= 3:
        digits = "".join(f"{x:04X}" for x in values[:3])
        clock_offset = datetime.datetime.strptime(digits, "%y%m%d%H%M%S") - datetime.datetime.now()


def lrc(frame):
    return -sum(frame) & 0xFF


def answer(request):
    """Returns the reply's bytes (without LRC) to one request, or None to stay silent."""
    if len(request) < 6 or request[0] != SLAVE:
        return None
    function = request[1]
    start = request[2] << 8 | request[3]
    count = request[4] << 8 | request[5]
    if function in (3, 4):
        table = holding if function == 3 else inputs
        if start + count > len(table):
            return bytes([SLAVE, function | 0x80, 2])
        values = [read_holding(a) if function == 3 else table[a] for a in range(start, start + count)]
        return bytes([SLAVE, function, count * 2]) + b"".join(v.to_bytes(2, "big") for v in values)
    if function == 16:
        if start + count > len(holding) or len(request) != 7 + count * 2:
            return bytes([SLAVE, function | 0x80, 2])
        write_holding(start, [request[7 + i * 2] << 8 | request[8 + i * 2] for i in range(count)])
        return bytes(request[:6])
    return bytes([SLAVE, function | 0x80, 1])


def main():
    buffer = b""
    while True:
        chunk = os.read(0, 256)
        if not chunk:
            return
        buffer += chunk
        while b"\n" in buffer:
            line, buffer = buffer.split(b"\n", 1)
            line = line.strip()
            try:
                frame = bytes.fromhex(line[1:].decode("ascii"))
            except ValueError:
                continue
            if not line.startswith(b":") or len(frame) < 2 or lrc(frame[:-1]) != frame[-1]:
                continue
            reply = answer(frame[:-1])
            if reply is not None:
                os.write(1, b":" + (reply + bytes([lrc(reply)])).hex().upper().encode("ascii") + b"\r\n")


if __name__ == "__main__":
    sys.exit(main())
