# A CUPS print queue "Zennerex" that prints to /dev/null. Mono's printing (page setup, preview,
# print dialogs) needs an installed printer with a PPD; the tests of RalveVo and RenbeTro go through it.
if ! command -v cupsd >/dev/null 2>&1 || ! command -v lpadmin >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends cups-daemon cups-client
fi
if ! lpstat -r 2>/dev/null | grep -q "scheduler is running"; then
  /usr/sbin/cupsd
  for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -q "scheduler is running" && break; sleep 1; done
fi
if ! lpstat -p Zennerex >/dev/null 2>&1; then
  ppd=$(mktemp --suffix=.ppd)
  cat > "$ppd" <<'EOF'
*PPD-Adobe: "4.3"
*FormatVersion: "4.3"
*FileVersion: "1.0"
*LanguageVersion: English
*LanguageEncoding: ISOLatin1
*PCFileName: "NULA.PPD"
*Manufacturer: "Zennerex"
*Product: "(Nula)"
*ModelName: "Impresora nula"
*ShortNickName: "Impresora nula"
*NickName: "Impresora nula"
*PSVersion: "(3010.000) 0"
*LanguageLevel: "3"
*ColorDevice: False
*DefaultColorSpace: Gray
*OpenUI *PageSize: PickOne
*DefaultPageSize: A4
*PageSize A4/A4: "<</PageSize[595 842]>>setpagedevice"
*CloseUI: *PageSize
*OpenUI *PageRegion: PickOne
*DefaultPageRegion: A4
*PageRegion A4/A4: "<</PageSize[595 842]>>setpagedevice"
*CloseUI: *PageRegion
*DefaultImageableArea: A4
*ImageableArea A4/A4: "18 18 577 824"
*DefaultPaperDimension: A4
*PaperDimension A4/A4: "595 842"
*OpenUI *Resolution: PickOne
*DefaultResolution: 300dpi
*Resolution 300dpi/300 dpi: ""
*CloseUI: *Resolution
*OpenUI *InputSlot: PickOne
*DefaultInputSlot: Auto
*InputSlot Auto/Auto: ""
*CloseUI: *InputSlot
EOF
  lpadmin -p Zennerex -E -v file:///dev/null -P "$ppd" 2>/dev/null
  rm -f "$ppd"
fi
lpadmin -d Zennerex
