#!/bin/sh
# Stand-in for the OneDrive uninstaller (OneDriveSetup.exe), which can't be had here:
# it prints the arguments it got and exits 0.
echo "OneDriveSetup stand-in: $*"
