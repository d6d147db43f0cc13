using UnityEngine;


public class Goal : MonoBehaviour
{
    [SerializeField] private Transform player;
    [SerializeField] private Transform respawnPoint;

    /// <summary>
    /// Any collider tagged "ball" resets the assigned player transform, not necessarily the
    /// collider that entered; other tags are ignored.
    /// </summary>
    private void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject.tag == "ball")// Check the tag of the thing colliding with the boundary, Edit > Project Settings > Tags and Layers
                         {
                               player.transform.position = respawnPoint.transform.position; //Respawn player
                         }
    }
}
