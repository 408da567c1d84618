#!/usr/bin/env bash
# Builds RoverBTUSW if needed and starts it under Mono: from its output folder (EULADialog reads
# the license.properties template from the working folder), with the stand-ins of stubs/ on PATH
# and Mono's registry store where stubs/rover writes. Usage: ./start.sh [sketch.rvr]
set -eu
here=$(cd "$(dirname "$0")" && pwd)
export ROVER_HOME=${ROVER_HOME:-$HOME/.rover-standin}
export MONO_REGISTRY_PATH=${MONO_REGISTRY_PATH:-$ROVER_HOME/registry}
export MONO_IOMAP=all
export PATH="$here/stubs:$PATH"
dotnet build -nologo -v q "$here/src" >/dev/null
sketch=${1:+$(realpath -m -- "$1")}
cd "$here/src/bin/Debug/net48"
exec mono RoverBTUSW.exe ${sketch:+"$sketch"}
