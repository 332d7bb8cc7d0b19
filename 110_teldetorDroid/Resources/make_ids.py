#!/usr/bin/env python3
"""Runs Debian's aapt over res/ and the manifest, and writes the ids of the names the code uses that the
designer files do not hold (Resource.App.cs), plus the table the stand-in reads at run time (R.txt).
Names already in the designer files keep their values; new ids must not meet any of them."""
import os, re, glob, subprocess, tempfile

HERE = os.path.dirname(os.path.abspath(__file__))
PART = os.path.dirname(HERE)
out = tempfile.mkdtemp()
subprocess.run(['aapt', 'package', '-f', '-m', '-J', out, '-S', os.path.join(HERE, 'res'),
                '-M', os.path.join(PART, 'Properties', 'AndroidManifest.xml'),
                '-I', '/usr/share/android-framework-res/framework-res.apk',
                '--output-text-symbols', out], check=True)
aapt = {}
for line in open(os.path.join(out, 'R.txt')):
    k, t, n, v = line.split()
    if k == 'int':
        aapt[(t, n)] = int(v, 16)

existing = {}
for p in glob.glob(os.path.join(PART, 'src', 'Resource*.cs')):
    cls = None
    for line in open(p, encoding='utf-8-sig'):
        m = re.match(r'\s*public (?:partial )?class (\w+)', line)
        if m:
            cls = m.group(1)
        m = re.match(r'\s*public (?:const|static) int (\w+) = (-?\d+);', line)
        if m and cls:
            existing[(cls, m.group(1))] = int(m.group(2))

TYPES = {'Animation': 'anim', 'Boolean': 'bool', 'Color': 'color', 'Drawable': 'drawable', 'Id': 'id',
         'Layout': 'layout', 'Menu': 'menu', 'String': 'string', 'Style': 'style'}
uses = set()
for d in [os.path.join(PART, 'src'), os.path.join(os.path.dirname(PART), '111_teldetorDroid', 'src')]:
    for p in glob.glob(os.path.join(d, '**', '*.cs'), recursive=True):
        s = open(p, encoding='utf-8-sig').read()
        uses.update(re.findall(r'(?:(?<![\w.])|(?<=teldetor\.Droid\.))Resource\.(\w+)\.(\w+)', s))

def aapt_name(cls, name):
    t = TYPES[cls]
    return (t, name.lower() if t in ('layout', 'menu', 'anim', 'drawable') else name)

taken = set(existing.values())
new = {}
for cls, name in sorted(uses):
    if cls not in TYPES or (cls, name) in existing:
        continue
    v = aapt[aapt_name(cls, name)]
    if v in taken:
        raise SystemExit('id 0x%x of %s.%s meets an id already in the designer files' % (v, cls, name))
    new[(cls, name)] = v

lines = ['// Resource ids of the app\'s own resources (Resources/res), made by aapt through Resources/make_ids.py.',
         '// The library ids stay in the designer files with their values.', '#pragma warning disable 1591', '',
         'namespace teldetor.Droid', '{', '    public partial class Resource', '    {']
for cls in sorted({c for c, _ in new}):
    lines += ['        public partial class %s' % cls, '        {']
    for (c, n), v in sorted(new.items()):
        if c == cls:
            lines += ['            // aapt resource value: 0x%08x' % v, '            public const int %s = %d;' % (n, v), '']
    lines[-1:] = ['        }', '']
lines[-1:] = ['    }', '}', '#pragma warning restore 1591', '']
open(os.path.join(HERE, 'Resource.App.cs'), 'w').write('\n'.join(lines))

# run-time table: aapt's names, with the designer value where the designer holds the name (and aapt's too
# where Resource.App.cs also holds the name, written in another case)
inv = {}
for (cls, n), v in existing.items():
    if cls in TYPES:
        inv[aapt_name(cls, n)] = v
with open(os.path.join(HERE, 'R.txt'), 'w') as f:
    for (t, n), v in sorted(aapt.items()):
        values = [v] if v in new.values() and inv.get((t, n), v) != v else []
        for value in values + [inv.get((t, n), v)]:
            f.write('int %s %s 0x%08x\n' % (t, n, value))
print(len(new), 'new ids;', len(aapt), 'names in R.txt')
