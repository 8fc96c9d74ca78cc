#!/usr/bin/env bash
# Stand-in for the FS Manager scoring system's database server (not the real one): installs
# MariaDB if needed, starts it on 127.0.0.1:3306, creates the login fsm / fsm-losen and loads
# stubs/fsmanager.sql, a sample competition database in the form the program's queries read.
set -e
here=$(dirname "$(readlink -f "$0")")
if ! command -v mariadbd >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
  (setsid mariadbd --user=mysql --bind-address=127.0.0.1 --port=3306 >/tmp/fsmanager-db.log 2>&1 &)
  for i in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -uroot -e "CREATE USER IF NOT EXISTS 'fsm'@'%' IDENTIFIED BY 'fsm-losen'; GRANT ALL ON *.* TO 'fsm'@'%';"
mariadb -uroot < "$here/fsmanager.sql"
echo "FS Manager stand-in: 127.0.0.1:3306, login fsm / fsm-losen, database fsm_vinterpokalen"
