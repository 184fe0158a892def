using UnityEngine;

/// <summary>
/// Walks a token through points in order, frame by frame at speed units per second, then settles the landing: a trap
/// sends it back by the trap kind's steps unless a raised shield takes the hit, a teleport sends it forward, a shared
/// square makes it punch. Then the controller's FinalStepOfMove passes the turn.
/// </summary>
public class Patrol : MonoBehaviour
{
    public Transform[] points;
    public float speed = 6f;
    public bool canside = true;
    public bool gonnadie;
    public bool gonnaTeleport;
    public bool canPunch;
    public int numberofShield;

    DiceSwipeControl controller;
    Animator anim;
    Vector3 startPosition;
    int destPoint;
    bool walking;
    bool shieldRaised;

    void Awake()
    {
        controller = GameObject.Find("CONTROLLER").GetComponent<DiceSwipeControl>();
        anim = GetComponent<Animator>();
        startPosition = transform.position;
    }

    public void GotoNextPoint()
    {
        destPoint = 0;
        walking = points.Length > 0;
    }

    public void startblendtree()
    {
        anim.SetFloat("speed", 1);
    }

    void Update()
    {
        if (!walking)
            return;
        Vector3 target = points[destPoint].position;
        transform.position = Vector3.MoveTowards(transform.position, target, speed * Time.deltaTime);
        if (transform.position == target)
        {
            destPoint++;
            if (destPoint == points.Length)
            {
                walking = false;
                Land();
            }
        }
    }

    /// <summary>The controller's playerOneCurrentValue or playerTwoCurrentValue, whichever is this token's.</summary>
    int Value
    {
        get { return controller.playerOneMoverScript == this ? controller.playerOneCurrentValue : controller.playerTwoCurrentValue; }
        set
        {
            if (controller.playerOneMoverScript == this)
                controller.playerOneCurrentValue = value;
            else
                controller.playerTwoCurrentValue = value;
        }
    }

    void Land()
    {
        int value = Value;
        int steps = 0;
        if (gonnadie)
        {
            if (shieldRaised)
                shieldRaised = false;
            else
                steps = -StepsBack(controller.PointsofLudo[value - 1].transform);
        }
        else if (gonnaTeleport)
        {
            steps = controller.NumberOfStepToAddJump;
        }
        if (canPunch)
        {
            anim.SetTrigger("punch");
        }
        gonnadie = false;
        gonnaTeleport = false;
        canPunch = false;

        Value = Mathf.Clamp(value + steps, 0, controller.PointsofLudo.Length);
        adjustingplayerposition();
        anim.SetFloat("speed", 0);
        controller.FinalStepOfMove();
    }

    /// <summary>The steps back for the kind of trap on the square: EnimesPrefab 0, 1 and 2 are the lion, crocodile and snake.</summary>
    int StepsBack(Transform square)
    {
        int[] steps = { controller.NumberOfStepTobackLion, controller.NumberOfStepTobackCrocodile, controller.NumberOfStepTobackSnake };
        for (int i = 0; i < square.childCount; i++)
        {
            for (int k = 0; k < steps.Length; k++)
            {
                if (square.GetChild(i).name == controller.EnimesPrefab[k].name + "(Clone)")
                    return steps[k];
            }
        }
        return 0;
    }

    /// <summary>Puts the token on its own square, or on its start before the first square.</summary>
    public void adjustingplayerposition()
    {
        transform.position = Value == 0 ? startPosition : controller.PointsofLudo[Value - 1].transform.position;
    }

    /// <summary>Raises one of the collected shields; the next trap uses it up.</summary>
    public void useShield2()
    {
        if (numberofShield > 0)
        {
            numberofShield--;
            shieldRaised = true;
        }
    }

    /// <summary>The shield button: raises a shield on this token and, in a quick game, on the other side too.</summary>
    public void useShield()
    {
        if (numberofShield > 0 && PlayerPrefs.GetInt("quickgame") == 1)
            controller.onlinePart.ShieldSent();
        useShield2();
    }

    /// <summary>An active shield on the board is picked up when the token touches it.</summary>
    void OnTriggerEnter(Collider other)
    {
        if (System.Array.IndexOf(controller.Shields, other.gameObject) >= 0 && other.gameObject.activeSelf)
        {
            numberofShield++;
            other.gameObject.SetActive(false);
        }
    }
}
