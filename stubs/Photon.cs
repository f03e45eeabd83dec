// Stand-in for Photon (PhotonNetwork; ExitGames.Client.Photon.Hashtable), the game's server: a plain stand-in for
// an offline room in which this player is the master client. Networked objects are made here, as copies of the
// object that the engine knows by the prefab path's last part.
using UnityEngine;

public static class PhotonNetwork
{
    public static bool isMasterClient => true;

    public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, byte group)
    {
        string name = prefabName.Substring(prefabName.LastIndexOf('/') + 1);
        var prefab = Engine.Known(name);
        var made = prefab != null ? Object.Instantiate(prefab) : new GameObject(name);
        made.transform.position = position;
        made.transform.rotation = rotation;
        return made;
    }

    public static GameObject InstantiateSceneObject(string prefabName, Vector3 position, Quaternion rotation, byte group, object[] data) =>
        Instantiate(prefabName, position, rotation, group);

    public static void Destroy(GameObject targetGo) => Object.Destroy(targetGo);
}

namespace ExitGames.Client.Photon
{
    public class Hashtable : System.Collections.Hashtable { }
}
