// Start: plays the engine, a 0.1 s frame per word
using UnityEngine;

public static class Program
{
	public static BallControl NewBall()
	{
		var ball = new BallControl { hit1Sound = new() { name = "hit1" }, hit2Sound = new() { name = "hit2" }, hit3Sound = new() { name = "hit3" } };
		// Setting both the collider's half-height and the ball's y to 0.5 makes the ball rest on
		// the ground at y = 0 before Start runs.
		ball.gameObject.collider.bounds.extents.y = ball.transform.position.y = 0.5f;
		ball.Start();
		// Each Update call and the gravity step below use this 0.1 s frame.
		Time.deltaTime = 0.1f;
		return ball;
	}
	public static void Main(string[] words)
	{
		BallControl ball = NewBall();
		Rigidbody body = ball.gameObject.rigidbody;
		ref float height = ref ball.transform.position.y;
		foreach (string word in words)
		{
			Input.horizontal = word == "left" ? -1 : word == "right" ? 1 : 0;
			Input.wDown = word == "w";
			ball.Update();
			// This is read before the gravity step, so OnCollisionEnter fires only on the frame a
			// falling ball lands, not on every frame it rests.
			bool inAir = height > 0.5f;
			// At rest, velocity becomes 0 - 9.81 * 0.1 = -0.981, so height would drop by 0.0981;
			// the check below then clamps it back to 0.5.
			height += (body.velocity.y -= 9.81f * Time.deltaTime) * Time.deltaTime;
			// The clip is cleared so the printed name shows only a sound chosen in this frame.
			ball.audio.clip = null;
			if (height <= 0.5f)
			{
				height = 0.5f;
				body.velocity.y = 0;
				if (inAir)
					ball.OnCollisionEnter();
			}
			System.Console.WriteLine($"{word} {body.torque.z} {height:0.00} {ball.audio.clip?.name}");
		}
	}
}
