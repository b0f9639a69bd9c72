// Sample script: echoes the command-line arguments it was started with.
var args = WScript.Arguments;
for (var i = 0; i < args.length; i++)
    WScript.Echo(args(i));
