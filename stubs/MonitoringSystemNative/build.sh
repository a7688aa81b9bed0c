#!/bin/bash
# Builds the stand-in for the camera maker's SDK (MonitoringSystemNative.dll) and its cameras:
# <outdir>/libMonitoringSystemNative.so plus the default camera table cameras.conf beside it.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
out="${1:-.}"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -fvisibility=hidden -pthread -o "$out/libMonitoringSystemNative.so" \
    "$here/camera.c" "$here/media.c" "$here/record.c" -lm -ldl
cp "$here/cameras.conf" "$out/cameras.conf"
