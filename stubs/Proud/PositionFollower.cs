// Stand-in for the Nettention.Proud networking library: the vector and the position follower
// that ActionController uses to extrapolate a move.
namespace Nettention.Proud
{
	public class Vector3
	{
		public double x;
		public double y;
		public double z;

		public Vector3()
		{
		}

		public Vector3(double x, double y, double z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	/// <summary>
	/// Moves a follower from its position at its velocity. FrameMove(elapsed) advances it; with no
	/// target to bend toward, the smoothed (spline) position is the follower's own.
	/// </summary>
	public class PositionFollower
	{
		private Vector3 position = new Vector3();
		private Vector3 velocity = new Vector3();

		/// <summary>The time (s) the follower is given to catch up; kept as set.</summary>
		public double FollowDuration;

		/// <summary>The follower's position; set copies the value in.</summary>
		public Vector3 FollowerPosition
		{
			get { return new Vector3(position.x, position.y, position.z); }
			set { position = new Vector3(value.x, value.y, value.z); }
		}

		/// <summary>The follower's velocity per second; set copies the value in.</summary>
		public Vector3 FollowerVelocity
		{
			get { return new Vector3(velocity.x, velocity.y, velocity.z); }
			set { velocity = new Vector3(value.x, value.y, value.z); }
		}

		public Vector3 SplineFollowerPosition
		{
			get { return FollowerPosition; }
		}

		public void FrameMove(double elapsedTime)
		{
			position.x += velocity.x * elapsedTime;
			position.y += velocity.y * elapsedTime;
			position.z += velocity.z * elapsedTime;
		}
	}
}
