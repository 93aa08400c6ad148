SITE = src/Css_Js_Jquery

all: $(SITE)/bin/EventAggregatorExample.dll

$(SITE)/bin/EventAggregatorExample.dll: $(shell find src -name '*.cs')
	mkdir -p $(SITE)/bin
	mcs -target:library -r:System.Web -out:$@ $^

run: all
	fastcgi-mono-server4 /applications=/:$(CURDIR)/$(SITE) /socket=tcp:127.0.0.1:9000 & \
	nginx -p $(CURDIR)/$(SITE)/ -e stderr -c $(CURDIR)/nginx.conf

.PHONY: all run test

test: all
	mcs -out:tests/EventAggregatorTests.exe tests/EventAggregatorTests.cs src/EventAggregator.cs src/Login.cs
	{ mono tests/EventAggregatorTests.exe || echo fail; sh tests/site.sh || echo fail; } | \
	awk '{ print } /^pass/ { p++ } /^fail/ { f++ } END { print p + 0 " passed, " f + 0 " failed"; exit f > 0 }'
