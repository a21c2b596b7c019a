/*
 * Runs a fixed sequence of five agent actions, one step at a time, in the order 24 (Parado), 8
 * (Wait), 24 (Parado) again, 23 (DestinoRandom), then 7 (Approach). A caller's Tick enters Tick0,
 * which uses idx0 to pick one of Tick1 to Tick5. Each step calls sender.TickAgent with its action
 * id. TickAgent sends that id to a delegate registered through the Set*Forward methods, or to
 * agent.Tick when none is set. ReflectForwards fills those delegates by finding methods or a
 * property on the agent by name. The init and rst flags make init work run once per step run and
 * reset work run only for steps that were ticked.
 */
using Behave.Runtime;
/// <summary>
/// The public Tick and Reset overrides are the entry points. The step methods call back into
/// TickAgent and ResetAgent through sender, which is this tree when it runs on its own and another
/// tree when it is used inside one.
/// </summary>
public class BTBTCucarachoC0T2 : Behave.Runtime.Tree {
	/// <summary>
	/// Set from Resources.Time at the start of every Tick, before any step runs.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Shared by the LastTickedAction and LastTickedDecorator setters, so it holds whichever of the
	/// two was assigned most recently.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// Copied from sender.ActiveContext on every Tick and set back to Unknown by Reset.
	/// </summary>
	private BLBTCucaracho.ContextType activeContext;
	/// <summary>
	/// Starts at -1 and is reported as is through ActiveComponent.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Holds the init flag of the latest TickAgent call, exposed through TickInit.
	/// </summary>
	private bool m_Init = false;
	/// <summary>
	/// For each of the four action ids there are up to eight delegates: init in full and short
	/// form, tick in full, short and property form, and reset in full, short and property form. The
	/// setters keep at most one non-null form per slot, and TickAgent and ResetAgent try the forms
	/// in that order.
	/// </summary>
	private Behave.Runtime.TickForward AIFApproach = null;
	private Behave.Runtime.TickForwardShort AIFSApproach = null;
	private Behave.Runtime.TickForward ATFApproach = null;
	private Behave.Runtime.TickForwardShort ATFSApproach = null;
	private Behave.Runtime.TickForwardProperty ATFPApproach = null;
	private Behave.Runtime.ResetForward ARFApproach = null;
	private Behave.Runtime.ResetForwardShort ARFSApproach = null;
	private Behave.Runtime.ResetForwardProperty ARFPApproach = null;
	private Behave.Runtime.TickForward AIFWait = null;
	private Behave.Runtime.TickForwardShort AIFSWait = null;
	private Behave.Runtime.TickForward ATFWait = null;
	private Behave.Runtime.TickForwardShort ATFSWait = null;
	private Behave.Runtime.TickForwardProperty ATFPWait = null;
	private Behave.Runtime.ResetForward ARFWait = null;
	private Behave.Runtime.ResetForwardShort ARFSWait = null;
	private Behave.Runtime.ResetForwardProperty ARFPWait = null;
	private Behave.Runtime.TickForward AIFDestinoRandom = null;
	private Behave.Runtime.TickForwardShort AIFSDestinoRandom = null;
	private Behave.Runtime.TickForward ATFDestinoRandom = null;
	private Behave.Runtime.TickForwardShort ATFSDestinoRandom = null;
	private Behave.Runtime.TickForwardProperty ATFPDestinoRandom = null;
	private Behave.Runtime.ResetForward ARFDestinoRandom = null;
	private Behave.Runtime.ResetForwardShort ARFSDestinoRandom = null;
	private Behave.Runtime.ResetForwardProperty ARFPDestinoRandom = null;
	private Behave.Runtime.TickForward AIFParado = null;
	private Behave.Runtime.TickForwardShort AIFSParado = null;
	private Behave.Runtime.TickForward ATFParado = null;
	private Behave.Runtime.TickForwardShort ATFSParado = null;
	private Behave.Runtime.TickForwardProperty ATFPParado = null;
	private Behave.Runtime.ResetForward ARFParado = null;
	private Behave.Runtime.ResetForwardShort ARFSParado = null;
	private Behave.Runtime.ResetForwardProperty ARFPParado = null;
	/// <summary>
	/// Holds the action id while a TickAgent or ResetAgent call is in progress. Every exit path of
	/// those two methods puts it back to -1.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// Stays Unknown until a step assigns LastTickedAction on this tree, and Reset puts both this
	/// field and the decorator field back to Unknown.
	/// </summary>
	private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
	private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
	/// <summary>
	/// Binds the tree to the agent through base.Init. When reflectAgent is true, it then binds
	/// forwards from the agent's public members, so each action with a matching method or property
	/// goes to that member instead of agent.Tick.
	/// </summary>
	internal BTBTCucarachoC0T2(Behave.Runtime.IAgent agent, bool reflectAgent) {
		Behave.Runtime.Core.Init();
		base.Init(agent);
		// With reflectAgent false, every action falls through to agent.Tick and agent.Reset until
		// forwards are registered by hand.
		if ( reflectAgent )
				ReflectForwards(agent);
	}
	/// <summary>
	/// Reflects the agent by default, the same as passing true.
	/// </summary>
	internal BTBTCucarachoC0T2(Behave.Runtime.IAgent agent) : this(agent, true) {}
	
	/// <summary>
	/// Skips base.Init and reflection, so no agent is bound here and no forwards are set.
	/// </summary>
	internal  BTBTCucarachoC0T2() {
		Behave.Runtime.Core.Init();
	}
	/// <summary>
	/// Reports the context captured at the start of the last Tick, cast to int.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } }
	public override float Frequency { get { return 0f; } }
	public override int ActiveID { get { return activeID; } }
	public override int LastTicked { get { return lastTicked; } }
	/// <summary>
	/// The setter casts the int to the action enum and also copies it into lastTicked. The step
	/// methods call this on sender right after each TickAgent.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBTCucaracho.ActionType)value; lastTicked = (int)lastTickedAction; } }
	/// <summary>
	/// Same as LastTickedAction, but for decorators. It also overwrites lastTicked.
	/// </summary>
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBTCucaracho.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	public override float LastTickTime { get { return lastTickTime; } }
	/// <summary>
	/// This string is also what ToString returns.
	/// </summary>
	public override string Name { get { return "BTCuca.Patrullar"; } }
	public override string ToString() { return Name; }

	public override int ActiveComponent { get { return activeComponent; } }
	/// <summary>
	/// True only while the current TickAgent call is the first tick of a step run.
	/// </summary>
	public override bool TickInit { get { return m_Init; } }
	public override int DataSize { get { return 76; } }
	/// <summary>
	/// This tree reports no debug data, no asset data and no active asset or reference tree.
	/// </summary>
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
	/// <summary>
	/// Captures context and time, then advances the sequence by at most one step. A finished result
	/// (Success or Failure) triggers a full Reset only when this tree is its own sender. When the
	/// tree runs inside another tree, resetting is left to that caller.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult result = Tick0(agent, sender, data);
		// Tick0 has already run Reset0 on any finished result, so this Reset mainly clears the
		// enum fields. The rst0 guard makes the second Reset0 a no-op.
		if ( result != Behave.Runtime.BehaveResult.Running && (object)sender == this ) { Reset(agent, sender, data); }
		return result;
	}
	/// <summary>
	/// Clears the recorded action, decorator and context, then resets the sequence. Reset0 does
	/// nothing if the sequence has not been ticked since its last reset.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		lastTickedAction = BLBTCucaracho.ActionType.Unknown;
		lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
		activeContext = BLBTCucaracho.ContextType.Unknown;
		Reset0(agent, sender, data);
	}
	/// <summary>
	/// Runs one tick of the action with the given id. On the first tick (init true), a registered
	/// init delegate runs first. If it returns Failure, the action fails without being ticked;
	/// Success or Running from init is ignored and ticking goes on in the same call. The tick
	/// delegate is tried in full, short, then property form. An unknown id, or one with no tick
	/// delegate, falls through to agent.Tick.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		// Set before any delegate runs, so ActiveID reports this id during the callback.
		activeID = id;
		m_Init = init;
		Behave.Runtime.BehaveResult result;
		switch (id) {
			case 7:
				// Only one init form is tried: the full delegate if set, otherwise the short one.
				// Neither form being set simply skips init.
				if ( init ) {
					if ( AIFApproach != null ) {
						// The full form receives sender, both parameters, the agent and data. The
						// short form gets only sender.
						if ( AIFApproach(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if ( AIFSApproach != null ) {
						if ( AIFSApproach(sender) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				// The first non-null tick form returns its result directly. The setters keep only
				// one form non-null, so the order matters only if none of them cleared another.
				if ( ATFApproach != null ) {
					result = ATFApproach(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if ( ATFSApproach != null ) {
					result = ATFSApproach(sender);
					activeID = -1;
					return result;
				} else if ( ATFPApproach != null ) {
					// The property form takes no arguments. It is the getter of the agent's
					// BehaveResult property bound by ReflectForwards.
					result = ATFPApproach();
					activeID = -1;
					return result;
				}
				// Reached when id 7 has no tick delegate. Control falls to agent.Tick below, even
				// if an init delegate already ran.
				break;
			// Ids 8, 23 and 24 follow exactly the same init-then-tick pattern as id 7, each with
			// its own delegate set.
			case 8:
				if ( init ) {
					if ( AIFWait != null ) {
						if ( AIFWait(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if ( AIFSWait != null ) {
						if ( AIFSWait(sender) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if ( ATFWait != null ) {
					result = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if ( ATFSWait != null ) {
					result = ATFSWait(sender);
					activeID = -1;
					return result;
				} else if ( ATFPWait != null ) {
					result = ATFPWait();
					activeID = -1;
					return result;
				}
				break;
			case 23:
				if ( init ) {
					if ( AIFDestinoRandom != null ) {
						if ( AIFDestinoRandom(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if ( AIFSDestinoRandom != null ) {
						if ( AIFSDestinoRandom(sender) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if ( ATFDestinoRandom != null ) {
					result = ATFDestinoRandom(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if ( ATFSDestinoRandom != null ) {
					result = ATFSDestinoRandom(sender);
					activeID = -1;
					return result;
				} else if ( ATFPDestinoRandom != null ) {
					result = ATFPDestinoRandom();
					activeID = -1;
					return result;
				}
				break;
			case 24:
				if ( init ) {
					if ( AIFParado != null ) {
						if ( AIFParado(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if ( AIFSParado != null ) {
						if ( AIFSParado(sender) == Behave.Runtime.BehaveResult.Failure ) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if ( ATFParado != null ) {
					result = ATFParado(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if ( ATFSParado != null ) {
					result = ATFSParado(sender);
					activeID = -1;
					return result;
				} else if ( ATFPParado != null ) {
					result = ATFPParado();
					activeID = -1;
					return result;
				}
				break;
		}
		// The fallback for unmatched ids and actions without tick delegates. It passes the init
		// flag so the agent can tell a first tick from a continued one.
		result = agent.Tick(sender, init);
		activeID = -1;
		return result;
	}
	/// <summary>
	/// Resets the action with the given id through its reset delegate, trying the full, short, then
	/// property form. With no delegate, or an unknown id, it falls back to agent.Reset(sender).
	/// Only one reset call is made per invocation.
	/// </summary>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		activeID = id;
		switch (id) {
			case 7:
				if ( ARFApproach != null ) {
					ARFApproach(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if ( ARFSApproach != null ) {
					ARFSApproach(sender);
					activeID = -1;
					return;
				} else if ( ARFPApproach != null ) {
					// The property form is the property setter, and it is always passed Success,
					// whatever the action's last result was.
					ARFPApproach(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 8:
				if ( ARFWait != null ) {
					ARFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if ( ARFSWait != null ) {
					ARFSWait(sender);
					activeID = -1;
					return;
				} else if ( ARFPWait != null ) {
					ARFPWait(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 23:
				if ( ARFDestinoRandom != null ) {
					ARFDestinoRandom(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if ( ARFSDestinoRandom != null ) {
					ARFSDestinoRandom(sender);
					activeID = -1;
					return;
				} else if ( ARFPDestinoRandom != null ) {
					ARFPDestinoRandom(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 24:
				if ( ARFParado != null ) {
					ARFParado(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if ( ARFSParado != null ) {
					ARFSParado(sender);
					activeID = -1;
					return;
				} else if ( ARFPParado != null ) {
					ARFPParado(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
		}
		// Reached for unknown ids and for actions with no reset delegate.
		agent.Reset(sender);
		activeID = -1;
	}

	/// <summary>
	/// One init flag per sequence step, all starting true. A step passes its flag to TickAgent.
	/// Steps 1 and 3 both tick id 24 but keep separate flags, so each run of Parado gets its own
	/// first tick.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init5 = true;


	/// <summary>
	/// Stores the full-signature init delegate for an action id. A non-null value clears the short
	/// form so only one init runs. Passing null clears just this form and leaves the short one in
	/// place.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForward init) {
		switch ( id ) {
			case 7:
				AIFApproach = init;
				if ( init != null ) AIFSApproach = null;
				break;
			case 8:
				AIFWait = init;
				if ( init != null ) AIFSWait = null;
				break;
			case 23:
				AIFDestinoRandom = init;
				if ( init != null ) AIFSDestinoRandom = null;
				break;
			case 24:
				AIFParado = init;
				if ( init != null ) AIFSParado = null;
				break;
			default:
				// Unknown ids are not stored. The error message includes whether BLBTCucaracho
				// classes the id as an action or a decorator.
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores the full-signature tick delegate. A non-null value clears both the short and property
	/// tick forms for that id.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {
		switch ( id ) {
			case 7:
				ATFApproach = tick;
				if ( tick != null ) ATFSApproach = null;
				if ( tick != null ) ATFPApproach = null;
				break;
			case 8:
				ATFWait = tick;
				if ( tick != null ) ATFSWait = null;
				if ( tick != null ) ATFPWait = null;
				break;
			case 23:
				ATFDestinoRandom = tick;
				if ( tick != null ) ATFSDestinoRandom = null;
				if ( tick != null ) ATFPDestinoRandom = null;
				break;
			case 24:
				ATFParado = tick;
				if ( tick != null ) ATFSParado = null;
				if ( tick != null ) ATFPParado = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores the full-signature reset delegate. A non-null value clears the short and property
	/// reset forms, matching the tick setters.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {
		switch ( id ) {
			case 7:
				ARFApproach = reset;
				if ( reset != null ) ARFSApproach = null;
				if ( reset != null ) ARFPApproach = null;
				break;
			case 8:
				ARFWait = reset;
				if ( reset != null ) ARFSWait = null;
				if ( reset != null ) ARFPWait = null;
				break;
			case 23:
				ARFDestinoRandom = reset;
				if ( reset != null ) ARFSDestinoRandom = null;
				if ( reset != null ) ARFPDestinoRandom = null;
				break;
			case 24:
				ARFParado = reset;
				if ( reset != null ) ARFSParado = null;
				if ( reset != null ) ARFPParado = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores the short init delegate, which takes only the sender tree. A non-null value clears
	/// the full init form.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {
		switch ( id ) {
			case 7:
				AIFSApproach = init;
				if ( init != null) AIFApproach = null;
				break;
			case 8:
				AIFSWait = init;
				if ( init != null) AIFWait = null;
				break;
			case 23:
				AIFSDestinoRandom = init;
				if ( init != null) AIFDestinoRandom = null;
				break;
			case 24:
				AIFSParado = init;
				if ( init != null) AIFParado = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores the short tick delegate. A non-null value clears the full and property forms for the
	/// same id.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {
		switch ( id ) {
			case 7:
				ATFSApproach = tick;
				if ( tick != null ) ATFApproach = null;
				if ( tick != null ) ATFPApproach = null;
				break;
			case 8:
				ATFSWait = tick;
				if ( tick != null ) ATFWait = null;
				if ( tick != null ) ATFPWait = null;
				break;
			case 23:
				ATFSDestinoRandom = tick;
				if ( tick != null ) ATFDestinoRandom = null;
				if ( tick != null ) ATFPDestinoRandom = null;
				break;
			case 24:
				ATFSParado = tick;
				if ( tick != null ) ATFParado = null;
				if ( tick != null ) ATFPParado = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores the short reset delegate. A non-null value clears the full and property reset forms.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {
		switch ( id ) {
			case 7:
				ARFSApproach = reset;
				if ( reset != null ) ARFApproach = null;
				if ( reset != null ) ARFPApproach = null;
				break;
			case 8:
				ARFSWait = reset;
				if ( reset != null ) ARFWait = null;
				if ( reset != null ) ARFPWait = null;
				break;
			case 23:
				ARFSDestinoRandom = reset;
				if ( reset != null ) ARFDestinoRandom = null;
				if ( reset != null ) ARFPDestinoRandom = null;
				break;
			case 24:
				ARFSParado = reset;
				if ( reset != null ) ARFParado = null;
				if ( reset != null ) ARFPParado = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores a no-argument tick delegate, such as a property getter. A non-null value clears the
	/// full and short forms.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {
		switch ( id ) {
			case 7:
				ATFPApproach = tick;
				if ( tick != null ) ATFApproach = null;
				if ( tick != null ) ATFSApproach = null;
				break;
			case 8:
				ATFPWait = tick;
				if ( tick != null ) ATFWait = null;
				if ( tick != null ) ATFSWait = null;
				break;
			case 23:
				ATFPDestinoRandom = tick;
				if ( tick != null ) ATFDestinoRandom = null;
				if ( tick != null ) ATFSDestinoRandom = null;
				break;
			case 24:
				ATFPParado = tick;
				if ( tick != null ) ATFParado = null;
				if ( tick != null ) ATFSParado = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores a reset delegate that takes a BehaveResult, such as a property setter. A non-null
	/// value clears the full and short reset forms.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {
		switch ( id ) {
			case 7:
				ARFPApproach = reset;
				if ( reset != null ) ARFApproach = null;
				if ( reset != null ) ARFSApproach = null;
				break;
			case 8:
				ARFPWait = reset;
				if ( reset != null ) ARFWait = null;
				if ( reset != null ) ARFSWait = null;
				break;
			case 23:
				ARFPDestinoRandom = reset;
				if ( reset != null ) ARFDestinoRandom = null;
				if ( reset != null ) ARFSDestinoRandom = null;
				break;
			case 24:
				ARFPParado = reset;
				if ( reset != null ) ARFParado = null;
				if ( reset != null ) ARFSParado = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Binds public instance members of target to the four actions, one block per action, each with
	/// the same steps. First, for Init, Tick and Reset plus the action name, it looks up the full
	/// (Tree, string, float, IAgent, object) overload. If that is missing or has the wrong return
	/// type, it tries the single-Tree overload. A public BehaveResult property named after the
	/// action then supplies any tick or reset still missing. Init has no property fallback.
	/// </summary>
	public override void ReflectForwards(object target) {
		// A null target binds nothing and leaves existing forwards untouched.
		if ( target == null ) return;
		System.Type type = target.GetType();
		// Foward: ApproachAction
		System.Reflection.MethodInfo initMethod, tickMethod, resetMethod;
		System.Reflection.PropertyInfo actionProperty;
		bool usedInitForward = false;
		bool usedTickForward = false;
		bool usedResetForward = false;
		bool usedGetPropertyForward = false;
		bool usedSetPropertyForward = false;
		// The full overload must return BehaveResult for init and tick, and void for reset. A
		// method with the right name but another return type is discarded as if absent.
		initMethod = type.GetMethod ("InitApproachAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			initMethod = null;
		tickMethod = type.GetMethod ("TickApproachAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			tickMethod = null;
		resetMethod = type.GetMethod ("ResetApproachAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
			resetMethod = null;
		// The short overload is looked up only when the full one was not accepted, so a full
		// overload always wins when both exist.
		if ( initMethod == null ) {
			initMethod = type.GetMethod ("InitApproachAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				initMethod = null;
			// Records that the short form was chosen, which decides the delegate type created
			// below.
			usedInitForward |= (initMethod != null);
		}
		if ( tickMethod == null ) {
			tickMethod = type.GetMethod ("TickApproachAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				tickMethod = null;
			usedTickForward |= (tickMethod != null);
		}
		if ( resetMethod == null ) {
			resetMethod = type.GetMethod ("ResetApproachAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
				resetMethod = null;
			usedResetForward |= (resetMethod != null);
		}
		// Asks for a non-indexed property of type BehaveResult. Its getter can stand in for tick
		// and its setter for reset.
		actionProperty = type.GetProperty ("ApproachAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] {}, null);
		if ( actionProperty != null ) {
			if ( tickMethod == null ) {
				// Used only when neither tick method was found. The getter is later wrapped as a
				// no-argument TickForwardProperty.
				tickMethod = actionProperty.GetGetMethod();
				usedGetPropertyForward = true;
			}
			if ( resetMethod == null ) {
				// If the property has no public setter, GetSetMethod returns null. The flag is
				// still set, but the null check below then skips registering a reset.
				resetMethod = actionProperty.GetSetMethod();
				usedSetPropertyForward = true;
			}
		}
		if ( initMethod != null ) {
			// The delegate type must match how the method was found. A short-form method bound as
			// a full TickForward would make CreateDelegate throw.
			if ( usedInitForward ) SetInitForward(7, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
			else SetInitForward(7, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
		}
		if ( tickMethod != null ) {
			// Checked in order property, short, full, matching the order in which the lookups
			// above fell back.
			if ( usedGetPropertyForward ) SetTickForward(7, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
			else if ( usedTickForward ) SetTickForward(7, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
			else SetTickForward(7, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
		}
		if ( resetMethod != null ) {
			if ( usedSetPropertyForward ) SetResetForward(7, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
			else if ( usedResetForward ) SetResetForward(7, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
			else SetResetForward(7, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
		}

		// The flags are cleared before the next action so one action's choice of form does not
		// carry over. The method lookups themselves overwrite their variables.
		usedInitForward = false;
		usedTickForward = false;
		usedResetForward = false;
		usedGetPropertyForward = false;
		usedSetPropertyForward = false;
		// Foward: WaitAction
		initMethod = type.GetMethod ("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		// The same lookup as for Approach, binding WaitAction members to id 8.
		if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			initMethod = null;
		tickMethod = type.GetMethod ("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			tickMethod = null;
		resetMethod = type.GetMethod ("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
			resetMethod = null;
		if ( initMethod == null ) {
			initMethod = type.GetMethod ("InitWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				initMethod = null;
			usedInitForward |= (initMethod != null);
		}
		if ( tickMethod == null ) {
			tickMethod = type.GetMethod ("TickWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				tickMethod = null;
			usedTickForward |= (tickMethod != null);
		}
		if ( resetMethod == null ) {
			resetMethod = type.GetMethod ("ResetWaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
				resetMethod = null;
			usedResetForward |= (resetMethod != null);
		}
		actionProperty = type.GetProperty ("WaitAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] {}, null);
		if ( actionProperty != null ) {
			if ( tickMethod == null ) {
				tickMethod = actionProperty.GetGetMethod();
				usedGetPropertyForward = true;
			}
			if ( resetMethod == null ) {
				resetMethod = actionProperty.GetSetMethod();
				usedSetPropertyForward = true;
			}
		}
		if ( initMethod != null ) {
			if ( usedInitForward ) SetInitForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
			else SetInitForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
		}
		if ( tickMethod != null ) {
			if ( usedGetPropertyForward ) SetTickForward(8, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
			else if ( usedTickForward ) SetTickForward(8, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
			else SetTickForward(8, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
		}
		if ( resetMethod != null ) {
			if ( usedSetPropertyForward ) SetResetForward(8, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
			else if ( usedResetForward ) SetResetForward(8, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
			else SetResetForward(8, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
		}

		usedInitForward = false;
		usedTickForward = false;
		usedResetForward = false;
		usedGetPropertyForward = false;
		usedSetPropertyForward = false;
		// Foward: DestinoRandomAction
		initMethod = type.GetMethod ("InitDestinoRandomAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		// The same lookup again, binding DestinoRandomAction members to id 23.
		if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			initMethod = null;
		tickMethod = type.GetMethod ("TickDestinoRandomAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			tickMethod = null;
		resetMethod = type.GetMethod ("ResetDestinoRandomAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
			resetMethod = null;
		if ( initMethod == null ) {
			initMethod = type.GetMethod ("InitDestinoRandomAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				initMethod = null;
			usedInitForward |= (initMethod != null);
		}
		if ( tickMethod == null ) {
			tickMethod = type.GetMethod ("TickDestinoRandomAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				tickMethod = null;
			usedTickForward |= (tickMethod != null);
		}
		if ( resetMethod == null ) {
			resetMethod = type.GetMethod ("ResetDestinoRandomAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
				resetMethod = null;
			usedResetForward |= (resetMethod != null);
		}
		actionProperty = type.GetProperty ("DestinoRandomAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] {}, null);
		if ( actionProperty != null ) {
			if ( tickMethod == null ) {
				tickMethod = actionProperty.GetGetMethod();
				usedGetPropertyForward = true;
			}
			if ( resetMethod == null ) {
				resetMethod = actionProperty.GetSetMethod();
				usedSetPropertyForward = true;
			}
		}
		if ( initMethod != null ) {
			if ( usedInitForward ) SetInitForward(23, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
			else SetInitForward(23, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
		}
		if ( tickMethod != null ) {
			if ( usedGetPropertyForward ) SetTickForward(23, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
			else if ( usedTickForward ) SetTickForward(23, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
			else SetTickForward(23, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
		}
		if ( resetMethod != null ) {
			if ( usedSetPropertyForward ) SetResetForward(23, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
			else if ( usedResetForward ) SetResetForward(23, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
			else SetResetForward(23, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
		}

		usedInitForward = false;
		usedTickForward = false;
		usedResetForward = false;
		usedGetPropertyForward = false;
		usedSetPropertyForward = false;
		// Foward: ParadoAction
		initMethod = type.GetMethod ("InitParadoAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		// The last block binds ParadoAction members to id 24, the action ticked in steps 1 and 3.
		if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			initMethod = null;
		tickMethod = type.GetMethod ("TickParadoAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
			tickMethod = null;
		resetMethod = type.GetMethod ("ResetParadoAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)}, null);
		if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
			resetMethod = null;
		if ( initMethod == null ) {
			initMethod = type.GetMethod ("InitParadoAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( initMethod == null || initMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				initMethod = null;
			usedInitForward |= (initMethod != null);
		}
		if ( tickMethod == null ) {
			tickMethod = type.GetMethod ("TickParadoAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( tickMethod == null || tickMethod.ReturnType != typeof(Behave.Runtime.BehaveResult) )
				tickMethod = null;
			usedTickForward |= (tickMethod != null);
		}
		if ( resetMethod == null ) {
			resetMethod = type.GetMethod ("ResetParadoAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
			if ( resetMethod == null || resetMethod.ReturnType != typeof(void) )
				resetMethod = null;
			usedResetForward |= (resetMethod != null);
		}
		actionProperty = type.GetProperty ("ParadoAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] {}, null);
		if ( actionProperty != null ) {
			if ( tickMethod == null ) {
				tickMethod = actionProperty.GetGetMethod();
				usedGetPropertyForward = true;
			}
			if ( resetMethod == null ) {
				resetMethod = actionProperty.GetSetMethod();
				usedSetPropertyForward = true;
			}
		}
		if ( initMethod != null ) {
			if ( usedInitForward ) SetInitForward(24, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initMethod));
			else SetInitForward(24, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initMethod));
		}
		if ( tickMethod != null ) {
			if ( usedGetPropertyForward ) SetTickForward(24, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickMethod));
			else if ( usedTickForward ) SetTickForward(24, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickMethod));
			else SetTickForward(24, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickMethod));
		}
		if ( resetMethod != null ) {
			if ( usedSetPropertyForward ) SetResetForward(24, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetMethod));
			else if ( usedResetForward ) SetResetForward(24, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetMethod));
			else SetResetForward(24, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetMethod));
		}
	}
	/// <summary>
	/// Drops every registered delegate for all four actions. After this, TickAgent and ResetAgent
	/// use agent.Tick and agent.Reset until forwards are set again.
	/// </summary>
	public override void ResetForwards() {
		AIFApproach = null;
		AIFSApproach = null;
		ATFApproach = null;
		ATFSApproach = null;
		ATFPApproach = null;
		ARFApproach = null;
		ARFSApproach = null;
		ARFPApproach = null;
		AIFWait = null;
		AIFSWait = null;
		ATFWait = null;
		ATFSWait = null;
		ATFPWait = null;
		ARFWait = null;
		ARFSWait = null;
		ARFPWait = null;
		AIFDestinoRandom = null;
		AIFSDestinoRandom = null;
		ATFDestinoRandom = null;
		ATFSDestinoRandom = null;
		ATFPDestinoRandom = null;
		ARFDestinoRandom = null;
		ARFSDestinoRandom = null;
		ARFPDestinoRandom = null;
		AIFParado = null;
		AIFSParado = null;
		ATFParado = null;
		ATFSParado = null;
		ATFPParado = null;
		ARFParado = null;
		ARFSParado = null;
		ARFPParado = null;
	}
	/// <summary>
	/// Runs the current step, chosen by idx0. Success moves idx0 on but returns Running, so the
	/// sequence never runs two steps in one call. For example, five actions that each succeed at
	/// once take five Ticks: the first four return Running and the fifth returns Success. Failure
	/// at any step resets the whole sequence and fails it.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Marks the sequence as touched so Reset0 will do its work.
		rst0 = true;
		Behave.Runtime.BehaveResult result;
		switch ( idx0 ) {
			case 0: result = Tick1(agent, sender, data); break;
			case 1: result = Tick2(agent, sender, data); break;
			case 2: result = Tick3(agent, sender, data); break;
			case 3: result = Tick4(agent, sender, data); break;
			case 4: result = Tick5(agent, sender, data); break;
			// An idx0 outside 0 to 4 resets the sequence and reports Success.
			default: Reset0(agent, sender, data); return BehaveResult.Success;
		}
		switch ( result ) {
			case Behave.Runtime.BehaveResult.Success:
				idx0++;
				// After step 5 (idx0 0 to 4) succeeds, idx0 becomes 5. The sequence resets to step
				// 1 and reports Success.
				if ( idx0 >= 5 ) { Reset0(agent, sender, data); return BehaveResult.Success; }
				return BehaveResult.Running;
			// Step 1 runs again on the next tick after a failure, because Reset0 puts idx0 back to
			// 0.
			case Behave.Runtime.BehaveResult.Failure: Reset0(agent, sender, data); return BehaveResult.Failure;
		}
		// A Running step leaves idx0 unchanged, so the same step is ticked again next time.
		return BehaveResult.Running;
	}
	/// <summary>
	/// True from the first Tick0 until the next Reset0, so repeated resets do nothing.
	/// </summary>
	private bool rst0 = false;
	/// <summary>
	/// The index of the step to tick next, 0 to 4.
	/// </summary>
	private int idx0 = 0;
	/// <summary>
	/// Puts idx0 back to 0 and resets every step. Each step's own rst flag means ResetAgent is
	/// called only for steps ticked since their last reset.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if ( !rst0 ) return;
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		rst0 = false;
	}
	/// <summary>
	/// Step 1 ticks action 24 through sender, so a parent tree's registered delegates are used when
	/// this tree runs inside one. It then records the action on sender.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst1 = true;
		// The empty string and 0f are the string and float parameters handed to the action's
		// delegate or to the agent.
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 24, init1, sender, "", 0f, data);
		sender.LastTickedAction = 24;
		// True again after a finished result, so the next run starts with an init tick. While
		// Running, later ticks pass false.
		init1 = ( result != BehaveResult.Running );
		// A finished step is reset at once through ResetAgent, which clears rst1. That makes the
		// later Reset0 skip it.
		if ( result == BehaveResult.Success ) { Reset1(agent, sender, data); return BehaveResult.Success; }
		if ( result == BehaveResult.Failure ) { Reset1(agent, sender, data); return BehaveResult.Failure; }
		return BehaveResult.Running;
	}
	/// <summary>
	/// True while step 1 has been ticked and not yet reset.
	/// </summary>
	private bool rst1 = false;
	/// <summary>
	/// Restores the init flag and asks sender to reset action 24, but only if step 1 ran since its
	/// last reset.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if ( !rst1 ) return;
		init1 = true;
		sender.ResetAgent(agent, 24, sender, "", 0f, data);
		rst1 = false;
	}
	/// <summary>
	/// Step 2 follows the same pattern for action 8, with its own init2 and rst2 flags.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst2 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 8, init2, sender, "", 0f, data);
		sender.LastTickedAction = 8;
		init2 = ( result != BehaveResult.Running );
		if ( result == BehaveResult.Success ) { Reset2(agent, sender, data); return BehaveResult.Success; }
		if ( result == BehaveResult.Failure ) { Reset2(agent, sender, data); return BehaveResult.Failure; }
		return BehaveResult.Running;
	}
	private bool rst2 = false;
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if ( !rst2 ) return;
		init2 = true;
		sender.ResetAgent(agent, 8, sender, "", 0f, data);
		rst2 = false;
	}
	/// <summary>
	/// Step 3 ticks action 24 again. Its init3 and rst3 flags are separate from step 1, so this is
	/// a fresh run of that action.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst3 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 24, init3, sender, "", 0f, data);
		sender.LastTickedAction = 24;
		init3 = ( result != BehaveResult.Running );
		if ( result == BehaveResult.Success ) { Reset3(agent, sender, data); return BehaveResult.Success; }
		if ( result == BehaveResult.Failure ) { Reset3(agent, sender, data); return BehaveResult.Failure; }
		return BehaveResult.Running;
	}
	private bool rst3 = false;
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if ( !rst3 ) return;
		init3 = true;
		sender.ResetAgent(agent, 24, sender, "", 0f, data);
		rst3 = false;
	}
	/// <summary>
	/// Step 4 follows the same pattern for action 23.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst4 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 23, init4, sender, "", 0f, data);
		sender.LastTickedAction = 23;
		init4 = ( result != BehaveResult.Running );
		if ( result == BehaveResult.Success ) { Reset4(agent, sender, data); return BehaveResult.Success; }
		if ( result == BehaveResult.Failure ) { Reset4(agent, sender, data); return BehaveResult.Failure; }
		return BehaveResult.Running;
	}
	private bool rst4 = false;
	private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if ( !rst4 ) return;
		init4 = true;
		sender.ResetAgent(agent, 23, sender, "", 0f, data);
		rst4 = false;
	}
	/// <summary>
	/// Step 5 follows the same pattern for action 7. Its Success is what completes the sequence in
	/// Tick0.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst5 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 7, init5, sender, "", 0f, data);
		sender.LastTickedAction = 7;
		init5 = ( result != BehaveResult.Running );
		if ( result == BehaveResult.Success ) { Reset5(agent, sender, data); return BehaveResult.Success; }
		if ( result == BehaveResult.Failure ) { Reset5(agent, sender, data); return BehaveResult.Failure; }
		return BehaveResult.Running;
	}
	private bool rst5 = false;
	/// <summary>
	/// Restores init5 and resets action 7 through sender, only if step 5 was ticked since its last
	/// reset.
	/// </summary>
	private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if ( !rst5 ) return;
		init5 = true;
		sender.ResetAgent(agent, 7, sender, "", 0f, data);
		rst5 = false;
	}
}
