# Builds the site, sets up its database and serves it on port 8080.
mkdir -p src/bin
mcs -t:library -out:src/bin/Dhwani.dll -r:System.Web,System.Configuration,System.Data src/*.cs
service postgresql start
su postgres -c 'createuser -s root'
createdb dhwani && psql -q dhwani -f schema.sql
(cd src && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 >/dev/null 2>&1 &)
nginx -c $PWD/nginx.conf -p $PWD
