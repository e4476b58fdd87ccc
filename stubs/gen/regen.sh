#!/bin/sh
# Regenerates the native stand-in (stubs/core.*.g.cs) for every file the toolkit builds (toolkit/parts/*.props):
# native placeholder types and the native functions their call sites name, where no file defines them yet.
set -e
cd "$(git rev-parse --show-toplevel)"
dotnet build stubs/gen/StandInGenerator.csproj -c Release -o /tmp/standin-gen -v q -nologo >/dev/null
list=$(mktemp)
for p in toolkit/parts/*.props; do grep -oP 'Include="\.\./\K[^"]+' $p | sed 's#/\*\*/\*\.cs$##' >> $list; done
grep -v '^stubs' $list > $list.2; mv $list.2 $list
find stubs -name '*.cs' ! -name 'core.*.g.cs' ! -path 'stubs/gen/*' >> $list
dotnet /tmp/standin-gen/StandInGenerator.dll $list --holders stubs/gen/holders.txt --out stubs --tag core
