MCS = mkdir -p bin && mcs -r:Microsoft.VisualBasic -out:$@ $^

all: bin/example.exe bin/libadvapi32.so

test: bin/tests.exe bin/libadvapi32.so
	mono bin/tests.exe

bin/example.exe: src/*.cs example/Example.cs
	$(MCS)

bin/tests.exe: src/*.cs tests/Tests.cs
	$(MCS)

bin/libadvapi32.so: stubs/advapi32.c
	mkdir -p bin && gcc -shared -fPIC -o $@ $<

.PHONY: all test
