// Stand-in for Unity and its Netcode: a ClientRpc runs where it is called, as on a host.
using System.Linq;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public MonoBehaviour[] Components;

        public T GetComponent<T>()
        {
            // Unset Components throws here, unlike Unity.
            return Components.OfType<T>().FirstOrDefault();
        }
    }
}

namespace Unity.Netcode
{
    public class NetworkBehaviour : UnityEngine.MonoBehaviour
    {
        public bool IsServer;

        public virtual void OnNetworkSpawn()
        {
        }

        public virtual void OnNetworkDespawn()
        {
        }
    }

    public class ClientRpcAttribute : System.Attribute
    {
    }
}
