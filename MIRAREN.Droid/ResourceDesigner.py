#!/usr/bin/env python3
"""Writes the Resource class (Resource.Designer.cs) from aapt's R.txt; run by Resources.targets.

usage: ResourceDesigner.py R.txt RESOURCES_DIR NAMESPACE OUTPUT.cs

aapt takes only lowercase file names, so it was given Resources/ with lowercased names; a field
of a file resource takes the name the source file has (layout/GridMain.xml -> Layout.GridMain).
"""
import os
import sys

rtxt, resdir, namespace, output = sys.argv[1:5]

# R.txt type -> nested class, as Xamarin.Android names them; other types are capitalized.
CLASSES = {'anim': 'Animation', 'attr': 'Attribute', 'bool': 'Boolean', 'dimen': 'Dimension'}

source_names = {}
for folder, _, files in os.walk(resdir):
    res_type = os.path.basename(folder).split('-')[0]
    for f in files:
        name = f.split('.')[0]
        source_names[(res_type, name.lower())] = name

classes = {}
with open(rtxt) as lines:
    for line in lines:
        kind, res_type, name, value = line.strip().split(' ', 3)
        name = source_names.get((res_type, name), name)
        if kind == 'int[]':
            field = 'public static readonly int[] %s = new int[] %s;' % (name, value)
        else:
            field = 'public const int %s = %s;' % (name, value)
        classes.setdefault(CLASSES.get(res_type, res_type.capitalize()), []).append(field)

out = ['// Generated from aapt\'s R.txt by ResourceDesigner.py; do not edit.',
       'namespace %s' % namespace, '{', '\tpublic partial class Resource', '\t{']
for cls in sorted(classes):
    out += ['\t\tpublic partial class %s' % cls, '\t\t{']
    out += ['\t\t\t' + field for field in classes[cls]]
    out += ['\t\t}']
out += ['\t}', '}', '']
with open(output, 'w') as f:
    f.write('\n'.join(out))
