R = -r:System.Web.Extensions -r:System.Windows.Forms

bin/usage.dll: src/usage.cs
	mkdir -p bin
	mcs -t:library $(R) -out:$@ $<

bin/%.exe: */%.cs bin/usage.dll
	mcs $(R) -r:bin/usage.dll -out:$@ $<

test: bin/tests.exe
	cd bin && mono tests.exe ../example/scan.json

example: bin/example.exe
	cd bin && mono example.exe ../example/scan.json

.PHONY: test example
