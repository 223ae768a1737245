# make test: builds the library and the tests and runs them in a 32-bit runtime (tools/run32).
# make example: builds and runs the example the same way.
TESTS = tests/CashbookWrapper.Tests/bin/Debug/net48
EXAMPLE = examples/Example/bin/Debug/net48

.PHONY: build test example

build:
	dotnet build -nologo -v q CashbookWrapper.csproj

test:
	dotnet build -nologo -v q tests/CashbookWrapper.Tests/CashbookWrapper.Tests.csproj
	MONO_IOMAP=all tools/run32 $(TESTS)/xunit.console.exe $(TESTS)/CashbookWrapper.Tests.dll -noshadow -parallel none -xml $(TESTS)/results.xml
	@sed -n 's/.*<assembly [^>]* passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' $(TESTS)/results.xml

example:
	dotnet build -nologo -v q examples/Example/Example.csproj
	tools/run32 $(EXAMPLE)/Example.exe
