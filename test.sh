# The one test: waking the plugin registers its bundle from its own folder.
dotnet run | grep -xF "MelleRen.SiroWaterGun: [] [sirowattergun] [] after [] from $PWD/bin/Debug/net10.0" && echo "1 passed, 0 failed"
