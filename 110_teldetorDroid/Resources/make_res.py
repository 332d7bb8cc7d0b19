#!/usr/bin/env python3
"""Writes the app's resources in their plainest form from what the code uses: each layout holds the
views that the code looks up in it, each menu the items the code handles; strings, colours, styles,
bools, animations and placeholder drawables by name. Run once; make_ids.sh then gives the C# ids."""
import os, re, glob
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
PART = os.path.dirname(HERE)
SRC = [os.path.join(PART, 'src'), os.path.join(os.path.dirname(PART), '111_teldetorDroid', 'src')]
RES = os.path.join(HERE, 'res')

files = {}
for d in SRC:
    for p in glob.glob(os.path.join(d, '**', '*.cs'), recursive=True):
        if 'Resource.' in os.path.basename(p) and 'designer' in p.lower():
            continue
        files[p] = open(p, encoding='utf-8-sig').read()

# names the designer files already hold (library ids) keep their values
existing = {}
for p in glob.glob(os.path.join(PART, 'src', 'Resource*.cs')):
    cls = None
    for line in open(p, encoding='utf-8-sig'):
        m = re.match(r'\s*public (?:partial )?class (\w+)', line)
        if m:
            cls = m.group(1)
        m = re.match(r'\s*public (?:const|static) int (\w+) = (-?\d+);', line)
        if m and cls:
            existing.setdefault(cls, {})[m.group(1)] = int(m.group(2))

uses = {}
for p, s in files.items():
    for t, n in re.findall(r'(?:(?<![\w.])|(?<=teldetor\.Droid\.))Resource\.(\w+)\.(\w+)', s):
        uses.setdefault(t, set()).add(n)

JAVA = {  # C# view type -> element name the stand-in inflater resolves
    'RecyclerView': 'android.support.v7.widget.RecyclerView',
    'CardView': 'android.support.v7.widget.CardView',
    'Toolbar': 'android.support.v7.widget.Toolbar',
    'AppCompatAutoCompleteTextView': 'android.support.v7.widget.AppCompatAutoCompleteTextView',
    'DrawerLayout': 'android.support.v4.widget.DrawerLayout',
    'SwipeRefreshLayout': 'android.support.v4.widget.SwipeRefreshLayout',
    'ViewPager': 'android.support.v4.view.ViewPager',
    'BottomNavigationView': 'android.support.design.widget.BottomNavigationView',
    'LottieAnimationView': 'com.airbnb.lottie.LottieAnimationView',
    'SciChartSurface': 'SciChart.Charting.Visuals.SciChartSurface',
    'SciChartLegend': 'SciChart.Charting.Visuals.Legend.SciChartLegend',
    'WebView': 'android.webkit.WebView',
    'NonSwipableViewPager': 'teldetor.Droid.NonSwipableViewPager',
    'DynamicHeightGridView': 'teldetor.Droid.Views.DynamicHeightGridView',
}

def element(t):
    t = t.split('.')[-1]
    return JAVA.get(t, t)

layout_ids = {}   # layout -> {id: type}
menu_ids = {}     # menu -> [ids]
classes = {}      # class name -> file
for p, s in files.items():
    for c in re.findall(r'\bclass (\w+)', s):
        classes.setdefault(c, p)

def ids_of(s):
    found = {}
    for t, n in re.findall(r'FindViewById<([\w.]+)>\(\s*Resource\.Id\.(\w+)', s):
        found[n] = t
    for t, n in re.findall(r'\(([\w.]+)\)\s*[\w.]*FindViewById\(\s*Resource\.Id\.(\w+)', s):
        found.setdefault(n, t)
    for n in re.findall(r'FindViewById\(\s*Resource\.Id\.(\w+)', s):
        found.setdefault(n, 'View')
    for n in re.findall(r'(?:OnClick|SetText|SetTextToControl)\([^;]*?Resource\.Id\.(\w+)', s):
        found.setdefault(n, 'TextView')
    for n in re.findall(r'Resource\.Id\.(\w+)', s):
        found.setdefault(n, None)
    return found

menu_item_ids = set()
for p, s in files.items():
    for n in re.findall(r'(?:ItemId\s*==\s*|case\s+|FindItem\()Resource\.Id\.(\w+)', s):
        menu_item_ids.add(n)

# menu items whose action view or submenu the code uses
action_views = {}
sub_menus = set()
for p, s in files.items():
    for item, body in re.findall(r'FindItem\(Resource\.Id\.(\w+)\)\.ActionView\.FindViewById<(\w+)>\(Resource\.Id\.(\w+)', s) and \
            [(a, (b, c)) for a, b, c in re.findall(r'FindItem\(Resource\.Id\.(\w+)\)\.ActionView\.FindViewById<(\w+)>\(Resource\.Id\.(\w+)', s)]:
        action_views.setdefault(item, {})[body[1]] = body[0]
    sub_menus.update(re.findall(r'FindItem\(Resource\.Id\.(\w+)\)\.SubMenu', s))

for p, s in files.items():
    ids = ids_of(s)
    layouts = re.findall(r'Resource\.Layout\.(\w+)', s)
    menus = re.findall(r'Resource\.Menu\.(\w+)', s)
    for m in menus:
        menu_ids.setdefault(m, [])
        for n in ids:
            if n in menu_item_ids and n not in menu_ids[m]:
                menu_ids[m].append(n)
    for l in layouts:
        d = layout_ids.setdefault(l, {})
        for n, t in ids.items():
            if n in menu_item_ids:
                continue
            d.setdefault(n, t)
        # view holders / views built from this layout look their ids up in the layout too
        for m in re.finditer(r'Resource\.Layout\.' + l + r'\b', s):
            tail = s[m.end():m.end() + 400]
            for c in re.findall(r'new (\w+)\(', s[max(0, m.start() - 200):m.end()] + tail.split(';')[0] + ';' + ';'.join(tail.split(';')[1:3])):
                if c in classes and classes[c] != p:
                    for n, t in ids_of(files[classes[c]]).items():
                        if n not in menu_item_ids:
                            d.setdefault(n, t)
    # a screen without a layout of its own uses its base class's layout
    if not layouts:
        for base in re.findall(r'class \w+(?:<[^>]*>)?\s*:\s*(\w+)', s):
            f = classes.get(base)
            if f:
                for l in re.findall(r'override int LayoutId\s*=>\s*Resource\.Layout\.(\w+)', files[f]):
                    for n, t in ids.items():
                        if n not in menu_item_ids:
                            layout_ids.setdefault(l, {}).setdefault(n, t)
    # helpers built here that look ids up in this screen's views, and have no layout of their own
    for c in set(re.findall(r'new (\w+)\(', s)):
        f = classes.get(c)
        if f and f != p and not re.search(r'Resource\.Layout\.', files[f]):
            for l in layouts:
                for n, t in ids_of(files[f]).items():
                    if n not in menu_item_ids:
                        layout_ids.setdefault(l, {}).setdefault(n, t)
    # activities: the base class looks up the toolbar
    if re.search(r'override int LayoutId', s) and not re.search(r'override int ToolbarLayoutId', s):
        for l in re.findall(r'override int LayoutId\s*=>\s*Resource\.Layout\.(\w+)', s):
            layout_ids.setdefault(l, {}).setdefault('toolbar', 'Toolbar')

def typed(n, t):
    if t:
        return t
    if 'oolbar' in n:
        return 'Toolbar'
    return 'FrameLayout'

def w(path, text):
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with open(path, 'w') as f:
        f.write(text)

A = 'xmlns:android="http://schemas.android.com/apk/res/android"'
placed = set()
for l in sorted(uses.get('Layout', set())):
    views = layout_ids.get(l, {})
    body = ''.join('    <%s android:id="@+id/%s" android:layout_width="wrap_content" android:layout_height="wrap_content" />\n'
                   % (element(typed(n, t)), n) for n, t in sorted(views.items()))
    placed.update(views)
    w(os.path.join(RES, 'layout', l.lower() + '.xml'),
      '<?xml version="1.0" encoding="utf-8"?>\n<LinearLayout %s android:orientation="vertical" android:layout_width="match_parent" android:layout_height="match_parent">\n%s</LinearLayout>\n' % (A, body))
for m in sorted(uses.get('Menu', set())):
    items = menu_ids.get(m, [])
    placed.update(items)
    def item(n):
        extra = ' android:actionLayout="@layout/action_%s"' % n.lower() if n in action_views else ''
        if n in sub_menus:
            return '    <item android:id="@+id/%s" android:title="%s"%s>\n        <menu />\n    </item>\n' % (n, n, extra)
        return '    <item android:id="@+id/%s" android:title="%s"%s />\n' % (n, n, extra)
    body = ''.join(item(n) for n in items)
    w(os.path.join(RES, 'menu', m.lower() + '.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<menu %s>\n%s</menu>\n' % (A, body))
for n, views in action_views.items():
    placed.update(views)
    w(os.path.join(RES, 'layout', 'action_' + n.lower() + '.xml'),
      '<?xml version="1.0" encoding="utf-8"?>\n<LinearLayout %s android:layout_width="wrap_content" android:layout_height="wrap_content">\n%s</LinearLayout>\n'
      % (A, ''.join('    <%s android:id="@+id/%s" android:layout_width="wrap_content" android:layout_height="wrap_content" />\n' % (element(t), v) for v, t in sorted(views.items()))))
rest = sorted(uses.get('Id', set()) - placed)
w(os.path.join(RES, 'values', 'ids.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<resources>\n%s</resources>\n'
  % ''.join('    <item type="id" name="%s" />\n' % n for n in sorted(set(uses.get('Id', set())) | placed)))
w(os.path.join(RES, 'values', 'strings.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<resources>\n    <string name="app_name">teldetor</string>\n%s</resources>\n'
  % ''.join('    <string name="%s">%s</string>\n' % (n, escape(n)) for n in sorted(uses.get('String', set()))))
w(os.path.join(RES, 'values', 'colors.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<resources>\n%s</resources>\n'
  % ''.join('    <color name="%s">%s</color>\n' % (n, '#00000000' if n == 'transparent' else '#FF000000') for n in sorted(uses.get('Color', set()))))
w(os.path.join(RES, 'values', 'bools.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<resources>\n%s</resources>\n'
  % ''.join('    <bool name="%s">false</bool>\n' % n for n in sorted(uses.get('Boolean', set()))))
styles = set(uses.get('Style', set())) | {'X_Theme', 'X_Theme_Splash'}
w(os.path.join(RES, 'values', 'styles.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<resources>\n%s</resources>\n'
  % ''.join('    <style name="%s" parent="" />\n' % n.replace('_', '.') for n in sorted(styles)))
for n in sorted(uses.get('Animation', set()) | uses.get('Anim', set())):
    w(os.path.join(RES, 'anim', n.lower() + '.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<set %s />\n' % A)
for n in sorted(uses.get('Drawable', set())):
    w(os.path.join(RES, 'drawable', n.lower() + '.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<shape %s />\n' % A)
# public.xml pins each type to a type id (0x7f20 upward) that the designer files' library ids do not use,
# so aapt's new ids never meet them
pub = []
types_present = []
for t, d, ext in (('anim', 'anim', '.xml'), ('bool', None, None), ('color', None, None), ('drawable', 'drawable', '.xml'),
                  ('id', None, None), ('layout', 'layout', '.xml'), ('menu', 'menu', '.xml'), ('string', None, None), ('style', None, None)):
    types_present.append(t)
first = {
    'anim': sorted(n.lower() for n in uses.get('Animation', set()) | uses.get('Anim', set())),
    'bool': sorted(uses.get('Boolean', set())),
    'color': sorted(uses.get('Color', set())),
    'drawable': sorted(n.lower() for n in uses.get('Drawable', set())),
    'id': sorted(set(uses.get('Id', set())) | placed),
    'layout': sorted(n.lower() for n in uses.get('Layout', set())),
    'menu': sorted(n.lower() for n in uses.get('Menu', set())),
    'string': ['app_name'],
    'style': sorted(n.replace('_', '.') for n in styles),
}
for i, t in enumerate(types_present):
    if first[t]:
        pub.append('    <public type="%s" name="%s" id="0x7f%02x0000" />\n' % (t, first[t][0], 0x20 + i))
w(os.path.join(RES, 'values', 'public.xml'), '<?xml version="1.0" encoding="utf-8"?>\n<resources>\n%s</resources>\n' % ''.join(pub))
print('alone:', ' '.join(rest))
print('layouts', len(uses.get('Layout', ())), 'menus', len(uses.get('Menu', ())), 'ids placed', len(placed), 'ids alone', len(rest))
