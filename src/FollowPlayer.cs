/*
 * Keeps this object at an offset from the Player-tagged object, snapping there at start, then
 * easing after it in LateUpdate.
 */
using UnityEngine;

public class FollowPlayer : MonoBehaviour
{
    public Vector3 offset;
    private Transform player;
    public float damping = 2.0f;

    void Start()
    {
        FindPlayer();
    }

    public void FindPlayer()
    {
        // We find the player by the tag
        player = GameObject.FindGameObjectWithTag("Player").transform;

        // We int the pos
        transform.position = player.position + offset;
    }

    void LateUpdate()
    {
        if (player)
        {
            // Each frame closes damping times deltaTime of the gap: at 2 and 60 fps, about 3
            // percent.
            transform.position = Vector3.Lerp(transform.position, player.position + offset, damping * Time.deltaTime);
        }
    }
}
