using UnityEngine;

/// <summary>The camera follows its target from behind and above, looking at it.</summary>
public class MouseOrbit : MonoBehaviour
{
    public Transform target;
    public float distance = 10f;
    public float height = 8f;

    void Update()
    {
        if (target == null)
            return;
        transform.position = target.position + new Vector3(0, height, -distance);
        transform.LookAt(target);
    }
}
