// The example host.
using System;
using Evvavo;
using Evvavo.Types.VPanorama_c2dac2ab49304ce7a99c7b0d52e2ad34;

var panorama = new VPanorama { ImagePath = args[0] };
var network = new NetworkVPanorama { IsServer = true };
// Stub GetComponent reads this list, not a GameObject.
panorama.Components = network.Components = new UnityEngine.MonoBehaviour[] { panorama, network };
network.OnNetworkSpawn();
panorama.Load();
Console.WriteLine($"loaded {panorama.Image.Length} bytes");
panorama.Unload();
Console.WriteLine(panorama.Image == null ? "unloaded" : "still loaded");
network.OnNetworkDespawn();
