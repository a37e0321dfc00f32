R=-r:System.Windows.Forms -r:System.Drawing

bin/CoverageBrowser.exe: src/*.cs
	mkdir -p bin
	mcs -t:winexe -out:$@ $(R) -r:System.Xml src/*.cs

test: bin/CoverageBrowser.exe
	mcs -t:library -pkg:nunit -out:bin/Tests.dll -r:$< $(R) tests/*.cs
	xvfb-run -a nunit-console -noresult bin/Tests.dll
