// Engine stand-in (not Unity): the player loop that Unity runs out of sight. The host (example/ and
// the tests) calls Frame once a frame, sets the input the next frame sees, and can forget the scene.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine {
	public static class EngineLoop {
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();	// Creation order.
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		private static long frame;
		private static double now;

		// One frame of dt seconds: Awake, Start, Update, coroutines, animators, then the input is cleared.
		public static void Frame(float dt) {
			frame++;
			now += dt;
			Time.deltaTime = dt;
			Time.time = (float)now;

			MonoBehaviour[] behaviours = components.OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour b in behaviours.Where(b => !b.awoken)) {
				b.awoken = true;
				Call(b, "Awake");
			}
			foreach (MonoBehaviour b in behaviours.Where(b => !b.started && b.enabled && b.gameObject.activeInHierarchy)) {
				b.started = true;
				Call(b, "Start");
			}
			foreach (MonoBehaviour b in behaviours.Where(b => b.enabled && b.gameObject.activeInHierarchy)) {
				Call(b, "Update");
			}

			foreach (Coroutine c in coroutines.ToArray()) {
				if (!c.owner.gameObject.activeInHierarchy) {
					c.stopped = true;					// Coroutines of an inactive object stop.
				} else if (!c.stopped && frame >= c.readyFrame && now >= c.readyTime - 1e-6) {
					Step(c);
				}
			}
			coroutines.RemoveAll(c => c.stopped);

			foreach (Animator animator in components.OfType<Animator>().Where(a => a.gameObject.activeInHierarchy)) {
				animator.normalizedTime += dt;
			}
			Input.Clear();
		}

		// A mouse press at this screen point in the next frame.
		public static void Tap(Vector3 screenPoint) {
			Input.mousePosition = screenPoint;
			Input.mouseDown = true;
		}

		public static void KeyUp(KeyCode key) {
			Input.keyUp = key;
		}

		public static void Scroll(float amount) {
			Input.scroll = amount;
		}

		// Forgets the scene, its coroutines, the time and the input.
		public static void Forget() {
			objects.Clear();
			components.Clear();
			coroutines.Clear();
			frame = 0;
			now = 0;
			Time.deltaTime = Time.time = 0f;
			Input.Clear();
			Input.mousePosition = new Vector3(0f, 0f, 0f);
		}

		internal static void Step(Coroutine c) {
			if (!c.routine.MoveNext()) {
				c.stopped = true;
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.readyFrame = frame + 1;				// null, or anything else, waits for the next frame.
			c.readyTime = wait != null ? now + wait.seconds : now;
		}

		private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		// Calls a method without parameters by name, looked up through the base classes, private
		// ones included, as Unity finds its magic methods. Returns what it returns; a missing one is skipped.
		internal static object Call(Component target, string methodName) {
			Type type = target.GetType();
			if (!methods.TryGetValue((type, methodName), out MethodInfo method)) {
				for (Type t = type; t != null && method == null; t = t.BaseType) {
					method = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				methods[(type, methodName)] = method;
			}
			try {
				return method?.Invoke(target, null);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
