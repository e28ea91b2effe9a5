#!/usr/bin/env python3
"""Stand-in for the two-way radio that GardaNo programs, a device these machines lack.

It makes a pseudo-terminal, links it where Mono lists serial ports (/dev/ttyUSB0 by default)
and answers the protocol of FormProgressBar from its own memory: the model id, the password,
the battery reading, and the channel, system and tuning memory, kept in a file so that a later
run reads back what an earlier one wrote. Frames, either way: STX, command, payload length,
payload, checksum (low byte of the sum of command, length and payload).
"""
import argparse
import os
import pty
import signal
import sys
import tty

STX = 0xA5
MEMORY_SIZE = 0x420
PWD, PWD_SIZE, BATTERY = 0x400, 16, 0x410


def read_exact(fd, count):
    data = b""
    while len(data) < count:
        data += os.read(fd, count - len(data))
    return data


def save(path, mem):
    with open(path, "wb") as f:
        f.write(mem)


def serve(fd, mem, args):
    unlocked = False
    while True:
        if read_exact(fd, 1)[0] != STX:
            continue
        cmd, length = read_exact(fd, 2)
        payload = read_exact(fd, length)
        if read_exact(fd, 1)[0] != (cmd + length + sum(payload)) & 0xFF:
            continue  # a damaged frame gets no answer
        addr = (payload[0] << 8 | payload[1]) if length >= 3 else 0
        count = payload[2] if length >= 3 else 0
        in_range = length >= 3 and addr + count <= MEMORY_SIZE
        password = bytes(mem[PWD:PWD + PWD_SIZE]).rstrip(b"\0")
        if cmd == ord("M"):
            unlocked = False
            reply = args.model.encode("ascii")
        elif cmd == ord("P"):
            # Without a password, or with the right one, the memory may be read.
            unlocked = password in (b"", payload[:PWD_SIZE])
            reply = bytes([unlocked])
        elif cmd == ord("R") and length == 3 and in_range and unlocked:
            reply = payload + mem[addr:addr + count]
        elif cmd == ord("W") and length == 3 + count and in_range:
            mem[addr:addr + count] = payload[3:]
            save(args.memory, mem)
            reply = payload[:3]
        elif cmd == ord("E"):
            reply = b""
        else:
            cmd, reply = ord("N"), b""  # refused
        os.write(fd, bytes([STX, cmd, len(reply)]) + reply + bytes([(cmd + len(reply) + sum(reply)) & 0xFF]))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--link", default="/dev/ttyUSB0", help="where the port shows up")
    parser.add_argument("--memory", default="radio.mem", help="file that keeps the radio's memory")
    parser.add_argument("--model", default="GN-UV16", help="model id the radio reports")
    parser.add_argument("--password", help="start with this password")
    parser.add_argument("--battery", type=int, default=78, help="battery reading, 0 to 255")
    args = parser.parse_args()

    mem = bytearray(MEMORY_SIZE)
    if os.path.exists(args.memory):
        with open(args.memory, "rb") as f:
            data = f.read(MEMORY_SIZE)
        mem[:len(data)] = data
    if args.password is not None:
        mem[PWD:PWD + PWD_SIZE] = args.password.encode("ascii")[:PWD_SIZE].ljust(PWD_SIZE, b"\0")
    mem[BATTERY] = args.battery
    save(args.memory, mem)

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print(f"radio stand-in on {args.link} ({os.ttyname(slave)})", flush=True)
    try:
        serve(master, mem, args)
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()
