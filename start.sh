#!/usr/bin/env bash
# 启动：构建启动器，在输出目录 out/ 中用 Mono 运行它；没有显示器时在 Xvfb 下运行。
# 主程序、.NET 安装程序和更新服务器由 stubs/ 中的替身和本机的静态文件服务器代替。
set -e
cd "$(dirname "$0")"
config() { sed -n "s/.*static string $1 = \"\(.*\)\";.*/\1/p" src/ConfigInfo.cs; }
# URL 在更新服务器目录 out/server 中对应的文件
served() { local rest="${1#*://}"; echo "out/server/${rest#*/}"; }
host() { local rest="${1#*://}"; echo "${rest%%/*}"; }
stub() { dotnet build "stubs/$1" -c Release -o "out/stubs/$2" -nologo -v q "${@:3}" > /dev/null; }
main=$(config BinMainFileName)
update_url=$(config UpdateCheckUrl)
installer_url=$(config DotNetDownLoadUrl)
dotnet build src -c Release -o out -nologo -v q
# 注册表在 out/registry；新建时写入运行本启动器的机器已有的 .NET 2.0
ndp="out/registry/LocalMachine/software/microsoft/net framework setup/ndp"
if [ ! -d "$ndp" ]; then
    mkdir -p "$ndp/v2.0.50727"
    echo '<values><value name="Version" type="string">2.0.50727.4927</value></values>' > "$ndp/v2.0.50727/values.xml"
fi
# 主程序替身 1.0.0.0；已有时保留（可能是装好的更新）
if [ ! -f "out/Bin/$main" ]; then
    stub MainProgram main-1.0 -p:Version=1.0.0.0
    mkdir -p out/Bin
    cp out/stubs/main-1.0/MainProgram.exe "out/Bin/$main"
fi
# 更新服务器：update.txt 和装有主程序替身 2.0.0.0 的更新包
stub MainProgram main-2.0 -p:Version=2.0.0.0
rm -rf out/stubs/update && mkdir -p out/stubs/update/Bin "$(dirname "$(served "$update_url")")"
cp out/stubs/main-2.0/MainProgram.exe "out/stubs/update/Bin/$main"
package_url="${update_url%/*}/update_2.0.0.0.zip"
(cd out/stubs/update && python3 -m zipfile -c "$OLDPWD/$(served "$package_url")" Bin)
printf 'version|2.0.0.0\r\nupdate_explain|%s\r\nupdate_package|%s\r\n' "新版本 2.0.0.0：修正了若干问题，是否更新？" "$package_url" > "$(served "$update_url")"
# .NET 4.0 安装程序替身，放在 DotNetDownLoadUrl 的路径上
stub DotNetInstaller installer
mkdir -p "$(dirname "$(served "$installer_url")")"
cp out/stubs/installer/DotNetInstaller.exe "$(served "$installer_url")"
# hosts 把 ConfigInfo 中 URL 的主机名指向本机
for name in $(host "$update_url") $(host "$package_url") $(host "$installer_url"); do
    grep -q "^127.0.0.1 $name\$" /etc/hosts || echo "127.0.0.1 $name" >> /etc/hosts
done
python3 -m http.server 80 --bind 127.0.0.1 --directory out/server > out/server.log 2>&1 &
trap "kill $!" EXIT
cd out
export MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/registry"
if [ -n "$DISPLAY" ]; then
    mono Run.exe
else
    xvfb-run -a mono Run.exe
fi
