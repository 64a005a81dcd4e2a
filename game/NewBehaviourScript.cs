/*
 * Each frame, moves the object straight up in world space until it reaches a height of 20, then
 * moves it along its own forward axis at the same speed.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    public float speed = 5.0f;
    public TerrainData terrainData;
    public Transform parent;
    public float moveSpeed = 1;
    public float smooth = 2.0f;
    public float tiltAngle = 30.0f;

    void Update()
    {
        Vector3 localPosition = transform.localPosition;
        float maxHeight = 20f;

        // The height test uses local y, so a parent's offset changes where climbing stops;
        // multiplying by deltaTime makes speed a per-second rate.
        if (localPosition.y < maxHeight)
            transform.Translate(Vector3.up * (Time.deltaTime * speed), Space.World);
        else
            transform.Translate(Vector3.forward * (Time.deltaTime * speed));
    }
}
