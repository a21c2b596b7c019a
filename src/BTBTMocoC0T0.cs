/*
 * Runs a fixed behaviour tree over six agent actions, identified by ids 1 to 6 as SelDest,
 * Approach, Arrive, VeoAlgo, Lanzar and Huir. Tick enters a selector (Tick2) that first tries a
 * sequence of VeoAlgo, Lanzar and Huir (Tick7) and, if that fails, a sequence of Arrive, SelDest
 * and Approach (Tick8); each leaf calls sender.TickAgent with its id. TickAgent and ResetAgent
 * route each id to delegates registered through the Set*Forward overloads or found on the agent by
 * ReflectForwards, and fall back to agent.Tick or agent.Reset when no delegate is set. Cursors,
 * init flags and rst flags persist between ticks, so a Running action resumes on the next Tick.
 * The Reset methods cascade down only through nodes ticked since their last reset.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Composite nodes advance at most one child per Tick: when a child finishes and more remain, the
/// composite returns Running and the next child runs on the following Tick. A full pass of a
/// three-step sequence therefore takes at least three ticks, for example Success, Success, Success
/// from the three leaves gives Running, Running, Success at the root.
/// </summary>
public class BTBTMocoC0T0 : Tree
{
	//
	// Fields
	//
	private float lastTickTime;

	/// <summary>
	/// Shared by the LastTickedAction and LastTickedDecorator setters, so it holds whichever of the
	/// two was written most recently, as a plain int.
	/// </summary>
	private int lastTicked;

	/// <summary>
	/// Copied from sender.ActiveContext at the start of every Tick and set back to Unknown by
	/// Reset.
	/// </summary>
	private BLBTMoco.ContextType activeContext;

	/// <summary>
	/// The init flag passed to the most recent TickAgent call; it is not cleared when that call
	/// returns, so TickInit still reports it afterwards.
	/// </summary>
	private bool m_Init;

	/// <summary>
	/// Forward slots come in groups of eight per action id. The init slot has a full form and a
	/// Tree-only form. The tick slot has a full form, a Tree-only form and a parameterless property
	/// form. The reset slot has a full form, a Tree-only form and a property form taking a
	/// BehaveResult. Through the setters, at most one slot of each init, tick or reset group is
	/// non-null for an id.
	/// </summary>
	private TickForward AIFSelDest;

	/// <summary>
	/// The short forms receive only the sender tree; the string, float, agent and data arguments
	/// that TickAgent holds are not passed on.
	/// </summary>
	private TickForwardShort AIFSSelDest;

	private TickForward ATFSelDest;

	private TickForwardShort ATFSSelDest;

	/// <summary>
	/// Parameterless tick form, built by ReflectForwards from the getter of a BehaveResult property
	/// when no tick method is found.
	/// </summary>
	private TickForwardProperty ATFPSelDest;

	private ResetForward ARFSelDest;

	private ResetForwardShort ARFSSelDest;

	/// <summary>
	/// ResetAgent invokes this with BehaveResult.Success, so a property-backed action has its
	/// setter called with Success on every reset.
	/// </summary>
	private ResetForwardProperty ARFPSelDest;

	/// <summary>
	/// Same eight-slot group for id 2 (Approach), dispatched by case 2 of TickAgent and ResetAgent.
	/// </summary>
	private TickForward AIFApproach;

	private TickForwardShort AIFSApproach;

	private TickForward ATFApproach;

	private TickForwardShort ATFSApproach;

	private TickForwardProperty ATFPApproach;

	private ResetForward ARFApproach;

	private ResetForwardShort ARFSApproach;

	private ResetForwardProperty ARFPApproach;

	/// <summary>
	/// Same eight-slot group for id 3 (Arrive).
	/// </summary>
	private TickForward AIFArrive;

	private TickForwardShort AIFSArrive;

	private TickForward ATFArrive;

	private TickForwardShort ATFSArrive;

	private TickForwardProperty ATFPArrive;

	private ResetForward ARFArrive;

	private ResetForwardShort ARFSArrive;

	private ResetForwardProperty ARFPArrive;

	/// <summary>
	/// Same eight-slot group for id 4 (VeoAlgo).
	/// </summary>
	private TickForward AIFVeoAlgo;

	private TickForwardShort AIFSVeoAlgo;

	private TickForward ATFVeoAlgo;

	private TickForwardShort ATFSVeoAlgo;

	private TickForwardProperty ATFPVeoAlgo;

	private ResetForward ARFVeoAlgo;

	private ResetForwardShort ARFSVeoAlgo;

	private ResetForwardProperty ARFPVeoAlgo;

	/// <summary>
	/// Same eight-slot group for id 5 (Lanzar).
	/// </summary>
	private TickForward AIFLanzar;

	private TickForwardShort AIFSLanzar;

	private TickForward ATFLanzar;

	private TickForwardShort ATFSLanzar;

	private TickForwardProperty ATFPLanzar;

	private ResetForward ARFLanzar;

	private ResetForwardShort ARFSLanzar;

	private ResetForwardProperty ARFPLanzar;

	/// <summary>
	/// Same eight-slot group for id 6 (Huir).
	/// </summary>
	private TickForward AIFHuir;

	private TickForwardShort AIFSHuir;

	private TickForward ATFHuir;

	private TickForwardShort ATFSHuir;

	private TickForwardProperty ATFPHuir;

	private ResetForward ARFHuir;

	private ResetForwardShort ARFSHuir;

	private ResetForwardProperty ARFPHuir;

	//
	// Constructors
	//
	internal BTBTMocoC0T0(IAgent agent, bool reflectAgent)
	{
		// Core.Init runs before base.Init(agent), and ReflectForwards comes last, so reflection
		// registers delegates on a tree whose base state is already set up for this agent.
		Core.Init();
		base.Init(agent);
		// With reflectAgent, the agent object itself is scanned for methods and properties named
		// after each action. Without it, every slot stays null until a Set*Forward call, so
		// TickAgent falls back to agent.Tick for every id.
		if (reflectAgent)
		{
			this.ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Defaults reflectAgent to true, so the agent is scanned for forwards.
	/// </summary>
	internal BTBTMocoC0T0(IAgent agent) : this(agent, true)
	{
	}

	/// <summary>
	/// Only its initializer writes this field in this class, so ActiveComponent reports -1.
	/// </summary>
	private int activeComponent = -1;

	/// <summary>
	/// Holds the id being dispatched while TickAgent or ResetAgent runs. Every normal return of
	/// those methods sets it back to -1, so it reads -1 between calls.
	/// </summary>
	private int activeID = -1;

	/// <summary>
	/// Written through the LastTickedAction setter after each leaf tick and set back to Unknown by
	/// Reset.
	/// </summary>
	private BLBTMoco.ActionType lastTickedAction = BLBTMoco.ActionType.Unknown;

	private BLBTMoco.DecoratorType lastTickedDecorator = BLBTMoco.DecoratorType.Unknown;

	/// <summary>
	/// Init flags start true so the first TickAgent call for each leaf passes init = true. There is
	/// no init2, init7 or init8, because nodes 2, 7 and 8 are composites, not leaves; the leaf
	/// numbers are 0, 1, 3, 4, 5 and 6.
	/// </summary>
	private bool init0 = true;

	private bool init1 = true;

	private bool init3 = true;

	private bool init4 = true;

	private bool init5 = true;

	private bool init6 = true;

	/// <summary>
	/// Calls neither base.Init nor ReflectForwards, so no agent is bound and no forwards are
	/// registered by this constructor.
	/// </summary>
	internal BTBTMocoC0T0()
	{
		Core.Init();
	}

	/// <summary>
	/// Reports the context captured at the last Tick as an int, or Unknown after Reset.
	/// </summary>
	public override int ActiveContext
	{
		get
		{
			return (int)this.activeContext;
		}
	}

	public override float Frequency
	{
		get
		{
			return 0f;
		}
	}

	public override int ActiveID
	{
		get
		{
			return this.activeID;
		}
	}

	public override int LastTicked
	{
		get
		{
			return this.lastTicked;
		}
	}

	/// <summary>
	/// Each leaf tick method writes this on sender after TickAgent returns; for example, Tick0
	/// stores 1 and Tick3 stores 3.
	/// </summary>
	public override int LastTickedAction
	{
		get
		{
			return (int)this.lastTickedAction;
		}
		set
		{
			this.lastTickedAction = (BLBTMoco.ActionType)value;
			// Writing an action also overwrites lastTicked, so LastTicked then reports this action
			// even if a decorator was set earlier.
			this.lastTicked = (int)this.lastTickedAction;
		}
	}

	public override int LastTickedDecorator
	{
		get
		{
			return (int)this.lastTickedDecorator;
		}
		set
		{
			this.lastTickedDecorator = (BLBTMoco.DecoratorType)value;
			// Mirrors the action setter: lastTicked takes the decorator value, replacing any
			// action recorded before.
			this.lastTicked = (int)this.lastTickedDecorator;
		}
	}

	/// <summary>
	/// The Resources.Time value recorded at the start of the latest Tick.
	/// </summary>
	public override float LastTickTime
	{
		get
		{
			return this.lastTickTime;
		}
	}

	/// <summary>
	/// Fixed tree name, also used as the ToString result.
	/// </summary>
	public override string Name
	{
		get
		{
			return "BTMoco.Main";
		}
	}

	public override string ToString()
	{
		return this.Name;
	}

	public override int ActiveComponent
	{
		get
		{
			return this.activeComponent;
		}
	}

	/// <summary>
	/// Exposes m_Init, the init flag of the latest TickAgent call.
	/// </summary>
	public override bool TickInit
	{
		get
		{
			return this.m_Init;
		}
	}

	public override int DataSize
	{
		get
		{
			return 104;
		}
	}

	/// <summary>
	/// Debug information is reported as unavailable, and the three asset-related getters below all
	/// return null.
	/// </summary>
	public override bool DebugAvailable
	{
		get
		{
			return false;
		}
	}

	public override object AssetData
	{
		get
		{
			return null;
		}
	}

	public override object ActiveAssetComponent
	{
		get
		{
			return null;
		}
	}

	public override object ActiveReferenceTree
	{
		get
		{
			return null;
		}
	}

	/// <summary>
	/// Entry point for one tick of the whole tree. It records context and time, runs the root
	/// selector Tick2 and, when this tree ticks itself, resets after a finished result.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// The context comes from sender, so a tree ticked by another tree reports the caller's
		// context rather than its own.
		this.activeContext = (BLBTMoco.ContextType)sender.ActiveContext;
		this.lastTickTime = Resources.Time;
		// Tick2 is the root selector; the whole tree state advances through it.
		BehaveResult behaveResult = this.Tick2(agent, sender, data);
		BehaveResult result;
		// Tick2 has already run Reset2 on Success or final Failure, so rst2 is false and the
		// Reset2 inside Reset does nothing. The part of Reset that matters here is clearing the
		// last-ticked markers and the context. A Running result, or a sender other than this tree,
		// skips that clearing.
		if (behaveResult != BehaveResult.Running && sender == this)
		{
			this.Reset(agent, sender, data);
			result = behaveResult;
		}
		else
		{
			result = behaveResult;
		}
		return result;
	}

	/// <summary>
	/// Clears the last-ticked markers and the context, then Reset2 cascades through Reset7 and
	/// Reset8 to the leaves. Each level acts only if its rst flag is set, so only leaves ticked
	/// since their last reset receive a ResetAgent call.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		this.lastTickedAction = BLBTMoco.ActionType.Unknown;
		this.lastTickedDecorator = BLBTMoco.DecoratorType.Unknown;
		this.activeContext = BLBTMoco.ContextType.Unknown;
		this.Reset2(agent, sender, data);
	}

	/// <summary>
	/// Dispatches one action tick by id: it runs the init forward when init is set, then the first
	/// non-null tick forward, otherwise agent.Tick. The result of the tick forward or of agent.Tick
	/// is returned unchanged, so Running, Success and Failure all pass through to the leaf method
	/// that called it.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		this.activeID = id;
		// Stored before dispatch so TickInit reflects this call's flag while the forwards run.
		this.m_Init = init;
		switch (id)
		{
		case 1:
		{
			// Init runs only when the caller passes init = true, which the leaf methods do on the
			// first tick after the action last finished or was reset. Only a Failure from the init
			// forward aborts; Success or Running lets the tick forward run in the same call.
			if (init)
			{
				// The full-signature init forward takes precedence; the short one is consulted
				// only when the full one is null.
				if (this.AIFSelDest != null)
				{
					BehaveResult initResult = this.AIFSelDest(sender, stringParameter, floatParameter, agent, data);
					if (initResult == BehaveResult.Failure)
					{
						// activeID is cleared before the early return so it reads -1 after a
						// failed init, as on every other exit.
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (this.AIFSSelDest != null)
				{
					BehaveResult initResult = this.AIFSSelDest(sender);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			// Tick forwards are tried in full, short, property order, and the first non-null one
			// gives the result.
			if (this.ATFSelDest != null)
			{
				BehaveResult result = this.ATFSelDest(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return result;
			}
			if (this.ATFSSelDest != null)
			{
				BehaveResult result = this.ATFSSelDest(sender);
				this.activeID = -1;
				return result;
			}
			if (this.ATFPSelDest != null)
			{
				BehaveResult result = this.ATFPSelDest();
				this.activeID = -1;
				return result;
			}
			// With no tick forward set, break reaches the agent.Tick fallback below, even if an
			// init forward has already run in this call.
			break;
		}
		// Same init-then-tick dispatch as id 1, using the Approach slots.
		case 2:
		{
			if (init)
			{
				if (this.AIFApproach != null)
				{
					BehaveResult initResult = this.AIFApproach(sender, stringParameter, floatParameter, agent, data);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (this.AIFSApproach != null)
				{
					BehaveResult initResult = this.AIFSApproach(sender);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if (this.ATFApproach != null)
			{
				BehaveResult result = this.ATFApproach(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return result;
			}
			if (this.ATFSApproach != null)
			{
				BehaveResult result = this.ATFSApproach(sender);
				this.activeID = -1;
				return result;
			}
			if (this.ATFPApproach != null)
			{
				BehaveResult result = this.ATFPApproach();
				this.activeID = -1;
				return result;
			}
			break;
		}
		// Same dispatch for id 3, using the Arrive slots.
		case 3:
		{
			if (init)
			{
				if (this.AIFArrive != null)
				{
					BehaveResult initResult = this.AIFArrive(sender, stringParameter, floatParameter, agent, data);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (this.AIFSArrive != null)
				{
					BehaveResult initResult = this.AIFSArrive(sender);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if (this.ATFArrive != null)
			{
				BehaveResult result = this.ATFArrive(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return result;
			}
			if (this.ATFSArrive != null)
			{
				BehaveResult result = this.ATFSArrive(sender);
				this.activeID = -1;
				return result;
			}
			if (this.ATFPArrive != null)
			{
				BehaveResult result = this.ATFPArrive();
				this.activeID = -1;
				return result;
			}
			break;
		}
		// Same dispatch for id 4, using the VeoAlgo slots.
		case 4:
		{
			if (init)
			{
				if (this.AIFVeoAlgo != null)
				{
					BehaveResult initResult = this.AIFVeoAlgo(sender, stringParameter, floatParameter, agent, data);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (this.AIFSVeoAlgo != null)
				{
					BehaveResult initResult = this.AIFSVeoAlgo(sender);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if (this.ATFVeoAlgo != null)
			{
				BehaveResult result = this.ATFVeoAlgo(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return result;
			}
			if (this.ATFSVeoAlgo != null)
			{
				BehaveResult result = this.ATFSVeoAlgo(sender);
				this.activeID = -1;
				return result;
			}
			if (this.ATFPVeoAlgo != null)
			{
				BehaveResult result = this.ATFPVeoAlgo();
				this.activeID = -1;
				return result;
			}
			break;
		}
		// Same dispatch for id 5, using the Lanzar slots.
		case 5:
		{
			if (init)
			{
				if (this.AIFLanzar != null)
				{
					BehaveResult initResult = this.AIFLanzar(sender, stringParameter, floatParameter, agent, data);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (this.AIFSLanzar != null)
				{
					BehaveResult initResult = this.AIFSLanzar(sender);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if (this.ATFLanzar != null)
			{
				BehaveResult result = this.ATFLanzar(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return result;
			}
			if (this.ATFSLanzar != null)
			{
				BehaveResult result = this.ATFSLanzar(sender);
				this.activeID = -1;
				return result;
			}
			if (this.ATFPLanzar != null)
			{
				BehaveResult result = this.ATFPLanzar();
				this.activeID = -1;
				return result;
			}
			break;
		}
		// Same dispatch for id 6, using the Huir slots.
		case 6:
		{
			if (init)
			{
				if (this.AIFHuir != null)
				{
					BehaveResult initResult = this.AIFHuir(sender, stringParameter, floatParameter, agent, data);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (this.AIFSHuir != null)
				{
					BehaveResult initResult = this.AIFSHuir(sender);
					if (initResult == BehaveResult.Failure)
					{
						this.activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if (this.ATFHuir != null)
			{
				BehaveResult result = this.ATFHuir(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return result;
			}
			if (this.ATFSHuir != null)
			{
				BehaveResult result = this.ATFSHuir(sender);
				this.activeID = -1;
				return result;
			}
			if (this.ATFPHuir != null)
			{
				BehaveResult result = this.ATFPHuir();
				this.activeID = -1;
				return result;
			}
			break;
		}
		}
		// Reached for an id with no tick forward and for any id outside 1 to 6; the agent receives
		// the same init flag the forwards would have seen.
		BehaveResult agentResult = agent.Tick(sender, init);
		this.activeID = -1;
		return agentResult;
	}

	/// <summary>
	/// Dispatches an action reset by id to the first non-null reset forward in full, short,
	/// property order, otherwise to agent.Reset. No result is returned, and activeID holds id only
	/// while the call runs.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		this.activeID = id;
		switch (id)
		{
		case 1:
			if (this.ARFSelDest != null)
			{
				this.ARFSelDest(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return;
			}
			if (this.ARFSSelDest != null)
			{
				this.ARFSSelDest(sender);
				this.activeID = -1;
				return;
			}
			if (this.ARFPSelDest != null)
			{
				// The property form is a setter, so a value must be supplied; Success is passed
				// regardless of how the action ended.
				this.ARFPSelDest(BehaveResult.Success);
				this.activeID = -1;
				return;
			}
			// No reset forward for id 1: break reaches the agent.Reset fallback.
			break;
		// Same reset dispatch for id 2 (Approach).
		case 2:
			if (this.ARFApproach != null)
			{
				this.ARFApproach(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return;
			}
			if (this.ARFSApproach != null)
			{
				this.ARFSApproach(sender);
				this.activeID = -1;
				return;
			}
			if (this.ARFPApproach != null)
			{
				this.ARFPApproach(BehaveResult.Success);
				this.activeID = -1;
				return;
			}
			break;
		// Same reset dispatch for id 3 (Arrive).
		case 3:
			if (this.ARFArrive != null)
			{
				this.ARFArrive(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return;
			}
			if (this.ARFSArrive != null)
			{
				this.ARFSArrive(sender);
				this.activeID = -1;
				return;
			}
			if (this.ARFPArrive != null)
			{
				this.ARFPArrive(BehaveResult.Success);
				this.activeID = -1;
				return;
			}
			break;
		// Same reset dispatch for id 4 (VeoAlgo).
		case 4:
			if (this.ARFVeoAlgo != null)
			{
				this.ARFVeoAlgo(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return;
			}
			if (this.ARFSVeoAlgo != null)
			{
				this.ARFSVeoAlgo(sender);
				this.activeID = -1;
				return;
			}
			if (this.ARFPVeoAlgo != null)
			{
				this.ARFPVeoAlgo(BehaveResult.Success);
				this.activeID = -1;
				return;
			}
			break;
		// Same reset dispatch for id 5 (Lanzar).
		case 5:
			if (this.ARFLanzar != null)
			{
				this.ARFLanzar(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return;
			}
			if (this.ARFSLanzar != null)
			{
				this.ARFSLanzar(sender);
				this.activeID = -1;
				return;
			}
			if (this.ARFPLanzar != null)
			{
				this.ARFPLanzar(BehaveResult.Success);
				this.activeID = -1;
				return;
			}
			break;
		// Same reset dispatch for id 6 (Huir).
		case 6:
			if (this.ARFHuir != null)
			{
				this.ARFHuir(sender, stringParameter, floatParameter, agent, data);
				this.activeID = -1;
				return;
			}
			if (this.ARFSHuir != null)
			{
				this.ARFSHuir(sender);
				this.activeID = -1;
				return;
			}
			if (this.ARFPHuir != null)
			{
				this.ARFPHuir(BehaveResult.Success);
				this.activeID = -1;
				return;
			}
			break;
		}
		// Reached for an id with no reset forward and for ids outside 1 to 6.
		agent.Reset(sender);
		this.activeID = -1;
	}

	/// <summary>
	/// A non-null full-signature init forward clears the short one for the same id, so TickAgent
	/// never holds both. Passing null clears only this slot and leaves any short init in place.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
		case 1:
			this.AIFSelDest = init;
			if (init != null)
			{
				this.AIFSSelDest = null;
			}
			break;
		case 2:
			this.AIFApproach = init;
			if (init != null)
			{
				this.AIFSApproach = null;
			}
			break;
		case 3:
			this.AIFArrive = init;
			if (init != null)
			{
				this.AIFSArrive = null;
			}
			break;
		case 4:
			this.AIFVeoAlgo = init;
			if (init != null)
			{
				this.AIFSVeoAlgo = null;
			}
			break;
		case 5:
			this.AIFLanzar = init;
			if (init != null)
			{
				this.AIFSLanzar = null;
			}
			break;
		case 6:
			this.AIFHuir = init;
			if (init != null)
			{
				this.AIFSHuir = null;
			}
			break;
		// Ids outside 1 to 6 are logged rather than thrown, and no slot changes. The message adds
		// whether BLBTMoco.IsAction and IsDecorator accept the id.
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register init forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// A non-null full-signature tick forward clears both the short and the property forms for the
	/// id. Passing null clears only the full form.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
		case 1:
			this.ATFSelDest = tick;
			if (tick != null)
			{
				this.ATFSSelDest = null;
			}
			if (tick != null)
			{
				this.ATFPSelDest = null;
			}
			break;
		case 2:
			this.ATFApproach = tick;
			if (tick != null)
			{
				this.ATFSApproach = null;
			}
			if (tick != null)
			{
				this.ATFPApproach = null;
			}
			break;
		case 3:
			this.ATFArrive = tick;
			if (tick != null)
			{
				this.ATFSArrive = null;
			}
			if (tick != null)
			{
				this.ATFPArrive = null;
			}
			break;
		case 4:
			this.ATFVeoAlgo = tick;
			if (tick != null)
			{
				this.ATFSVeoAlgo = null;
			}
			if (tick != null)
			{
				this.ATFPVeoAlgo = null;
			}
			break;
		case 5:
			this.ATFLanzar = tick;
			if (tick != null)
			{
				this.ATFSLanzar = null;
			}
			if (tick != null)
			{
				this.ATFPLanzar = null;
			}
			break;
		case 6:
			this.ATFHuir = tick;
			if (tick != null)
			{
				this.ATFSHuir = null;
			}
			if (tick != null)
			{
				this.ATFPHuir = null;
			}
			break;
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register tick forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// A non-null full-signature reset forward clears the short and property forms for the id,
	/// keeping a single reset path for ResetAgent.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
		case 1:
			this.ARFSelDest = reset;
			if (reset != null)
			{
				this.ARFSSelDest = null;
			}
			if (reset != null)
			{
				this.ARFPSelDest = null;
			}
			break;
		case 2:
			this.ARFApproach = reset;
			if (reset != null)
			{
				this.ARFSApproach = null;
			}
			if (reset != null)
			{
				this.ARFPApproach = null;
			}
			break;
		case 3:
			this.ARFArrive = reset;
			if (reset != null)
			{
				this.ARFSArrive = null;
			}
			if (reset != null)
			{
				this.ARFPArrive = null;
			}
			break;
		case 4:
			this.ARFVeoAlgo = reset;
			if (reset != null)
			{
				this.ARFSVeoAlgo = null;
			}
			if (reset != null)
			{
				this.ARFPVeoAlgo = null;
			}
			break;
		case 5:
			this.ARFLanzar = reset;
			if (reset != null)
			{
				this.ARFSLanzar = null;
			}
			if (reset != null)
			{
				this.ARFPLanzar = null;
			}
			break;
		case 6:
			this.ARFHuir = reset;
			if (reset != null)
			{
				this.ARFSHuir = null;
			}
			if (reset != null)
			{
				this.ARFPHuir = null;
			}
			break;
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register reset forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// Mirror of the full-signature overload: a non-null short init clears the full init for the
	/// id.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
		case 1:
			this.AIFSSelDest = init;
			if (init != null)
			{
				this.AIFSelDest = null;
			}
			break;
		case 2:
			this.AIFSApproach = init;
			if (init != null)
			{
				this.AIFApproach = null;
			}
			break;
		case 3:
			this.AIFSArrive = init;
			if (init != null)
			{
				this.AIFArrive = null;
			}
			break;
		case 4:
			this.AIFSVeoAlgo = init;
			if (init != null)
			{
				this.AIFVeoAlgo = null;
			}
			break;
		case 5:
			this.AIFSLanzar = init;
			if (init != null)
			{
				this.AIFLanzar = null;
			}
			break;
		case 6:
			this.AIFSHuir = init;
			if (init != null)
			{
				this.AIFHuir = null;
			}
			break;
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register init forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// A non-null short tick forward clears the full and property forms for the id; null clears
	/// only the short slot.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
		case 1:
			this.ATFSSelDest = tick;
			if (tick != null)
			{
				this.ATFSelDest = null;
			}
			if (tick != null)
			{
				this.ATFPSelDest = null;
			}
			break;
		case 2:
			this.ATFSApproach = tick;
			if (tick != null)
			{
				this.ATFApproach = null;
			}
			if (tick != null)
			{
				this.ATFPApproach = null;
			}
			break;
		case 3:
			this.ATFSArrive = tick;
			if (tick != null)
			{
				this.ATFArrive = null;
			}
			if (tick != null)
			{
				this.ATFPArrive = null;
			}
			break;
		case 4:
			this.ATFSVeoAlgo = tick;
			if (tick != null)
			{
				this.ATFVeoAlgo = null;
			}
			if (tick != null)
			{
				this.ATFPVeoAlgo = null;
			}
			break;
		case 5:
			this.ATFSLanzar = tick;
			if (tick != null)
			{
				this.ATFLanzar = null;
			}
			if (tick != null)
			{
				this.ATFPLanzar = null;
			}
			break;
		case 6:
			this.ATFSHuir = tick;
			if (tick != null)
			{
				this.ATFHuir = null;
			}
			if (tick != null)
			{
				this.ATFPHuir = null;
			}
			break;
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register tick forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// A non-null short reset forward clears the full and property forms for the id.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
		case 1:
			this.ARFSSelDest = reset;
			if (reset != null)
			{
				this.ARFSelDest = null;
			}
			if (reset != null)
			{
				this.ARFPSelDest = null;
			}
			break;
		case 2:
			this.ARFSApproach = reset;
			if (reset != null)
			{
				this.ARFApproach = null;
			}
			if (reset != null)
			{
				this.ARFPApproach = null;
			}
			break;
		case 3:
			this.ARFSArrive = reset;
			if (reset != null)
			{
				this.ARFArrive = null;
			}
			if (reset != null)
			{
				this.ARFPArrive = null;
			}
			break;
		case 4:
			this.ARFSVeoAlgo = reset;
			if (reset != null)
			{
				this.ARFVeoAlgo = null;
			}
			if (reset != null)
			{
				this.ARFPVeoAlgo = null;
			}
			break;
		case 5:
			this.ARFSLanzar = reset;
			if (reset != null)
			{
				this.ARFLanzar = null;
			}
			if (reset != null)
			{
				this.ARFPLanzar = null;
			}
			break;
		case 6:
			this.ARFSHuir = reset;
			if (reset != null)
			{
				this.ARFHuir = null;
			}
			if (reset != null)
			{
				this.ARFPHuir = null;
			}
			break;
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register reset forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// A non-null property tick forward clears the full and short forms. Because TickAgent tries
	/// the property form last, clearing the other forms is what lets it be reached.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
		case 1:
			this.ATFPSelDest = tick;
			if (tick != null)
			{
				this.ATFSelDest = null;
			}
			if (tick != null)
			{
				this.ATFSSelDest = null;
			}
			break;
		case 2:
			this.ATFPApproach = tick;
			if (tick != null)
			{
				this.ATFApproach = null;
			}
			if (tick != null)
			{
				this.ATFSApproach = null;
			}
			break;
		case 3:
			this.ATFPArrive = tick;
			if (tick != null)
			{
				this.ATFArrive = null;
			}
			if (tick != null)
			{
				this.ATFSArrive = null;
			}
			break;
		case 4:
			this.ATFPVeoAlgo = tick;
			if (tick != null)
			{
				this.ATFVeoAlgo = null;
			}
			if (tick != null)
			{
				this.ATFSVeoAlgo = null;
			}
			break;
		case 5:
			this.ATFPLanzar = tick;
			if (tick != null)
			{
				this.ATFLanzar = null;
			}
			if (tick != null)
			{
				this.ATFSLanzar = null;
			}
			break;
		case 6:
			this.ATFPHuir = tick;
			if (tick != null)
			{
				this.ATFHuir = null;
			}
			if (tick != null)
			{
				this.ATFSHuir = null;
			}
			break;
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register tick forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// A non-null property reset forward clears the full and short forms, so ResetAgent reaches the
	/// property setter.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
		case 1:
			this.ARFPSelDest = reset;
			if (reset != null)
			{
				this.ARFSelDest = null;
			}
			if (reset != null)
			{
				this.ARFSSelDest = null;
			}
			break;
		case 2:
			this.ARFPApproach = reset;
			if (reset != null)
			{
				this.ARFApproach = null;
			}
			if (reset != null)
			{
				this.ARFSApproach = null;
			}
			break;
		case 3:
			this.ARFPArrive = reset;
			if (reset != null)
			{
				this.ARFArrive = null;
			}
			if (reset != null)
			{
				this.ARFSArrive = null;
			}
			break;
		case 4:
			this.ARFPVeoAlgo = reset;
			if (reset != null)
			{
				this.ARFVeoAlgo = null;
			}
			if (reset != null)
			{
				this.ARFSVeoAlgo = null;
			}
			break;
		case 5:
			this.ARFPLanzar = reset;
			if (reset != null)
			{
				this.ARFLanzar = null;
			}
			if (reset != null)
			{
				this.ARFSLanzar = null;
			}
			break;
		case 6:
			this.ARFPHuir = reset;
			if (reset != null)
			{
				this.ARFHuir = null;
			}
			if (reset != null)
			{
				this.ARFSHuir = null;
			}
			break;
		default:
			Resources.LogError(string.Concat(new object[] {"Unable to register reset forward for ID ", id, " - IsAction: ", BLBTMoco.IsAction(id), ", IsDecorator: ", BLBTMoco.IsDecorator(id), "."}));
			break;
		}
	}

	/// <summary>
	/// For each of the six actions in id order, looks on target for public instance methods
	/// Init&lt;Name&gt;Action, Tick&lt;Name&gt;Action and Reset&lt;Name&gt;Action, first with the
	/// full signature (Tree, string, float, IAgent, object) and then with a Tree-only signature. It
	/// then tries a BehaveResult property &lt;Name&gt;Action for a missing tick or reset, and
	/// registers what it finds through the Set*Forward overloads.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		// A null target registers nothing. When a method is not found, its slot is not cleared, so
		// forwards registered earlier for that id stay in effect.
		if (target != null)
		{
			Type type = target.GetType();
			// flag, flag2 and flag3 mark init, tick and reset found with the Tree-only signature;
			// flag4 and flag5 mark tick and reset taken from the property getter and setter. Each
			// one selects which delegate type is built below.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			// GetMethod with explicit parameter types matches only that exact signature. The
			// return type is checked separately, because overload resolution by parameters ignores
			// it.
			System.Reflection.MethodInfo methodInfo = type.GetMethod("InitSelDestAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			// A method with the right parameters but another return type is discarded, so
			// CreateDelegate below is not given a method that returns something other than
			// BehaveResult.
			if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
			{
				methodInfo = null;
			}
			System.Reflection.MethodInfo methodInfo2 = type.GetMethod("TickSelDestAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
			{
				methodInfo2 = null;
			}
			System.Reflection.MethodInfo methodInfo3 = type.GetMethod("ResetSelDestAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			// Reset methods must return void to match the reset delegate types.
			if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
			{
				methodInfo3 = null;
			}
			// The Tree-only lookup runs only when the full signature was absent or rejected, so
			// the full form wins when a type declares both overloads.
			if (methodInfo == null)
			{
				methodInfo = type.GetMethod("InitSelDestAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
				{
					methodInfo = null;
				}
				flag = (methodInfo != null);
			}
			if (methodInfo2 == null)
			{
				methodInfo2 = type.GetMethod("TickSelDestAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
				{
					methodInfo2 = null;
				}
				flag2 = (methodInfo2 != null);
			}
			if (methodInfo3 == null)
			{
				methodInfo3 = type.GetMethod("ResetSelDestAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
				{
					methodInfo3 = null;
				}
				flag3 = (methodInfo3 != null);
			}
			// The property must be public, of type BehaveResult and non-indexed (an empty index
			// type array). For example, a target with BehaveResult TickSelDestAction(Tree) and a
			// read-write BehaveResult property SelDestAction gets a short tick forward and a
			// property reset forward.
			System.Reflection.PropertyInfo property = type.GetProperty("SelDestAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
			if (property != null)
			{
				// The getter serves as the tick forward only when no tick method of either
				// signature was found.
				if (methodInfo2 == null)
				{
					// GetGetMethod returns null when the property has no public getter; the slot
					// then stays unset because of the null check further down.
					methodInfo2 = property.GetGetMethod();
					flag4 = true;
				}
				if (methodInfo3 == null)
				{
					methodInfo3 = property.GetSetMethod();
					flag5 = true;
				}
			}
			// There is no property fallback for init; only the two method signatures can supply an
			// init forward.
			if (methodInfo != null)
			{
				if (flag)
				{
					this.SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo));
				}
				else
				{
					this.SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo));
				}
			}
			// The property flag is checked before the short flag; the two cannot both be set,
			// since the property is used only after both method lookups failed.
			if (methodInfo2 != null)
			{
				if (flag4)
				{
					this.SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfo2));
				}
				else if (flag2)
				{
					this.SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo2));
				}
				else
				{
					this.SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo2));
				}
			}
			if (methodInfo3 != null)
			{
				if (flag5)
				{
					this.SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfo3));
				}
				else if (flag3)
				{
					this.SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfo3));
				}
				else
				{
					this.SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfo3));
				}
			}
			// The flags are reused for every action and must start false. Otherwise a short or
			// property flag left from SelDest would make the next action's delegate be built with
			// the wrong type, and CreateDelegate would reject it.
			flag = false;
			flag2 = false;
			flag3 = false;
			flag4 = false;
			flag5 = false;
			// Same lookup sequence for Approach, registered under id 2.
			methodInfo = type.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
			{
				methodInfo = null;
			}
			methodInfo2 = type.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
			{
				methodInfo2 = null;
			}
			methodInfo3 = type.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
			{
				methodInfo3 = null;
			}
			if (methodInfo == null)
			{
				methodInfo = type.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
				{
					methodInfo = null;
				}
				flag = (methodInfo != null);
			}
			if (methodInfo2 == null)
			{
				methodInfo2 = type.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
				{
					methodInfo2 = null;
				}
				flag2 = (methodInfo2 != null);
			}
			if (methodInfo3 == null)
			{
				methodInfo3 = type.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
				{
					methodInfo3 = null;
				}
				flag3 = (methodInfo3 != null);
			}
			property = type.GetProperty("ApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
			if (property != null)
			{
				if (methodInfo2 == null)
				{
					methodInfo2 = property.GetGetMethod();
					flag4 = true;
				}
				if (methodInfo3 == null)
				{
					methodInfo3 = property.GetSetMethod();
					flag5 = true;
				}
			}
			if (methodInfo != null)
			{
				if (flag)
				{
					this.SetInitForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo));
				}
				else
				{
					this.SetInitForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo));
				}
			}
			if (methodInfo2 != null)
			{
				if (flag4)
				{
					this.SetTickForward(2, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfo2));
				}
				else if (flag2)
				{
					this.SetTickForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo2));
				}
				else
				{
					this.SetTickForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo2));
				}
			}
			if (methodInfo3 != null)
			{
				if (flag5)
				{
					this.SetResetForward(2, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfo3));
				}
				else if (flag3)
				{
					this.SetResetForward(2, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfo3));
				}
				else
				{
					this.SetResetForward(2, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfo3));
				}
			}
			flag = false;
			flag2 = false;
			flag3 = false;
			flag4 = false;
			flag5 = false;
			// Same lookup sequence for Arrive, registered under id 3.
			methodInfo = type.GetMethod("InitArriveAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
			{
				methodInfo = null;
			}
			methodInfo2 = type.GetMethod("TickArriveAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
			{
				methodInfo2 = null;
			}
			methodInfo3 = type.GetMethod("ResetArriveAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
			{
				methodInfo3 = null;
			}
			if (methodInfo == null)
			{
				methodInfo = type.GetMethod("InitArriveAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
				{
					methodInfo = null;
				}
				flag = (methodInfo != null);
			}
			if (methodInfo2 == null)
			{
				methodInfo2 = type.GetMethod("TickArriveAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
				{
					methodInfo2 = null;
				}
				flag2 = (methodInfo2 != null);
			}
			if (methodInfo3 == null)
			{
				methodInfo3 = type.GetMethod("ResetArriveAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
				{
					methodInfo3 = null;
				}
				flag3 = (methodInfo3 != null);
			}
			property = type.GetProperty("ArriveAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
			if (property != null)
			{
				if (methodInfo2 == null)
				{
					methodInfo2 = property.GetGetMethod();
					flag4 = true;
				}
				if (methodInfo3 == null)
				{
					methodInfo3 = property.GetSetMethod();
					flag5 = true;
				}
			}
			if (methodInfo != null)
			{
				if (flag)
				{
					this.SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo));
				}
				else
				{
					this.SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo));
				}
			}
			if (methodInfo2 != null)
			{
				if (flag4)
				{
					this.SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfo2));
				}
				else if (flag2)
				{
					this.SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo2));
				}
				else
				{
					this.SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo2));
				}
			}
			if (methodInfo3 != null)
			{
				if (flag5)
				{
					this.SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfo3));
				}
				else if (flag3)
				{
					this.SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfo3));
				}
				else
				{
					this.SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfo3));
				}
			}
			flag = false;
			flag2 = false;
			flag3 = false;
			flag4 = false;
			flag5 = false;
			// Same lookup sequence for VeoAlgo, registered under id 4.
			methodInfo = type.GetMethod("InitVeoAlgoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
			{
				methodInfo = null;
			}
			methodInfo2 = type.GetMethod("TickVeoAlgoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
			{
				methodInfo2 = null;
			}
			methodInfo3 = type.GetMethod("ResetVeoAlgoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
			{
				methodInfo3 = null;
			}
			if (methodInfo == null)
			{
				methodInfo = type.GetMethod("InitVeoAlgoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
				{
					methodInfo = null;
				}
				flag = (methodInfo != null);
			}
			if (methodInfo2 == null)
			{
				methodInfo2 = type.GetMethod("TickVeoAlgoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
				{
					methodInfo2 = null;
				}
				flag2 = (methodInfo2 != null);
			}
			if (methodInfo3 == null)
			{
				methodInfo3 = type.GetMethod("ResetVeoAlgoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
				{
					methodInfo3 = null;
				}
				flag3 = (methodInfo3 != null);
			}
			property = type.GetProperty("VeoAlgoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
			if (property != null)
			{
				if (methodInfo2 == null)
				{
					methodInfo2 = property.GetGetMethod();
					flag4 = true;
				}
				if (methodInfo3 == null)
				{
					methodInfo3 = property.GetSetMethod();
					flag5 = true;
				}
			}
			if (methodInfo != null)
			{
				if (flag)
				{
					this.SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo));
				}
				else
				{
					this.SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo));
				}
			}
			if (methodInfo2 != null)
			{
				if (flag4)
				{
					this.SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfo2));
				}
				else if (flag2)
				{
					this.SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo2));
				}
				else
				{
					this.SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo2));
				}
			}
			if (methodInfo3 != null)
			{
				if (flag5)
				{
					this.SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfo3));
				}
				else if (flag3)
				{
					this.SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfo3));
				}
				else
				{
					this.SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfo3));
				}
			}
			flag = false;
			flag2 = false;
			flag3 = false;
			flag4 = false;
			flag5 = false;
			// Same lookup sequence for Lanzar, registered under id 5.
			methodInfo = type.GetMethod("InitLanzarAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
			{
				methodInfo = null;
			}
			methodInfo2 = type.GetMethod("TickLanzarAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
			{
				methodInfo2 = null;
			}
			methodInfo3 = type.GetMethod("ResetLanzarAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
			{
				methodInfo3 = null;
			}
			if (methodInfo == null)
			{
				methodInfo = type.GetMethod("InitLanzarAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
				{
					methodInfo = null;
				}
				flag = (methodInfo != null);
			}
			if (methodInfo2 == null)
			{
				methodInfo2 = type.GetMethod("TickLanzarAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
				{
					methodInfo2 = null;
				}
				flag2 = (methodInfo2 != null);
			}
			if (methodInfo3 == null)
			{
				methodInfo3 = type.GetMethod("ResetLanzarAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
				{
					methodInfo3 = null;
				}
				flag3 = (methodInfo3 != null);
			}
			property = type.GetProperty("LanzarAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
			if (property != null)
			{
				if (methodInfo2 == null)
				{
					methodInfo2 = property.GetGetMethod();
					flag4 = true;
				}
				if (methodInfo3 == null)
				{
					methodInfo3 = property.GetSetMethod();
					flag5 = true;
				}
			}
			if (methodInfo != null)
			{
				if (flag)
				{
					this.SetInitForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo));
				}
				else
				{
					this.SetInitForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo));
				}
			}
			if (methodInfo2 != null)
			{
				if (flag4)
				{
					this.SetTickForward(5, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfo2));
				}
				else if (flag2)
				{
					this.SetTickForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo2));
				}
				else
				{
					this.SetTickForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo2));
				}
			}
			if (methodInfo3 != null)
			{
				if (flag5)
				{
					this.SetResetForward(5, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfo3));
				}
				else if (flag3)
				{
					this.SetResetForward(5, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfo3));
				}
				else
				{
					this.SetResetForward(5, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfo3));
				}
			}
			flag = false;
			flag2 = false;
			flag3 = false;
			flag4 = false;
			flag5 = false;
			// Same lookup sequence for Huir, registered under id 6.
			methodInfo = type.GetMethod("InitHuirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
			{
				methodInfo = null;
			}
			methodInfo2 = type.GetMethod("TickHuirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
			{
				methodInfo2 = null;
			}
			methodInfo3 = type.GetMethod("ResetHuirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
			{
				typeof(Tree),
				typeof(string),
				typeof(float),
				typeof(IAgent),
				typeof(object)
			}, null);
			if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
			{
				methodInfo3 = null;
			}
			if (methodInfo == null)
			{
				methodInfo = type.GetMethod("InitHuirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo != null && methodInfo.ReturnType != typeof(BehaveResult))
				{
					methodInfo = null;
				}
				flag = (methodInfo != null);
			}
			if (methodInfo2 == null)
			{
				methodInfo2 = type.GetMethod("TickHuirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo2 != null && methodInfo2.ReturnType != typeof(BehaveResult))
				{
					methodInfo2 = null;
				}
				flag2 = (methodInfo2 != null);
			}
			if (methodInfo3 == null)
			{
				methodInfo3 = type.GetMethod("ResetHuirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[]
				{
					typeof(Tree)
				}, null);
				if (methodInfo3 != null && methodInfo3.ReturnType != typeof(void))
				{
					methodInfo3 = null;
				}
				flag3 = (methodInfo3 != null);
			}
			property = type.GetProperty("HuirAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[0], null);
			if (property != null)
			{
				if (methodInfo2 == null)
				{
					methodInfo2 = property.GetGetMethod();
					flag4 = true;
				}
				if (methodInfo3 == null)
				{
					methodInfo3 = property.GetSetMethod();
					flag5 = true;
				}
			}
			if (methodInfo != null)
			{
				if (flag)
				{
					this.SetInitForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo));
				}
				else
				{
					this.SetInitForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo));
				}
			}
			if (methodInfo2 != null)
			{
				if (flag4)
				{
					this.SetTickForward(6, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodInfo2));
				}
				else if (flag2)
				{
					this.SetTickForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInfo2));
				}
				else
				{
					this.SetTickForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInfo2));
				}
			}
			if (methodInfo3 != null)
			{
				if (flag5)
				{
					this.SetResetForward(6, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodInfo3));
				}
				else if (flag3)
				{
					this.SetResetForward(6, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodInfo3));
				}
				else
				{
					this.SetResetForward(6, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodInfo3));
				}
			}
		}
	}

	/// <summary>
	/// Clears all 48 forward slots (eight for each of six ids). Afterwards TickAgent falls back to
	/// agent.Tick and ResetAgent to agent.Reset for every id, until forwards are set again.
	/// </summary>
	public override void ResetForwards()
	{
		this.AIFSelDest = null;
		this.AIFSSelDest = null;
		this.ATFSelDest = null;
		this.ATFSSelDest = null;
		this.ATFPSelDest = null;
		this.ARFSelDest = null;
		this.ARFSSelDest = null;
		this.ARFPSelDest = null;
		this.AIFApproach = null;
		this.AIFSApproach = null;
		this.ATFApproach = null;
		this.ATFSApproach = null;
		this.ATFPApproach = null;
		this.ARFApproach = null;
		this.ARFSApproach = null;
		this.ARFPApproach = null;
		this.AIFArrive = null;
		this.AIFSArrive = null;
		this.ATFArrive = null;
		this.ATFSArrive = null;
		this.ATFPArrive = null;
		this.ARFArrive = null;
		this.ARFSArrive = null;
		this.ARFPArrive = null;
		this.AIFVeoAlgo = null;
		this.AIFSVeoAlgo = null;
		this.ATFVeoAlgo = null;
		this.ATFSVeoAlgo = null;
		this.ATFPVeoAlgo = null;
		this.ARFVeoAlgo = null;
		this.ARFSVeoAlgo = null;
		this.ARFPVeoAlgo = null;
		this.AIFLanzar = null;
		this.AIFSLanzar = null;
		this.ATFLanzar = null;
		this.ATFSLanzar = null;
		this.ATFPLanzar = null;
		this.ARFLanzar = null;
		this.ARFSLanzar = null;
		this.ARFPLanzar = null;
		this.AIFHuir = null;
		this.AIFSHuir = null;
		this.ATFHuir = null;
		this.ATFSHuir = null;
		this.ATFPHuir = null;
		this.ARFHuir = null;
		this.ARFSHuir = null;
		this.ARFPHuir = null;
	}

	/// <summary>
	/// An rst flag is set whenever its node is ticked and cleared by its Reset method. A Reset
	/// therefore does work once after activity and is a no-op on repeat calls.
	/// </summary>
	private bool rst0;

	private bool rst1;

	/// <summary>
	/// Cursor of the root selector: 0 runs Tick7, 1 runs Tick8, and 2 or more means both have
	/// failed.
	/// </summary>
	private int idx2;

	/// <summary>
	/// Leaf for id 1 (SelDest), the second step of Tick8. Dispatch goes through sender.TickAgent,
	/// so when another tree is the sender, that tree's forwards handle the action.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		this.rst0 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 1, this.init0, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 1;
		// After a Running result the next call passes init = false, so the init forward runs once
		// per activation. After Success or Failure, Reset0 sets init0 back to true.
		this.init0 = (behaveResult != BehaveResult.Running);
		BehaveResult result;
		// A finished action, whether Failure or Success, is reset at once, so ResetAgent id 1 runs
		// exactly once per activation. For example, Running, Running, Success produces init flags
		// true, false, false and then one reset call.
		if (behaveResult == BehaveResult.Failure)
		{
			this.Reset0(agent, sender, data);
			result = BehaveResult.Failure;
		}
		else if (behaveResult == BehaveResult.Success)
		{
			this.Reset0(agent, sender, data);
			result = BehaveResult.Success;
		}
		else
		{
			result = BehaveResult.Running;
		}
		return result;
	}

	/// <summary>
	/// Guarded by rst0, so a leaf not ticked since its last reset gets no ResetAgent call; init0
	/// goes back to true for the next activation.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (this.rst0)
		{
			this.init0 = true;
			sender.ResetAgent(agent, 1, sender, string.Empty, 0f, data);
			this.rst0 = false;
		}
	}

	/// <summary>
	/// Leaf for id 2 (Approach), the third and last step of Tick8, with the same init and reset
	/// handling as Tick0.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		this.rst1 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 2, this.init1, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 2;
		this.init1 = (behaveResult != BehaveResult.Running);
		BehaveResult result;
		if (behaveResult == BehaveResult.Failure)
		{
			this.Reset1(agent, sender, data);
			result = BehaveResult.Failure;
		}
		else if (behaveResult == BehaveResult.Success)
		{
			this.Reset1(agent, sender, data);
			result = BehaveResult.Success;
		}
		else
		{
			result = BehaveResult.Running;
		}
		return result;
	}

	/// <summary>
	/// Resets id 2 only if Tick1 has run since its last reset.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (this.rst1)
		{
			this.init1 = true;
			sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
			this.rst1 = false;
		}
	}

	private bool rst2;

	/// <summary>
	/// Root selector over Tick7 and Tick8: Success from the current child ends the selector with
	/// Success, and Failure moves to the next child on the following tick.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		this.rst2 = true;
		BehaveResult behaveResult;
		switch (this.idx2)
		{
		case 0:
			behaveResult = this.Tick7(agent, sender, data);
			break;
		case 1:
			behaveResult = this.Tick8(agent, sender, data);
			break;
		// A cursor outside 0 and 1 resets the selector and reports Failure.
		default:
			this.Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}
		BehaveResult result;
		switch (behaveResult)
		{
		// Worked example: with idx2 = 0, Tick7 fails, idx2 becomes 1 and Running is returned, so
		// Tick8 runs on the next tick. If Tick8 then fails, idx2 becomes 2, Reset2 sets it back to
		// 0 and the result is Failure.
		case BehaveResult.Failure:
			this.idx2++;
			if (this.idx2 >= 2)
			{
				this.Reset2(agent, sender, data);
				result = BehaveResult.Failure;
			}
			else
			{
				result = BehaveResult.Running;
			}
			break;
		// A successful child ends the selector at once; Reset2 puts the cursor back to 0 so the
		// next Tick starts with Tick7 again.
		case BehaveResult.Success:
			this.Reset2(agent, sender, data);
			result = BehaveResult.Success;
			break;
		default:
			result = BehaveResult.Running;
			break;
		}
		return result;
	}

	/// <summary>
	/// Puts the cursor back to 0 and resets both children. Each child reset is itself guarded by
	/// its rst flag, so only a child left Running does real work.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (this.rst2)
		{
			this.idx2 = 0;
			this.Reset7(agent, sender, data);
			this.Reset8(agent, sender, data);
			this.rst2 = false;
		}
	}

	private bool rst3;

	/// <summary>
	/// Leaf for id 3 (Arrive), the first step of Tick8.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		this.rst3 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 3, this.init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 3;
		this.init3 = (behaveResult != BehaveResult.Running);
		BehaveResult result;
		if (behaveResult == BehaveResult.Failure)
		{
			this.Reset3(agent, sender, data);
			result = BehaveResult.Failure;
		}
		else if (behaveResult == BehaveResult.Success)
		{
			this.Reset3(agent, sender, data);
			result = BehaveResult.Success;
		}
		else
		{
			result = BehaveResult.Running;
		}
		return result;
	}

	/// <summary>
	/// Resets id 3 only if Tick3 has run since its last reset.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (this.rst3)
		{
			this.init3 = true;
			sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
			this.rst3 = false;
		}
	}

	private bool rst4;

	/// <summary>
	/// Leaf for id 4 (VeoAlgo), the first step of Tick7.
	/// </summary>
	private BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		this.rst4 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 4, this.init4, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 4;
		this.init4 = (behaveResult != BehaveResult.Running);
		BehaveResult result;
		if (behaveResult == BehaveResult.Failure)
		{
			this.Reset4(agent, sender, data);
			result = BehaveResult.Failure;
		}
		else if (behaveResult == BehaveResult.Success)
		{
			this.Reset4(agent, sender, data);
			result = BehaveResult.Success;
		}
		else
		{
			result = BehaveResult.Running;
		}
		return result;
	}

	/// <summary>
	/// Resets id 4 only if Tick4 has run since its last reset.
	/// </summary>
	private void Reset4(IAgent agent, Tree sender, object data)
	{
		if (this.rst4)
		{
			this.init4 = true;
			sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
			this.rst4 = false;
		}
	}

	private bool rst5;

	/// <summary>
	/// Leaf for id 5 (Lanzar), the second step of Tick7.
	/// </summary>
	private BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		this.rst5 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 5, this.init5, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 5;
		this.init5 = (behaveResult != BehaveResult.Running);
		BehaveResult result;
		if (behaveResult == BehaveResult.Failure)
		{
			this.Reset5(agent, sender, data);
			result = BehaveResult.Failure;
		}
		else if (behaveResult == BehaveResult.Success)
		{
			this.Reset5(agent, sender, data);
			result = BehaveResult.Success;
		}
		else
		{
			result = BehaveResult.Running;
		}
		return result;
	}

	/// <summary>
	/// Resets id 5 only if Tick5 has run since its last reset.
	/// </summary>
	private void Reset5(IAgent agent, Tree sender, object data)
	{
		if (this.rst5)
		{
			this.init5 = true;
			sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
			this.rst5 = false;
		}
	}

	private bool rst6;

	/// <summary>
	/// Leaf for id 6 (Huir), the third and last step of Tick7.
	/// </summary>
	private BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		this.rst6 = true;
		BehaveResult behaveResult = sender.TickAgent(agent, 6, this.init6, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 6;
		this.init6 = (behaveResult != BehaveResult.Running);
		BehaveResult result;
		if (behaveResult == BehaveResult.Failure)
		{
			this.Reset6(agent, sender, data);
			result = BehaveResult.Failure;
		}
		else if (behaveResult == BehaveResult.Success)
		{
			this.Reset6(agent, sender, data);
			result = BehaveResult.Success;
		}
		else
		{
			result = BehaveResult.Running;
		}
		return result;
	}

	/// <summary>
	/// Resets id 6 only if Tick6 has run since its last reset.
	/// </summary>
	private void Reset6(IAgent agent, Tree sender, object data)
	{
		if (this.rst6)
		{
			this.init6 = true;
			sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
			this.rst6 = false;
		}
	}

	/// <summary>
	/// Cursor of the first sequence: 0, 1 and 2 select Tick4, Tick5 and Tick6.
	/// </summary>
	private int idx7;

	private bool rst7;

	/// <summary>
	/// Sequence of VeoAlgo, Lanzar and Huir: each Success advances the cursor, and any Failure ends
	/// the whole sequence with Failure.
	/// </summary>
	private BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		this.rst7 = true;
		BehaveResult behaveResult;
		switch (this.idx7)
		{
		case 0:
			behaveResult = this.Tick4(agent, sender, data);
			break;
		case 1:
			behaveResult = this.Tick5(agent, sender, data);
			break;
		case 2:
			behaveResult = this.Tick6(agent, sender, data);
			break;
		// A cursor outside 0 to 2 resets the sequence and reports Success, unlike the selector's
		// default, which reports Failure.
		default:
			this.Reset7(agent, sender, data);
			return BehaveResult.Success;
		}
		BehaveResult result;
		switch (behaveResult)
		{
		// Worked example: Tick4 succeeds, idx7 becomes 1 and Running is returned. Tick5 then
		// succeeds, idx7 becomes 2, Running again. When Tick6 succeeds, idx7 reaches 3, Reset7
		// runs and the sequence reports Success.
		case BehaveResult.Success:
			this.idx7++;
			if (this.idx7 >= 3)
			{
				this.Reset7(agent, sender, data);
				result = BehaveResult.Success;
			}
			else
			{
				result = BehaveResult.Running;
			}
			break;
		// A failing child ends the sequence; Reset7 puts the cursor back to 0, so a later attempt
		// starts again at VeoAlgo.
		case BehaveResult.Failure:
			this.Reset7(agent, sender, data);
			result = BehaveResult.Failure;
			break;
		default:
			result = BehaveResult.Running;
			break;
		}
		return result;
	}

	/// <summary>
	/// Leaves reset themselves when they finish, so the child resets here only do work for a leaf
	/// left Running, as when Reset is called while an action is in progress.
	/// </summary>
	private void Reset7(IAgent agent, Tree sender, object data)
	{
		if (this.rst7)
		{
			this.idx7 = 0;
			this.Reset4(agent, sender, data);
			this.Reset5(agent, sender, data);
			this.Reset6(agent, sender, data);
			this.rst7 = false;
		}
	}

	/// <summary>
	/// Cursor of the second sequence: 0, 1 and 2 select Tick3, Tick0 and Tick1, that is ids 3, 1
	/// and 2.
	/// </summary>
	private int idx8;

	private bool rst8;

	/// <summary>
	/// Sequence of Arrive, SelDest and Approach, in that order, with the same advance and fail
	/// rules as Tick7.
	/// </summary>
	private BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		this.rst8 = true;
		BehaveResult behaveResult;
		switch (this.idx8)
		{
		case 0:
			behaveResult = this.Tick3(agent, sender, data);
			break;
		case 1:
			behaveResult = this.Tick0(agent, sender, data);
			break;
		case 2:
			behaveResult = this.Tick1(agent, sender, data);
			break;
		default:
			// A cursor outside 0 to 2 resets the sequence and reports Success.
			this.Reset8(agent, sender, data);
			return BehaveResult.Success;
		}
		BehaveResult result;
		switch (behaveResult)
		{
		// The third Success takes idx8 to 3, ends the sequence with Success and, through Tick2,
		// the whole tree.
		case BehaveResult.Success:
			this.idx8++;
			if (this.idx8 >= 3)
			{
				this.Reset8(agent, sender, data);
				result = BehaveResult.Success;
			}
			else
			{
				result = BehaveResult.Running;
			}
			break;
		// A failing child makes Tick8 fail; as the selector's last child, this makes Tick2 report
		// Failure.
		case BehaveResult.Failure:
			this.Reset8(agent, sender, data);
			result = BehaveResult.Failure;
			break;
		default:
			result = BehaveResult.Running;
			break;
		}
		return result;
	}

	/// <summary>
	/// Puts the cursor back to 0 and resets the three leaves in sequence order. Each leaf reset is
	/// guarded by its rst flag.
	/// </summary>
	private void Reset8(IAgent agent, Tree sender, object data)
	{
		if (this.rst8)
		{
			this.idx8 = 0;
			this.Reset3(agent, sender, data);
			this.Reset0(agent, sender, data);
			this.Reset1(agent, sender, data);
			this.rst8 = false;
		}
	}
}
