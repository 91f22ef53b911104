#!/usr/bin/env bash
# Builds the solution and runs the tests under Xvfb (README). The tests get ALSA's null sound
# device: on a machine without a sound card, Mono's SystemSounds would otherwise spin.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build ICRSystem.sln
ALSA_CONFIG_PATH="$PWD/tests/asound.conf" xvfb-run -a mono \
    "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/ICRSystem.Tests.dll
