#!/bin/sh
# Start of PelbeRo here: records the uninstaller stand-in as the current user's OneDrive
# uninstall command in Mono's registry store, then starts the built PelbeRo.exe with mono.
root=$(cd "$(dirname "$0")/.." && pwd)
key="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/uninstall/onedrivesetup.exe"
mkdir -p "$key"
cat > "$key/values.xml" <<XML
<values>
<value name="UninstallString" type="string">$root/stubs/OneDriveSetup.sh /uninstall /peruser</value>
</values>
XML
exec mono "$root/PelbeRo/bin/Debug/net48/PelbeRo.exe"
