[System.Serializable]
public class NewBehaviourScript : UnityEngine.MonoBehaviour
{
    public float speed = 5.0f;
    public UnityEngine.TerrainData terrainData;
    public UnityEngine.Transform parent;
    public float moveSpeed = 1;
    public float smooth = 2.0f;
    public float tiltAngle = 30.0f;

    void Update()
    {
        UnityEngine.Vector3 localPosition = transform.localPosition;
        float maxHeight = 20f;

        // Checks parent-space height but climbs in world space; at 20 or above it moves along its
        // own forward axis instead.
        if (!(localPosition.y >= maxHeight))
            transform.Translate(UnityEngine.Vector3.up * (UnityEngine.Time.deltaTime * 5f), UnityEngine.Space.World);
        else
            transform.Translate(UnityEngine.Vector3.forward * (UnityEngine.Time.deltaTime * 5f));
    }
}
