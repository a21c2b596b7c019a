/*
 * Runs a small behaviour tree for an agent: a decorator node with ID 36 gates a two-step sequence
 * that ticks action 30 and then action 31, one step per tick. Each node's init, tick and reset
 * work goes through TickAgent and ResetAgent on the sender tree. Those methods call delegates
 * registered per ID, either through the SetXForward methods or by ReflectForwards matching members
 * on the agent by name. When no delegate is set they fall back to the agent's own Tick or Reset.
 * The rstN and initN flags and the sequence index idx3 persist between ticks, so a node that
 * returned Running resumes where it left off.
 */
using UnityEngine;
using System;
using Behave.Runtime;

/// <summary>
/// Derives from the runtime Tree and overrides its members; most properties return constants, and
/// the mutable state is the last-ticked bookkeeping, the delegate fields and the node flags
/// declared near the end.
/// </summary>
public class BTBTCucarachoC0T8 : Behave.Runtime.Tree {
	/// <summary>
	/// Runs the runtime core setup before the base Init call, then, when reflectAgent is true,
	/// binds forwards from public members found on the agent's runtime type.
	/// </summary>
	internal BTBTCucarachoC0T8(Behave.Runtime.IAgent agent, bool reflectAgent) {
		Behave.Runtime.Core.Init();
		
		Init(agent);
		if (reflectAgent) ReflectForwards(agent);
	}
	/// <summary>
	/// Convenience form that always reflects forwards from the agent.
	/// </summary>
	internal BTBTCucarachoC0T8(Behave.Runtime.IAgent agent) : this(agent, true) {}
	/// <summary>
	/// Only runs the core setup; Init is not called with an agent and no forwards are bound, so
	/// until forwards are set later TickAgent and ResetAgent fall back to the agent's Tick and
	/// Reset.
	/// </summary>
	internal BTBTCucarachoC0T8() { Behave.Runtime.Core.Init(); }
	
	/// <summary>
	/// Set from Resources.Time at the start of every Tick; Reset does not clear it.
	/// </summary>
	private float lastTickTime = 0;
	/// <summary>
	/// Holds whichever action or decorator ID was stored last, since the LastTickedAction and
	/// LastTickedDecorator setters both write it.
	/// </summary>
	private int lastTicked = 0;
	
	/// <summary>
	/// Exposes the context copied from the sender in Tick as an int; Reset sets it back to Unknown.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } }

	private BLBTCucaracho.ContextType activeContext = BLBTCucaracho.ContextType.Unknown;
	
	public override float Frequency { get { return 0; } }
	
	private int activeComponent = -1;
	public override int ActiveComponent { get { return activeComponent; } }
	
	/// <summary>
	/// Holds the node ID that TickAgent or ResetAgent is currently dispatching, and is set back to
	/// -1 before each normal return of both methods, so it reads -1 whenever no forward call is in
	/// progress.
	/// </summary>
	private int activeID = -1;
	public override int ActiveID { get { return activeID; } }

	/// <summary>
	/// Records the init flag of the most recent TickAgent call; unlike activeID it is not cleared
	/// when that call returns.
	/// </summary>
	private bool m_Init = false;
	public override bool TickInit { get { return m_Init; } }
	
	public override int LastTicked { get { return lastTicked; } }
	private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
	/// <summary>
	/// The setter takes an int ID from the tick methods, casts it to the action enum and also
	/// copies it into lastTicked.
	/// </summary>
	public override int LastTickedAction {
		get { return (int)lastTickedAction; }
		set { lastTickedAction = (BLBTCucaracho.ActionType)value; lastTicked = (int)lastTickedAction; }  
	}
	private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
	/// <summary>
	/// Works like LastTickedAction but for decorators; Tick0 writes 36 here on the sender after
	/// each decorator tick.
	/// </summary>
	public override int LastTickedDecorator {
		get { return (int)lastTickedDecorator; }
		set { lastTickedDecorator = (BLBTCucaracho.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }  
	}
	
	public override float LastTickTime { get { return lastTickTime; } }

	public override string Name { get { return "BTCuca.Pisada"; } }
	public override string ToString() { return Name; }
	
	public override int DataSize { get { return 64; } }

	/// <summary>
	/// Debug and asset hooks are fixed: no debug data is offered, and all three asset accessors
	/// return null.
	/// </summary>
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null;} }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
	
	/// <summary>
	/// Entry point for one tick: copies the sender's context and the current time, then runs the
	/// root decorator through Tick0. Reset is called only when this tree is its own sender and the
	/// result is Success or Failure, which clears the last-ticked fields and context before the
	/// next run. A Running result leaves all node state in place so the next Tick resumes.
	/// </summary>
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		// The sender's int context is cast straight to this tree's ContextType enum; C# keeps an
		// int with no matching member as is.
		activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		Behave.Runtime.BehaveResult result = Tick0(agent, sender, data);

		// When another tree is the sender, this reset is skipped. The node state is still cleared
		// on completion by the Reset0 calls inside Tick0, but the last-ticked fields and context
		// remain.
		if (result != BehaveResult.Running && sender == this)
			Reset(agent, sender, data);
		
		return result;
	}
	
	/// <summary>
	/// Clears the last-ticked enums and the context, but not the lastTicked int or lastTickTime,
	/// then resets the nodes from the root; Reset0 does nothing if the root has not been ticked
	/// since its last reset.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		lastTickedAction = BLBTCucaracho.ActionType.Unknown;
		lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
		activeContext = BLBTCucaracho.ContextType.Unknown;
		Reset0(agent, sender, data);
	}
	
	/// <summary>
	/// Dispatches one node tick by ID. When init is true, the init forward runs first: the
	/// five-argument form takes priority over the sender-only form, and a Failure there ends the
	/// tick with Failure without calling any tick forward. Then the first non-null of the long,
	/// short and property tick forwards is called and its result is returned. If the ID is unknown
	/// or no tick forward is set, control falls through to agent.Tick, even when an init forward
	/// ran.
	/// </summary>
	public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		activeID = id;
		m_Init = init;
		switch (id) {
			case 30:
				// Init has no property form, so when only a property is bound for a node this step
				// does nothing.
				if (init) {
					if (AIFPuedopisar != null) {
						// Any init result other than Failure, Running included, lets the tick go
						// on to the tick forward.
						if (AIFPuedopisar(sender, stringParameter, floatParameter, agent, data) ==  Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if (AIFSPuedopisar != null) {
						if (AIFSPuedopisar(sender) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				// At most one of these three fields is non-null. Each SetTickForward overload
				// clears the other two when given a non-null delegate, and the only other writer
				// is ResetForwards, which nulls all of them.
				if (ATFPuedopisar != null) {
					Behave.Runtime.BehaveResult result = ATFPuedopisar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if (ATFSPuedopisar != null) {
					Behave.Runtime.BehaveResult result = ATFSPuedopisar(sender);
					activeID = -1;
					return result;
				} else if (ATFPPuedopisar != null) {
					// The property form takes no arguments, so the sender, the parameters and the
					// data are not passed to it.
					Behave.Runtime.BehaveResult result = ATFPPuedopisar();
					activeID = -1;
					return result;
				}
				// No tick forward is set for this ID, so control breaks out to the shared
				// agent.Tick fallback below.
				break;
			// Same steps as ID 30, using the forwards registered for ID 31.
			case 31:
				if (init) {
					if (AIFPisar != null) {
						if (AIFPisar(sender, stringParameter, floatParameter, agent, data) ==  Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if (AIFSPisar != null) {
						if (AIFSPisar(sender) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if (ATFPisar != null) {
					Behave.Runtime.BehaveResult result = ATFPisar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if (ATFSPisar != null) {
					Behave.Runtime.BehaveResult result = ATFSPisar(sender);
					activeID = -1;
					return result;
				} else if (ATFPPisar != null) {
					Behave.Runtime.BehaveResult result = ATFPPisar();
					activeID = -1;
					return result;
				}
				break;
			// Same steps again for decorator 36; Tick0 switches on the result returned here.
			case 36:
				if (init) {
					if (DIFRepeat != null) {
						if (DIFRepeat(sender, stringParameter, floatParameter, agent, data) ==  Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					} else if (DIFSRepeat != null) {
						if (DIFSRepeat(sender) == Behave.Runtime.BehaveResult.Failure) {
							activeID = -1;
							return Behave.Runtime.BehaveResult.Failure;
						}
					}
				}
				if (DTFRepeat != null) {
					Behave.Runtime.BehaveResult result = DTFRepeat(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				} else if (DTFSRepeat != null) {
					Behave.Runtime.BehaveResult result = DTFSRepeat(sender);
					activeID = -1;
					return result;
				} else if (DTFPRepeat != null) {
					Behave.Runtime.BehaveResult result = DTFPRepeat();
					activeID = -1;
					return result;
				}
				break;
		}
		// Fallback for unknown IDs and for nodes with no tick forward; the agent's own Tick
		// decides the result.
		Behave.Runtime.BehaveResult agentResult = agent.Tick(sender, init);
		activeID = -1;
		return agentResult;
	}
	
	/// <summary>
	/// Dispatches a node reset by ID to the first non-null of the long, short and property reset
	/// forwards. When the ID is unknown or none is set, it falls back to agent.Reset(sender).
	/// Unlike ticking, there is no init step and nothing is returned.
	/// </summary>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
		activeID = id;
		switch (id) {
			case 30:
				if (ARFPuedopisar != null) {
					ARFPuedopisar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSPuedopisar != null) {
					ARFSPuedopisar(sender);
					activeID = -1;
					return;
				} else if (ARFPPuedopisar != null) {
					// A property-bound reset is the property's setter, so resetting the node
					// writes BehaveResult.Success into that property.
					ARFPPuedopisar(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 31:
				if (ARFPisar != null) {
					ARFPisar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (ARFSPisar != null) {
					ARFSPisar(sender);
					activeID = -1;
					return;
				} else if (ARFPPisar != null) {
					ARFPPisar(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
			case 36:
				if (DRFRepeat != null) {
					DRFRepeat(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				} else if (DRFSRepeat != null) {
					DRFSRepeat(sender);
					activeID = -1;
					return;
				} else if (DRFPRepeat != null) {
					DRFPRepeat(Behave.Runtime.BehaveResult.Success);
					activeID = -1;
					return;
				}
				break;
		}
		agent.Reset(sender);
		activeID = -1;
	}
	
	/// <summary>
	/// Stores an init forward for a known node ID. A non-null delegate clears the short form for
	/// the same ID, so TickAgent calls only one of them; passing null clears just this slot and
	/// leaves any short form in place. Unknown IDs are logged and ignored.
	/// </summary>
	public override void SetInitForward(int id, Behave.Runtime.TickForward init) {
		switch (id) {
			case 30:
				AIFPuedopisar = init;
				if (init != null) AIFSPuedopisar = null;
				break;
			case 31:
				AIFPisar = init;
				if (init != null) AIFSPisar = null;
				break;
			case 36:
				DIFRepeat = init;
				if (init != null) DIFSRepeat = null;
				break;
			default:
				// Reports the rejected ID together with BLBTCucaracho's IsAction and IsDecorator
				// answers for it; nothing is stored.
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	/// <summary>
	/// Tick forwards have three forms per ID. Storing a non-null one clears the other two, which
	/// keeps at most one of them set.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForward tick) {
		switch (id) {
			case 30:
				ATFPuedopisar = tick;
				if (tick != null) ATFSPuedopisar = null;
				if (tick != null) ATFPPuedopisar = null;
				break;
			case 31:
				ATFPisar = tick;
				if (tick != null) ATFSPisar = null;
				if (tick != null) ATFPPisar = null;
				break;
			case 36:
				DTFRepeat = tick;
				if (tick != null) DTFSRepeat = null;
				if (tick != null) DTFPRepeat = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	/// <summary>
	/// Reset forwards follow the same one-of-three rule as tick forwards, and ResetAgent reads them
	/// in the same long, short, property order.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForward reset) {
		switch (id) {
			case 30:
				ARFPuedopisar = reset;
				if (reset != null) ARFSPuedopisar = null;
				if (reset != null) ARFPPuedopisar = null;
				break;
			case 31:
				ARFPisar = reset;
				if (reset != null) ARFSPisar = null;
				if (reset != null) ARFPPisar = null;
				break;
			case 36:
				DRFRepeat = reset;
				if (reset != null) DRFSRepeat = null;
				if (reset != null) DRFPRepeat = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	
	// Short Forwards
	public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init) {
		// Short-form init forward, which takes only the sender; it and the long form replace each
		// other when set non-null.
		switch (id) {
			case 30:
				AIFSPuedopisar = init;
				if (init != null) AIFPuedopisar = null;
				break;
			case 31:
				AIFSPisar = init;
				if (init != null) AIFPisar = null;
				break;
			case 36:
				DIFSRepeat = init;
				if (init != null) DIFRepeat = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register init forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	/// <summary>
	/// Short tick form: when non-null it clears the long and property forms for the same ID.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick) {
		switch (id) {
			case 30:
				ATFSPuedopisar = tick;
				if (tick != null) ATFPuedopisar = null;
				if (tick != null) ATFPPuedopisar = null;
				break;
			case 31:
				ATFSPisar = tick;
				if (tick != null) ATFPisar = null;
				if (tick != null) ATFPPisar = null;
				break;
			case 36:
				DTFSRepeat = tick;
				if (tick != null) DTFRepeat = null;
				if (tick != null) DTFPRepeat = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	/// <summary>
	/// Short reset form: when non-null it clears the long and property reset forms for the same ID.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset) {
		switch (id) {
			case 30:
				ARFSPuedopisar = reset;
				if (reset != null) ARFPuedopisar = null;
				if (reset != null) ARFPPuedopisar = null;
				break;
			case 31:
				ARFSPisar = reset;
				if (reset != null) ARFPisar = null;
				if (reset != null) ARFPPisar = null;
				break;
			case 36:
				DRFSRepeat = reset;
				if (reset != null) DRFRepeat = null;
				if (reset != null) DRFPRepeat = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	/// <summary>
	/// Property tick form, an argument-less getter such as ReflectForwards binds from a
	/// BehaveResult property.
	/// </summary>
	public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick) {
		switch (id) {
			case 30:
				ATFPPuedopisar = tick;
				if (tick != null) ATFPuedopisar = null;
				if (tick != null) ATFSPuedopisar = null;
				break;
			case 31:
				ATFPPisar = tick;
				if (tick != null) ATFPisar = null;
				if (tick != null) ATFSPisar = null;
				break;
			case 36:
				DTFPRepeat = tick;
				if (tick != null) DTFRepeat = null;
				if (tick != null) DTFSRepeat = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register tick forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	/// <summary>
	/// Property reset form, a setter that ResetAgent calls with Success.
	/// </summary>
	public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset) {
		switch (id) {
			case 30:
				ARFPPuedopisar = reset;
				if (reset != null) ARFPuedopisar = null;
				if (reset != null) ARFSPuedopisar = null;
				break;
			case 31:
				ARFPPisar = reset;
				if (reset != null) ARFPisar = null;
				if (reset != null) ARFSPisar = null;
				break;
			case 36:
				DRFPRepeat = reset;
				if (reset != null) DRFRepeat = null;
				if (reset != null) DRFSRepeat = null;
				break;
			default:
				Behave.Runtime.Resources.LogError("Unable to register reset forward for ID "+id+" - IsAction: "+BLBTCucaracho.IsAction(id)+", IsDecorator: "+BLBTCucaracho.IsDecorator(id)+".");
				break;
		}
	}
	
	/// <summary>
	/// Binds forwards for all three nodes by name from the target's public instance members. For
	/// each node it first looks for Init, Tick and Reset methods that take the full five arguments,
	/// and for any still missing, a version that takes only a Tree. A public BehaveResult property
	/// then supplies its getter as tick and its setter as reset if those are still missing. A null
	/// target binds nothing. Nothing is cleared first, so any forward the target lacks keeps its
	/// earlier registration.
	/// </summary>
	public override void ReflectForwards(object target) {
		if (target != null) {
			System.Type type = target.GetType();
			System.Reflection.MethodInfo init = null;
			System.Reflection.MethodInfo tick = null;
			System.Reflection.MethodInfo reset = null;
			// These flags choose the delegate type when each forward is created: the Int flags
			// mark the single-Tree signature, the Property flags mark a property accessor, and all
			// false means the five-argument form.
			bool initForwardInt = false;
			bool tickForwardInt = false;
			bool resetForwardInt = false;
			bool tickForwardProperty = false;
			bool resetForwardProperty = false;
			
			init = type.GetMethod(
				"InitPuedopisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			// A matching name and parameter list are not enough; init and tick methods must also
			// return BehaveResult.
			if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
			
			tick = type.GetMethod(
				"TickPuedopisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
			
			reset = type.GetMethod(
				"ResetPuedopisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			// Reset methods must return void.
			if (reset == null || reset.ReturnType != typeof(void)) reset = null;
			// The sender-only lookup runs only when no full-form method was found, so a full-form
			// method wins when both exist.
			if (init == null) {
				init = type.GetMethod(
					"InitPuedopisarAction",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
				initForwardInt = init != null;
			}
			
			if (tick == null) {
				tick = type.GetMethod(
					"TickPuedopisarAction",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
				tickForwardInt = tick != null;
			}
			
			if (reset == null) {
				reset = type.GetMethod(
					"ResetPuedopisarAction",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (reset == null || reset.ReturnType != typeof(void)) reset = null;
				resetForwardInt = reset != null;
			}
			
			// The property must be of type BehaveResult and take no index parameters.
			System.Reflection.PropertyInfo action = type.GetProperty(
				"PuedopisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				typeof(Behave.Runtime.BehaveResult),
				new Type[] {},
				null);
			// The property only fills slots that are still empty; for a property with no public
			// setter GetSetMethod returns null, so reset stays unbound even though
			// resetForwardProperty is set.
			if (action != null) {
				if (tick == null) {
					tick = action.GetGetMethod(); tickForwardProperty = true;
				}
				
				if (reset == null) {
					reset = action.GetSetMethod(); resetForwardProperty = true;
				}
			}
			
			if (init != null) {
				// CreateDelegate binds the method to the target instance; the delegate type must
				// match the method's signature, or CreateDelegate throws.
				if (initForwardInt) SetInitForward(30, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
				else SetInitForward(30, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
			}
			if (tick != null) {
				// The property flag is checked first because it can only be true when neither
				// method form was found.
				if (tickForwardProperty) SetTickForward(30, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
				else if (tickForwardInt) SetTickForward(30, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				else SetTickForward(30, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
			}
			if (reset != null) {
				if (resetForwardProperty) SetResetForward(30, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
				else if (resetForwardInt) SetResetForward(30, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
				else SetResetForward(30, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
			}
			
			// These flags are reused for the next node and are only set inside the fallback
			// branches. Without clearing them, a sender-only flag left over from node 30 would
			// cast node 31's full-form method to the short delegate type, and CreateDelegate would
			// throw.
			initForwardInt = false;
			tickForwardInt = false;
			resetForwardInt = false;
			tickForwardProperty = false;
			resetForwardProperty = false;
			
			// Node 31 repeats the same lookup with the Pisar member names.
			init = type.GetMethod(
				"InitPisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
			
			tick = type.GetMethod(
				"TickPisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
			
			reset = type.GetMethod(
				"ResetPisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			if (reset == null || reset.ReturnType != typeof(void)) reset = null;
			if (init == null) {
				init = type.GetMethod(
					"InitPisarAction",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
				initForwardInt = init != null;
			}
			
			if (tick == null) {
				tick = type.GetMethod(
					"TickPisarAction",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
				tickForwardInt = tick != null;
			}
			
			if (reset == null) {
				reset = type.GetMethod(
					"ResetPisarAction",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (reset == null || reset.ReturnType != typeof(void)) reset = null;
				resetForwardInt = reset != null;
			}
			
			action = type.GetProperty(
				"PisarAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				typeof(Behave.Runtime.BehaveResult),
				new Type[] {},
				null);
			if (action != null) {
				if (tick == null) {
					tick = action.GetGetMethod(); tickForwardProperty = true;
				}
				
				if (reset == null) {
					reset = action.GetSetMethod(); resetForwardProperty = true;
				}
			}
			
			if (init != null) {
				if (initForwardInt) SetInitForward(31, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
				else SetInitForward(31, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
			}
			if (tick != null) {
				if (tickForwardProperty) SetTickForward(31, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
				else if (tickForwardInt) SetTickForward(31, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				else SetTickForward(31, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
			}
			if (reset != null) {
				if (resetForwardProperty) SetResetForward(31, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
				else if (resetForwardInt) SetResetForward(31, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
				else SetResetForward(31, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
			}
			
			// Cleared again before the decorator's lookup, for the same reason.
			initForwardInt = false;
			tickForwardInt = false;
			resetForwardInt = false;
			tickForwardProperty = false;
			resetForwardProperty = false;
			
			// Decorator 36 is bound from InitRepeatDecorator, TickRepeatDecorator,
			// ResetRepeatDecorator and the RepeatDecorator property.
			init = type.GetMethod(
				"InitRepeatDecorator",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
			
			tick = type.GetMethod(
				"TickRepeatDecorator",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
			
			reset = type.GetMethod(
				"ResetRepeatDecorator",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object)},
				null);
			if (reset == null || reset.ReturnType != typeof(void)) reset = null;
			if (init == null) {
				init = type.GetMethod(
					"InitRepeatDecorator",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (init == null || init.ReturnType != typeof(Behave.Runtime.BehaveResult)) init = null;
				initForwardInt = init != null;
			}
			
			if (tick == null) {
				tick = type.GetMethod(
					"TickRepeatDecorator",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (tick == null || tick.ReturnType != typeof(Behave.Runtime.BehaveResult)) tick = null;
				tickForwardInt = tick != null;
			}
			
			if (reset == null) {
				reset = type.GetMethod(
					"ResetRepeatDecorator",
					System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
					null,
					new Type[] { typeof(Behave.Runtime.Tree)},
					null);
				if (reset == null || reset.ReturnType != typeof(void)) reset = null;
				resetForwardInt = reset != null;
			}
			
			action = type.GetProperty(
				"RepeatDecorator",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				typeof(Behave.Runtime.BehaveResult),
				new Type[] {},
				null);
			if (action != null) {
				if (tick == null) {
					tick = action.GetGetMethod(); tickForwardProperty = true;
				}
				
				if (reset == null) {
					reset = action.GetSetMethod(); resetForwardProperty = true;
				}
			}
			
			if (init != null) {
				if (initForwardInt) SetInitForward(36, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, init));
				else SetInitForward(36, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, init));
			}
			if (tick != null) {
				if (tickForwardProperty) SetTickForward(36, (Behave.Runtime.TickForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tick));
				else if (tickForwardInt) SetTickForward(36, (Behave.Runtime.TickForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tick));
				else SetTickForward(36, (Behave.Runtime.TickForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tick));
			}
			if (reset != null) {
				if (resetForwardProperty) SetResetForward(36, (Behave.Runtime.ResetForwardProperty)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, reset));
				else if (resetForwardInt) SetResetForward(36, (Behave.Runtime.ResetForwardShort)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, reset));
				else SetResetForward(36, (Behave.Runtime.ResetForward)System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, reset));
			}
		}
	}
	
	/// <summary>
	/// Nulls every delegate for all three nodes, so TickAgent and ResetAgent fall back to
	/// agent.Tick and agent.Reset until forwards are registered again.
	/// </summary>
	public override void ResetForwards() {
		AIFPuedopisar = null;
		AIFSPuedopisar = null;
		ATFPuedopisar = null;
		ATFSPuedopisar = null;
		ATFPPuedopisar = null;
		ARFPuedopisar = null;
		ARFSPuedopisar = null;
		ARFPPuedopisar = null;
		AIFPisar = null;
		AIFSPisar = null;
		ATFPisar = null;
		ATFSPisar = null;
		ATFPPisar = null;
		ARFPisar = null;
		ARFSPisar = null;
		ARFPPisar = null;
		DIFRepeat = null;
		DIFSRepeat = null;
		DTFRepeat = null;
		DTFSRepeat = null;
		DTFPRepeat = null;
		DRFRepeat = null;
		DRFSRepeat = null;
		DRFPRepeat = null;
	}

	/// <summary>
	/// Forward slots per node: two init forms, three tick forms and three reset forms; within each
	/// group at most one is non-null.
	/// </summary>
	private Behave.Runtime.TickForward AIFPuedopisar = null;
	private Behave.Runtime.TickForwardShort AIFSPuedopisar = null;
	private Behave.Runtime.TickForward ATFPuedopisar = null;
	private Behave.Runtime.TickForwardShort ATFSPuedopisar = null;
	private Behave.Runtime.TickForwardProperty ATFPPuedopisar = null;
	private Behave.Runtime.ResetForward ARFPuedopisar = null;
	private Behave.Runtime.ResetForwardShort ARFSPuedopisar = null;
	private Behave.Runtime.ResetForwardProperty ARFPPuedopisar = null;
	private Behave.Runtime.TickForward AIFPisar = null;
	private Behave.Runtime.TickForwardShort AIFSPisar = null;
	private Behave.Runtime.TickForward ATFPisar = null;
	private Behave.Runtime.TickForwardShort ATFSPisar = null;
	private Behave.Runtime.TickForwardProperty ATFPPisar = null;
	private Behave.Runtime.ResetForward ARFPisar = null;
	private Behave.Runtime.ResetForwardShort ARFSPisar = null;
	private Behave.Runtime.ResetForwardProperty ARFPPisar = null;
	private Behave.Runtime.TickForward DIFRepeat = null;
	private Behave.Runtime.TickForwardShort DIFSRepeat = null;
	private Behave.Runtime.TickForward DTFRepeat = null;
	private Behave.Runtime.TickForwardShort DTFSRepeat = null;
	private Behave.Runtime.TickForwardProperty DTFPRepeat = null;
	private Behave.Runtime.ResetForward DRFRepeat = null;
	private Behave.Runtime.ResetForwardShort DRFSRepeat = null;
	private Behave.Runtime.ResetForwardProperty DRFPRepeat = null;

	/// <summary>
	/// rstN marks that node N was ticked since its last reset and lets ResetN return early
	/// otherwise. This way repeated reset calls, such as Reset3 from both Tick3 and Tick0, do no
	/// extra work.
	/// </summary>
	private bool rst0, rst1, rst2, rst3;
	/// <summary>
	/// initN is the init flag passed to TickAgent for node N. It is true until the node reports
	/// Running, and true again after the node finishes or is reset.
	/// </summary>
	private bool init0 = true, init1 = true, init2 = true;
	/// <summary>
	/// idx3 is the sequence's next child: 0 for action 30, 1 for action 31.
	/// </summary>
	private int idx3;
	
	/// <summary>
	/// Root node: ticks decorator 36 and acts on its result. On Success it runs the sequence once
	/// and returns its outcome, resetting everything when the sequence finishes. A decorator
	/// Failure resets and returns Success, not Failure. On Running it ticks the sequence but always
	/// returns Running, and a sequence that completes either way is reset to start again at action
	/// 30.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst0 = true;
		// init0 stays true until the root returns Running, so the decorator's init forward runs on
		// its first tick after each reset.
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 36, init0, sender, string.Empty, 0, data);
		// Recorded on the sender, which is this tree when it is ticked directly.
		sender.LastTickedDecorator = 36;
		switch (result) {
			case Behave.Runtime.BehaveResult.Success:
				switch (Tick3(agent, sender, data)) {
					case Behave.Runtime.BehaveResult.Success: Reset0(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
					case Behave.Runtime.BehaveResult.Failure: Reset0(agent, sender, data); return Behave.Runtime.BehaveResult.Failure;
					default: init0 = false; return Behave.Runtime.BehaveResult.Running;
				}
			// Example: the decorator returns Failure on its first tick; Reset0 clears the
			// decorator and the sequence, and the tree reports Success without either action
			// having been ticked.
			case Behave.Runtime.BehaveResult.Failure: Reset0(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
			default:
				// Example with the decorator Running: on tick one, action 30 succeeds, idx3
				// becomes 1 and the sequence returns Running. On tick two, action 31 succeeds,
				// idx3 reaches 2, and Tick3 resets itself and returns Success. Reset3 here then
				// returns at once because rst3 is already false, and tick three starts again at
				// action 30.
				switch (Tick3(agent, sender, data)) {
					case Behave.Runtime.BehaveResult.Success:
					case Behave.Runtime.BehaveResult.Failure: Reset3(agent, sender, data); break;
				}
				init0 = false; return Behave.Runtime.BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets the decorator through ResetAgent and then the sequence below it; skipped when the
	/// root has not been ticked since its last reset.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(agent, 36, sender, string.Empty, 0, data);
		Reset3(agent, sender, data);
		rst0 = false;
		return;
	}
	
	/// <summary>
	/// Leaf for action 30: ticks it through the sender and resets it once it finishes, so the
	/// leaf's next tick starts with init true. Success and Failure are passed up unchanged.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst1 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 30, init1, sender, string.Empty, 0, data);
		sender.LastTickedAction = 30;
		// Example: the first tick returns Running, so init1 becomes false and the next tick
		// continues without running the init forward again; a later Success sets it back to true.
		init1 = result != Behave.Runtime.BehaveResult.Running;
		if (result == Behave.Runtime.BehaveResult.Success) {
			Reset1(agent, sender, data);
			return  Behave.Runtime.BehaveResult.Success;
		}
		if (result ==  Behave.Runtime.BehaveResult.Failure) {
			Reset1(agent, sender, data);
			return  Behave.Runtime.BehaveResult.Failure;
		}
		return  Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Calls ResetAgent for action 30 only if the leaf was ticked since its last reset.
	/// </summary>
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst1) return;
		init1 = true;
		sender.ResetAgent(agent, 30, sender, string.Empty, 0, data);
		rst1 = false;
		return;
	}
	
	/// <summary>
	/// Same leaf logic as Tick1 but for action 31, with its own init2 and rst2 flags.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst2 = true;
		Behave.Runtime.BehaveResult result = sender.TickAgent(agent, 31, init2, sender, string.Empty, 0, data);
		sender.LastTickedAction = 31;
		init2 = result != Behave.Runtime.BehaveResult.Running;
		if (result == Behave.Runtime.BehaveResult.Success) {
			Reset2(agent, sender, data);
			return  Behave.Runtime.BehaveResult.Success;
		}
		if (result ==  Behave.Runtime.BehaveResult.Failure) {
			Reset2(agent, sender, data);
			return  Behave.Runtime.BehaveResult.Failure;
		}
		return  Behave.Runtime.BehaveResult.Running;
	}

	/// <summary>
	/// Reset counterpart of Tick2, guarded by rst2.
	/// </summary>
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 31, sender, string.Empty, 0, data);
		rst2 = false;
		return;
	}
	
	/// <summary>
	/// Runs actions 30 and 31 in order and advances idx3 by at most one child per tick. A child
	/// Success returns Running unless it was the last child, a child Failure resets and fails the
	/// whole sequence, and a Running child is reported as Running.
	/// </summary>
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		rst3 = true;
		Behave.Runtime.BehaveResult result;
		switch (idx3) {
			case 0: result = Tick1(agent, sender, data); break;
			case 1: result = Tick2(agent, sender, data); break;
			default: Reset3(agent, sender, data); return Behave.Runtime.BehaveResult.Success;
		}
		switch (result) {
			case Behave.Runtime.BehaveResult.Running: return Behave.Runtime.BehaveResult.Running;
			// A failed child ends the sequence; Reset3 rewinds idx3 to 0 and resets both leaves,
			// though Reset1 or Reset2 skips any leaf its own Tick already reset.
			case Behave.Runtime.BehaveResult.Failure: Reset3(agent, sender, data); return Behave.Runtime.BehaveResult.Failure; 
			// Example: with idx3 at 0, action 30 succeeds, so idx3 becomes 1 and Running is
			// returned without ticking action 31 in the same tick.
			default: idx3++; if (idx3 >= 2) { Reset3(agent, sender, data); return Behave.Runtime.BehaveResult.Success; } return Behave.Runtime.BehaveResult.Running; 
		}
	}

	/// <summary>
	/// Rewinds the sequence to its first child and resets both leaves; guarded by rst3 like the
	/// other reset methods.
	/// </summary>
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
		if (!rst3) return;
		idx3 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		rst3 = false;
		return;
	}
}
