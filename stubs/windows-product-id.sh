#!/usr/bin/env bash
# Stand-in for the Windows host's ProductId. FrontPage reads it from HKLM
# Software\Microsoft\Windows NT\CurrentVersion, value ProductId (getProductID); Windows holds it,
# Mono's registry does not. This writes one into Mono's machine registry (/etc/mono/registry, or the
# folder named by MONO_REGISTRY_PATH) where there is none, made from /etc/machine-id so that it is the
# same at every start. It registers nothing: the program still asks for the vendor's unlock code.
set -euo pipefail
digits=$(tr -dc '0-9a-f' < /etc/machine-id | tr 'abcdef' '012345' | head -c 20)
productId="${digits:0:5}-${digits:5:5}-${digits:10:5}-${digits:15:5}"
csharp -e "var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@\"Software\Microsoft\Windows NT\CurrentVersion\");
if (key.GetValue(\"ProductId\") == null) key.SetValue(\"ProductId\", \"$productId\");
key.Close();"
