export MONO_IOMAP = all
LV = bin/lv/NationalInstruments.LabVIEW240.dll

$(LV): stubs/NationalInstruments.LabVIEW240.cs
	mkdir -p bin/lv && mcs -t:library -out:$@ $<

bin/Example.exe: src/*.cs example/Example.cs
	mcs -out:$@ $^

bin/Tests.dll: src/*.cs tests/*.cs
	mcs -t:library -pkg:nunit -out:$@ $^

run: $(LV) bin/Example.exe
	mono bin/Example.exe bin/lv "NationalInstruments.LabVIEW240, Version=24.0.0.0, Culture=neutral, PublicKeyToken=null" Other.Assembly

test: $(LV) bin/Tests.dll
	nunit-console -nologo -noresult bin/Tests.dll
