#!/usr/bin/env python3
"""Stand-in for the wall device: the LCD splicing wall on the screen port and the four matrix
switchers (VGA, Video, DVI, HDMI) on the other ports, each behind a pseudo-terminal linked at
/dev/ttyUSB0..4. Prints what arrives; keeps each screen's settings from CONTROL frames and
answers INQUIRY frames from them. Runs until killed (Mono needs LD_PRELOAD=libptyshim.so)."""
import argparse, os, pty, select, signal, time, tty

ap = argparse.ArgumentParser()
ap.add_argument('--names', default='ttyUSB0,ttyUSB1,ttyUSB2,ttyUSB3,ttyUSB4',
                help='link names of the screen, VGA, Video, DVI and HDMI ports')
ap.add_argument('--board', type=int, default=2, help='board type reported: 1 full, 2 standard')
args = ap.parse_args()


def defaults():
    # picture: mode (1 standard, 2 soft, 3 dynamic, 0 user), brightness, contrast, saturation,
    # acuity, tone, backlight; piece: on, horizontal, vertical; temperature: mode, threshold;
    # white balance: R gain, R offset, G gain, G offset, B gain, B offset
    return {'picture': [1, 50, 60, 60, 60, 50, 100], 'noise': 0, 'piece': [0, 1, 1], 'fan': 2,
            'temp': [0, 60], 'type': 0, 'custom': 0, 'wb': [128, 1024] * 3, 'eq': 0,
            'color': 0, 'log': []}


screens = {}


def screen(r, c):
    return screens.setdefault((r, c), defaults())


def hexs(b):
    return ' '.join('%02X' % x for x in b)


def control(f):
    cells = [(r, c) for r in range(f[2], f[4] + 1) for c in range(f[3], f[5] + 1)] or [(f[2], f[3])]
    for cell in cells:
        s, cmd, b8 = screen(*cell), f[6], f[8]
        if cmd == 0x04 and b8 <= 6:
            s['picture'][b8] = f[9]
        elif cmd == 0x06:
            s['noise'] = b8
        elif cmd == 0x07 and b8 <= 3:
            if b8 <= 1:
                s['piece'][0] = b8
            else:
                s['piece'][b8 - 1] = f[7 + b8]
        elif cmd == 0x08:
            s['fan'] = b8
        elif cmd == 0x09:
            s['temp'] = [b8, f[9] if b8 else s['temp'][1]]
        elif cmd == 0x0B and 2 <= b8 <= 4:
            s['wb'][(b8 - 2) * 2] = f[10 + 3 * (b8 - 2)]
        elif cmd == 0x0B and 5 <= b8 <= 7:
            i = 11 + 3 * (b8 - 5)
            s['wb'][(b8 - 5) * 2 + 1] = (f[i] << 8) | f[i + 1]
        elif cmd == 0x0D and b8 == 3:
            s.update(defaults())
        elif cmd == 0x0D and b8 != 2:
            s['color'] = f[9]
        elif cmd == 0x0F:
            s['eq'] = b8
        elif cmd == 0x13:
            s['type'] = b8
        elif cmd == 0x15:
            s['custom'] = b8
        s['log'] = (s['log'] + ['%s command %02X: %s' % (time.strftime('%H:%M:%S'), cmd, hexs(f[7:19]))])[-20:]


def inquiry(f):
    s, cmd = screen(f[2], f[3]), f[6]
    r = bytearray(f[:7]) + bytearray(14)
    r[7] = 3
    if cmd == 0x04:
        r[8:16] = bytes(s['picture']) + b'\x07'
    elif cmd == 0x06:
        r[8] = s['noise']
    elif cmd == 0x07:
        r[8:11] = bytes(s['piece'])
    elif cmd == 0x08:
        r[8:12] = bytes([s['fan'], 45, 35, 1])  # on/off degrees, 1 = has a fan
    elif cmd == 0x09:
        r[8:10] = bytes(s['temp'])
    elif cmd == 0x0B:
        for k in range(3):
            g, o = s['wb'][2 * k], s['wb'][2 * k + 1]
            r[10 + 3 * k:13 + 3 * k] = bytes([g, o >> 8, o & 0xFF])
    elif cmd == 0x0D:
        r[9] = s['color']
    elif cmd == 0x0F:
        r[8] = s['eq'] & 0xFF
    elif cmd == 0x10:
        v = round(4095 * (f[9] / 255) ** 2.2)  # 12-bit value, fraction 0
        r[8:10] = f[8:10]
        r[10:16] = bytes([(v & 15) << 4, v >> 4]) * 3
    elif cmd == 0x11:
        text = ('screen %02X%02X\r\n' % (f[2], f[3]) + '\r\n'.join(s['log']) + '\r\n').encode()
        return text + b' ' * (-len(text) % 21)  # the program reads it 21 bytes at a time
    elif cmd == 0x13:
        r[8] = s['type']
    elif cmd == 0x15:
        r[8] = s['custom']
    elif cmd == 0x16:
        r[8] = args.board
    else:
        return None
    sum16 = sum(r[:19]) & 0xFFFF
    r[19], r[20] = sum16 >> 8, sum16 & 0xFF
    return bytes(r)


def on_screen(fd, buf):
    while len(buf) >= 21:
        if buf[:2] != b'\xff\x15':
            i = buf.find(b'\xff\x15', 1)
            print('screen < skipped ' + hexs(buf[:i if i > 0 else len(buf)]), flush=True)
            del buf[:i if i > 0 else len(buf)]
            continue
        f = bytes(buf[:21])
        del buf[:21]
        ok = (sum(f[:19]) & 0xFFFF) == (f[19] << 8 | f[20])
        print('screen < %s  checksum %s' % (hexs(f), 'ok' if ok else 'BAD'), flush=True)
        if not ok:
            continue
        # command 3 carries a key code in byte 7, so only other commands read it as the kind
        if f[7] == 2 and f[6] != 0x03:
            reply = inquiry(f)
            if reply:
                os.write(fd, reply)
                print('screen > ' + (hexs(reply) if reply[:2] == b'\xff\x15' else repr(reply.decode())), flush=True)
        else:
            control(f)


roles = ['screen', 'VGA', 'Video', 'DVI', 'HDMI']
ports, links = {}, {}
# made last to first: Mono lists /dev newest first, so the screen port comes first
for role, name in reversed(list(zip(roles, args.names.split(',')))):
    master, slave = pty.openpty()  # the slave stays open here too, so the master never sees EIO
    tty.setraw(slave)
    link = os.path.join('/dev', name)
    if os.path.islink(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    links[link] = os.ttyname(slave)
    ports[master] = (role, bytearray())
signal.signal(signal.SIGTERM, signal.default_int_handler)  # kill also removes the links
print('ready: ' + ', '.join('%s %s' % (r, l) for r, l in zip(roles, reversed(links))), flush=True)
try:
    while True:
        for fd in select.select(list(ports), [], [])[0]:
            role, buf = ports[fd]
            data = os.read(fd, 4096)
            if role == 'screen':
                buf += data
                on_screen(fd, buf)
            else:
                print('%s < %s  %r' % (role, hexs(data), data), flush=True)
except KeyboardInterrupt:
    pass
finally:
    for link, target in links.items():
        if os.path.islink(link) and os.readlink(link) == target:  # not one a later stand-in made
            os.unlink(link)
