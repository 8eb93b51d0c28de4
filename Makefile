PORT = 8080
FCGI = 9000
RUN = wait

build:
	mkdir -p src/bin
	mcs -target:library -r:System.Web -out:src/bin/FT.dll stubs/*.cs

# Serves src/ on http://127.0.0.1:$(PORT)/ until stopped, or until $(RUN) ends.
start: build
	sed 's/8080/$(PORT)/;s/9000/$(FCGI)/' nginx.conf > /tmp/dpnav-$(PORT).conf
	fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:$(FCGI) & f=$$!; \
	nginx -p $(CURDIR)/ -c /tmp/dpnav-$(PORT).conf & n=$$!; \
	trap 'kill $$f $$n 2>/dev/null' EXIT INT TERM; $(RUN)

test:
	$(MAKE) --no-print-directory start PORT=8081 FCGI=9001 RUN='sh tests/links.sh 8081'
