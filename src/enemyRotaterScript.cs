using UnityEngine;

/// <summary>Turns the trap toward its target square each frame.</summary>
public class enemyRotaterScript : MonoBehaviour
{
    public Transform target;

    void Update()
    {
        if (target != null)
            transform.LookAt(target);
    }
}
