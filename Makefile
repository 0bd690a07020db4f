# iFOG Monitor under Mono: make test (build and run the tests), make run (the program with the device stand-in)
PORT ?= /tmp/ifog-gyro
PRELOAD = $(CURDIR)/stubs/ptyserial.so

build: $(PRELOAD)
	dotnet build src

$(PRELOAD): stubs/ptyserial.c
	gcc -shared -fPIC -o $@ $< -ldl

test: $(PRELOAD)
	LD_PRELOAD=$(PRELOAD) XDG_DATA_HOME=$(CURDIR)/tests/bin/data xvfb-run -a sh -c 'jwm 2>/dev/null & dotnet test tests'

run: build
	stubs/ifog-device $(PORT) & \
	LD_PRELOAD=$(PRELOAD) mono src/bin/Debug/net48/iFOGMonitor.exe; \
	kill $$!
