#!/usr/bin/env bash
# Local mail servers for trying and testing the program's mail paths (loopback only).
#   scripts/mail-servers.sh start   installs what is missing (Debian: dovecot-pop3d, python3-aiosmtpd), starts both
#   scripts/mail-servers.sh stop    stops both
# POP3 (dovecot): 127.0.0.1:11110, SMTP with AUTH (aiosmtpd): 127.0.0.1:12525, no SSL.
# Account: user hr@localhost, password secret. SMTP delivers every mail it accepts into the one mailbox
# that dovecot serves (a Maildir under .run/mail/ in the checkout), so a sent mail can be fetched back.
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="$ROOT/.run"
POP3_PORT=11110
SMTP_PORT=12525
MAIL_USER="hr@localhost"
MAIL_PASS="secret"

install_missing() {
    local need=()
    [ -x /usr/sbin/dovecot ] && [ -e /usr/lib/dovecot/pop3 ] || need+=(dovecot-pop3d)
    /usr/bin/python3 -c 'import aiosmtpd' 2>/dev/null || need+=(python3-aiosmtpd)
    if [ ${#need[@]} -gt 0 ]; then
        local sudo=""
        [ "$(id -u)" -eq 0 ] || sudo="sudo"
        $sudo apt-get update -qq
        DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq --no-install-recommends "${need[@]}" >/dev/null
        # The package may start the system-wide dovecot; the program uses only ours.
        $sudo systemctl stop dovecot 2>/dev/null || true
    fi
}

wait_port() {
    for _ in $(seq 1 50); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.2
    done
    echo "mail-servers: nothing listens on 127.0.0.1:$1" >&2
    return 1
}

start() {
    install_missing
    stop >/dev/null 2>&1 || true
    mkdir -p "$RUN/dovecot" "$RUN/mail/Maildir/cur" "$RUN/mail/Maildir/new" "$RUN/mail/Maildir/tmp"
    echo '*' > "$RUN/.gitignore"
    echo "$MAIL_USER:{PLAIN}$MAIL_PASS" > "$RUN/dovecot/users"
    # Dovecot reads mail as a user other than root. As root: dovecot's own users run its processes, auth runs as
    # root (to read the account file wherever the checkout lies), the mailbox belongs to nobody and is reached
    # through a chroot. As another user: everything runs as that user.
    local users mail_ids mail_home
    if [ "$(id -u)" -eq 0 ]; then
        mail_ids="uid=$(id -u nobody) gid=$(id -g nobody)"
        mail_home="$RUN/mail/./"
        chown -R nobody:"$(id -gn nobody)" "$RUN/mail"
        users="valid_chroot_dirs = $RUN/mail
service auth {
  user = root
}"
    else
        mail_ids="uid=$(id -u) gid=$(id -g)"
        mail_home="$RUN/mail"
        users="default_internal_user = $(id -un)
default_internal_group = $(id -gn)
default_login_user = $(id -un)
service pop3-login {
  chroot =
}
service anvil {
  chroot =
}"
    fi
    cat > "$RUN/dovecot/dovecot.conf" <<CONF
protocols = pop3
listen = 127.0.0.1
base_dir = $RUN/dovecot/run
state_dir = $RUN/dovecot/state
log_path = $RUN/dovecot/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain login
first_valid_uid = 1
mail_location = maildir:~/Maildir
pop3_uidl_format = %08Xu%08Xv
passdb {
  driver = passwd-file
  args = scheme=PLAIN $RUN/dovecot/users
}
userdb {
  driver = static
  args = $mail_ids home=$mail_home
}
$users
service pop3-login {
  inet_listener pop3 {
    address = 127.0.0.1
    port = $POP3_PORT
  }
  inet_listener pop3s {
    port = 0
  }
}
CONF
    /usr/sbin/dovecot -c "$RUN/dovecot/dovecot.conf"

    nohup /usr/bin/python3 - "$SMTP_PORT" "$MAIL_USER" "$MAIL_PASS" "$RUN/mail/Maildir" >"$RUN/smtp.log" 2>&1 <<'PY' &
import mailbox, os, sys, time
from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

port, user, password, maildir = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]
owner = os.stat(maildir)

def authenticator(server, session, envelope, mechanism, auth_data):
    ok = auth_data.login.decode() == user and auth_data.password.decode() == password
    return AuthResult(success=ok, handled=False)

class Deliver:
    async def handle_DATA(self, server, session, envelope):
        box = mailbox.Maildir(maildir, create=False)
        key = box.add(envelope.original_content or envelope.content)
        os.chown(os.path.join(maildir, "new", key), owner.st_uid, owner.st_gid)
        return "250 OK delivered"

controller = Controller(Deliver(), hostname="127.0.0.1", port=port, authenticator=authenticator,
                        auth_required=True, auth_require_tls=False)
controller.start()
while True:
    time.sleep(3600)
PY
    echo $! > "$RUN/smtp.pid"
    wait_port "$POP3_PORT"
    wait_port "$SMTP_PORT"
    echo "mail-servers: POP3 127.0.0.1:$POP3_PORT, SMTP 127.0.0.1:$SMTP_PORT, account $MAIL_USER / $MAIL_PASS, mailbox $RUN/mail/Maildir"
}

stop() {
    # Dovecot's master leads its own process group (its pid file); the SMTP server has its pid file. Wait until
    # all of them are gone, so a following start finds the ports free.
    local pid
    if [ -f "$RUN/dovecot/run/master.pid" ]; then
        pid="$(cat "$RUN/dovecot/run/master.pid")"
        kill -- "-$pid" 2>/dev/null || true
        for _ in $(seq 1 50); do
            kill -0 -- "-$pid" 2>/dev/null || break
            sleep 0.2
        done
        rm -f "$RUN/dovecot/run/master.pid"
    fi
    if [ -f "$RUN/smtp.pid" ]; then
        pid="$(cat "$RUN/smtp.pid")"
        kill "$pid" 2>/dev/null || true
        for _ in $(seq 1 50); do
            kill -0 "$pid" 2>/dev/null || break
            sleep 0.2
        done
        rm -f "$RUN/smtp.pid"
    fi
    echo "mail-servers: stopped"
}

case "${1:-}" in
    start) start ;;
    stop) stop ;;
    *) echo "usage: $0 {start|stop}" >&2; exit 2 ;;
esac
