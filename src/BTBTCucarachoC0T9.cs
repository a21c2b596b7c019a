/*
 * Runs a fixed behaviour tree named "BTCuca.MemTrampa": one sequence over three actions with IDs
 * 32, 33 and 34, advancing at most one child per tick. Tick drives Tick0, the sequence, which
 * calls Tick1 to Tick3. Each of those goes back through sender.TickAgent, so when another tree is
 * the sender, that tree's TickAgent handles the action. TickAgent and ResetAgent look up the
 * delegates registered for an ID, either through the Set*Forward methods or found by reflection on
 * the agent in ReflectForwards, and fall back to agent.Tick or agent.Reset when none is set.
 * Per-node idx, init and rst fields carry progress between ticks, and the Reset methods clear them
 * once a node finishes.
 */
using System;
using System.Reflection;
using Behave.Runtime;

public class BTBTCucarachoC0T9 : Behave.Runtime.Tree
{
	/// <summary>
	/// Builds the tree for one agent. The init flags start true so each action's first tick passes
	/// init=true. The runtime core and the base tree are initialised before any forwards are bound.
	/// With reflectAgent set, the agent's own public methods and properties are wired as forwards
	/// for the three actions.
	/// </summary>
	internal BTBTCucarachoC0T9(IAgent agent, bool reflectAgent)
	{
		activeComponent = -1;
		activeID = -1;
		lastTickedAction = BLBTCucaracho.ActionType.Unknown;
		lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
		init1 = true;
		init2 = true;
		init3 = true;
		Behave.Runtime.Core.Init();
		base.Init(agent);
		if (reflectAgent)
			ReflectForwards(agent);
	}
	
	/// <summary>
	/// Shorthand that always reflects forwards from the agent.
	/// </summary>
	internal BTBTCucarachoC0T9(IAgent agent) : this(agent, true) { }
	
	private int activeComponent = -1;
	/// <summary>
	/// Runtime time of the most recent Tick call, read from Behave.Runtime.Resources.Time.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// ID of the action whose forwards are being called inside TickAgent or ResetAgent, and -1 at
	/// all other times.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// Holds whichever of lastTickedAction or lastTickedDecorator was set most recently, as an int.
	/// </summary>
	private int lastTicked;
	private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
	private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
	/// <summary>
	/// Copied from the sender on each Tick and set to Unknown on Reset.
	/// </summary>
	private BLBTCucaracho.ContextType activeContext;
	/// <summary>
	/// The init flag of the latest TickAgent call, exposed through TickInit.
	/// </summary>
	private bool m_Init = false;
	/// <summary>
	/// True when action 32 is due to start a new run, so its init forward is called; Tick1 clears
	/// it while the action keeps returning Running.
	/// </summary>
	private bool init1 = true;
	/// <summary>
	/// Forwards for action 32 come in three shapes. TickForward takes sender, string, float, agent
	/// and data. TickForwardShort takes only the sender. The property shapes take no argument for
	/// tick and a BehaveResult for reset. For each of init, tick and reset, the Set methods keep at
	/// most one shape non-null.
	/// </summary>
	private TickForward AIFMeAcuerdo;
	private TickForwardShort AIFSMeAcuerdo;
	private TickForward ATFMeAcuerdo;
	private TickForwardShort ATFSMeAcuerdo;
	private TickForwardProperty ATFPMeAcuerdo;
	private ResetForward ARFMeAcuerdo;
	private ResetForwardShort ARFSMeAcuerdo;
	private ResetForwardProperty ARFPMeAcuerdo;
	/// <summary>
	/// Same role as init1, for action 33.
	/// </summary>
	private bool init2 = true;
	/// <summary>
	/// Forwards for action 33, in the same shapes as those for action 32.
	/// </summary>
	private TickForward AIFNoPaso;
	private TickForwardShort AIFSNoPaso;
	private TickForward ATFNoPaso;
	private TickForwardShort ATFSNoPaso;
	private TickForwardProperty ATFPNoPaso;
	private ResetForward ARFNoPaso;
	private ResetForwardShort ARFSNoPaso;
	private ResetForwardProperty ARFPNoPaso;
	/// <summary>
	/// Same role as init1, for action 34.
	/// </summary>
	private bool init3 = true;
	/// <summary>
	/// Forwards for action 34, in the same shapes as those for action 32.
	/// </summary>
	private TickForward AIFGirar;
	private TickForwardShort AIFSGirar;
	private TickForward ATFGirar;
	private TickForwardShort ATFSGirar;
	private TickForwardProperty ATFPGirar;
	private ResetForward ARFGirar;
	private ResetForwardShort ARFSGirar;
	private ResetForwardProperty ARFPGirar;
	/// <summary>
	/// Unlike the agent constructor, this one neither calls base.Init nor binds any forwards.
	/// </summary>
	internal BTBTCucarachoC0T9()
	{
		Behave.Runtime.Core.Init();
	}
	
	public override int ActiveContext 
	{ 
		get
		{
			return (int)activeContext;
		}
	}
	
	public override float Frequency
	{
		get
		{
			return 0;
		}
	}
	
	public override int ActiveID 
	{ 
		get
		{
			return activeID;
		}
	}
	public override int LastTicked 
	{ 
		get
		{
			return lastTicked;
		}
	}
	/// <summary>
	/// Setting this also overwrites lastTicked, so LastTicked reports the action ID even if a
	/// decorator was set earlier. Tick1 to Tick3 set it on the sender after each action tick.
	/// </summary>
	public override int LastTickedAction 
	{ 
		get
		{
			return (int)lastTickedAction;
		}
		set
		{
			lastTickedAction = (BLBTCucaracho.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}
	/// <summary>
	/// Mirror of LastTickedAction: the decorator ID replaces lastTicked.
	/// </summary>
	public override int LastTickedDecorator 
	{ 
		get
		{
			return (int)lastTickedDecorator;
		}
		set
		{
			lastTickedDecorator = (BLBTCucaracho.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		}
	}
	public override float LastTickTime
	{ 
		get
		{
			return lastTickTime;
		}
	}
	
	public override string Name 
	{ 
		get
		{
			return "BTCuca.MemTrampa";
		}
	}
	
	public override string ToString() { return Name; }
	
	public override int ActiveComponent
	{ 
		get
		{ 
			return activeComponent; 
		}
	}
	
	public override bool TickInit { get { return m_Init; } }
	public override int DataSize { get { return 64; } }
	
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
	
	/// <summary>
	/// Entry point for one tick of the whole tree. Context and time are captured first so that
	/// forwards called during Tick0 can read them. When this tree is its own sender and the
	/// sequence has finished, Reset clears the last-ticked and context state. The sequence state
	/// was already cleared by Tick0, and because rst0 is then false, the second Reset0 does
	/// nothing.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// Context comes from the sender, so a tree ticked by another tree reports that caller's
		// context.
		activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
		lastTickTime = Behave.Runtime.Resources.Time;
		BehaveResult _TickAgentResult = Tick0(agent, sender, data);
		if ((_TickAgentResult != BehaveResult.Running) && (this == sender))
			Reset(agent, sender, data);
		return _TickAgentResult;
	}
	
	/// <summary>
	/// Clears bookkeeping, then resets the sequence and any child action ticked since its last
	/// reset; children that were not ticked are skipped by their rst guards.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBTCucaracho.ActionType.Unknown;
		lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
		activeContext = BLBTCucaracho.ContextType.Unknown;
		Reset0(agent, sender, data);
	}
	
	/// <summary>
	/// Runs action id for the agent. The init forward is called only when init is true; a Failure
	/// from it ends the call with Failure without ticking, and any other init result is ignored.
	/// The first non-null of the full, short and property tick forwards then supplies the result.
	/// For an id other than 32 to 34, or when no tick forward is set, control falls through to
	/// agent.Tick, even if an init forward already ran. activeID holds id during the call and
	/// returns to -1 on every return path.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		m_Init = init;
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			{
				if (init)
				{
					if (AIFMeAcuerdo != null)
					{
						if (AIFMeAcuerdo(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if (AIFSMeAcuerdo != null)
					{
						if (AIFSMeAcuerdo(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFMeAcuerdo != null)
				{
					BehaveResult _ATFResult = ATFMeAcuerdo(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return _ATFResult;
				}
				else if (ATFSMeAcuerdo != null)
				{
					BehaveResult _ATFResult = ATFSMeAcuerdo(sender);
					activeID = -1;
					return _ATFResult;
				}
				else if (ATFPMeAcuerdo != null)
				{
					BehaveResult _ATFResult = ATFPMeAcuerdo();
					activeID = -1;
					return _ATFResult;
				}
			}
			break;
			case 33: //BTCuca.NoPaso
			{
				if (init)
				{
					if (AIFNoPaso != null)
					{
						if (AIFNoPaso(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if (AIFSNoPaso != null)
					{
						if (AIFSNoPaso(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFNoPaso != null)
				{
					BehaveResult _ATFResult = ATFNoPaso(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return _ATFResult;
				}
				else if (ATFSNoPaso != null)
				{
					BehaveResult _ATFResult = ATFSNoPaso(sender);
					activeID = -1;
					return _ATFResult;
				}
				else if (ATFPNoPaso != null)
				{
					BehaveResult _ATFResult = ATFPNoPaso();
					activeID = -1;
					return _ATFResult;
				}
			}
			break;
			case 34: //BTCuca.Girar
			{
				if (init)
				{
					if (AIFGirar != null)
					{
						if (AIFGirar(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
					else if (AIFSGirar != null)
					{
						if (AIFSGirar(sender) == BehaveResult.Failure)
						{
							activeID = -1;
							return BehaveResult.Failure;
						}
					}
				}
				if (ATFGirar != null)
				{
					BehaveResult _ATFResult = ATFGirar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return _ATFResult;
				}
				else if (ATFSGirar != null)
				{
					BehaveResult _ATFResult = ATFSGirar(sender);
					activeID = -1;
					return _ATFResult;
				}
				else if (ATFPGirar != null)
				{
					BehaveResult _ATFResult = ATFPGirar();
					activeID = -1;
					return _ATFResult;
				}
			}
			break;
		}
		BehaveResult result = agent.Tick(sender, init);
		activeID = -1;
		return result;
	}
	
	/// <summary>
	/// Resets action id through the first non-null of its full, short and property reset forwards.
	/// It uses agent.Reset(sender) when none is set or the id is unknown. The property shape is
	/// called with BehaveResult.Success, so a bound property setter sees Success on every reset.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
				if (ARFMeAcuerdo != null)
				{
					ARFMeAcuerdo(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSMeAcuerdo != null)
				{
					ARFSMeAcuerdo(sender);
					activeID = -1;
					return;
				}
				else if (ARFPMeAcuerdo != null)
				{
					ARFPMeAcuerdo(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
			case 33: //BTCuca.NoPaso
				if (ARFNoPaso != null)
				{
					ARFNoPaso(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSNoPaso != null)
				{
					ARFSNoPaso(sender);
					activeID = -1;
					return;
				}
				else if (ARFPNoPaso != null)
				{
					ARFPNoPaso(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
			case 34: //BTCuca.Girar
				if (ARFGirar != null)
				{
					ARFGirar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return;
				}
				else if (ARFSGirar != null)
				{
					ARFSGirar(sender);
					activeID = -1;
					return;
				}
				else if (ARFPGirar != null)
				{
					ARFPGirar(BehaveResult.Success);
					activeID = -1;
					return;
				}
			break;
		}
		agent.Reset(sender);
		activeID = -1;
		return;
	}
	
	/// <summary>
	/// Registers the full-signature init forward for an action. A non-null delegate clears the
	/// short init forward for that ID so only one is called. Passing null clears only this shape
	/// and leaves a short one in place. IDs other than 32, 33 and 34 are logged as errors and
	/// nothing is stored.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			AIFMeAcuerdo = init;
			if (init != null)
				AIFSMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			AIFNoPaso = init;
			if (init != null)
				AIFSNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			AIFGirar = init;
			if (init != null)
				AIFSGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Same rule for tick forwards: a non-null delegate clears both the short and the property
	/// shapes for that ID.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			ATFMeAcuerdo = tick;
			if (tick != null)
				ATFSMeAcuerdo = null;
			if (tick != null)
				ATFPMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			ATFNoPaso = tick;
			if (tick != null)
				ATFSNoPaso = null;
			if (tick != null)
				ATFPNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			ATFGirar = tick;
			if (tick != null)
				ATFSGirar = null;
			if (tick != null)
				ATFPGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Reset counterpart: a non-null full reset forward replaces any short or property reset
	/// forward for that ID.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			ARFMeAcuerdo = reset;
			if (reset != null)
				ARFSMeAcuerdo = null;
			if (reset != null)
				ARFPMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			ARFNoPaso = reset;
			if (reset != null)
				ARFSNoPaso = null;
			if (reset != null)
				ARFPNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			ARFGirar = reset;
			if (reset != null)
				ARFSGirar = null;
			if (reset != null)
				ARFPGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Short-signature init registration; a non-null delegate clears the full init forward.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			AIFSMeAcuerdo = init;
			if (init != null)
				AIFMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			AIFSNoPaso = init;
			if (init != null)
				AIFNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			AIFSGirar = init;
			if (init != null)
				AIFGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Short tick registration, clearing the full and property tick forwards when non-null.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			ATFSMeAcuerdo = tick;
			if (tick != null)
				ATFMeAcuerdo = null;
			if (tick != null)
				ATFPMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			ATFSNoPaso = tick;
			if (tick != null)
				ATFNoPaso = null;
			if (tick != null)
				ATFPNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			ATFSGirar = tick;
			if (tick != null)
				ATFGirar = null;
			if (tick != null)
				ATFPGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Short reset registration, clearing the full and property reset forwards when non-null.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			ARFSMeAcuerdo = reset;
			if (reset != null)
				ARFMeAcuerdo = null;
			if (reset != null)
				ARFPMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			ARFSNoPaso = reset;
			if (reset != null)
				ARFNoPaso = null;
			if (reset != null)
				ARFPNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			ARFSGirar = reset;
			if (reset != null)
				ARFGirar = null;
			if (reset != null)
				ARFPGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Property-shaped tick registration taking no arguments, clearing the full and short tick
	/// forwards when non-null.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			ATFPMeAcuerdo = tick;
			if (tick != null)
				ATFMeAcuerdo = null;
			if (tick != null)
				ATFSMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			ATFPNoPaso = tick;
			if (tick != null)
				ATFNoPaso = null;
			if (tick != null)
				ATFSNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			ATFPGirar = tick;
			if (tick != null)
				ATFGirar = null;
			if (tick != null)
				ATFSGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Property-shaped reset registration taking a BehaveResult, clearing the other two reset
	/// shapes when non-null.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 32: //BTCuca.MeAcuerdo
			ARFPMeAcuerdo = reset;
			if (reset != null)
				ARFMeAcuerdo = null;
			if (reset != null)
				ARFSMeAcuerdo = null;
			break;
			case 33: //BTCuca.NoPaso
			ARFPNoPaso = reset;
			if (reset != null)
				ARFNoPaso = null;
			if (reset != null)
				ARFSNoPaso = null;
			break;
			case 34: //BTCuca.Girar
			ARFPGirar = reset;
			if (reset != null)
				ARFGirar = null;
			if (reset != null)
				ARFSGirar = null;
			break;
			default:
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Binds forwards for actions 32, 33 and 34 from the public instance members of target, using
	/// the same steps for each action. For the Init, Tick and Reset methods named after the action,
	/// it first looks for the five-parameter signature, then for one taking only a Tree. A
	/// candidate with the wrong return type is discarded: init and tick need BehaveResult, reset
	/// needs void. A null target binds nothing, and a slot with no matching member keeps its
	/// existing forward.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target != null)
		{
			var _Type = target.GetType();
			// The 1 flags mark that the Tree-only signature was found, and the 2 flags mark that
			// the property supplied tick or reset. They choose the delegate type created below and
			// are cleared before the next action.
			bool _HasInit1 = false;
			bool _HasTick1 = false;
			bool _HasReset1 = false;
			bool _HasTick2 = false;
			bool _HasReset2 = false;
			
			MethodInfo _Init1 = _Type.GetMethod("InitMeAcuerdoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Init1 == null) || (_Init1.ReturnType != typeof(BehaveResult)))
				_Init1 = null;
			MethodInfo _Tick1 = _Type.GetMethod("TickMeAcuerdoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Tick1 == null) || (_Tick1.ReturnType != typeof(BehaveResult)))
				_Tick1 = null;
			MethodInfo _Reset1 = _Type.GetMethod("ResetMeAcuerdoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Reset1 == null) || (_Reset1.ReturnType != typeof(void)))
				_Reset1 = null;
			// The short form is tried only when the full one is absent, so a full-signature method
			// wins when both exist.
			if (_Init1 == null)
			{
				_Init1 = _Type.GetMethod("InitMeAcuerdoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Init1 == null) || (_Init1.ReturnType != typeof(BehaveResult)))
					_Init1 = null;
				_HasInit1 = (_Init1 != null);
			}
			if (_Tick1 == null)
			{
				_Tick1 = _Type.GetMethod("TickMeAcuerdoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Tick1 == null) || (_Tick1.ReturnType != typeof(BehaveResult)))
					_Tick1 = null;
				_HasTick1 = (_Tick1 != null);
			}
			if (_Reset1 == null)
			{
				_Reset1 = _Type.GetMethod("ResetMeAcuerdoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Reset1 == null) || (_Reset1.ReturnType != typeof(void)))
					_Reset1 = null;
				_HasReset1 = (_Reset1 != null);
			}
			// The property must be of type BehaveResult with no index parameters. Its getter
			// becomes a no-argument tick and its setter a reset taking BehaveResult, each used
			// only if that slot is still empty. With no public setter, GetSetMethod returns null
			// and no reset is bound.
			PropertyInfo _Property1 = _Type.GetProperty("MeAcuerdoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[0], null);
			if (_Property1 != null)
			{
				if (_Tick1 == null)
				{
					_Tick1 = _Property1.GetGetMethod();
					_HasTick2 = true;
				}
				if (_Reset1 == null)
				{
					_Reset1 = _Property1.GetSetMethod();
					_HasReset2 = true;
				}
			}
			// The flags pick the delegate type to match the found method's signature, since
			// Delegate.CreateDelegate throws when signature and delegate type disagree.
			if (_Init1 != null)
			{
				if (_HasInit1)
					SetInitForward(32, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, _Init1));
				else
					SetInitForward(32, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, _Init1));
			}
			if (_Tick1 != null)
			{
				if (_HasTick2)
					SetTickForward(32, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, _Tick1));
				else if (_HasTick1)
					SetTickForward(32, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, _Tick1));
				else
					SetTickForward(32, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, _Tick1));
			}
			if (_Reset1 != null)
			{
				if (_HasReset2)
					SetResetForward(32, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, _Reset1));
				else if (_HasReset1)
					SetResetForward(32, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, _Reset1));
				else
					SetResetForward(32, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, _Reset1));
			}
			// Flags are cleared so the choices made for action 32 do not carry over to action 33.
			_HasInit1 = false;
			_HasTick1 = false;
			_HasReset1 = false;
			_HasTick2 = false;
			_HasReset2 = false;
			
			// Same lookup for action 33, using the NoPaso member names.
			MethodInfo _Init2 = _Type.GetMethod("InitNoPasoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Init2 == null) || (_Init2.ReturnType != typeof(BehaveResult)))
				_Init2 = null;
			MethodInfo _Tick2 = _Type.GetMethod("TickNoPasoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Tick2 == null) || (_Tick2.ReturnType != typeof(BehaveResult)))
				_Tick2 = null;
			MethodInfo _Reset2 = _Type.GetMethod("ResetNoPasoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Reset2 == null) || (_Reset2.ReturnType != typeof(void)))
				_Reset2 = null;
			if (_Init2 == null)
			{
				_Init2 = _Type.GetMethod("InitNoPasoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Init2 == null) || (_Init2.ReturnType != typeof(BehaveResult)))
					_Init2 = null;
				_HasInit1 = (_Init2 != null);
			}
			if (_Tick2 == null)
			{
				_Tick2 = _Type.GetMethod("TickNoPasoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Tick2 == null) || (_Tick2.ReturnType != typeof(BehaveResult)))
					_Tick2 = null;
				_HasTick1 = (_Tick2 != null);
			}
			if (_Reset2 == null)
			{
				_Reset2 = _Type.GetMethod("ResetNoPasoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Reset2 == null) || (_Reset2.ReturnType != typeof(void)))
					_Reset2 = null;
				_HasReset1 = (_Reset2 != null);
			}
			PropertyInfo _Property2 = _Type.GetProperty("NoPasoAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[0], null);
			if (_Property2 != null)
			{
				if (_Tick2 == null)
				{
					_Tick2 = _Property2.GetGetMethod();
					_HasTick2 = true;
				}
				if (_Reset2 == null)
				{
					_Reset2 = _Property2.GetSetMethod();
					_HasReset2 = true;
				}
			}
			if (_Init2 != null)
			{
				if (_HasInit1)
					SetInitForward(33, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, _Init2));
				else
					SetInitForward(33, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, _Init2));
			}
			if (_Tick2 != null)
			{
				if (_HasTick2)
					SetTickForward(33, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, _Tick2));
				else if (_HasTick1)
					SetTickForward(33, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, _Tick2));
				else
					SetTickForward(33, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, _Tick2));
			}
			if (_Reset2 != null)
			{
				if (_HasReset2)
					SetResetForward(33, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, _Reset2));
				else if (_HasReset1)
					SetResetForward(33, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, _Reset2));
				else
					SetResetForward(33, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, _Reset2));
			}
			_HasInit1 = false;
			_HasTick1 = false;
			_HasReset1 = false;
			_HasTick2 = false;
			_HasReset2 = false;
			
			// Same lookup for action 34, using the Girar member names.
			MethodInfo _Init3 = _Type.GetMethod("InitGirarAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Init3 == null) || (_Init3.ReturnType != typeof(BehaveResult)))
				_Init3 = null;
			MethodInfo _Tick3 = _Type.GetMethod("TickGirarAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Tick3 == null) || (_Tick3.ReturnType != typeof(BehaveResult)))
				_Tick3 = null;
			MethodInfo _Reset3 = _Type.GetMethod("ResetGirarAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) }, null);
			if ((_Reset3 == null) || (_Reset3.ReturnType != typeof(void)))
				_Reset3 = null;
			if (_Init3 == null)
			{
				_Init3 = _Type.GetMethod("InitGirarAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Init3 == null) || (_Init3.ReturnType != typeof(BehaveResult)))
					_Init3 = null;
				_HasInit1 = (_Init3 != null);
			}
			if (_Tick3 == null)
			{
				_Tick3 = _Type.GetMethod("TickGirarAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Tick3 == null) || (_Tick3.ReturnType != typeof(BehaveResult)))
					_Tick3 = null;
				_HasTick1 = (_Tick3 != null);
			}
			if (_Reset3 == null)
			{
				_Reset3 = _Type.GetMethod("ResetGirarAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[] { typeof(Tree) }, null);
				if ((_Reset3 == null) || (_Reset3.ReturnType != typeof(void)))
					_Reset3 = null;
				_HasReset1 = (_Reset3 != null);
			}
			PropertyInfo _Property3 = _Type.GetProperty("GirarAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[0], null);
			if (_Property3 != null)
			{
				if (_Tick3 == null)
				{
					_Tick3 = _Property3.GetGetMethod();
					_HasTick2 = true;
				}
				if (_Reset3 == null)
				{
					_Reset3 = _Property3.GetSetMethod();
					_HasReset2 = true;
				}
			}
			if (_Init3 != null)
			{
				if (_HasInit1)
					SetInitForward(34, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, _Init3));
				else
					SetInitForward(34, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, _Init3));
			}
			if (_Tick3 != null)
			{
				if (_HasTick2)
					SetTickForward(34, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, _Tick3));
				else if (_HasTick1)
					SetTickForward(34, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, _Tick3));
				else
					SetTickForward(34, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, _Tick3));
			}
			if (_Reset3 != null)
			{
				if (_HasReset2)
					SetResetForward(34, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, _Reset3));
				else if (_HasReset1)
					SetResetForward(34, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, _Reset3));
				else
					SetResetForward(34, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, _Reset3));
			}		}
	}
	
	/// <summary>
	/// Unbinds every forward for all three actions, so TickAgent and ResetAgent fall back to
	/// agent.Tick and agent.Reset until new forwards are set.
	/// </summary>
	public override void ResetForwards()
	{
		AIFMeAcuerdo = null;
		AIFSMeAcuerdo = null;
		ATFMeAcuerdo = null;
		ATFSMeAcuerdo = null;
		ATFPMeAcuerdo = null;
		ARFMeAcuerdo = null;
		ARFSMeAcuerdo = null;
		ARFPMeAcuerdo = null;
		AIFNoPaso = null;
		AIFSNoPaso = null;
		ATFNoPaso = null;
		ATFSNoPaso = null;
		ATFPNoPaso = null;
		ARFNoPaso = null;
		ARFSNoPaso = null;
		ARFPNoPaso = null;
		AIFGirar = null;
		AIFSGirar = null;
		ATFGirar = null;
		ATFSGirar = null;
		ATFPGirar = null;
		ARFGirar = null;
		ARFSGirar = null;
		ARFPGirar = null;
	}
	
	#region BehaveRuntimeRelease
	/// <summary>
	/// Index of the sequence child to tick next: 0, 1 or 2 for actions 32, 33 and 34. It reaches 3
	/// only briefly, before Reset0 sets it back to 0.
	/// </summary>
	private int idx0;
	/// <summary>
	/// Each rst flag is set when its node is ticked and cleared by that node's Reset method, so
	/// resetting a node that has not run since its last reset does nothing.
	/// </summary>
	private bool rst0 = false;
	private bool rst1 = false;
	private bool rst2 = false;
	private bool rst3 = false;
	
	/// <summary>
	/// Sequence over Tick1, Tick2 and Tick3 that ticks only the child at idx0. A child's Success
	/// moves idx0 on but returns Running, so the next child starts on the next tick. For example,
	/// three immediate successes give Running, Running, then Success on the third tick, as idx0
	/// goes 1, 2, 3 and Reset0 puts it back to 0. Any child Failure resets everything and fails at
	/// once.
	/// </summary>
	private BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		rst0 = true;
		switch (idx0)
		{
			case 0:
				{
					BehaveResult _Result = Tick1(agent, sender, data);
					switch(_Result)
					{
						case BehaveResult.Success:
							idx0 = (idx0 + 1);
							if (idx0 >= 3)
							{
								Reset0(agent, sender, data);
								return BehaveResult.Success;
							}
							return BehaveResult.Running;
						case BehaveResult.Failure:
							Reset0(agent, sender, data);
							return BehaveResult.Failure;
					}
					// Reached when the child returns neither Success nor Failure, which keeps idx0
					// on the same child.
					return BehaveResult.Running;
				}
			case 1:
				{
					BehaveResult _Result = Tick2(agent, sender, data);
					switch(_Result)
					{
						case BehaveResult.Success:
							idx0 = (idx0 + 1);
							if (idx0 >= 3)
							{
								Reset0(agent, sender, data);
								return BehaveResult.Success;
							}
							return BehaveResult.Running;
						case BehaveResult.Failure:
							Reset0(agent, sender, data);
							return BehaveResult.Failure;
					}
					return BehaveResult.Running;
				}
			case 2:
				{
					BehaveResult _Result = Tick3(agent, sender, data);
					switch(_Result)
					{
						case BehaveResult.Success:
							idx0 = (idx0 + 1);
							if (idx0 >= 3)
							{
								Reset0(agent, sender, data);
								return BehaveResult.Success;
							}
							return BehaveResult.Running;
						case BehaveResult.Failure:
							Reset0(agent, sender, data);
							return BehaveResult.Failure;
					}
					return BehaveResult.Running;
				}
		}
		// Reached only if idx0 is outside 0 to 2; the sequence then resets and counts as finished.
		Reset0(agent, sender, data);
		return BehaveResult.Success;
	}
	
	/// <summary>
	/// Puts the sequence back at its first child and resets each child that ran. The rst0 guard
	/// turns repeat calls into no-ops, such as the one Tick makes after Tick0 has already reset on
	/// completion.
	/// </summary>
	private void Reset0(IAgent agent, Tree sender, object data)
	{
		if (rst0 == false)
			return;
		idx0 = 0;
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		rst0 = false;
	}
	
	/// <summary>
	/// Ticks action 32 through the sender, so the calling tree's TickAgent and forwards handle it.
	/// init1 is passed as the init flag, then set false while the action is Running and true
	/// otherwise, so the init forward runs only on the first tick of each run. A finished action is
	/// reset at once, which calls ResetAgent for it.
	/// </summary>
	private BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		BehaveResult _TickResult = sender.TickAgent(agent, 32, init1, sender, string.Empty, 0f, data);
		// Written on the sender, not necessarily this tree, so the calling tree's LastTicked
		// reflects this action.
		sender.LastTickedAction = 32;
		init1 = (_TickResult == BehaveResult.Running) ? false : true;
		if (_TickResult == BehaveResult.Success)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (_TickResult == BehaveResult.Failure)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}
		else
			return BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets action 32 only if it was ticked since its last reset. It restores init1 so the next
	/// run starts with init, and passes an empty string and 0, matching the parameters Tick1 uses.
	/// </summary>
	private void Reset1(IAgent agent, Tree sender, object data)
	{
		if (rst1 == false)
			return;
		init1 = true;
		sender.ResetAgent(agent, 32, sender, string.Empty, 0f, data);
		rst1 = false;
	}
	
	/// <summary>
	/// Same as Tick1, for action 33 with init2 and rst2.
	/// </summary>
	private BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		BehaveResult _TickResult = sender.TickAgent(agent, 33, init2, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 33;
		init2 = (_TickResult == BehaveResult.Running) ? false : true;
		if (_TickResult == BehaveResult.Success)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (_TickResult == BehaveResult.Failure)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}
		else
			return BehaveResult.Running;
	}
	
	/// <summary>
	/// Same as Reset1, for action 33.
	/// </summary>
	private void Reset2(IAgent agent, Tree sender, object data)
	{
		if (rst2 == false)
			return;
		init2 = true;
		sender.ResetAgent(agent, 33, sender, string.Empty, 0f, data);
		rst2 = false;
	}
	
	/// <summary>
	/// Same as Tick1, for action 34 with init3 and rst3.
	/// </summary>
	private BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		BehaveResult _TickResult = sender.TickAgent(agent, 34, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 34;
		init3 = (_TickResult == BehaveResult.Running) ? false : true;
		if (_TickResult == BehaveResult.Success)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}
		else if (_TickResult == BehaveResult.Failure)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		}
		else
			return BehaveResult.Running;
	}
	
	/// <summary>
	/// Same as Reset1, for action 34.
	/// </summary>
	private void Reset3(IAgent agent, Tree sender, object data)
	{
		if (rst3 == false)
			return;
		init3 = true;
		sender.ResetAgent(agent, 34, sender, string.Empty, 0f, data);
		rst3 = false;
	}
	#endregion BehaveRuntimeRelease
}
