# MariaDB on this machine (127.0.0.1:3306) with the tests' database and user.
if ! mariadb-admin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
  (mariadbd-safe --user=mysql --bind-address=127.0.0.1 >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "CREATE DATABASE IF NOT EXISTS zennerex_test CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'zennerex'@'127.0.0.1' IDENTIFIED BY 'zennerex';
  CREATE USER IF NOT EXISTS 'zennerex'@'localhost' IDENTIFIED BY 'zennerex';
  GRANT ALL PRIVILEGES ON *.* TO 'zennerex'@'127.0.0.1';
  GRANT ALL PRIVILEGES ON *.* TO 'zennerex'@'localhost';"
export ZENNEREX_TEST_DB="Server=127.0.0.1;Port=3306;Database=zennerex_test;Uid=zennerex;Pwd=zennerex;"
