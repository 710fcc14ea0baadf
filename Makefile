src/bin/WA.dll: $(shell find src -name '*.cs')
	mkdir -p src/bin
	mcs -t:library -out:$@ -r:System.Web,System.Data,Mono.Data.Sqlite $^

src/App_Data/WA.db:
	sqlite3 $@ < src/App_Data/WA.sql

run: src/bin/WA.dll src/App_Data/WA.db
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf -g 'daemon off;'

deps:
	apt-get update
	apt-get install -y mono-mcs mono-fastcgi-server4 nginx sqlite3 curl
