// Replacement for the Behave runtime library, written from how the generated trees and the game's
// scripts use it: results, forward delegates, the agent interface, the runtime's clock and the tree base.
namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure }

	public delegate BehaveResult TickForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate BehaveResult TickForwardShort(Tree sender);
	public delegate BehaveResult TickForwardProperty();
	public delegate void ResetForward(Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate void ResetForwardShort(Tree sender);
	public delegate void ResetForwardProperty(BehaveResult value);

	public interface IAgent
	{
		BehaveResult Tick(Tree sender, bool init);
		void Reset(Tree sender);
		int SelectTopPriority(Tree sender, params int[] IDs);
	}

	public static class Core
	{
		// The trees call this before binding to their agent; this runtime keeps no global state.
		public static void Init() { }
	}

	public static class Resources
	{
		// The game's time, which the trees stamp as their last tick time.
		public static float Time { get { return UnityEngine.Time.time; } }

		public static void LogError(string message) { UnityEngine.Debug.LogError(message); }
	}

	public abstract class Tree
	{
		IAgent agent;

		public void Init(IAgent agent) { this.agent = agent; }

		// One AI update: the tree runs for its own agent, with itself as sender, so a finished run resets it.
		public BehaveResult Tick() { return Tick(agent, this, null); }

		public abstract int ActiveContext { get; }
		public abstract float Frequency { get; }
		public abstract int ActiveID { get; }
		public abstract int LastTicked { get; }
		public abstract int LastTickedAction { get; set; }
		public abstract int LastTickedDecorator { get; set; }
		public abstract float LastTickTime { get; }
		public abstract string Name { get; }
		public abstract int ActiveComponent { get; }
		public abstract bool TickInit { get; }
		public abstract int DataSize { get; }
		public abstract bool DebugAvailable { get; }
		public abstract object AssetData { get; }
		public abstract object ActiveAssetComponent { get; }
		public abstract object ActiveReferenceTree { get; }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);
		public abstract void Reset(IAgent agent, Tree sender, object data);
		public abstract BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data);
		public abstract void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data);
		public abstract void SetInitForward(int id, TickForward init);
		public abstract void SetInitForward(int id, TickForwardShort init);
		public abstract void SetTickForward(int id, TickForward tick);
		public abstract void SetTickForward(int id, TickForwardShort tick);
		public abstract void SetTickForward(int id, TickForwardProperty tick);
		public abstract void SetResetForward(int id, ResetForward reset);
		public abstract void SetResetForward(int id, ResetForwardShort reset);
		public abstract void SetResetForward(int id, ResetForwardProperty reset);
		public abstract void ReflectForwards(object target);
		public abstract void ResetForwards();
	}
}

namespace Behave.Assets
{
	public interface IBehaveAsset
	{
		byte[] Data { get; set; }
		string Path { get; }
	}
}

// Namespaces the scripts import and use nothing of.
namespace Behave.Unity.BT { public static class Namespace { } }
namespace Behave.Unity.BT.Executor { public static class Namespace { } }
namespace Behave.Libraries { public static class Namespace { } }
