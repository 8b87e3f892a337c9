#!/usr/bin/env bash
# Starts MariaDB without a service manager (when it is not running), makes the databases anew, the TCP login
# that the host and the tests use (model/model on 127.0.0.1:3306), and loads db/schema.sql and db/procedures.sql.
set -euo pipefail
cd "$(dirname "$0")"
if ! mysqladmin ping --silent 2>/dev/null; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe --user=mysql >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mysqladmin ping --silent 2>/dev/null && break; sleep 1; done
fi
mysql -uroot <<'SQL'
DROP DATABASE IF EXISTS ZENLEREN; DROP DATABASE IF EXISTS ZENLEREN_DDXT; DROP DATABASE IF EXISTS CRM;
CREATE DATABASE ZENLEREN CHARACTER SET utf8mb4; CREATE DATABASE ZENLEREN_DDXT CHARACTER SET utf8mb4; CREATE DATABASE CRM CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'model'@'127.0.0.1' IDENTIFIED BY 'model';
CREATE USER IF NOT EXISTS 'model'@'localhost' IDENTIFIED BY 'model';
GRANT ALL ON *.* TO 'model'@'127.0.0.1'; GRANT ALL ON *.* TO 'model'@'localhost';
SQL
for f in schema.sql procedures.sql; do
  [ -f "$f" ] && mysql -uroot --default-character-set=utf8mb4 ZENLEREN < "$f"
done
echo "database loaded"
