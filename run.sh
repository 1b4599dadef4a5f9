# Serves the site at http://localhost:8080/.
a=src/PrinoLix/DBImage/App_Data
[ -f $a/WADB.sqlite ] || sqlite3 $a/WADB.sqlite < $a/schema.sql
nginx -p "$PWD/" -c nginx.conf
exec fastcgi-mono-server4 /applications=/:"$PWD"/src/PrinoLix/DBImage /socket=tcp:127.0.0.1:9000
