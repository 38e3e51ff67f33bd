#!/bin/sh
# Stand-in for what Windows does at boot: it writes the registry key
# HKLM\HARDWARE\DESCRIPTION\System\CentralProcessor\0 (ProcessorNameString, ~MHz) that MainForm reads,
# from what this machine reports, into Mono's file-backed registry: $MONO_REGISTRY_PATH/LocalMachine
# when that variable is set, else Mono's machine store /etc/mono/registry/LocalMachine.
set -e
cpu=$(LC_ALL=C lscpu)
name=$(printf '%s\n' "$cpu" | sed -n 's/^Model name: *//p' | head -n 1)
mhz=$(printf '%s\n' "$cpu" | sed -n 's/^CPU max MHz: *//p' | head -n 1)
[ -n "$mhz" ] || mhz=$(sed -n 's/^cpu MHz[[:space:]]*: *//p' /proc/cpuinfo | head -n 1)
mhz=${mhz%%.*}
key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/hardware/description/system/centralprocessor/0"
mkdir -p "$key"
printf '<values>\n<value name="ProcessorNameString"\ntype="string">%s</value>\n<value name="~MHz"\ntype="int">%d</value>\n</values>\n' \
    "$(printf '%s' "$name" | sed 's/&/\&amp;/g; s/</\&lt;/g; s/>/\&gt;/g')" "${mhz:-0}" > "$key/values.xml"
