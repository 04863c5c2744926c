CS = mcs -r:System.Drawing,System.Windows.Forms,Microsoft.VisualBasic src/*.cs stubs/*.cs
KeyboardNavigator.exe: src/* stubs/*
	gcc -shared -fPIC -o libuser32.so stubs/user32.c -lX11
	$(CS) -t:winexe -out:$@
test: KeyboardNavigator.exe
	$(CS) tests/*.cs -main:Tests -out:tests.exe
	xvfb-run -a mono tests.exe
