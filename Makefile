start:
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:src/bin/Telerik.Web.UI.dll stubs/Telerik.Web.UI.cs
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -p $(CURDIR) -c nginx.conf
