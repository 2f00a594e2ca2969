#!/usr/bin/env python3
"""Writes a form's .resx from the keys its designer code reads (resources.GetObject("...")).
Missing art is a blank placeholder: a 16x16 transparent PNG for each Image/BackgroundImage key;
an ImageList's ImageStream gets no entry (ImageList accepts null) unless the designer names its
images (Images.SetKeyName(i, ...), which needs image i): then a stream of that many blank 16x16 images.
Use: python3 tools/make_resx.py src/Foo.Designer.cs [more designer files]  -> src/Foo.resx"""
import re, sys, os, struct, base64

BLANK = 'iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAAEklEQVR4nGNgGAWjYBSMAggAAAQQAAFVN1rQAAAAAElFTkSuQmCC'
HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''
ITEM = '''  <data name="%s" type="System.Drawing.Bitmap, System.Drawing" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>
'''
STREAM = '''  <data name="%s" type="System.Windows.Forms.ImageListStreamer, System.Windows.Forms" mimetype="application/x-microsoft.net.object.binary.base64"><value>%s</value></data>
'''
LIB = 'System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089'


def image_stream(n, cx=16, cy=16):
    """An ImageListStreamer of n blank images as BinaryFormatter writes it: its Data is 'MSFt' and the
    run-length coded image list (header, then one 24-bit bitmap of the images four a row)."""
    w, h = cx * 4, cy * ((n + 3) // 4)
    pixels = b'\xff' * (((w * 3 + 3) & ~3) * h)
    bmp = b'BM' + struct.pack('<IHHI', 54, 0, 0, 54) + struct.pack('<IiiHHIIiiII', 40, w, h, 1, 24, 0, len(pixels), 0, 0, 0, 0) + pixels
    il = struct.pack('<HHHHHHHIH4h', 0x4c49, 0x101, n, n, 4, cx, cy, 0xffffffff, 0x18, -1, -1, -1, -1) + bmp
    data, i = bytearray(b'MSFt'), 0
    while i < len(il):
        j = i
        while j < len(il) and j - i < 255 and il[j] == il[i]:
            j += 1
        data += bytes((j - i, il[i]))
        i = j
    s = lambda t: bytes((len(t),)) + t.encode()
    ser = (b'\x00' + struct.pack('<iiii', 1, -1, 1, 0) + b'\x0c' + struct.pack('<i', 2) + s(LIB)
           + b'\x05' + struct.pack('<i', 1) + s('System.Windows.Forms.ImageListStreamer') + struct.pack('<i', 1) + s('Data')
           + b'\x07\x02' + struct.pack('<i', 2) + b'\x09' + struct.pack('<i', 3)
           + b'\x0f' + struct.pack('<ii', 3, len(data)) + b'\x02' + bytes(data) + b'\x0b')
    return base64.b64encode(ser).decode()


for path in sys.argv[1:]:
    text = open(path, encoding='utf-8-sig').read()
    keys = sorted(set(k for k in re.findall(r'resources\.GetObject\("([^"]+)"\)', text) if not k.endswith('ImageStream')))
    streams = ''
    for key in sorted(set(k for k in re.findall(r'resources\.GetObject\("([^"]+)"\)', text) if k.endswith('.ImageStream'))):
        n = [int(i) for i in re.findall(re.escape(key[:-len('.ImageStream')]) + r'\.Images\.SetKeyName\((\d+)', text)]
        if n:
            streams += STREAM % (key, image_stream(max(n) + 1))
    base = re.sub(r'(\.designer|\.Designer)?\.cs$', '', path)
    with open(base + '.resx', 'w', encoding='utf-8') as f:
        f.write(HEAD + ''.join(ITEM % (k, BLANK) for k in keys) + streams + '</root>\n')
