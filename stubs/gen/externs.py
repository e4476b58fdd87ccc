#!/usr/bin/env python3
"""Usage: dotnet /tmp/standin-gen/StandInGenerator.dll externs <files> > externs.txt; python3 externs.py externs.txt
Writes stubs/native/standin.c (one C function per extern entry point of the toolkit) and the dllmap
config that points every DllImport library name at the library built from it."""
import sys
rows = sorted(l.rstrip('\n').split('\t') for l in open(sys.argv[1]))
ctype = {'void': 'void', 'float': 'float', 'double': 'double', 'bool:U1': 'unsigned char', 'byte': 'unsigned char',
         'bool': 'int', 'int': 'int', 'uint': 'unsigned int', 'ushort': 'unsigned short', 'short': 'short',
         'long': 'long long', 'ulong': 'unsigned long long', 'System.IntPtr': 'void*'}
seen, libs, out = set(), set(), []
for lib, entry, ret, name, where in rows:
    libs.add(lib)
    if entry in seen or lib == 'kernel32.dll':
        continue
    seen.add(entry)
    t = ctype.get(ret, 'void*' if ret.endswith('*') else 'int')
    body = '' if t == 'void' else ' return 0;'
    out.append(f'{t} {entry}() {{{body} }}')
with open('stubs/native/standin.c', 'w') as f:
    f.write('/* Stand-in for the toolkit\'s native libraries (IXLAVIK.Inventor.Native, oivwrapper, VolumeViz,\n'
            '   bsoaBridge.dll, InventorMgd) and the one Windows call the wrappers make: every entry point that a\n'
            '   DllImport names returns nothing or zero, RtlMoveMemory copies memory. Written from the extern\n'
            '   declarations by the stand-in generator; built by toolkit/IXLAVIK.Inventor.csproj. */\n'
            '#include <string.h>\n\n'
            'void RtlMoveMemory(void* destination, const void* source, unsigned int length) { memmove(destination, source, length); }\n\n')
    f.write('\n'.join(out) + '\n')
with open('toolkit/IXLAVIK.Inventor.dll.config', 'w') as f:
    f.write('<configuration>\n  <!-- Mono: every native library the wrappers name is the stand-in built from stubs/native/standin.c -->\n')
    for lib in sorted(libs | {'KERNEL32.dll', 'kernel32'}):
        f.write(f'  <dllmap dll="{lib}" target="libixlavik-standin.so" />\n')
    f.write('</configuration>\n')
