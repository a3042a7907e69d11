#!/bin/sh
# Starts the game server's stand-in in the background, then the host with the given arguments
# (frames, input script); stops the server when the host ends.
cd "$(dirname "$0")"
dotnet build Program.sln -v q --nologo >/dev/null || exit 1
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll src/Resources/server.txt stubs/GameServer/script.txt &
server=$!
sleep 1
dotnet run --no-build --project stubs/UnityHost -- "$@"
kill $server
