# Sourced by scripts/test.sh and scripts/start.sh: installs and starts what the program needs.
# Mono, MariaDB and Xvfb from Debian's packages; the schema is loaded when the database is
# missing (or always, with SIBAJA_RESET_DB=1); the REST stand-in (stubs/RestServer) is started.
set -e
cd "$(dirname "${BASH_SOURCE[0]}")/.."
need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v mysqld >/dev/null || need+=(mariadb-server)
command -v Xvfb >/dev/null || need+=(xvfb xauth)
[ -f /usr/share/fonts/truetype/dejavu/DejaVuSans.ttf ] || need+=(fonts-dejavu-core)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

if ! mysqladmin ping --silent 2>/dev/null; then
  service mariadb start >/dev/null || (mysqld_safe >/dev/null 2>&1 &)
  for _ in $(seq 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
if [ "${SIBAJA_RESET_DB:-0}" = 1 ] || ! mysql -e "USE sibaja" 2>/dev/null; then
  mysql < db/schema.sql
fi

if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)
  sleep 1
fi
export MONO_IOMAP=all

mkdir -p var
if ! (exec 3<>/dev/tcp/127.0.0.1/5055) 2>/dev/null; then
  dotnet build stubs/RestServer -v q -nologo >/dev/null
  (SIBAJA_FILES=var/files nohup dotnet stubs/RestServer/bin/Debug/net10.0/RestServer.dll --urls http://localhost:5055 > var/rest.log 2>&1 &)
  for _ in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/5055) 2>/dev/null && break; sleep 1; done
fi
