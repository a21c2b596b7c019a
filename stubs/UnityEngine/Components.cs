// Stand-in for the Unity engine (no Unity here): the built-in components. Nothing is drawn or heard;
// each keeps the state the scripts set and read, and what plays does so for its clip's length.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Default = 0, Once = 1, Loop = 2 }

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class MovieTexture : Texture
	{
		internal float playedAt = -1f;
		public float duration = 1f;
		public AudioClip audioClip = new AudioClip();
		public bool isPlaying { get { return playedAt >= 0 && Time.time - playedAt < duration; } }
		public void Play() { playedAt = Time.time; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public Color color = Color.white;
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
		public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
		public Texture GetTexture(string propertyName) { Texture t; textures.TryGetValue(propertyName, out t); return t; }
		public void SetTextureOffset(string propertyName, Vector2 offset) { offsets[propertyName] = offset; }
		public Vector2 GetTextureOffset(string propertyName) { Vector2 v; offsets.TryGetValue(propertyName, out v); return v; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		/// <summary>
		/// A plain field: the renderer keeps one material, made with it, and every reader gets that
		/// same instance. In Unity, reading renderer.material gives the renderer its own copy of
		/// the shared material.
		/// </summary>
		public Material material = new Material();
	}
	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer { }
	public class ParticleRenderer : Renderer { }

	public class ParticleEmitter : Component { public bool emit = true; }

	public class TextMesh : Component
	{
		public string text = "";
		public int fontSize;
	}

	public class Light : Behaviour
	{
		public float range = 10f;
	}

	public class Camera : Behaviour
	{
		// A plain projection: the camera's right and up axes give screen pixels around the screen's centre,
		// its forward axis the depth; ScreenToWorldPoint is the exact inverse.
		public float pixelsPerUnit = 20f;

		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 d = p - transform.position;
			return new Vector3(Screen.width / 2f + Vector3.Dot(d, transform.right) * pixelsPerUnit,
				Screen.height / 2f + Vector3.Dot(d, transform.up) * pixelsPerUnit, Vector3.Dot(d, transform.forward));
		}

		public Vector3 ScreenToWorldPoint(Vector3 s)
		{
			return transform.position + transform.right * ((s.x - Screen.width / 2f) / pixelsPerUnit)
				+ transform.up * ((s.y - Screen.height / 2f) / pixelsPerUnit) + transform.forward * s.z;
		}
	}

	public class AudioClip : Object
	{
		// A blank placeholder: there are no sound files, so every clip lasts this long.
		public float length = 1f;
	}

	public class AudioSource : Behaviour
	{
		internal float playedAt = -1f;
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying
		{
			get { return playedAt >= 0 && clip != null && (loop || Time.time - playedAt < clip.length); }
		}
		public void Play() { playedAt = Time.time; }
		public void Stop() { playedAt = -1f; }
	}

	public class AnimationClip : Object
	{
		public float length = 1f;
	}

	public class AnimationState
	{
		internal bool playing;
		public string name;
		public AnimationClip clip;
		public float speed = 1f, weight = 1f, time;
		public int layer;
		public bool enabled;
		public WrapMode wrapMode;
		public float length { get { return clip.length; } }
		/// <summary>
		/// Ignored in this stub. In Unity it limits the state to the given transform and its
		/// children; here the state still counts for the whole object.
		/// </summary>
		public void AddMixingTransform(Transform mix) { }
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		public AnimationClip clip;
		public WrapMode wrapMode;

		// A clip the scripts name and nobody added is a blank placeholder, as there is no art.
		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s))
					states[name] = s = new AnimationState { name = name, clip = new AnimationClip { name = name } };
				return s;
			}
		}
		public void AddClip(AnimationClip clip, string name) { this[name].clip = clip; }
		public AnimationClip GetClip(string name) { return this[name].clip; }

		public bool isPlaying { get { foreach (AnimationState s in states.Values) if (s.playing) return true; return false; } }
		public bool IsPlaying(string name) { AnimationState s; return states.TryGetValue(name, out s) && s.playing; }

		public bool Play() { return clip != null && Play(clip.name); }
		public bool Play(string name)
		{
			AnimationState s = this[name];
			foreach (AnimationState o in states.Values)
				if (o != s && o.layer == s.layer) { o.playing = false; o.enabled = false; }
			// As in Unity, a state keeps the time it was set to (a clip played backwards starts at its end).
			s.playing = s.enabled = true;
			return true;
		}
		/// <summary>
		/// No blending here: the named state starts at once and the others on its layer stop. Unity
		/// fades it in and the rest out over a short time.
		/// </summary>
		public void CrossFade(string name) { if (!IsPlaying(name)) Play(name); }
		public void Stop() { foreach (AnimationState s in states.Values) { s.playing = s.enabled = false; s.time = 0; } }

		internal void Advance(float dt)
		{
			foreach (AnimationState s in states.Values)
			{
				if (!s.playing) continue;
				s.time += dt * s.speed;
				WrapMode mode = s.wrapMode != WrapMode.Default ? s.wrapMode : wrapMode;
				if (mode != WrapMode.Loop && (s.speed >= 0 ? s.time >= s.length : s.time <= 0))
				{
					s.playing = s.enabled = false;
					s.time = 0;
				}
			}
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public float mass = 1f;
		public bool useGravity = true, freezeRotation, isKinematic;
		public void AddForce(Vector3 force) { velocity += force / mass * Time.fixedDeltaTime; }
	}

	public class Collider : Component
	{
		public bool enabled = true, isTrigger;
		public virtual Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
					if (t.gameObject.rigidbody != null) return t.gameObject.rigidbody;
				return null;
			}
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero, size = Vector3.one;
		public override Bounds bounds
		{
			get
			{
				Vector3 s = Vector3.Scale(transform.lossyScale, size);
				return new Bounds(transform.TransformPoint(center), new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
			}
		}
	}

	public class SphereCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public float radius = 0.5f;
		public float worldRadius
		{
			get { Vector3 s = transform.lossyScale; return radius * System.Math.Max(Mathf.Abs(s.x), System.Math.Max(Mathf.Abs(s.y), Mathf.Abs(s.z))); }
		}
		public override Bounds bounds
		{
			get { float r = worldRadius; return new Bounds(transform.TransformPoint(center), new Vector3(2 * r, 2 * r, 2 * r)); }
		}
	}

	// A mesh collider is taken as the box its object's scale spans.
	public class MeshCollider : Collider { }

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;
	}

	public struct OffMeshLinkData
	{
		public Vector3 startPos, endPos;
	}

	public class OffMeshLink : Component
	{
		public bool activated = true;
	}

	public class NavMeshAgent : Behaviour
	{
		// No navigation mesh: the agent walks straight toward its destination at its speed. A new
		// destination sets a stopped agent going again, as the scripts expect of Unity 4.
		bool hasPath, stopped;
		Vector3 target;
		public float speed = 3.5f, acceleration = 8f;
		public int walkableMask = -1;
		/// <summary>
		/// Fixed to false, with empty link data below, so agents here never report being on an
		/// off-mesh link. A Unity agent reports true while it crosses one.
		/// </summary>
		public bool isOnOffMeshLink { get { return false; } }
		public OffMeshLinkData currentOffMeshLinkData { get { return new OffMeshLinkData(); } }

		public Vector3 destination { get { return hasPath ? target : transform.position; } set { SetDestination(value); } }
		public bool SetDestination(Vector3 target) { this.target = target; hasPath = true; stopped = false; return true; }
		public float remainingDistance { get { return hasPath ? Vector3.Distance(transform.position, target) : 0f; } }
		public void ResetPath() { hasPath = false; }
		public void Stop() { stopped = true; }
		public void Resume() { stopped = false; }

		internal void Move(float dt)
		{
			if (!hasPath || stopped) return;
			Vector3 start = transform.position, d = target - start;
			float step = speed * dt;
			if (d.magnitude <= step) transform.position = target;
			else
			{
				transform.position += d.normalized * step;
				Vector3 flat = new Vector3(d.x, 0, d.z);
				// The agent faces its heading at once; a Unity agent turns toward it at its
				// angular speed.
				if (flat.sqrMagnitude > 1e-6f) transform.rotation = Quaternion.LookRotation(flat);
			}
			Runtime.Shove(collider, transform.position - start);
		}
	}
}
