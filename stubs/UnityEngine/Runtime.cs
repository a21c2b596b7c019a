// Stand-in for the Unity engine (no Unity here): the run-time part that calls the scripts as Unity
// does: Awake/OnEnable, Start, FixedUpdate, physics messages, Update, Invoke, coroutines, LateUpdate,
// messages by name, Instantiate, Destroy at the end of the frame and level loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal static class Runtime
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static int buildingPrefab, loading;
		static readonly List<Behaviour> pendingAwake = new List<Behaviour>();
		static readonly List<KeyValuePair<Object, float>> toDestroy = new List<KeyValuePair<Object, float>>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<Tuple<Collider, Collider>> contacts = new HashSet<Tuple<Collider, Collider>>();
		static int frame;

		class Invocation { public MonoBehaviour owner; public string method; public float time; }
		class Routine { public MonoBehaviour owner; public IEnumerator body; public Coroutine handle; public int frame; public float resumeAt; }

		internal static void Reset()
		{
			objects.Clear(); pendingAwake.Clear(); toDestroy.Clear(); invokes.Clear(); routines.Clear(); contacts.Clear();
			buildingPrefab = loading = frame = 0;
		}

		internal static void Register(GameObject go) { if (!go.isPrefab) objects.Add(go); }

		internal static IEnumerable<GameObject> ActiveObjects()
		{
			return objects.Where(g => !g.destroyed && g.activeInHierarchy).ToList();
		}

		internal static IEnumerable<Component> ActiveComponents(Type type)
		{
			return ActiveObjects().SelectMany(g => g.components.Where(c => !c.destroyed && type.IsInstanceOfType(c))).ToList();
		}

		internal static IEnumerable<Collider> ActiveColliders()
		{
			return ActiveComponents(typeof(Collider)).Cast<Collider>().Where(c => c.enabled);
		}

		// ---- awaking and activation ----

		internal static void Added(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b == null || c.go.isPrefab) return;
			if (loading > 0) pendingAwake.Add(b);
			else if (c.go.activeInHierarchy) Wake(b);
		}

		static void Wake(Behaviour b)
		{
			if (b.awoken || b.destroyed) return;
			b.awoken = true;
			Call(b, "Awake");
			if (b.enabled && !b.destroyed && b.go.activeInHierarchy) Call(b, "OnEnable");
		}

		internal static void EndLoading()
		{
			if (--loading > 0) return;
			List<Behaviour> list = pendingAwake.ToList();
			pendingAwake.Clear();
			foreach (Behaviour b in list)
				if (b.go.activeInHierarchy) Wake(b);
		}

		internal static void ActivationChanged(GameObject root, bool wasActive)
		{
			if (root.isPrefab || loading > 0 || wasActive == root.activeInHierarchy) return;
			bool now = root.activeInHierarchy;
			foreach (Transform t in root.transform.SelfAndDescendants().ToList())
			{
				if (t.go.activeInHierarchy != now) continue;
				foreach (Behaviour b in t.go.components.OfType<Behaviour>().ToList())
				{
					if (now) { if (!b.awoken) Wake(b); else if (b.enabled) Call(b, "OnEnable"); }
					else
					{
						if (b.awoken && b.enabled) Call(b, "OnDisable");
						routines.RemoveAll(r => r.owner == b);
					}
				}
			}
		}

		// ---- calling scripts by name ----

		static readonly Dictionary<Tuple<Type, string>, MethodInfo[]> methods = new Dictionary<Tuple<Type, string>, MethodInfo[]>();

		static MethodInfo[] Methods(Type type, string name)
		{
			var key = Tuple.Create(type, name);
			MethodInfo[] found;
			if (!methods.TryGetValue(key, out found))
			{
				var list = new List<MethodInfo>();
				for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
					list.AddRange(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(m => m.Name == name && m.GetParameters().Length <= 1 && !list.Any(o => o.GetBaseDefinition() == m.GetBaseDefinition())));
				methods[key] = found = list.ToArray();
			}
			return found;
		}

		internal static object Call(Component target, string name) { return Invoke(target, name, null, false).Item2; }

		// Calls the named method with no parameter or with the value (converted as Unity does, e.g. int to
		// float); a method that returns an IEnumerator runs as a coroutine, whose handle is the result.
		static Tuple<bool, object> Invoke(Component target, string name, object value, bool hasValue)
		{
			foreach (MethodInfo m in Methods(target.GetType(), name))
			{
				ParameterInfo[] ps = m.GetParameters();
				object[] args;
				if (ps.Length == 0) args = new object[0];
				else if (!hasValue && !ps[0].ParameterType.IsValueType) args = new object[] { null };
				else if (!hasValue) continue;
				else if (value == null || ps[0].ParameterType.IsInstanceOfType(value)) args = new object[] { value };
				else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(ps[0].ParameterType))
					args = new object[] { Convert.ChangeType(value, ps[0].ParameterType) };
				else continue;
				object result = null;
				try
				{
					result = m.Invoke(target, args);
				}
				catch (TargetInvocationException e)
				{
					Debug.LogError(target.GetType().Name + "." + name + ": " + e.InnerException);
					return Tuple.Create(true, (object)null);
				}
				IEnumerator routine = result as IEnumerator;
				if (routine != null && target is MonoBehaviour)
					result = StartCoroutine((MonoBehaviour)target, routine);
				return Tuple.Create(true, result);
			}
			return Tuple.Create(false, (object)null);
		}

		internal static void Send(GameObject[] targets, string name, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (GameObject go in targets)
				foreach (Component c in go.components.ToList())
					if (!c.destroyed && (c is MonoBehaviour) && Invoke(c, name, value, value != null).Item1) received = true;
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		// ---- coroutines and Invoke ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body, handle = new Coroutine(), frame = frame };
			if (Step(r)) routines.Add(r);
			return r.handle;
		}

		// Runs the routine to its next yield; false once it has ended.
		static bool Step(Routine r)
		{
			bool more;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Debug.LogError(r.owner.GetType().Name + " coroutine: " + e); more = false; }
			r.frame = frame;
			if (!more) r.handle.done = true;
			else
			{
				WaitForSeconds w = r.body.Current as WaitForSeconds;
				if (w != null) r.resumeAt = Time.time + w.seconds;
			}
			return more;
		}

		static void RunRoutines(bool endOfFrame)
		{
			foreach (Routine r in routines.ToList())
			{
				if (!routines.Contains(r)) continue;
				if (!r.owner || !r.owner.go.activeInHierarchy) { routines.Remove(r); continue; }
				object y = r.body.Current;
				bool ready;
				// Any other yielded value, WaitForFixedUpdate among them, resumes in the next
				// frame after Update, whereas Unity resumes WaitForFixedUpdate after the physics
				// step.
				if (y is WaitForEndOfFrame) ready = endOfFrame;
				else if (endOfFrame || r.frame == frame) ready = false;
				else if (y is WaitForSeconds) ready = Time.time >= r.resumeAt;
				else if (y is AsyncOperation) ready = ((AsyncOperation)y).isDone;
				else if (y is Coroutine) ready = ((Coroutine)y).done;
				else ready = true;
				if (!ready) continue;
				if (!Step(r)) routines.Remove(r);
			}
		}

		internal static void Invoke(MonoBehaviour owner, string method, float delay)
		{
			invokes.Add(new Invocation { owner = owner, method = method, time = Time.time + delay });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			invokes.RemoveAll(i => i.owner == owner && i.method == method);
		}

		// ---- Instantiate and Destroy ----

		internal static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<object, object>();
			loading++;
			GameObject clone = Clone(source.transform, null, map).go;
			clone.name = source.name + "(Clone)";
			foreach (var pair in map.ToList())
				if (pair.Key is Component && !(pair.Key is Transform))
					CopyFields(pair.Key, pair.Value, map);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			EndLoading();
			return original is GameObject ? clone : (Object)map[original];
		}

		static Transform Clone(Transform src, Transform parent, Dictionary<object, object> map)
		{
			var go = new GameObject(src.go.name) { tag = src.go.tag, layer = src.go.layer };
			go.activeSelf = src.go.activeSelf;
			map[src.go] = go;
			map[src] = go.transform;
			if (parent != null) { go.transform.parent = parent; }
			go.transform.localPosition = src.localPosition;
			go.transform.localRotation = src.localRotation;
			go.transform.localScale = src.localScale;
			foreach (Component c in src.go.components.Skip(1).Where(c => !c.destroyed))
			{
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.go = go;
				go.components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in src.children) Clone(child, go.transform, map);
			foreach (Component c in go.components.Skip(1)) Added(c);
			return go.transform;
		}

		// Unity copies a script's serialized fields (public ones); its own components keep all their state.
		static void CopyFields(object src, object dst, Dictionary<object, object> map)
		{
			for (Type t = src.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				bool engine = t.Assembly == typeof(Object).Assembly;
				// Of script classes only public instance fields are copied: unlike Unity, private
				// fields marked SerializeField are left out and public ones marked NonSerialized
				// are copied, and a field holding a Dictionary or a Serializable class object ends
				// up shared by original and clone, where Unity gives the clone its own.
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (engine || f.IsPublic)
						f.SetValue(dst, Remap(f.GetValue(src), map));
			}
			Behaviour sb = src as Behaviour;
			if (sb != null) ((Behaviour)dst).enabled = sb.enabled;
		}

		static object Remap(object value, Dictionary<object, object> map)
		{
			object mapped;
			if (value == null) return null;
			if (map.TryGetValue(value, out mapped)) return mapped;
			// A Material held in a copied field is duplicated here, whereas a Unity clone refers
			// to the same material as the original.
			if (value is Material)
			{
				var m = (Material)value;
				var copy = new Material { color = m.color, name = m.name };
				copy.mainTexture = m.mainTexture;
				return copy;
			}
			Array array = value as Array;
			if (array != null)
			{
				Array copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			IList list = value as IList;
			if (list != null && value.GetType().IsGenericType)
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object o in list) copy.Add(Remap(o, map));
				return copy;
			}
			return value;
		}

		internal static void ScheduleDestroy(Object obj, float time)
		{
			toDestroy.Add(new KeyValuePair<Object, float>(obj, time));
		}

		internal static void DestroyNow(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform t in go.transform.SelfAndDescendants().ToList())
				{
					t.go.destroyed = true;
					foreach (Component c in t.go.components) c.destroyed = true;
					objects.Remove(t.go);
				}
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			}
			else
			{
				Component c = obj as Component;
				if (c == null || c is Transform) return;
				c.destroyed = true;
				c.go.components.Remove(c);
			}
			routines.RemoveAll(r => r.owner.destroyed);
			invokes.RemoveAll(i => i.owner.destroyed);
		}

		// ---- levels ----

		internal static void LoadLevel(string name, bool sendLoaded)
		{
			Action build = Host.levels[name];
			foreach (GameObject root in objects.Where(g => g.transform.parent == null && !g.keepOnLoad).ToList())
				DestroyNow(root);
			Application.loadedLevelName = name;
			Application.loadedLevel = Host.levelOrder.IndexOf(name);
			loading++;
			build();
			EndLoading();
			if (!sendLoaded) return;
			foreach (GameObject go in ActiveObjects())
				Send(new[] { go }, "OnLevelWasLoaded", Application.loadedLevel, SendMessageOptions.DontRequireReceiver);
		}

		// ---- one frame ----

		static List<MonoBehaviour> Running()
		{
			return ActiveObjects().SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled && b.awoken).ToList();
		}

		static void Each(List<MonoBehaviour> list, string name)
		{
			foreach (MonoBehaviour b in list)
				if (!b.destroyed && b.enabled && b.go.activeInHierarchy && b.started) Call(b, name);
		}

		internal static void Frame()
		{
			frame++;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Running().Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			if (Time.timeScale > 0)
			{
				// While timeScale is above zero, FixedUpdate and the physics step run exactly once
				// per frame with fixedDeltaTime, whatever deltaTime is; Unity runs them zero or
				// more times per frame to keep a fixed rate.
				Each(Running(), "FixedUpdate");
				PhysicsStep();
			}
			Each(Running(), "Update");
			foreach (Invocation i in invokes.Where(i => i.time <= Time.time).ToList())
			{
				invokes.Remove(i);
				if (i.owner) Call(i.owner, i.method);
			}
			RunRoutines(false);
			foreach (GameObject go in ActiveObjects())
				foreach (Component c in go.components.ToList())
				{
					if (c is NavMeshAgent && ((NavMeshAgent)c).enabled) ((NavMeshAgent)c).Move(Time.deltaTime);
					if (c is Animation && ((Animation)c).enabled) ((Animation)c).Advance(Time.deltaTime);
				}
			Each(Running(), "LateUpdate");
			RunRoutines(true);
			foreach (var pair in toDestroy.Where(p => p.Value <= Time.time).ToList())
			{
				toDestroy.Remove(pair);
				DestroyNow(pair.Key);
			}
			Input.buttonsDown.Clear();
			Input.mouseDown.Clear();
			if (Application.pendingLevel != null)
			{
				string level = Application.pendingLevel;
				AsyncOperation op = Application.pendingOperation;
				Application.pendingLevel = null;
				LoadLevel(level, true);
				op.isDone = true;
			}
		}

		// ---- plain physics ----

		static void PhysicsStep()
		{
			float dt = Time.fixedDeltaTime;
			List<Collider> all = ActiveColliders().ToList();
			foreach (Rigidbody body in ActiveComponents(typeof(Rigidbody)).Cast<Rigidbody>())
			{
				if (body.isKinematic) continue;
				// Gravity is fixed here; Unity uses Physics.gravity, whose default is this same
				// value.
				if (body.useGravity) body.velocity += new Vector3(0, -9.81f, 0) * dt;
				Collider own = body.collider;
				bool solid = own != null && !own.isTrigger && own.enabled;
				// Bodies move one axis at a time, and a blocked axis just loses its velocity:
				// there is no bounce, friction, rotation or push on the other body, as Unity's
				// physics would give.
				for (int axis = 0; axis < 3; axis++)
				{
					Vector3 move = Vector3.zero;
					if (axis == 0) move.x = body.velocity.x * dt; else if (axis == 1) move.y = body.velocity.y * dt; else move.z = body.velocity.z * dt;
					if (move == Vector3.zero) continue;
					List<Collider> before = solid ? Solid(own, all) : null;
					Vector3 start = body.transform.position;
					body.transform.position = start + move;
					if (before != null && Solid(own, all).Any(c => !before.Contains(c)))
					{
						// Blocked by a solid collider: it moves up to the contact along this axis, and no further.
						float free = 0, blocked = 1;
						for (int i = 0; i < 10; i++)
						{
							float mid = (free + blocked) / 2;
							body.transform.position = start + move * mid;
							if (Solid(own, all).Any(c => !before.Contains(c))) blocked = mid; else free = mid;
						}
						body.transform.position = start + move * free;
						Vector3 v = body.velocity;
						if (axis == 0) v.x = 0; else if (axis == 1) v.y = 0; else v.z = 0;
						body.velocity = v;
					}
				}
			}

			var now = new HashSet<Tuple<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					if (a.attachedRigidbody != null && a.attachedRigidbody == b.attachedRigidbody) continue;
					bool trigger = a.isTrigger || b.isTrigger;
					// Contact messages come for any pair of overlapping colliders, even with no
					// rigidbody on either, while Unity sends trigger and collision messages only
					// when one of the pair has a rigidbody.
					if (PhysicsShapes.Overlap(a, b, trigger ? 0f : 0.01f)) now.Add(Tuple.Create(a, b));
				}
			foreach (var pair in now)
			{
				bool trigger = pair.Item1.isTrigger || pair.Item2.isTrigger;
				bool stay = contacts.Contains(pair);
				Contact(pair.Item1, pair.Item2, trigger, stay ? "Stay" : "Enter");
			}
			foreach (var pair in contacts.Where(p => !now.Contains(p)).ToList())
				if (!pair.Item1.destroyed && !pair.Item2.destroyed)
					Contact(pair.Item1, pair.Item2, pair.Item1.isTrigger || pair.Item2.isTrigger, "Exit");
			contacts.Clear();
			contacts.UnionWith(now);
		}

		// A walking agent moves the bodies that its solid collider has moved into by the same step along
		// the ground; their height stays with gravity and the floor.
		internal static void Shove(Collider own, Vector3 step)
		{
			if (own == null || own.isTrigger || !own.enabled) return;
			foreach (Rigidbody body in Solid(own, ActiveColliders().ToList()).Select(c => c.attachedRigidbody).Where(b => b != null && !b.isKinematic).Distinct())
				body.transform.position += new Vector3(step.x, 0, step.z);
		}

		static List<Collider> Solid(Collider own, List<Collider> all)
		{
			Rigidbody body = own.attachedRigidbody;
			return all.Where(c => c != own && !c.isTrigger && c.enabled && (body == null || c.attachedRigidbody != body)
				&& PhysicsShapes.Overlap(own, c, -0.001f)).ToList();
		}

		// Trigger messages carry the other collider, collision messages a Collision; both go to the
		// collider's object and to its rigidbody's object.
		static void Contact(Collider a, Collider b, bool trigger, string phase)
		{
			Notify(a, b, trigger, phase);
			Notify(b, a, trigger, phase);
		}

		static void Notify(Collider self, Collider other, bool trigger, string phase)
		{
			object arg = trigger ? (object)other : new Collision { collider = other };
			var targets = new List<GameObject> { self.gameObject };
			Rigidbody body = self.attachedRigidbody;
			if (body != null && body.gameObject != self.gameObject) targets.Add(body.gameObject);
			foreach (GameObject go in targets)
				if (go.activeInHierarchy)
					foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToList())
						if (!m.destroyed) Invoke(m, (trigger ? "OnTrigger" : "OnCollision") + phase, arg, true);
		}
	}
}
