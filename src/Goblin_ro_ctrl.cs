/*
 * Keyboard and mouse control for an animated character. Keys set the Animator's battle and moving
 * integers. Vertical input moves the character forward, scaled by speed and runSpeed, horizontal
 * input turns it, and gravity is applied through the CharacterController.
 */
using UnityEngine;

public class Goblin_ro_ctrl : MonoBehaviour {
  private Animator anim;
  private CharacterController controller;
  private bool battle_state;
  public float speed = 6.0f;
  public float runSpeed = 1.7f;
  public float turnSpeed = 60.0f;
  public float gravity = 20.0f;
  private Vector3 moveDirection = Vector3.zero;

  void  Start()
  {
    anim = GetComponent<Animator>();
    controller = GetComponent<CharacterController>();
  }

  void  Update()
  {
    if(Input.GetKey("2"))
    {
      anim.SetInteger("battle", 1);
      battle_state = true;
    }
    
    if(Input.GetKey("1"))
    {
      anim.SetInteger("battle", 0);
      battle_state = false;
    }
    
    if(Input.GetKey("up"))
    {
      if(!battle_state)
      {
        anim.SetInteger("moving", 1);
        // runSpeed is overwritten while up is held: 1 outside battle, 2.6 in battle.
        runSpeed = 1;
      }
      else
      {
        anim.SetInteger("moving", 2);
        runSpeed = 2.6f;
      }
    }
    else
    {
      // The checks below run after this reset, so a key or click pressed in the same frame still
      // sets its own value.
      anim.SetInteger("moving", 0);
    }
    
    if(Input.GetKeyDown("m"))
    {
      anim.SetInteger("moving", 6);
    }
    
    if(Input.GetKeyDown("p"))
    {
      anim.SetInteger("moving", 8);
    }
    
    if(Input.GetKeyUp("p"))
    {
      anim.SetInteger("moving", 9);
    }
    
    if(Input.GetMouseButtonDown(0))
    {
      anim.SetInteger("moving", 3);
    }
    
    if(Input.GetMouseButtonDown(1))
    {
      anim.SetInteger("moving", 4);
    }
    
    if(Input.GetMouseButtonDown(2))
    {
      anim.SetInteger("moving", 5);
    }
    
    if(Input.GetKeyDown("space"))
    {
      anim.SetInteger("moving", 7);
    }
    
    if(Input.GetKeyDown("o"))
    {
      anim.SetInteger("moving", 12);
    }
    
    if(Input.GetKeyDown("i"))
    {
      anim.SetInteger("moving", 13);
    }
    
    if(Input.GetKeyDown("u"))
    {
      // Integer Random.Range excludes the maximum, so the result is 0 or 1.
      int randomMove = Random.Range(0,2);
      if(randomMove == 0)
      {
        anim.SetInteger("moving", 10);
      }
      else
      {
        anim.SetInteger("moving", 11);
      }
    }

    // The direction is recomputed only on the ground, so in the air the last horizontal motion
    // carries on.
    if(controller.isGrounded)
    {
        moveDirection = transform.forward   * Input.GetAxis("Vertical") * speed * runSpeed;
    }
    
    float turn = Input.GetAxis("Horizontal");
    transform.Rotate(0, turn * turnSpeed * Time.deltaTime, 0);
    controller.Move(moveDirection * Time.deltaTime);
    // Gravity is subtracted after Move, so it acts from the next frame and builds up until a
    // grounded frame replaces moveDirection.
    moveDirection.y -= gravity * Time.deltaTime;
    }
}
