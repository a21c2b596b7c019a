/*
 * Binds a behaviour tree named BTCuca.ControlTrampas to an agent. The tree is a three-step
 * sequence that ticks the actions with IDs 10, 11 and 12 in that order. Each action goes to
 * delegates registered for its ID, or to the agent's own Tick and Reset when none is registered.
 * The delegates come from the SetInitForward, SetTickForward and SetResetForward overloads, which
 * ReflectForwards calls after finding public methods or properties on a target object by name.
 * Tick drives the private Tick0 sequence, which calls back into the sender's TickAgent and
 * ResetAgent with a fixed ID per step, while idx0 and the init and rst flags hold per-step
 * progress that Reset0 clears.
 */
using System;

/*
 * PATH: Designs/Src/BTBTCucaracho.cs
 * ASSET: 3.BTCucarachoC0T3 [C0T3]
 * BINDING: BTCucarachoC0T3 [C0T3]
*/

/// <summary>
/// Behave Tree Binding Class for Behave Tree C0T3 defined in
/// asset Assets/Behave/DataModels/DesignerSources/CucarachoAssets/BTCucarachoC0T3.btc
/// </summary>
public class BTBTCucarachoC0T3 : Behave.Runtime.Tree {
	/// <summary>
	/// Core.Init runs first, then base.Init with the agent. With reflectAgent true, the agent
	/// object itself is scanned for forward members, so an agent declaring a public
	/// TickVeoTrampaAction method gets it bound to ID 10 during construction.
	/// </summary>
	internal BTBTCucarachoC0T3(Behave.Runtime.IAgent agent, bool reflectAgent) {
		Behave.Runtime.Core.Init();
		base.Init(agent);
		if (reflectAgent) {
		    ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Overload that always reflects forwards from the agent.
	/// </summary>
	internal BTBTCucarachoC0T3(Behave.Runtime.IAgent agent) : this(agent, true) {}

	/// <summary>
	/// Reported by ActiveComponent; it starts at -1, the value the property describes as not
	/// ticking or not supported.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Set to the ID being dispatched while TickAgent or ResetAgent runs and put back to -1 on
	/// every exit path, so ActiveID reads -1 between calls.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// Stamped from Resources.Time at the start of each Tick call.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Both the LastTickedAction and the LastTickedDecorator setters write here, so it holds
	/// whichever of the two was set most recently.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// Starts at Unknown and Reset puts it back there. When this tree is its own sender, the step
	/// methods write the action ID through LastTickedAction after each action tick.
	/// </summary>
	private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
	private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
	/// <summary>
	/// Copied from the sender's ActiveContext at each Tick and set back to Unknown by Reset.
	/// </summary>
	private BLBTCucaracho.ContextType activeContext;
	/// <summary>
	/// Holds the init flag of the latest TickAgent call and is not cleared afterwards, so TickInit
	/// still reports the last dispatch after it has returned.
	/// </summary>
	private bool m_Init;

	/// <summary>
	/// Per-ID delegate slots. Each of the three actions has an init pair (full and short
	/// signature), three tick variants (full, short and property) and three reset variants. Because
	/// the Set overloads clear the sibling variants whenever a non-null delegate is stored, at most
	/// one variant of each kind is set, and TickAgent and ResetAgent check them in the order full,
	/// short, property.
	/// </summary>
	private Behave.Runtime.TickForward AIFVeoTrampa;
	private Behave.Runtime.TickForwardShort AIFSVeoTrampa;
	private Behave.Runtime.TickForward ATFVeoTrampa;
	private Behave.Runtime.TickForwardShort ATFSVeoTrampa;
	private Behave.Runtime.TickForwardProperty ATFPVeoTrampa;
	private Behave.Runtime.ResetForward ARFVeoTrampa;
	private Behave.Runtime.ResetForwardShort ARFSVeoTrampa;
	private Behave.Runtime.ResetForwardProperty ARFPVeoTrampa;
	private Behave.Runtime.TickForward AIFDecidirTrampa;
	private Behave.Runtime.TickForwardShort AIFSDecidirTrampa;
	private Behave.Runtime.TickForward ATFDecidirTrampa;
	private Behave.Runtime.TickForwardShort ATFSDecidirTrampa;
	private Behave.Runtime.TickForwardProperty ATFPDecidirTrampa;
	private Behave.Runtime.ResetForward ARFDecidirTrampa;
	private Behave.Runtime.ResetForwardShort ARFSDecidirTrampa;
	private Behave.Runtime.ResetForwardProperty ARFPDecidirTrampa;
	private Behave.Runtime.TickForward AIFActualizarRuta;
	private Behave.Runtime.TickForwardShort AIFSActualizarRuta;
	private Behave.Runtime.TickForward ATFActualizarRuta;
	private Behave.Runtime.TickForwardShort ATFSActualizarRuta;
	private Behave.Runtime.TickForwardProperty ATFPActualizarRuta;
	private Behave.Runtime.ResetForward ARFActualizarRuta;
	private Behave.Runtime.ResetForwardShort ARFSActualizarRuta;
	private Behave.Runtime.ResetForwardProperty ARFPActualizarRuta;

	/// <summary>
	/// Only runs Core.Init: no agent is passed to base.Init and nothing is reflected, so any
	/// forwards come later from the Set methods or ReflectForwards.
	/// </summary>
	internal BTBTCucarachoC0T3() {
		Behave.Runtime.Core.Init();
	}
	/// <summary>
	/// Tells the active context
	/// </summary>
	public override int ActiveContext {
		// Casts the enum that was set in Tick; it reads Unknown after Reset.
		get { return (int)activeContext; }
	}
	/// <summary>
	/// Tells the expected minimum period between executing the tree - this is not guaranteed
	/// </summary>
	public override float Frequency {
		// Returns zero, so no minimum period between ticks is asked for.
		get { return 0f; }
	}
	/// <summary>
	/// Tells the currently executing ID, or -1 if not ticking at the moment
	/// </summary>
	public override int ActiveID {
		get { return activeID; }
	}
	/// <summary>
	/// Tells the last ticked ID
	/// </summary>
	public override int LastTicked {
		get { return lastTicked; }
	}
	/// <summary>
	/// Gets or sets the last ticked action
	/// </summary>
	public override int LastTickedAction {
		get { return (int)lastTickedAction; }
		set {
			// The int is cast straight to the enum with no range check, and the same value also
			// becomes lastTicked.
			lastTickedAction = (BLBTCucaracho.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}
	/// <summary>
	/// Gets or sets the last ticked decorator
	/// </summary>
	public override int LastTickedDecorator {
		get { return (int)lastTickedDecorator; }
		set {
			// Mirrors the action setter, so the decorator value likewise overwrites lastTicked.
			lastTickedDecorator = (BLBTCucaracho.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		}
	}
	/// <summary>
	/// Tells the time it was last ticked at
	/// </summary>
	public override float LastTickTime {
		get { return lastTickTime; }
	}
	/// <summary>
	/// Gets the name this Tree has in its data model, not related to its asset file name
	/// </summary>
	public override string Name {
		// Fixed data-model name, which ToString also returns.
		get { return "BTCuca.ControlTrampas"; }
	}
	public override string ToString() { return Name; }

	/// <summary>
	/// Gets the active component index or -1, if not ticking or not supported
	/// </summary>
	public override int ActiveComponent {
		get { return activeComponent; }
	}
	/// <summary>
	/// Whether the current tick was initializing
	/// </summary>
	public override bool TickInit {
		get { return m_Init; }
	}
	/// <summary>
	/// Tells the size of the data object this Tree expects
	/// </summary>
	public override int DataSize {
		// Constant size reported to the runtime.
		get { return 64; }
	}
	/// <summary>
	/// Tells whether the debug data (marks, logs, asset component and reference tree) are available for this Tree
	/// </summary>
	public override bool DebugAvailable {
		// Debug is not available, so AssetData, ActiveAssetComponent and ActiveReferenceTree all
		// return null.
		get { return false; }
	}
	/// <summary>
	/// Gets the asset data, if debug is available
	/// </summary>
	public override object AssetData {
		get { return null; }
	}
	/// <summary>
	/// Gets the active asset component, if ticking and debug is available
	/// </summary>
	public override object ActiveAssetComponent {
		get { return null; }
	}
	/// <summary>
	/// Gets the active reference tree, if ticking and debug is available
	/// </summary>
	public override object ActiveReferenceTree {
		get { return null; }
	}
	/// <summary>
	/// Ticks the Tree
	/// </summary>
	/// <param name="agent">the butler agent to tick</param>
	/// <param name="sender">the sender Tree</param>
	/// <param name="data">the parameter data object</param>
	/// <returns>Success if all was ticked, Fail if a terminal node fails, Running if an action blocks the tick and requires further ticking later</returns>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// The context is taken from the sender, so when another tree ticks this one, it reports
		// that tree's context.
		activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		// Tick0 does the sequence work; Tick only adds the context and time bookkeeping around it.
		var ret = Tick0(agent, sender, data);
		// A finished run (Success or Failure) is reset here only when this tree is its own sender.
		// Tick0 has already called Reset0 in those cases and rst0 is now false, so the second
		// Reset0 returns at once and the visible effect is clearing the last-ticked fields and the
		// context.
		if (ret != Behave.Runtime.BehaveResult.Running && sender == this) {
			Reset(agent, sender, data);
		}
		return ret;
	}
	/// <summary>
	/// Resets the Tree
	/// </summary>
	/// <param name="agent">the butler agent</param>
	/// <param name="sender">the sender Tree</param>
	/// <param name="data">the parameter data object</param>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Clears the reporting fields first, then Reset0 returns the sequence to step 0 and resets
		// any steps that ticked since their last reset.
		lastTickedAction = BLBTCucaracho.ActionType.Unknown;
		lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
		activeContext = BLBTCucaracho.ContextType.Unknown;
		// Reset0 does nothing if the sequence has not ticked since it was last reset.
		Reset0(agent, sender, data);
	}
	/// <summary>
	/// Ticks a Butler Agent bound to an ID
	/// </summary>
	/// <param name="agent">the butler agent to tick</param>
	/// <param name="id">the bound ID it is ticked with</param>
	/// <param name="init">whether it is being initialized</param>
	/// <param name="sender">the sender Tree</param>
	/// <param name="stringParameter">the parameter string</param>
	/// <param name="floatParameter">the parameter float</param>
	/// <param name="data">the parameter data object</param>
	/// <returns>Success if it finished successfully, Fail if it failed, Running if it requires further ticking</returns>
	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, System.String stringParameter, System.Single floatParameter, System.Object data) {
		// Written before dispatch, so ActiveID and TickInit reflect this call while a delegate
		// runs.
		activeID = id;
		m_Init = init;
		Behave.Runtime.BehaveResult ret;
		// IDs 10, 11 and 12 share one pattern. Any other ID, or a known ID with no tick delegate,
		// falls through to agent.Tick.
		switch(id) {
		case 10: {
			// The init delegate runs only when init is true, that is, on a step's first tick. A
			// Failure from it ends the call without running any tick delegate, and any other init
			// result is ignored.
			if (init) {
				// The full-signature init delegate wins over the short one when both could apply.
				if (AIFVeoTrampa != null) {
					if (AIFVeoTrampa(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
						activeID = -1;
						return Behave.Runtime.BehaveResult.Failure;
					}
				} else if (AIFSVeoTrampa != null) {
					if (AIFSVeoTrampa(sender) == Behave.Runtime.BehaveResult.Failure) {
						activeID = -1;
						return Behave.Runtime.BehaveResult.Failure;
					}
				}
			}
			// Tick variants are tried full, then short, then property. The property getter takes
			// no arguments, so it sees none of the parameters.
			if (ATFVeoTrampa != null) {
				ret = ATFVeoTrampa(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return ret;
			} else if (ATFSVeoTrampa != null) {
				ret = ATFSVeoTrampa(sender);
				activeID = -1;
				return ret;
			} else if (ATFPVeoTrampa != null) {
				ret = ATFPVeoTrampa();
				activeID = -1;
				return ret;
			}
			// Reached only when no tick delegate is set for ID 10, even if an init delegate just
			// ran; the agent's own Tick then decides the result.
			break;
		}
		case 11: {
			if (init) {
				if (AIFDecidirTrampa != null) {
					if (AIFDecidirTrampa(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
						activeID = -1;
						return Behave.Runtime.BehaveResult.Failure;
					}
				} else if (AIFSDecidirTrampa != null) {
					if (AIFSDecidirTrampa(sender) == Behave.Runtime.BehaveResult.Failure) {
						activeID = -1;
						return Behave.Runtime.BehaveResult.Failure;
					}
				}
			}
			if (ATFDecidirTrampa != null) {
				ret = ATFDecidirTrampa(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return ret;
			} else if (ATFSDecidirTrampa != null) {
				ret = ATFSDecidirTrampa(sender);
				activeID = -1;
				return ret;
			} else if (ATFPDecidirTrampa != null) {
				ret = ATFPDecidirTrampa();
				activeID = -1;
				return ret;
			}
			break;
		}
		case 12: {
			if (init) {
				if (AIFActualizarRuta != null) {
					if (AIFActualizarRuta(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
						activeID = -1;
						return Behave.Runtime.BehaveResult.Failure;
					}
				} else if (AIFSActualizarRuta != null) {
					if (AIFSActualizarRuta(sender) == Behave.Runtime.BehaveResult.Failure) {
						activeID = -1;
						return Behave.Runtime.BehaveResult.Failure;
					}
				}
			}
			if (ATFActualizarRuta != null) {
				ret = ATFActualizarRuta(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return ret;
			} else if (ATFSActualizarRuta != null) {
				ret = ATFSActualizarRuta(sender);
				activeID = -1;
				return ret;
			} else if (ATFPActualizarRuta != null) {
				ret = ATFPActualizarRuta();
				activeID = -1;
				return ret;
			}
			break;
		}
		}
		// Fallback for unregistered IDs and for IDs without a tick delegate. The init flag is
		// passed through so the agent can tell a first tick from a resumed one.
		ret = agent.Tick(sender, init);
		activeID = -1;
		return ret;
	}
	/// <summary>
	/// Resets a Butler Agent bound to an ID
	/// </summary>
	/// <param name="agent">the butler agent</param>
	/// <param name="id">the bound ID it is ticked with</param>
	/// <param name="sender">the sender Tree</param>
	/// <param name="stringParameter">the parameter string</param>
	/// <param name="floatParameter">the parameter float</param>
	/// <param name="data">the parameter data object</param>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, System.String stringParameter, System.Single floatParameter, System.Object data) {
		// Mirrors TickAgent: the full, short, then property reset delegate is used for IDs 10 to
		// 12, and agent.Reset otherwise.
		activeID = id;
		switch(id) {
		case 10: {
			if (ARFVeoTrampa != null) {
				ARFVeoTrampa(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSVeoTrampa != null) {
				ARFSVeoTrampa(sender);
				activeID = -1;
				return;
			} else if (ARFPVeoTrampa != null) {
				// The property setter is handed Success as the value to assign, since ResetAgent
				// has no result of its own to pass on.
				ARFPVeoTrampa(Behave.Runtime.BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		}
		case 11: {
			if (ARFDecidirTrampa != null) {
				ARFDecidirTrampa(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSDecidirTrampa != null) {
				ARFSDecidirTrampa(sender);
				activeID = -1;
				return;
			} else if (ARFPDecidirTrampa != null) {
				ARFPDecidirTrampa(Behave.Runtime.BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		}
		case 12: {
			if (ARFActualizarRuta != null) {
				ARFActualizarRuta(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSActualizarRuta != null) {
				ARFSActualizarRuta(sender);
				activeID = -1;
				return;
			} else if (ARFPActualizarRuta != null) {
				ARFPActualizarRuta(Behave.Runtime.BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		}
		}
		// Fallback when the ID has no reset delegate or is not one of the three known IDs.
		agent.Reset(sender);
		activeID = -1;
	}
	/// <summary>
	/// Sets init forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="init">the init forward delegate</param>
	public override void SetInitForward(int id, Behave.Runtime.TickForward init) {
		// A non-null full init delegate clears the short one for the same ID, so TickAgent never
		// has two init variants to choose between. Passing null clears only the full slot.
		switch(id) {
		case 10: {
			AIFVeoTrampa = init;
			if (init != null) {
				AIFSVeoTrampa = null;
			}
			break;
		}
		case 11: {
			AIFDecidirTrampa = init;
			if (init != null) {
				AIFSDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			AIFActualizarRuta = init;
			if (init != null) {
				AIFSActualizarRuta = null;
			}
			break;
		}
		// IDs outside 10 to 12 are not stored. The logged message includes what
		// BLBTCucaracho.IsAction and IsDecorator report for that ID.
		default:
			Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Sets tick forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="tick">the tick forward delegate</param>
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {
		// A non-null tick delegate clears both other tick variants for the ID, which keeps at most
		// one of the three set.
		switch(id) {
		case 10: {
			ATFVeoTrampa = tick;
			if (tick != null) {
				ATFSVeoTrampa = null;
			}
			if (tick != null) {
				ATFPVeoTrampa = null;
			}
			break;
		}
		case 11: {
			ATFDecidirTrampa = tick;
			if (tick != null) {
				ATFSDecidirTrampa = null;
			}
			if (tick != null) {
				ATFPDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			ATFActualizarRuta = tick;
			if (tick != null) {
				ATFSActualizarRuta = null;
			}
			if (tick != null) {
				ATFPActualizarRuta = null;
			}
			break;
		}
		default:
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Sets reset forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="reset">the reset forward delegate</param>
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {
		// Applies the same exclusivity rule as the tick setters to the three reset variants.
		switch(id) {
		case 10: {
			ARFVeoTrampa = reset;
			if (reset != null) {
				ARFSVeoTrampa = null;
			}
			if (reset != null) {
				ARFPVeoTrampa = null;
			}
			break;
		}
		case 11: {
			ARFDecidirTrampa = reset;
			if (reset != null) {
				ARFSDecidirTrampa = null;
			}
			if (reset != null) {
				ARFPDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			ARFActualizarRuta = reset;
			if (reset != null) {
				ARFSActualizarRuta = null;
			}
			if (reset != null) {
				ARFPActualizarRuta = null;
			}
			break;
		}
		default:
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Sets init forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="init">the init forward delegate</param>
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {
		// Short-signature counterpart: a non-null value clears the full init delegate for the ID.
		switch(id) {
		case 10: {
			AIFSVeoTrampa = init;
			if (init != null) {
				AIFVeoTrampa = null;
			}
			break;
		}
		case 11: {
			AIFSDecidirTrampa = init;
			if (init != null) {
				AIFDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			AIFSActualizarRuta = init;
			if (init != null) {
				AIFActualizarRuta = null;
			}
			break;
		}
		default:
			Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Sets tick forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="tick">the tick forward delegate</param>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {
		// Short tick delegate; a non-null value clears the full and property variants.
		switch(id) {
		case 10: {
			ATFSVeoTrampa = tick;
			if (tick != null) {
				ATFVeoTrampa = null;
			}
			if (tick != null) {
				ATFPVeoTrampa = null;
			}
			break;
		}
		case 11: {
			ATFSDecidirTrampa = tick;
			if (tick != null) {
				ATFDecidirTrampa = null;
			}
			if (tick != null) {
				ATFPDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			ATFSActualizarRuta = tick;
			if (tick != null) {
				ATFActualizarRuta = null;
			}
			if (tick != null) {
				ATFPActualizarRuta = null;
			}
			break;
		}
		default:
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Sets tick forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="tick">the tick forward delegate</param>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {
		// Property-getter tick delegate; a non-null value clears the full and short variants.
		switch(id) {
		case 10: {
			ATFPVeoTrampa = tick;
			if (tick != null) {
				ATFVeoTrampa = null;
			}
			if (tick != null) {
				ATFSVeoTrampa = null;
			}
			break;
		}
		case 11: {
			ATFPDecidirTrampa = tick;
			if (tick != null) {
				ATFDecidirTrampa = null;
			}
			if (tick != null) {
				ATFSDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			ATFPActualizarRuta = tick;
			if (tick != null) {
				ATFActualizarRuta = null;
			}
			if (tick != null) {
				ATFSActualizarRuta = null;
			}
			break;
		}
		default:
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Sets reset forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="reset">the reset forward delegate</param>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {
		// Short reset delegate; a non-null value clears the full and property reset variants.
		switch(id) {
		case 10: {
			ARFSVeoTrampa = reset;
			if (reset != null) {
				ARFVeoTrampa = null;
			}
			if (reset != null) {
				ARFPVeoTrampa = null;
			}
			break;
		}
		case 11: {
			ARFSDecidirTrampa = reset;
			if (reset != null) {
				ARFDecidirTrampa = null;
			}
			if (reset != null) {
				ARFPDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			ARFSActualizarRuta = reset;
			if (reset != null) {
				ARFActualizarRuta = null;
			}
			if (reset != null) {
				ARFPActualizarRuta = null;
			}
			break;
		}
		default:
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Sets reset forward for a given ID
	/// </summary>
	/// <param name="id">the ID to set for</param>
	/// <param name="reset">the reset forward delegate</param>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {
		// Property-setter reset delegate; a non-null value clears the full and short reset
		// variants.
		switch(id) {
		case 10: {
			ARFPVeoTrampa = reset;
			if (reset != null) {
				ARFVeoTrampa = null;
			}
			if (reset != null) {
				ARFSVeoTrampa = null;
			}
			break;
		}
		case 11: {
			ARFPDecidirTrampa = reset;
			if (reset != null) {
				ARFDecidirTrampa = null;
			}
			if (reset != null) {
				ARFSDecidirTrampa = null;
			}
			break;
		}
		case 12: {
			ARFPActualizarRuta = reset;
			if (reset != null) {
				ARFActualizarRuta = null;
			}
			if (reset != null) {
				ARFSActualizarRuta = null;
			}
			break;
		}
		default:
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Reflects forwards from the methods and/or properties of the given target,
	/// functions are named like TickXXX or TickIDXXX if XXX is name and ID is number
	/// where XXX is either an Action or Decorator name or a custom name if mapped in editor
	/// </summary>
	/// <param name="target">the object to reflect functions and/or properties from</param>
	public override void ReflectForwards(object target) {
		// A null target binds nothing. For each action name, the lookup order is the five-argument
		// public instance method, then the one-argument Tree method, then a BehaveResult property
		// named after the action. A candidate is dropped if its return type does not match.
		if (target != null) {
			System.Type type = target.GetType();
			// A null binder makes GetMethod use the default binder.
			System.Reflection.Binder binder = null;
			System.Reflection.MethodInfo init, tick, reset;
			System.Reflection.PropertyInfo tickProp;
			bool initIsShort = false;
			bool tickIsShort = false;
			bool resetIsShort = false;
			bool tickIsProp = false;
			bool resetIsProp = false;

			// The full signature is searched first, so if the target declares both overloads, the
			// full one is bound.
			init = type.GetMethod("InitVeoTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			// A method with the right name and parameters but the wrong return type is treated as
			// absent.
			if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
			tick = type.GetMethod("TickVeoTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
			reset = type.GetMethod("ResetVeoTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			// Reset methods must return void rather than BehaveResult.
			if (reset == null || reset.ReturnType != typeof(void)) reset = null;
			// Falls back to a single Tree parameter only when no full overload matched. The Short
			// flag records which delegate type to build later.
			if (init == null) {
				init = type.GetMethod("InitVeoTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
				initIsShort = init != null;
			}
			if (tick == null) {
				tick = type.GetMethod("TickVeoTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
				tickIsShort = tick != null;
			}
			if (reset == null) {
				reset = type.GetMethod("ResetVeoTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (reset == null || reset.ReturnType != typeof(void)) reset = null;
				resetIsShort = reset != null;
			}
			// Looked up as a non-indexed property of type BehaveResult. It only fills the tick and
			// reset roles still empty after the method searches.
			tickProp = type.GetProperty("VeoTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
			if (tickProp != null) {
				if (tick == null) {
					// The getter becomes the tick forward when no Tick method was found.
					tick = tickProp.GetGetMethod();
					tickIsProp = true;
				}
				if (reset == null) {
					// GetSetMethod returns null for a property with no public setter. In that case
					// resetIsProp is true but reset stays null, so nothing is registered for
					// reset.
					reset = tickProp.GetSetMethod();
					resetIsProp = true;
				}
			}
			// Delegates are bound to the target instance and registered through the Set overloads,
			// which also clear any other variant for ID 10.
			if (init != null) {
				if (initIsShort) {
					SetInitForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
				} else {
					SetInitForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
				}
			}
			if (tick != null) {
				// The flags choose the delegate type that matches the shape of the member found,
				// because CreateDelegate throws when the signature and the delegate type disagree.
				if (tickIsProp) {
					SetTickForward(10, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
				} else if (tickIsShort) {
					SetTickForward(10, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetTickForward(10, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}
			if (reset != null) {
				if (resetIsProp) {
					SetResetForward(10, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
				} else if (resetIsShort) {
					SetResetForward(10, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
				} else {
					SetResetForward(10, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
				}
			}
			// Clearing the flags before the next action keeps a short or property match for ID 10
			// from changing how ID 11 is bound.
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProp = false;
			resetIsProp = false;

			// Repeats the same search for DecidirTrampa and registers the results under ID 11.
			init = type.GetMethod("InitDecidirTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
			tick = type.GetMethod("TickDecidirTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
			reset = type.GetMethod("ResetDecidirTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			if (reset == null || reset.ReturnType != typeof(void)) reset = null;
			if (init == null) {
				init = type.GetMethod("InitDecidirTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
				initIsShort = init != null;
			}
			if (tick == null) {
				tick = type.GetMethod("TickDecidirTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
				tickIsShort = tick != null;
			}
			if (reset == null) {
				reset = type.GetMethod("ResetDecidirTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (reset == null || reset.ReturnType != typeof(void)) reset = null;
				resetIsShort = reset != null;
			}
			tickProp = type.GetProperty("DecidirTrampaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
			if (tickProp != null) {
				if (tick == null) {
					tick = tickProp.GetGetMethod();
					tickIsProp = true;
				}
				if (reset == null) {
					reset = tickProp.GetSetMethod();
					resetIsProp = true;
				}
			}
			if (init != null) {
				if (initIsShort) {
					SetInitForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
				} else {
					SetInitForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
				}
			}
			if (tick != null) {
				if (tickIsProp) {
					SetTickForward(11, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
				} else if (tickIsShort) {
					SetTickForward(11, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetTickForward(11, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}
			if (reset != null) {
				if (resetIsProp) {
					SetResetForward(11, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
				} else if (resetIsShort) {
					SetResetForward(11, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
				} else {
					SetResetForward(11, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
				}
			}
			initIsShort = false;
			tickIsShort = false;
			resetIsShort = false;
			tickIsProp = false;
			resetIsProp = false;

			// Repeats the same search for ActualizarRuta and registers the results under ID 12.
			init = type.GetMethod("InitActualizarRutaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
			tick = type.GetMethod("TickActualizarRutaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
			reset = type.GetMethod("ResetActualizarRutaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(System.String), typeof(System.Single), typeof(Behave.Runtime.IAgent), typeof(System.Object) }, null);
			if (reset == null || reset.ReturnType != typeof(void)) reset = null;
			if (init == null) {
				init = type.GetMethod("InitActualizarRutaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
				initIsShort = init != null;
			}
			if (tick == null) {
				tick = type.GetMethod("TickActualizarRutaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
				tickIsShort = tick != null;
			}
			if (reset == null) {
				reset = type.GetMethod("ResetActualizarRutaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (reset == null || reset.ReturnType != typeof(void)) reset = null;
				resetIsShort = reset != null;
			}
			tickProp = type.GetProperty("ActualizarRutaAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, binder, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
			if (tickProp != null) {
				if (tick == null) {
					tick = tickProp.GetGetMethod();
					tickIsProp = true;
				}
				if (reset == null) {
					reset = tickProp.GetSetMethod();
					resetIsProp = true;
				}
			}
			if (init != null) {
				if (initIsShort) {
					SetInitForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
				} else {
					SetInitForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
				}
			}
			if (tick != null) {
				if (tickIsProp) {
					SetTickForward(12, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
				} else if (tickIsShort) {
					SetTickForward(12, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				} else {
					SetTickForward(12, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
				}
			}
			if (reset != null) {
				if (resetIsProp) {
					SetResetForward(12, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
				} else if (resetIsShort) {
					SetResetForward(12, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
				} else {
					SetResetForward(12, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
				}
			}
		}
	}
	/// <summary>
	/// Reset all forwards
	/// </summary>
	public override void ResetForwards() {
		// Clears every delegate slot, so all three IDs fall back to the agent's own Tick and
		// Reset.
		AIFVeoTrampa = null;
		AIFSVeoTrampa = null;
		ATFVeoTrampa = null;
		ATFSVeoTrampa = null;
		ATFPVeoTrampa = null;
		ARFVeoTrampa = null;
		ARFSVeoTrampa = null;
		ARFPVeoTrampa = null;
		AIFDecidirTrampa = null;
		AIFSDecidirTrampa = null;
		ATFDecidirTrampa = null;
		ATFSDecidirTrampa = null;
		ATFPDecidirTrampa = null;
		ARFDecidirTrampa = null;
		ARFSDecidirTrampa = null;
		ARFPDecidirTrampa = null;
		AIFActualizarRuta = null;
		AIFSActualizarRuta = null;
		ATFActualizarRuta = null;
		ATFSActualizarRuta = null;
		ATFPActualizarRuta = null;
		ARFActualizarRuta = null;
		ARFSActualizarRuta = null;
		ARFPActualizarRuta = null;
	}

	/// <summary>
	/// Index of the sequence step to tick next; the values 0, 1 and 2 map to IDs 10, 11 and 12.
	/// </summary>
	private int idx0 = 0;
	/// <summary>
	/// Per-step init flags, true when the step's next tick is its first; they go false while a step
	/// returns Running.
	/// </summary>
	private bool init1 = true;
	private bool init2 = true;
	private bool init3 = true;
	/// <summary>
	/// Set when the matching Tick method runs and cleared by the matching Reset, so resetting a
	/// step that has not ticked since its last reset does nothing and does not call ResetAgent.
	/// </summary>
	private bool rst0;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	/// <summary>
	/// Ticks only the current step per call. Example: step 0 Success moves idx0 to 1 and returns
	/// Running; step 1 Running keeps idx0 at 1; step 1 Success moves it to 2; step 2 Success makes
	/// idx0 3, which resets and returns Success. A full run therefore takes at least three Tick
	/// calls.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Marks the sequence as ticked so that Reset0 will act.
		rst0 = true;
		Behave.Runtime.BehaveResult __ret;
		switch(idx0) {
		case 0: __ret = Tick1(agent, sender, data); break;
		case 1: __ret = Tick2(agent, sender, data); break;
		case 2: __ret = Tick3(agent, sender, data); break;
		// An idx0 outside 0 to 2 is treated as a finished sequence: it resets and reports Success.
		default:
			Reset0(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		switch(__ret) {
		case Behave.Runtime.BehaveResult.Success: {
			// A successful step does not run the next one in the same call; the next step waits
			// for the following tick.
			++idx0;
			if (idx0 >= 3) {
				Reset0(agent, sender, data);
				return Behave.Runtime.BehaveResult.Success;
			}
			return Behave.Runtime.BehaveResult.Running;
		}
		// Any step failure fails the whole sequence and resets every step that ticked.
		case Behave.Runtime.BehaveResult.Failure: {
			Reset0(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		}
		// Running from the current step leaves idx0 unchanged, so the same step resumes on the
		// next tick.
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Puts the sequence back at step 0 and resets its steps in order; each step skips itself
	/// unless it ticked.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst0) return;
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		// Cleared last, so a repeated Reset0, such as the one from Tick after Tick0 has already
		// reset, returns at once.
		rst0 = false;
	}
	/// <summary>
	/// Runs action ID 10 through the sender's TickAgent rather than this tree's, so the sender's
	/// own TickAgent handles dispatch.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst1 = true;
		// string.Empty and 0f are the fixed string and float parameters given to every delegate of
		// this step.
		var ___r = sender.TickAgent(agent, 10, init1, sender, string.Empty, 0f, data);
		// Recorded on the sender after the tick returns, whatever the result.
		sender.LastTickedAction = 10;
		// Becomes true after Success or Failure and false after Running, so the next TickAgent
		// call for ID 10 gets init false while the action is still in progress.
		init1 = ___r != Behave.Runtime.BehaveResult.Running;
		// A finished action is reset straight away, which calls ResetAgent for ID 10 and clears
		// rst1 before the result goes up to Tick0.
		if (___r == Behave.Runtime.BehaveResult.Success) {
			Reset1(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		if (___r == Behave.Runtime.BehaveResult.Failure) {
			Reset1(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Acts only if Tick1 ran since the last reset; it restores init1 and asks the sender to reset
	/// ID 10.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst1) return;
		init1 = true;
		sender.ResetAgent(agent, 10, sender, string.Empty, 0f, data);
		rst1 = false;
	}
	/// <summary>
	/// Same as Tick1, for ID 11 with init2 and rst2.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst2 = true;
		var ___r = sender.TickAgent(agent, 11, init2, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 11;
		init2 = ___r != Behave.Runtime.BehaveResult.Running;
		if (___r == Behave.Runtime.BehaveResult.Success) {
			Reset2(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		if (___r == Behave.Runtime.BehaveResult.Failure) {
			Reset2(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 11, sender, string.Empty, 0f, data);
		rst2 = false;
	}
	/// <summary>
	/// Same as Tick1, for ID 12 with init3 and rst3.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst3 = true;
		var ___r = sender.TickAgent(agent, 12, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 12;
		init3 = ___r != Behave.Runtime.BehaveResult.Running;
		if (___r == Behave.Runtime.BehaveResult.Success) {
			Reset3(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		if (___r == Behave.Runtime.BehaveResult.Failure) {
			Reset3(agent, sender, data);
			return Behave.Runtime.BehaveResult.Failure;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	/// <summary>
	/// Same as Reset1, for ID 12 with init3 and rst3.
	/// </summary>
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst3) return;
		init3 = true;
		sender.ResetAgent(agent, 12, sender, string.Empty, 0f, data);
		rst3 = false;
	}
}
