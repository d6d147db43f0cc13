/*
 * Teleports the serialized player Transform onto the respawn point's position when BallRespawn is
 * called.
 */
using UnityEngine;

public class BallSpawn : MonoBehaviour {
    [SerializeField] private Transform player;
    [SerializeField] private Transform respawnPoint;

    public void BallRespawn() 
    {
        // Only position is copied; rotation is left unchanged.
        player.transform.position = respawnPoint.transform.position;  
    }
}
