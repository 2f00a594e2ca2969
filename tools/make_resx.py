#!/usr/bin/env python3
"""Writes a form's .resx from the keys its designer code reads (resources.GetObject("...")).
Missing art is a blank placeholder: a 16x16 transparent PNG for each Image/BackgroundImage key;
an ImageList's ImageStream gets no entry (ImageList accepts null).
Use: python3 tools/make_resx.py src/Foo.Designer.cs [more designer files]  -> src/Foo.resx"""
import re, sys, os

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

for path in sys.argv[1:]:
    text = open(path, encoding='utf-8-sig').read()
    keys = sorted(set(k for k in re.findall(r'resources\.GetObject\("([^"]+)"\)', text) if not k.endswith('ImageStream')))
    base = re.sub(r'(\.designer|\.Designer)?\.cs$', '', path)
    with open(base + '.resx', 'w', encoding='utf-8') as f:
        f.write(HEAD + ''.join(ITEM % (k, BLANK) for k in keys) + '</root>\n')
