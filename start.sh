#!/usr/bin/env bash
# 启动：构建启动器，在输出目录 out/ 中用 Mono 运行它；没有显示器时在 Xvfb 下运行。
set -e
cd "$(dirname "$0")"
dotnet build src -c Release -o out -nologo -v q
# 注册表在 out/registry；新建时写入运行本启动器的机器已有的 .NET 2.0
ndp="out/registry/LocalMachine/software/microsoft/net framework setup/ndp"
if [ ! -d "$ndp" ]; then
    mkdir -p "$ndp/v2.0.50727"
    echo '<values><value name="Version" type="string">2.0.50727.4927</value></values>' > "$ndp/v2.0.50727/values.xml"
fi
cd out
export MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/registry"
if [ -n "$DISPLAY" ]; then
    mono Run.exe
else
    xvfb-run -a mono Run.exe
fi
