/*
 * Puts the serialized player Transform at the respawn point's position whenever SPAWN is called.
 */
using UnityEngine;

public class D1 : MonoBehaviour
{
    [SerializeField] private Transform player;
    [SerializeField] private Transform respawnPoint;

    public void SPAWN() //Respawn player
    {
        // Only position is copied; rotation is left unchanged.
        player.transform.position = respawnPoint.transform.position;
    }
}
