# Mail servers for FensaTec's tests, on 127.0.0.1 only: exim4 (SMTP, port 25) delivers local mail into
# /var/mail/fensatec, dovecot (POP3, port 110) serves it to the user fensatec (password fensatec).
# Both are stopped when .ci/run ends.
faltan=""
for p in exim4-daemon-light dovecot-pop3d; do dpkg -s "$p" >/dev/null 2>&1 || faltan="$faltan $p"; done
if [ -n "$faltan" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $faltan
fi
id fensatec >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin fensatec
echo "fensatec:fensatec" | chpasswd
# POP3 on 127.0.0.1 without TLS; "USER fensatec@127.0.0.1" logs in as the system user fensatec.
cat > /etc/dovecot/local.conf <<'FIN'
protocols = pop3
listen = 127.0.0.1
ssl = no
auth_username_format = %Ln
FIN
if [ ! -s /run/exim4/exim.pid ] || ! kill -0 "$(cat /run/exim4/exim.pid)" 2>/dev/null; then
  mkdir -p /run/exim4 && chown Debian-exim:Debian-exim /run/exim4
  update-exim4.conf
  exim4 -bd -q30m -oX 127.0.0.1.25 -oP /run/exim4/exim.pid
fi
if doveadm service status >/dev/null 2>&1; then doveadm reload; else dovecot; fi
for i in $(seq 1 30); do
  (exec 3<>/dev/tcp/127.0.0.1/25 && exec 4<>/dev/tcp/127.0.0.1/110) 2>/dev/null && break
  sleep 1
done
trap "kill \$(cat /run/exim4/exim.pid 2>/dev/null) 2>/dev/null || true; dovecot stop 2>/dev/null || true; $(trap -p EXIT | sed "s/^trap -- '\(.*\)' EXIT$/\1/")" EXIT
export ZENNEREX_TEST_CORREO="fensatec"
