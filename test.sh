# The show: each clip waits for the one before, with a flip between, then quits.
timeout 99 dotnet run stubs/Unity.cs 1 3 1 1 1 1 | sed -n '/play/p;$p' | tr '\n' ' ' | grep -x '3 play 1 6 play 3 11 play 1 14 play 1 17 play 1 20 play 1 23.75 216 '
