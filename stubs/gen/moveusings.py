#!/usr/bin/env python3
"""Moves a file's namespace header above its using directives, so that the usings sit inside the namespace and
win over same-named global native placeholder types. Lines are kept; only their order changes."""
import re, sys
for path in sys.argv[1:]:
    src = open(path, encoding='utf-8-sig').read()
    bom = open(path, 'rb').read(3) == b'\xef\xbb\xbf'
    nl = '\r\n' if '\r\n' in src else '\n'
    lines = src.split(nl)
    first_using = next((i for i, l in enumerate(lines) if re.match(r'\s*using\s+[\w.:= ]+;', l) and not l.strip().startswith('using (')), None)
    ns = next((i for i, l in enumerate(lines) if re.match(r'\s*namespace\s+[\w.]+\s*(\{\s*)?$', l)), None)
    if first_using is None or ns is None or ns < first_using:
        print('skip', path); continue
    if sum(1 for l in lines if re.match(r'\s*namespace\s+[\w.]+', l)) != 1:
        print('skip (several namespaces)', path); continue
    if re.search(r'\{\s*$', lines[ns]):
        header = [lines[ns]]; rest = lines[:ns] + lines[ns + 1:]
    elif ns + 1 < len(lines) and lines[ns + 1].strip() == '{':
        header = lines[ns:ns + 2]; rest = lines[:ns] + lines[ns + 2:]
    else:
        print('skip (odd header)', path); continue
    out = rest[:first_using] + header + rest[first_using:]
    data = nl.join(out)
    with open(path, 'w', encoding='utf-8-sig' if bom else 'utf-8', newline='') as f:
        f.write(data)
    print('moved', path)
