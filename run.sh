#!/usr/bin/env bash
# Builds, tests and starts the books program, and starts or stops its MariaDB server.
#   bash run.sh test      install what is missing, build, run the tests against a new database
#   bash run.sh start     install what is missing, build, start the database, then the program
#   bash run.sh start-update   the same, with the update server's stand-in (stubs/update_server.py)
#   bash run.sh db-start  start the database alone (data in .db/data), load the schema, make the user
#   bash run.sh db-stop   stop it again by its pid
set -e
cd "$(dirname "$0")"
ROOT=$PWD
DB_DIR=${DB_DIR:-$ROOT/.db/data}
OUT=$ROOT/src/bin/Debug/net48
# The user that connection.xml names; the program connects with this password.
DB_USER=$(sed -n 's:.*<username>\(.*\)</username>.*:\1:p' src/connection.xml)
DB_PASSWORD=DB_PASSWORD

install() {
  local sudo=
  [ "$(id -u)" = 0 ] || sudo=sudo
  if ! command -v mono >/dev/null || ! command -v mariadbd >/dev/null || ! command -v xvfb-run >/dev/null \
     || [ ! -f /usr/lib/mono/4.5/System.Windows.Forms.dll ] || [ ! -f /usr/lib/mono/4.5/Facades/netstandard.dll ]; then
    $sudo apt-get update
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y --no-install-recommends \
      mono-devel libmono-system-windows-forms4.0-cil xvfb xauth mariadb-server
  fi
}

db_start() {
  mkdir -p "$DB_DIR"
  if [ ! -d "$DB_DIR/mysql" ]; then
    mariadb-install-db --no-defaults --datadir="$DB_DIR" --user="$(id -un)" >"$DB_DIR/install.log" 2>&1
  fi
  setsid mariadbd --no-defaults --datadir="$DB_DIR" --socket="$DB_DIR/sock" --port=3306 --bind-address=127.0.0.1 \
    --user="$(id -un)" --pid-file="$DB_DIR/pid" --character-set-server=utf8mb4 >"$DB_DIR/server.log" 2>&1 < /dev/null &
  for i in $(seq 60); do
    mariadb --no-defaults --socket="$DB_DIR/sock" -u "$(id -un)" -e 'SELECT 1' >/dev/null 2>&1 && break
    sleep 0.5
  done
  mariadb --no-defaults --socket="$DB_DIR/sock" -u "$(id -un)" <<SQL
SOURCE $ROOT/src/books.sql;
CREATE USER IF NOT EXISTS '$DB_USER'@'127.0.0.1' IDENTIFIED BY '$DB_PASSWORD';
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASSWORD';
GRANT ALL ON books.* TO '$DB_USER'@'127.0.0.1';
GRANT ALL ON books.* TO '$DB_USER'@'localhost';
SQL
}

db_stop() {
  [ -f "$DB_DIR/pid" ] || return 0
  local pid
  pid=$(cat "$DB_DIR/pid")
  kill "$pid" 2>/dev/null || true
  while kill -0 "$pid" 2>/dev/null; do sleep 0.2; done
}

# Runs a command on the display there is, else on a new Xvfb one.
on_display() {
  if [ -n "$DISPLAY" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi
}

case "$1" in
  test)
    install
    DB_DIR=$ROOT/.db/test
    db_stop
    rm -rf "$DB_DIR"
    db_start
    trap db_stop EXIT
    on_display dotnet test tests/books.Tests.csproj
    ;;
  start|start-update)
    install
    dotnet build src/books.csproj
    db_start
    trap db_stop EXIT
    if [ "$1" = start-update ]; then
      # The update server's stand-in, reached through the proxy setting.
      python3 stubs/update_server.py 8080 &
      server=$!
      trap 'kill $server; db_stop' EXIT
      export http_proxy=http://127.0.0.1:8080
    fi
    cd "$OUT"
    on_display mono books.exe
    ;;
  db-start) db_start ;;
  db-stop) db_stop ;;
  *) sed -n '2,8p' "$0"; exit 2 ;;
esac
