/*
 * xUnit builds a fresh ball from Program.NewBall for each test; each test sets the static Input
 * fields or the ball's height, calls Update or OnCollisionEnter, and checks the torque, the jump
 * velocity or the sound played.
 */
using UnityEngine;
using Xunit;

public class BallControlTests
{
	BallControl ball = Program.NewBall();

	[Fact]
	public void ArrowsSpinIt()
	{
		Input.horizontal = -1;
		ball.Update();
		Assert.Equal(10, ball.gameObject.rigidbody.torque.z);
	}
	[Fact]
	public void WJumpsOnlyFromTheGround()
	{
		Input.wDown = true;
		ball.transform.position.y = 2;
		ball.Update();
		Assert.Equal(0, ball.gameObject.rigidbody.velocity.y);
		ball.transform.position.y = 0.5f;
		ball.Update();
		Assert.Equal(8, ball.gameObject.rigidbody.velocity.y);
	}
	[Fact]
	public void CollisionPlaysAHitSound()
	{
		ball.OnCollisionEnter();
		Assert.True(ball.audio.isPlaying);
		Assert.NotNull(ball.audio.clip);
		Assert.InRange(ball.audio.pitch, 0.9f, 1.1f);
	}
}
