// Plain stand-in of the Unity engine: colliders are spheres, Raycast finds the nearest one, and
// each step moves the rigid bodies and tells both sides of a hit.
using System;

namespace UnityEngine
{
	public static class Physics
	{
		public static readonly Vector3 gravity = new Vector3 (0f, -9.81f, 0f);

		// The nearest enabled collider of an active object that the ray meets within maxDistance.
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			return Cast (origin, direction, maxDistance, null, out hitInfo);
		}

		static bool Cast (Vector3 origin, Vector3 direction, float maxDistance, GameObject ignore, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit ();
			Vector3 d = direction.normalized;
			float nearest = maxDistance;
			foreach (Collider c in Object.FindObjectsOfType<Collider> ()) {
				if (!c.enabled || c.gameObject == ignore)
					continue;
				Vector3 toCentre = c.transform.position - origin;
				float along = Vector3.Dot (toCentre, d);
				float miss = Vector3.Dot (toCentre, toCentre) - along * along;
				float r2 = c.radius * c.radius;
				// As in the engine, a ray that starts inside a collider does not meet it.
				if (miss > r2 || Vector3.Dot (toCentre, toCentre) <= r2)
					continue;
				float distance = along - (float)Math.Sqrt (r2 - miss);
				if (distance < 0 || distance > nearest)
					continue;
				nearest = distance;
				hitInfo = new RaycastHit { collider = c, point = origin + d * distance };
			}
			return hitInfo.collider;
		}

		// Moves every body by its velocity; a body that meets a collider of another object stops
		// there, and both objects get OnCollisionEnter.
		internal static void Step ()
		{
			foreach (Rigidbody body in Object.FindObjectsOfType<Rigidbody> ()) {
				if (!body)
					continue;
				body.velocity += body.force / body.mass;
				body.force = Vector3.zero;
				Vector3 move = body.velocity * Time.deltaTime;
				if (move == Vector3.zero)
					continue;
				if (!Cast (body.transform.position, move, move.magnitude, body.gameObject, out RaycastHit hit)) {
					body.transform.position += move;
					continue;
				}
				body.transform.position = hit.point;
				body.velocity = Vector3.zero;
				Collide (hit.collider.gameObject, body.gameObject);
				Collide (body.gameObject, hit.collider.gameObject);
			}
		}

		static void Collide (GameObject go, GameObject other)
		{
			foreach (Component c in go.components.ToArray ())
				if (c is MonoBehaviour b && b)
					PlayerLoop.Send (b, "OnCollisionEnter", new Collision { gameObject = other });
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	// A sphere of radius around its transform.
	public class Collider : Behaviour
	{
		public float radius = 0.5f;
	}

	public class CharacterController : Collider
	{
		public void Move (Vector3 motion)
		{
			transform.position += motion;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public bool freezeRotation;
		internal Vector3 force;

		// Changes the velocity by force / mass on the next step.
		public void AddForce (Vector3 force)
		{
			this.force += force;
		}
	}
}
