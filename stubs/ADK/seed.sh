#!/bin/sh
# Stand-in for an installed Windows ADK 8.1, for 008 (WinPEImageCreator) under Mono.
# Registers the kit folder beside this script (Kit/: the files and folders ADKSelection checks,
# with no real tools in them) in Mono's file registry, with the values ADKSelection reads:
#   HKLM\SOFTWARE\Wow6432Node\Microsoft\Windows Kits\Installed Roots  KitsRoot81 = <kit folder>
#   HKLM\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\<key>
#        DisplayName = Windows Assessment and Deployment Kit for Windows 8.1, BundleVersion
# Run as root (Mono keeps HKLM in /etc/mono/registry). Usage: seed.sh [kit folder]
# The program splits "KitsRoot81-<folder>" at '-', so the kit folder must have no '-' in its path.
set -e
KIT="${1:-$(cd "$(dirname "$0")" && pwd)/Kit}"
REG="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/wow6432node/microsoft"

mkdir -p "$REG/windows kits/installed roots"
cat > "$REG/windows kits/installed roots/values.xml" <<XML
<values>
<value name="KitsRoot81" type="string">$KIT\\</value>
</values>
XML

mkdir -p "$REG/windows/currentversion/uninstall/windowsadk81standin"
cat > "$REG/windows/currentversion/uninstall/windowsadk81standin/values.xml" <<XML
<values>
<value name="DisplayName" type="string">Windows Assessment and Deployment Kit for Windows 8.1</value>
<value name="BundleVersion" type="string">8.100.26866</value>
</values>
XML
