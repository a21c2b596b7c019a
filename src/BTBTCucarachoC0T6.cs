/// <summary>
/// Runs a fixed behaviour tree for a Behave agent. Tick enters a two-branch selector (Tick4) whose
/// first branch is a three-step sequence (Tick3) over the actions with ids 18, 19 and 20, and whose
/// fallback is the single action 21. Each leaf calls TickAgent on the sender tree with its id, and
/// TickAgent dispatches to an init, tick or reset delegate registered for that id, or to the
/// agent's own Tick and Reset when none is registered. Delegates come from the Set*Forward
/// overloads, which ReflectForwards feeds by looking up members by name on a target object. The
/// idx, rst and init fields carry progress between calls, so a Running result resumes at the same
/// child on the next Tick, and every finished node resets itself before returning.
/// </summary>
public class BTBTCucarachoC0T6 : Behave.Runtime.Tree {
	/// <summary>
	/// Time from Behave.Runtime.Resources.Time, captured at the start of every Tick call and
	/// exposed through LastTickTime; nothing else in this class reads it.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Mirrors whichever of LastTickedAction or LastTickedDecorator was assigned last, stored as
	/// its int value. Leaves assign 18, 19, 20 or 21 through sender.LastTickedAction, which lands
	/// here only when the sender is this tree.
	/// </summary>
	private int lastTicked;
	/// <summary>
	/// Copied from the sender's ActiveContext on every Tick and set back to Unknown by Reset, so it
	/// holds a real value only between a Tick and the next Reset.
	/// </summary>
	private BLBTCucaracho.ContextType activeContext;
	/// <summary>
	/// Init flag of the most recent TickAgent call on this tree, exposed through TickInit; it is
	/// not cleared when that call returns.
	/// </summary>
	private bool m_Init;
	
	// Forwards
	private Behave.Runtime.TickForward AIFEnDistancia;
	/// <summary>
	/// Short-form init delegate for id 18, which takes only the sender tree. TickAgent tries the
	/// full-form AIFEnDistancia first, and assigning a non-null value to either one through
	/// SetInitForward clears the other, so at most one of the pair is called.
	/// </summary>
	private Behave.Runtime.TickForwardShort AIFSEnDistancia;
	/// <summary>
	/// Tick delegates for id 18 come in three forms: full signature, sender-only, and a
	/// parameterless property getter. TickAgent calls only the first non-null one in that order,
	/// and a non-null SetTickForward of any form nulls the other two.
	/// </summary>
	private Behave.Runtime.TickForward ATFEnDistancia;
	private Behave.Runtime.TickForwardShort ATFSEnDistancia;
	private Behave.Runtime.TickForwardProperty ATFPEnDistancia;
	/// <summary>
	/// Reset delegates for id 18 use the same three forms. The property form is a setter, and
	/// ResetAgent always passes it BehaveResult.Success.
	/// </summary>
	private Behave.Runtime.ResetForward ARFEnDistancia;
	private Behave.Runtime.ResetForwardShort ARFSEnDistancia;
	private Behave.Runtime.ResetForwardProperty ARFPEnDistancia;
	/// <summary>
	/// Ids 19 (Atacar), 20 (Esperar) and 21 (True) repeat the eight-slot layout used for id 18,
	/// with the same precedence and clearing rules.
	/// </summary>
	private Behave.Runtime.TickForward AIFAtacar;
	private Behave.Runtime.TickForwardShort AIFSAtacar;
	private Behave.Runtime.TickForward ATFAtacar;
	private Behave.Runtime.TickForwardShort ATFSAtacar;
	private Behave.Runtime.TickForwardProperty ATFPAtacar;
	private Behave.Runtime.ResetForward ARFAtacar;
	private Behave.Runtime.ResetForwardShort ARFSAtacar;
	private Behave.Runtime.ResetForwardProperty ARFPAtacar;
	private Behave.Runtime.TickForward AIFEsperar;
	private Behave.Runtime.TickForwardShort AIFSEsperar;
	private Behave.Runtime.TickForward ATFEsperar;
	private Behave.Runtime.TickForwardShort ATFSEsperar;
	private Behave.Runtime.TickForwardProperty ATFPEsperar;
	private Behave.Runtime.ResetForward ARFEsperar;
	private Behave.Runtime.ResetForwardShort ARFSEsperar;
	private Behave.Runtime.ResetForwardProperty ARFPEsperar;
	private Behave.Runtime.TickForward AIFTrue;
	private Behave.Runtime.TickForwardShort AIFSTrue;
	private Behave.Runtime.TickForward ATFTrue;
	private Behave.Runtime.TickForwardShort ATFSTrue;
	private Behave.Runtime.TickForwardProperty ATFPTrue;
	private Behave.Runtime.ResetForward ARFTrue;
	private Behave.Runtime.ResetForwardShort ARFSTrue;
	private Behave.Runtime.ResetForwardProperty ARFPTrue;
	
	/// <summary>
	/// Builds a tree bound to an agent. It resets the dispatch and progress state to the same
	/// values the field initialisers give, then calls Core.Init and base.Init(agent). When
	/// reflectAgent is true, it also registers forwards found on the agent object itself through
	/// ReflectForwards.
	/// </summary>
	internal BTBTCucarachoC0T6(Behave.Runtime.IAgent agent, bool reflectAgent) { activeComponent = -1; activeID = -1;
	lastTickedAction = BLBTCucaracho.ActionType.Unknown;
	lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
	init0 = true; init1 = true; init2 = true; init5 = true; Behave.Runtime.Core.Init(); base.Init(agent); if (reflectAgent) { ReflectForwards((object)agent); } }
	/// <summary>
	/// Same as the two-argument constructor with reflection switched on, so matching public
	/// Init/Tick/Reset methods or properties on the agent are registered at construction.
	/// </summary>
	internal BTBTCucarachoC0T6(Behave.Runtime.IAgent agent) : this(agent, true) { }
	
	/// <summary>
	/// Calls only Core.Init. base.Init is not called and no forwards are registered, so the fields
	/// keep their initialiser values.
	/// </summary>
	internal BTBTCucarachoC0T6() { Behave.Runtime.Core.Init(); }
	
	// Inherited members
	public override int ActiveContext { get { return (int) activeContext; } }
	public override float Frequency { get { return 0f; } }
	/// <summary>
	/// Reports the id that TickAgent or ResetAgent is currently dispatching, or -1 between calls,
	/// because every exit path of both methods restores -1.
	/// </summary>
	public override int ActiveID {  get { return activeID; } }
	public override int LastTicked {  get { return lastTicked; } }
	/// <summary>
	/// Setting either LastTickedAction or LastTickedDecorator also overwrites lastTicked, so
	/// LastTicked follows whichever of the two was set most recently.
	/// </summary>
	public override int LastTickedAction {  get { return (int)lastTickedAction; } set { lastTickedAction = (BLBTCucaracho.ActionType)value; lastTicked = (int) lastTickedAction; } }
	public override int LastTickedDecorator {  get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBTCucaracho.DecoratorType)value; lastTicked = (int) lastTickedDecorator; } }
	public override float LastTickTime {  get { return lastTickTime; } }
	/// <summary>
	/// Fixed tree name, also returned by ToString.
	/// </summary>
	public override string Name { get { return "BTCuca.Ataque"; } }
	public override string ToString() { return Name; }
	public override int ActiveComponent {  get { return activeComponent; } }
	/// <summary>
	/// Exposes m_Init, the init flag passed to the most recent TickAgent call.
	/// </summary>
	public override bool TickInit {  get { return m_Init; } }
	/// <summary>
	/// A fixed value of 79 is reported; nothing in this class reads it.
	/// </summary>
	public override int DataSize {  get { return 79; } }
	/// <summary>
	/// No debug or asset data is provided: DebugAvailable is false and the three object properties
	/// below return null.
	/// </summary>
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
	
	// Tick
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Context is read from the sender, which differs from this tree when it is ticked inside
		// another tree; the value stays until Reset.
		activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		// All the work happens in the root selector, and Tick4 resumes at whichever child and leaf
		// were Running on the previous call.
		Behave.Runtime.BehaveResult r = Tick4(agent, sender, data);
		// The tree clears its bookkeeping after a finished run only when it is its own sender;
		// when a parent tree passes itself as sender, this Reset does not run here. Tick4 has
		// already reset its nodes on Success or Failure, so the rst guards make the nested Reset4
		// do nothing and only the lastTicked fields and the context change.
		if (r != Behave.Runtime.BehaveResult.Running && sender == (Behave.Runtime.Tree)this) { Reset(agent, sender, data); }
		return r;
	}
	// Reset
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// Clears what Tick and TickAgent leave behind, then resets the node state. Reset4 reaches
		// every node ticked since its last reset, so a leaf that was Running gets its ResetAgent
		// call here. The fields are assigned directly, not through the setters, so lastTicked and
		// LastTicked keep their old value.
		lastTickedAction = BLBTCucaracho.ActionType.Unknown;
		lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
		activeContext = (BLBTCucaracho.ContextType)BLBTCucaracho.ContextType.Unknown;
		Reset4(agent, sender, data);
	}
	// TickAgent
	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		// activeID marks which id is being dispatched for the duration of this call; every return
		// path below sets it back to -1.
		activeID = id;
		m_Init = init;
		Behave.Runtime.BehaveResult result;
		// Only ids 18 to 21 have forwards; any other id skips the switch and goes straight to
		// agent.Tick.
		switch (id) {
			case 18:
				// Init forwards run only on the first tick of a run, because the leaf passes init
				// as true until it gets a Running result. A Failure from the init forward ends the
				// call with Failure and runs no tick forward or agent.Tick; any other result falls
				// through to the tick step.
				if (init) {
					// If both forms are set the full form wins, although the setters keep at most
					// one of them non-null.
					if (AIFEnDistancia != null) {
						if (AIFEnDistancia(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if (AIFSEnDistancia != null) {
						if (AIFSEnDistancia(sender) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				// The first non-null tick forward, in full, short, property order, supplies the
				// result. The property form gets no arguments, so it cannot see init, data, or the
				// string and float parameters.
				if (ATFEnDistancia != null) {
					result = ATFEnDistancia(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if (ATFSEnDistancia != null) {
					result = ATFSEnDistancia(sender);
					activeID = -1;
					return result;
				} else if (ATFPEnDistancia != null) {
					result = ATFPEnDistancia();
					activeID = -1;
					return result;
				}
				// Reached when no tick forward is registered for id 18. Control drops to
				// agent.Tick below, even if an init forward has already run.
				break;
			// Ids 19, 20 and 21 follow exactly the same init-then-tick pattern, each with its own
			// delegate slots.
			case 19:
				if (init) {
					if (AIFAtacar != null) {
						if (AIFAtacar(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if (AIFSAtacar != null) {
						if (AIFSAtacar(sender) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if (ATFAtacar != null) {
					result = ATFAtacar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if (ATFSAtacar != null) {
					result = ATFSAtacar(sender);
					activeID = -1;
					return result;
				} else if (ATFPAtacar != null) {
					result = ATFPAtacar();
					activeID = -1;
					return result;
				}
				break;
			case 20:
				if (init) {
					if (AIFEsperar != null) {
						if (AIFEsperar(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if (AIFSEsperar != null) {
						if (AIFSEsperar(sender) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if (ATFEsperar != null) {
					result = ATFEsperar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if (ATFSEsperar != null) {
					result = ATFSEsperar(sender);
					activeID = -1;
					return result;
				} else if (ATFPEsperar != null) {
					result = ATFPEsperar();
					activeID = -1;
					return result;
				}
				break;
			case 21:
				if (init) {
					if (AIFTrue != null) {
						if (AIFTrue(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if (AIFSTrue != null) {
						if (AIFSTrue(sender) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if (ATFTrue != null) {
					result = ATFTrue(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if (ATFSTrue != null) {
					result = ATFSTrue(sender);
					activeID = -1;
					return result;
				} else if (ATFPTrue != null) {
					result = ATFPTrue();
					activeID = -1;
					return result;
				}
				break;
		}
		// Fallback for unregistered ids and for known ids with no tick forward. The agent receives
		// only the sender and the init flag, not the id, the string or float parameters, or data.
		result =  agent.Tick(sender, init);
		activeID = -1;
		return result;
	}
	// Reset Agent
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		// Same dispatch as TickAgent, but for the reset step; activeID is restored to -1 on every
		// path.
		activeID = id;
		switch (id) {
			case 18:
				// Calls the first non-null reset forward in full, short, property order. The
				// property setter always receives BehaveResult.Success, whatever the leaf actually
				// returned.
				if (ARFEnDistancia != null) {
					ARFEnDistancia(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSEnDistancia != null) {
					ARFSEnDistancia(sender);
					activeID = -1;
					return;
				}
				else if (ARFPEnDistancia != null) {
					ARFPEnDistancia(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 19:
				if (ARFAtacar != null) {
					ARFAtacar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSAtacar != null) {
					ARFSAtacar(sender);
					activeID = -1;
					return;
				}
				else if (ARFPAtacar != null) {
					ARFPAtacar(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 20:
				if (ARFEsperar != null) {
					ARFEsperar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSEsperar != null) {
					ARFSEsperar(sender);
					activeID = -1;
					return;
				}
				else if (ARFPEsperar != null) {
					ARFPEsperar(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 21:
				if (ARFTrue != null) {
					ARFTrue(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSTrue != null) {
					ARFSTrue(sender);
					activeID = -1;
					return;
				}
				else if (ARFPTrue != null) {
					ARFPTrue(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
		}
		// Reached when there is no reset forward for this id or the id is outside 18 to 21; the
		// agent's own Reset is called with the sender.
		agent.Reset(sender);
		activeID = -1;
	}
	
	// Register and Reflect Forwards
	
	public override void SetInitForward(int id, Behave.Runtime.TickForward init) {
		// Stores a full-form init forward for one of the ids 18 to 21. A non-null value clears the
		// short-form slot so TickAgent has a single init to call. Passing null clears only this
		// slot and leaves any registered short form in place. Unknown ids are reported through
		// Resources.LogError and otherwise ignored.
		switch (id) {
			case 18:
				AIFEnDistancia = init;
				if (init != null) { AIFSEnDistancia = null; }
				break;
			case 19:
				AIFAtacar = init;
				if (init != null) { AIFSAtacar = null; }
				break;
			case 20:
				AIFEsperar = init;
				if (init != null) { AIFSEsperar = null; }
				break;
			case 21:
				AIFTrue = init;
				if (init != null) { AIFSTrue = null; }
				break;
			default:
				// The message reports how BLBTCucaracho classifies the rejected id, through
				// IsAction and IsDecorator.
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Stores a full-form tick forward; a non-null value nulls both the short and property forms
	/// for that id. Example: SetTickForward(19, f) after a property getter was registered for 19
	/// leaves only ATFAtacar set, so TickAgent calls f.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {
		switch (id) {
			case 18:
				ATFEnDistancia = tick;
				if (tick != null) { ATFSEnDistancia = null; }
				if (tick != null) { ATFPEnDistancia = null; }
				break;
			case 19:
				ATFAtacar = tick;
				if (tick != null) { ATFSAtacar = null; }
				if (tick != null) { ATFPAtacar = null; }
				break;
			case 20:
				ATFEsperar = tick;
				if (tick != null) { ATFSEsperar = null; }
				if (tick != null) { ATFPEsperar = null; }
				break;
			case 21:
				ATFTrue = tick;
				if (tick != null) { ATFSTrue = null; }
				if (tick != null) { ATFPTrue = null; }
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Reset counterpart of SetTickForward: a non-null full-form reset nulls the short and property
	/// reset slots for the id.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {
		switch (id) {
			case 18:
				ARFEnDistancia = reset;
				if (reset != null) { ARFSEnDistancia = null; }
				if (reset != null) { ARFPEnDistancia = null; }
				break;
			case 19:
				ARFAtacar = reset;
				if (reset != null) { ARFSAtacar = null; }
				if (reset != null) { ARFPAtacar = null; }
				break;
			case 20:
				ARFEsperar = reset;
				if (reset != null) { ARFSEsperar = null; }
				if (reset != null) { ARFPEsperar = null; }
				break;
			case 21:
				ARFTrue = reset;
				if (reset != null) { ARFSTrue = null; }
				if (reset != null) { ARFPTrue = null; }
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Short-form init registration. A non-null value clears the full-form slot, so the form most
	/// recently set to a non-null delegate is the one TickAgent uses.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {
		switch (id) {
			case 18:
				AIFSEnDistancia = init;
				if (init != null) { AIFEnDistancia = null; }
				break;
			case 19:
				AIFSAtacar = init;
				if (init != null) { AIFAtacar = null; }
				break;
			case 20:
				AIFSEsperar = init;
				if (init != null) { AIFEsperar = null; }
				break;
			case 21:
				AIFSTrue = init;
				if (init != null) { AIFTrue = null; }
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Short-form tick registration; a non-null value clears the full and property forms, while
	/// null clears only the short slot.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {
		switch (id) {
			case 18:
				ATFSEnDistancia = tick;
				if (tick != null) { ATFEnDistancia = null; }
				if (tick != null) { ATFPEnDistancia = null; }
				break;
			case 19:
				ATFSAtacar = tick;
				if (tick != null) { ATFAtacar = null; }
				if (tick != null) { ATFPAtacar = null; }
				break;
			case 20:
				ATFSEsperar = tick;
				if (tick != null) { ATFEsperar = null; }
				if (tick != null) { ATFPEsperar = null; }
				break;
			case 21:
				ATFSTrue = tick;
				if (tick != null) { ATFTrue = null; }
				if (tick != null) { ATFPTrue = null; }
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Short-form reset registration, with the same clearing rule as the tick version.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {
		switch (id) {
			case 18:
				ARFSEnDistancia = reset;
				if (reset != null) { ARFEnDistancia = null; }
				if (reset != null) { ARFPEnDistancia = null; }
				break;
			case 19:
				ARFSAtacar = reset;
				if (reset != null) { ARFAtacar = null; }
				if (reset != null) { ARFPAtacar = null; }
				break;
			case 20:
				ARFSEsperar = reset;
				if (reset != null) { ARFEsperar = null; }
				if (reset != null) { ARFPEsperar = null; }
				break;
			case 21:
				ARFSTrue = reset;
				if (reset != null) { ARFTrue = null; }
				if (reset != null) { ARFPTrue = null; }
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Property-getter tick registration. A non-null getter displaces the full and short forms, and
	/// TickAgent then calls it with no arguments.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {
		switch (id) {
			case 18:
				ATFPEnDistancia = tick;
				if (tick != null) { ATFEnDistancia = null; }
				if (tick != null) { ATFSEnDistancia = null; }
				break;
			case 19:
				ATFPAtacar = tick;
				if (tick != null) { ATFAtacar = null; }
				if (tick != null) { ATFSAtacar = null; }
				break;
			case 20:
				ATFPEsperar = tick;
				if (tick != null) { ATFEsperar = null; }
				if (tick != null) { ATFSEsperar = null; }
				break;
			case 21:
				ATFPTrue = tick;
				if (tick != null) { ATFTrue = null; }
				if (tick != null) { ATFSTrue = null; }
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	/// <summary>
	/// Property-setter reset registration; a non-null value displaces the other two forms, and
	/// ResetAgent always calls it with BehaveResult.Success.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {
		switch (id) {
			case 18:
				ARFPEnDistancia = reset;
				if (reset != null) { ARFEnDistancia = null; }
				if (reset != null) { ARFSEnDistancia = null; }
				break;
			case 19:
				ARFPAtacar = reset;
				if (reset != null) { ARFAtacar = null; }
				if (reset != null) { ARFSAtacar = null; }
				break;
			case 20:
				ARFPEsperar = reset;
				if (reset != null) { ARFEsperar = null; }
				if (reset != null) { ARFSEsperar = null; }
				break;
			case 21:
				ARFPTrue = reset;
				if (reset != null) { ARFTrue = null; }
				if (reset != null) { ARFSTrue = null; }
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Registers forwards for each of the four actions by naming convention on target's runtime
	/// type. It looks for public instance methods Init&lt;Name&gt;Action, Tick&lt;Name&gt;Action
	/// and Reset&lt;Name&gt;Action, and a public property &lt;Name&gt;Action of type BehaveResult,
	/// where Name is EnDistancia, Atacar, Esperar or True. A null target does nothing. Only slots
	/// whose member is found are set, so forwards registered earlier for a missing member are kept.
	/// </summary>
	public override void ReflectForwards(object target) {
		if (target != null) {
			System.Type type = target.GetType();
			System.Reflection.MethodInfo methodInit, methodTick, methodReset;
			System.Reflection.PropertyInfo propertyTick;
			// These flags record which form each lookup matched, so that the matching delegate
			// type is created. They are cleared again before each later action.
			bool initShort = false, tickShort = false, resetShort = false, tickProperty = false, resetProperty = false;
			
			// The full signature (Tree, string, float, IAgent, object) is tried first. A method
			// with that name and those parameters but a different return type is discarded, just
			// as if it were absent.
			methodInit = type.GetMethod("InitEnDistanciaAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
			methodTick = type.GetMethod("TickEnDistanciaAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
			methodReset = type.GetMethod("ResetEnDistanciaAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			// Reset methods must return void; a method with the same name that returns anything
			// else is ignored.
			if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
			// The sender-only overload (Tree) is tried only when the full form is missing, so a
			// type that declares both gets the full form.
			if (methodInit == null) {
				methodInit = type.GetMethod("InitEnDistanciaAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
				initShort = (methodInit != null);
			}
			if (methodTick == null) {
				methodTick = type.GetMethod("TickEnDistanciaAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
				tickShort = (methodTick != null);
			}
			if (methodReset == null) {
				methodReset = type.GetMethod("ResetEnDistanciaAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
				resetShort = (methodReset != null);
			}
			// The property must return BehaveResult and take no index parameters. It is used only
			// for slots that are still empty: its getter becomes the tick forward and its setter
			// the reset forward. Init has no property form.
			propertyTick = type.GetProperty("EnDistanciaAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
			if (propertyTick != null) {
				if (methodTick == null) { methodTick = propertyTick.GetGetMethod(); tickProperty = true; }
				// GetSetMethod() returns null when there is no public setter. methodReset then
				// stays null and no reset forward is registered, even though resetProperty is set.
				if (methodReset == null) { methodReset = propertyTick.GetSetMethod(); resetProperty = true; }
			}
			// Delegate.CreateDelegate binds each method to target, so the registered forward
			// always calls this instance. Each branch picks the delegate type from the flags:
			// property first, then short, then full.
			if (methodInit != null) {
				if (initShort) { SetInitForward(18, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInit)); }
				else { SetInitForward(18, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInit)); }
			}
			if (methodTick != null) {
				if (tickProperty) { SetTickForward(18, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodTick)); }
				else if (tickShort) { SetTickForward(18, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodTick)); }
				else { SetTickForward(18, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodTick)); }
			}
			if (methodReset != null) {
				if (resetProperty) { SetResetForward(18, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodReset)); }
				else if (resetShort) { SetResetForward(18, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodReset)); }
				else { SetResetForward(18, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodReset)); }
			}
			// The flags must be cleared here. Otherwise a short or property match left over from
			// EnDistancia would make the Atacar lookups build the wrong delegate type for a
			// full-form method.
			initShort = false; tickShort = false; resetShort = false; tickProperty = false; resetProperty = false;
			// Same lookup sequence for Atacar, registered under id 19.
			methodInit = type.GetMethod("InitAtacarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
			methodTick = type.GetMethod("TickAtacarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
			methodReset = type.GetMethod("ResetAtacarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
			if (methodInit == null) {
				methodInit = type.GetMethod("InitAtacarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
				initShort = (methodInit != null);
			}
			if (methodTick == null) {
				methodTick = type.GetMethod("TickAtacarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
				tickShort = (methodTick != null);
			}
			if (methodReset == null) {
				methodReset = type.GetMethod("ResetAtacarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
				resetShort = (methodReset != null);
			}
			propertyTick = type.GetProperty("AtacarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
			if (propertyTick != null) {
				if (methodTick == null) { methodTick = propertyTick.GetGetMethod(); tickProperty = true; }
				if (methodReset == null) { methodReset = propertyTick.GetSetMethod(); resetProperty = true; }
			}
			if (methodInit != null) {
				if (initShort) { SetInitForward(19, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInit)); }
				else { SetInitForward(19, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInit)); }
			}
			if (methodTick != null) {
				if (tickProperty) { SetTickForward(19, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodTick)); }
				else if (tickShort) { SetTickForward(19, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodTick)); }
				else { SetTickForward(19, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodTick)); }
			}
			if (methodReset != null) {
				if (resetProperty) { SetResetForward(19, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodReset)); }
				else if (resetShort) { SetResetForward(19, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodReset)); }
				else { SetResetForward(19, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodReset)); }
			}
			initShort = false; tickShort = false; resetShort = false; tickProperty = false; resetProperty = false;
			// Same lookup sequence for Esperar, registered under id 20.
			methodInit = type.GetMethod("InitEsperarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
			methodTick = type.GetMethod("TickEsperarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
			methodReset = type.GetMethod("ResetEsperarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
			if (methodInit == null) {
				methodInit = type.GetMethod("InitEsperarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
				initShort = (methodInit != null);
			}
			if (methodTick == null) {
				methodTick = type.GetMethod("TickEsperarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
				tickShort = (methodTick != null);
			}
			if (methodReset == null) {
				methodReset = type.GetMethod("ResetEsperarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
				resetShort = (methodReset != null);
			}
			propertyTick = type.GetProperty("EsperarAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
			if (propertyTick != null) {
				if (methodTick == null) { methodTick = propertyTick.GetGetMethod(); tickProperty = true; }
				if (methodReset == null) { methodReset = propertyTick.GetSetMethod(); resetProperty = true; }
			}
			if (methodInit != null) {
				if (initShort) { SetInitForward(20, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInit)); }
				else { SetInitForward(20, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInit)); }
			}
			if (methodTick != null) {
				if (tickProperty) { SetTickForward(20, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodTick)); }
				else if (tickShort) { SetTickForward(20, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodTick)); }
				else { SetTickForward(20, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodTick)); }
			}
			if (methodReset != null) {
				if (resetProperty) { SetResetForward(20, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodReset)); }
				else if (resetShort) { SetResetForward(20, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodReset)); }
				else { SetResetForward(20, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodReset)); }
			}
			initShort = false; tickShort = false; resetShort = false; tickProperty = false; resetProperty = false;
			// Same lookup sequence for True, registered under id 21.
			methodInit = type.GetMethod("InitTrueAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
			methodTick = type.GetMethod("TickTrueAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
			methodReset = type.GetMethod("ResetTrueAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			
			if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
			if (methodInit == null) {
				methodInit = type.GetMethod("InitTrueAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodInit == null || methodInit.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodInit = null; }
				initShort = (methodInit != null);
			}
			if (methodTick == null) {
				methodTick = type.GetMethod("TickTrueAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodTick == null || methodTick.ReturnType != typeof(Behave.Runtime.BehaveResult)) { methodTick = null; }
				tickShort = (methodTick != null);
			}
			if (methodReset == null) {
				methodReset = type.GetMethod("ResetTrueAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, new System.Type[] { typeof(Behave.Runtime.Tree) }, null);
				if (methodReset == null || methodReset.ReturnType != typeof(void)) { methodReset = null; }
				resetShort = (methodReset != null);
			}
			propertyTick = type.GetProperty("TrueAction", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[] { }, null);
			if (propertyTick != null) {
				if (methodTick == null) { methodTick = propertyTick.GetGetMethod(); tickProperty = true; }
				if (methodReset == null) { methodReset = propertyTick.GetSetMethod(); resetProperty = true; }
			}
			if (methodInit != null) {
				if (initShort) { SetInitForward(21, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodInit)); }
				else { SetInitForward(21, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodInit)); }
			}
			if (methodTick != null) {
				if (tickProperty) { SetTickForward(21, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, methodTick)); }
				else if (tickShort) { SetTickForward(21, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, methodTick)); }
				else { SetTickForward(21, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, methodTick)); }
			}
			if (methodReset != null) {
				if (resetProperty) { SetResetForward(21, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, methodReset)); }
				else if (resetShort) { SetResetForward(21, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, methodReset)); }
				else { SetResetForward(21, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, methodReset)); }
			}
		}
	}
	
	/// <summary>
	/// Clears every delegate slot for all four ids, so TickAgent and ResetAgent fall back to
	/// agent.Tick and agent.Reset until forwards are set again.
	/// </summary>
	public override void ResetForwards() {
		AIFEnDistancia = null;
		AIFSEnDistancia = null;
		ATFEnDistancia = null;
		ATFSEnDistancia = null;
		ATFPEnDistancia = null;
		ARFEnDistancia = null;
		ARFSEnDistancia = null;
		ARFPEnDistancia = null;
		AIFAtacar = null;
		AIFSAtacar = null;
		ATFAtacar = null;
		ATFSAtacar = null;
		ATFPAtacar = null;
		ARFAtacar = null;
		ARFSAtacar = null;
		ARFPAtacar = null;
		AIFEsperar = null;
		AIFSEsperar = null;
		ATFEsperar = null;
		ATFSEsperar = null;
		ATFPEsperar = null;
		ARFEsperar = null;
		ARFSEsperar = null;
		ARFPEsperar = null;
		AIFTrue = null;
		AIFSTrue = null;
		ATFTrue = null;
		ATFSTrue = null;
		ATFPTrue = null;
		ARFTrue = null;
		ARFSTrue = null;
		ARFPTrue = null;
	}
	
	// Component trees
	
	bool rst0;
	/// <summary>
	/// Leaf for action 18. rst0 records that the leaf has been ticked since its last reset, and
	/// Reset0 calls ResetAgent only when it is set. The call goes through sender, so the forwards
	/// registered on the sending tree handle it.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
	rst0 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 18, init0, sender, string.Empty, 0.0f, data);
		// init0 stays true until the leaf gets a Running result. Example: results Running,
		// Running, Success send init as true, false, false, and the Success path's Reset0 sets it
		// back to true for the next run.
		sender.LastTickedAction = 18; init0 = (result != Behave.Runtime.BehaveResult.Running);
		// A finished leaf resets itself at once, so its reset forward runs right after its last
		// tick, whether the leaf succeeded or failed.
		if (result == Behave.Runtime.BehaveResult.Failure) {
			Reset0(agent, sender, data); 
			return Behave.Runtime.BehaveResult.Failure;
		}
		if (result == Behave.Runtime.BehaveResult.Success) {
			Reset0(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		// Any result other than Success or Failure is passed up as Running.
		return  Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// The rst0 guard makes repeated resets harmless: when a parent resets all its children,
	/// ResetAgent for id 18 is called only if this leaf was ticked since its last reset.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst0) { return; }
		init0 = true;
		sender.ResetAgent(agent, 18, sender, string.Empty, 0.0f, data);
		rst0 = false;
	}
	
	bool rst1;
	/// <summary>
	/// Leaf for action 19, built exactly like Tick0 but using init1 and rst1.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
	rst1 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 19, init1, sender, string.Empty, 0.0f, data);
		sender.LastTickedAction = 19; init1 = (result != Behave.Runtime.BehaveResult.Running);
		if (result == Behave.Runtime.BehaveResult.Failure) {
			Reset1(agent, sender, data); 
			return Behave.Runtime.BehaveResult.Failure;
		}
		if (result == Behave.Runtime.BehaveResult.Success) {
			Reset1(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return  Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Guarded like Reset0, so id 19 is reset at most once per run of the leaf.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst1) { return; }
		init1 = true;
		sender.ResetAgent(agent, 19, sender, string.Empty, 0.0f, data);
		rst1 = false;
	}
	
	bool rst2;
	/// <summary>
	/// Leaf for action 20, same pattern as Tick0 but using init2 and rst2.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
	rst2 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 20, init2, sender, string.Empty, 0.0f, data);
		sender.LastTickedAction = 20; init2 = (result != Behave.Runtime.BehaveResult.Running);
		if (result == Behave.Runtime.BehaveResult.Failure) {
			Reset2(agent, sender, data); 
			return Behave.Runtime.BehaveResult.Failure;
		}
		if (result == Behave.Runtime.BehaveResult.Success) {
			Reset2(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return  Behave.Runtime.BehaveResult.Running;
	}
	
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst2) { return; }
		init2 = true;
		sender.ResetAgent(agent, 20, sender, string.Empty, 0.0f, data);
		rst2 = false;
	}
	
	/// <summary>
	/// Index of the next child of the Tick3 sequence: 0, 1 and 2 select actions 18, 19 and 20.
	/// Reset3 puts it back to 0.
	/// </summary>
	int idx3;
	bool rst3;
	/// <summary>
	/// Sequence over Tick0, Tick1 and Tick2. One child is ticked per call; after a success the
	/// index moves on and Running is returned, so the next child starts on the following Tick.
	/// Example with three instant successes: call one moves idx3 to 1, call two moves it to 2, and
	/// call three reaches 3, resets and returns Success.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
	
	rst3 = true;
		Behave.Runtime.BehaveResult result;
        switch (idx3) {
            case 0:
                result = Tick0(agent, sender, data);
                break;
            case 1:
                result = Tick1(agent, sender, data);
                break;
            case 2:
                result = Tick2(agent, sender, data);
                break;
            // An index of 3 or more is not normally left in place, because reaching 3 triggers a
            // reset. If it is, the sequence resets and reports Success without ticking anything.
            default:
                Reset3(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                idx3++;
                if (idx3 >= 3) {
                    Reset3(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return Behave.Runtime.BehaveResult.Running;
            // Any failing child fails the whole sequence and resets it. Example: if Tick1 fails,
            // Tick1 has already reset itself, Tick0 did so when it succeeded, and Tick2 was never
            // ticked, so Reset3 makes no further ResetAgent calls.
            case Behave.Runtime.BehaveResult.Failure:
                Reset3(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
        }
        // A Running child leaves idx3 unchanged, so the same child resumes on the next call.
        return Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets the index and all three children. Each child's rst guard skips ResetAgent for any
	/// child not ticked since its last reset.
	/// </summary>
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst3) { return; }
		idx3 = 0;
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		rst3 = false;
	}
	
	/// <summary>
	/// Index of the Tick4 selector branch: 0 runs the Tick3 sequence and 1 runs the Tick5 leaf.
	/// </summary>
	int idx4;
	bool rst4;
	/// <summary>
	/// Root selector that tries the sequence first and falls back to action 21. As in the sequence,
	/// a failed branch only advances the index and returns Running, so the fallback starts on the
	/// next call. Example: if the sequence fails on call n, Tick5 runs on call n+1; if that also
	/// fails, idx4 reaches 2 and the selector returns Failure.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
	
	rst4 = true;
		Behave.Runtime.BehaveResult result;
        switch (idx4) {
            case 0:
                result = Tick3(agent, sender, data);
                break;
            case 1:
                result = Tick5(agent, sender, data);
                break;
            // An index of 2 or more has no branch, so the selector resets and fails.
            default:
                Reset4(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Failure:
                idx4++;
                if (idx4 >= 2) {
                    Reset4(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Failure;
                }
                return Behave.Runtime.BehaveResult.Running;
            // Success from either branch ends the selector with Success and resets both branches,
            // so the next Tick starts again at the sequence.
            case Behave.Runtime.BehaveResult.Success:
                Reset4(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;
        }
        return Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets the index and both branches; Reset3 in turn reaches the three sequence leaves.
	/// </summary>
	private void Reset4(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst4) { return; }
		idx4 = 0;
		Reset3(agent, sender, data);
		Reset5(agent, sender, data);
		rst4 = false;
	}
	
	// Behavior leaf component
	bool rst5;
	/// <summary>
	/// Fallback leaf for action 21, with the same structure as Tick0 but using init5 and rst5.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) { 
	rst5 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 21, init5, sender, string.Empty, 0.0f, data);
		sender.LastTickedAction = 21; init5 = (result != Behave.Runtime.BehaveResult.Running);
		if (result == Behave.Runtime.BehaveResult.Failure) {
			Reset5(agent, sender, data); 
			return Behave.Runtime.BehaveResult.Failure;
		}
		if (result == Behave.Runtime.BehaveResult.Success) {
			Reset5(agent, sender, data);
			return Behave.Runtime.BehaveResult.Success;
		}
		return Behave.Runtime.BehaveResult.Running;
	}
	
	/// <summary>
	/// Calls ResetAgent for id 21 only if Tick5 has run since its last reset.
	/// </summary>
	private void Reset5(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) { 
		if (!rst5) { return; }
		init5 = true;
		sender.ResetAgent(agent, 21, sender, string.Empty, 0.0f, data);
		rst5 = false;
	}
	
	// Component flags
	private int activeComponent = -1;
	private int activeID = -1;
	/// <summary>
	/// Both start as Unknown and go back to Unknown on Reset; leaves update them through
	/// sender.LastTickedAction when this tree is the sender.
	/// </summary>
	private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
	private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
	/// <summary>
	/// A true flag means the next TickAgent call for that leaf is the first of a run. Each leaf
	/// clears its flag on Running, and its reset sets it back to true. Only the leaf nodes 0, 1, 2
	/// and 5 have flags, since nodes 3 and 4 are composites.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init2 = true;
	private bool init5 = true;
}
