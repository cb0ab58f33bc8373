/*
 * Relays panorama image loading from the server to clients: on spawn, the server subscribes to the
 * sibling VPanorama component's load and unload events, and each event sends a ClientRpc that
 * calls Load or Unload on every client's copy.
 */
using Evvavo;
using Unity.Netcode;
using UnityEngine;
// ReSharper disable All

namespace Evvavo.Types.VPanorama_c2dac2ab49304ce7a99c7b0d52e2ad34
{
    public class
        NetworkVPanorama : NetworkBehaviour
    {        private VPanorama _targetBehaviour;

        public override void OnNetworkSpawn()
        {
            // Set on every peer, because the client RPC bodies also use this reference.
            _targetBehaviour = GetComponent<VPanorama>();

            if (IsServer)
            {
                _targetBehaviour.PanoramaImageLoaded += OnImageLoaded;
                _targetBehaviour.PanoramaImageUnloaded += OnImageUnloaded;
            }
        }

        private void OnImageUnloaded()
        {
            UnloadImageClientRpc();
        }

        private void OnImageLoaded()
        {
            LoadImageClientRpc();
        }

        [ClientRpc]
        void LoadImageClientRpc()
        {
            _targetBehaviour.Load();
        }

        [ClientRpc]
        void UnloadImageClientRpc()
        {
            _targetBehaviour.Unload();
        }

        public override void OnNetworkDespawn()
        {
            // Mirrors the spawn check, so only the server removes the handlers it added.
            if (IsServer)
            {
                _targetBehaviour.PanoramaImageLoaded -= OnImageLoaded;
                _targetBehaviour.PanoramaImageUnloaded -= OnImageUnloaded;
            }
        }
    }
}
