#!/usr/bin/env bash
# Builds, tests and starts the programs on Linux under Mono.
#   ./run.sh test     installs what is missing, builds everything, runs the tests under Xvfb
#   ./run.sh mdcv2    builds if needed, starts the device stand-in and the serial line, runs MDCv2
#   ./run.sh update   the same for the firmware updater (MDCv2Update)
set -euo pipefail
cd "$(dirname "$0")"

install() {
    local need=()
    command -v mono >/dev/null || need+=(mono-complete)
    command -v socat >/dev/null || need+=(socat)
    command -v xvfb-run >/dev/null || need+=(xvfb xauth)
    command -v gcc >/dev/null || need+=(gcc)
    [ ${#need[@]} -eq 0 ] && return
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
}

build() {
    dotnet build MDCv2.slnx -nologo -v q
}

built() {
    [ -f bin/MDCv2.exe ] && [ -f bin/MDCv2Update.exe ] && [ -f stubs/Device/bin/MdcDevice.exe ] || build
}

case "${1:-}" in
    test)
        install
        build
        runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net4*/xunit.console.exe | tail -n 1)
        result=0
        rm -f tests/bin/results.xml
        # The tests save the program's settings into a folder of their own.
        XDG_CONFIG_HOME=$(mktemp -d) xvfb-run -a -s "-screen 0 1280x1024x24" stubs/with-device.sh \
            mono "$runner" tests/bin/MDCv2.Tests.dll -noshadow -parallel none -xml tests/bin/results.xml || result=$?
        passed=$(grep -o 'result="Pass"' tests/bin/results.xml 2>/dev/null | wc -l || true)
        failed=$(grep -o 'result="Fail"' tests/bin/results.xml 2>/dev/null | wc -l || true)
        echo "$passed passed, $failed failed"
        [ "$passed" -gt 0 ] || result=1
        exit $result
        ;;
    mdcv2)
        built
        # A first start points the Ethernet connection at the stand-in on this machine.
        settings="${XDG_CONFIG_HOME:-$HOME/.config}/MDCv2/UserSetting.ini"
        if [ ! -f "$settings" ]; then
            mkdir -p "$(dirname "$settings")"
            echo "Ip=127.0.0.1" > "$settings"
        fi
        # The Firmware update button starts bin/MDCv2Update.exe by a Windows path; Mono then
        # looks for its libraries beside the path's first part, so they are named here.
        MONO_PATH="$PWD/bin" exec stubs/with-device.sh mono bin/MDCv2.exe
        ;;
    update)
        built
        exec stubs/with-device.sh mono bin/MDCv2Update.exe
        ;;
    *)
        sed -n '2,5p' "$0"
        exit 2
        ;;
esac
