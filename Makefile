BANDS = "100,3,0.7;1000,-2,1.4"
MCS = mcs -r:System.Windows.Forms

test: build
	xvfb-run -a mono bin/Tests.exe $(BANDS) | grep -x "100,3,0.7;1000,-6,1.4"

build:
	mkdir -p bin
	$(MCS) -out:bin/Host.exe stubs/*.cs -recurse:'src/*.cs'
	$(MCS) -r:bin/Host.exe -out:bin/Tests.exe tests/*.cs

run: build
	mono bin/Host.exe $(BANDS)
