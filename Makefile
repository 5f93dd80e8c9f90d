AppDomainDemo.exe: src/*.cs
	mcs -out:$@ src/*.cs
run: AppDomainDemo.exe
	mono $<
test: AppDomainDemo.exe
	bash tests/run.sh
.PHONY: run test
