using UnityEngine;

// attach to game object 
//  that you want to rotate
//  with keystrokes  
//    checks if on ground  
//   before jump (W key)
//    can’t double jump 

public class BallControl : MonoBehaviour
{
	//speed of rotation
	public int rotationSpeed = 100; 
	//height of the jump when W key is pressed
	public int jumpHeight = 8;
	//distance to ground is determined 
	//and used in the grounded function
	public float distToGround;
	//hit sounds
	public AudioClip hit1Sound;
	public AudioClip hit2Sound;
	public AudioClip hit3Sound;
	//Start function is passed once before game play begins
	public void Start()
	{
		//distToGround 
		//is one-half of the height of the collider bounding box
		distToGround = gameObject.collider.bounds.extents.y;
	}
	//Update pass
	public void Update ()
	{
		//get input from left and right arrow 
		float move = Input.GetAxis("Horizontal") * rotationSpeed;
		// Scaling by frame time keeps the spin independent of frame rate: full input at 60 fps
		// gives 100 × 1/60 ≈ 1.67 torque per frame.
		move *= Time.deltaTime;         
		//attach force to drive rotation back
		gameObject.rigidbody.AddRelativeTorque(Vector3.back * move);
		//check for w key down and whether the ball is on the ground
		if (Input.GetKeyDown(KeyCode.W) == true && Grounded())
		{
			//apply upward velocity to jump
			Vector3 velocity = gameObject.rigidbody.velocity;
			// Only the vertical component is replaced, so sideways motion carries through the
			// jump; jumpHeight acts as an upward speed.
			velocity.y = jumpHeight;
			// Vector3 is a struct, so the edited copy must be written back.
			gameObject.rigidbody.velocity = velocity;
		}
	}
	//is ball on ground?
	public bool Grounded()
	{
		//cast a ray to the ground
		return Physics.Raycast(transform.position, -Vector3.up, distToGround+0.1f);
	}
	//play hit sound on collision with another object
	public void OnCollisionEnter ()
	{
		//random play on of three sounds
		int randSound = Random.Range(0, 3);
		if (randSound == 0)
			audio.clip = hit1Sound;
		else if (randSound == 1)
			audio.clip = hit2Sound;
		else
			audio.clip = hit3Sound;
		//random pitch adjustment range
		audio.pitch = Random.Range(0.9f, 1.1f);
		//play it
		audio.Play();
	}
}
