/*
 * Runs a fixed behaviour tree for an agent. The root ticks two branches side by side, and each
 * branch is gated by decorator id 6 (Repeat). One branch runs CheckPlayer then SetDestination (ids
 * 1 and 2); the other runs SpitGasoline then Wait (ids 3 and 4). The public Tick walks from Tick0
 * down through the numbered TickN helpers, and their leaves call back into the sender's TickAgent.
 * TickAgent dispatches by id to delegates bound by ReflectForwards or the Set*Forward methods, or
 * else to the agent itself. Per-node state (comp, idx, init and rst fields) persists between
 * calls, so a Running node resumes where it stopped, and the ResetN helpers clear that state only
 * for nodes ticked since their last reset.
 */
using System;
using System.Reflection;
using Behave.Runtime;

public class BTBTMeonC0T0 : Tree
{
	/// <summary>
	/// Holds the value of Resources.Time captured at the start of each public Tick and is reported
	/// through LastTickTime.
	/// </summary>
	float lastTickTime;
	/// <summary>
	/// Shared by the LastTickedAction and LastTickedDecorator setters, so it holds whichever id,
	/// action or decorator, was set most recently.
	/// </summary>
	int lastTicked;
	/// <summary>
	/// Copied from the sender's ActiveContext on every Tick and set back to Unknown by Reset.
	/// </summary>
	BLBTMeon.ContextType activeContext;
	/// <summary>
	/// Mirrors the init flag of the most recent TickAgent call and is reported through TickInit.
	/// </summary>
	bool m_Init;

	/// <summary>
	/// Forward delegates, eight per node. Init comes in full and short forms, and tick and reset
	/// each come in full, short and property forms; the A-prefixed fields serve the four actions
	/// and the D-prefixed ones the decorator. Storing a non-null delegate through a Set*Forward
	/// method clears the other variants of the same kind, so with those setters only one tick and
	/// one reset variant stays bound per node.
	/// </summary>
	TickForward AIFCheckPlayer;
	TickForwardShort AIFSCheckPlayer;
	TickForward ATFCheckPlayer;
	TickForwardShort ATFSCheckPlayer;
	TickForwardProperty ATFPCheckPlayer;
	ResetForward ARFCheckPlayer;
	ResetForwardShort ARFSCheckPlayer;
	ResetForwardProperty ARFPCheckPlayer;
	TickForward AIFSetDestination;
	TickForwardShort AIFSSetDestination;
	TickForward ATFSetDestination;
	TickForwardShort ATFSSetDestination;
	TickForwardProperty ATFPSetDestination;
	ResetForward ARFSetDestination;
	ResetForwardShort ARFSSetDestination;
	ResetForwardProperty ARFPSetDestination;
	TickForward AIFSpitGasoline;
	TickForwardShort AIFSSpitGasoline;
	TickForward ATFSpitGasoline;
	TickForwardShort ATFSSpitGasoline;
	TickForwardProperty ATFPSpitGasoline;
	ResetForward ARFSpitGasoline;
	ResetForwardShort ARFSSpitGasoline;
	ResetForwardProperty ARFPSpitGasoline;
	TickForward AIFWait;
	TickForwardShort AIFSWait;
	TickForward ATFWait;
	TickForwardShort ATFSWait;
	TickForwardProperty ATFPWait;
	ResetForward ARFWait;
	ResetForwardShort ARFSWait;
	ResetForwardProperty ARFPWait;
	TickForward DIFRepeat;
	TickForwardShort DIFSRepeat;
	TickForward DTFRepeat;
	TickForwardShort DTFSRepeat;
	TickForwardProperty DTFPRepeat;
	ResetForward DRFRepeat;
	ResetForwardShort DRFSRepeat;
	ResetForwardProperty DRFPRepeat;

	/// <summary>
	/// Completion flags of the root's two children (Tick4 and Tick5). A child marked done is not
	/// ticked again until Reset0 clears both flags.
	/// </summary>
	bool comp0_0;
	bool comp0_1;
	/// <summary>
	/// Set by Tick0. While it is false, Reset0 returns at once, so resetting a subtree that has not
	/// been ticked since its last reset sends no ResetAgent calls; every other rst field follows
	/// the same rule for its node.
	/// </summary>
	bool rst0;

	/// <summary>
	/// Position in the CheckPlayer/SetDestination sequence: 0 ticks Tick2, 1 ticks Tick3, and 2 or
	/// more means the sequence is finished.
	/// </summary>
	int idx1;
	bool rst1;

	bool rst2;

	bool rst3;

	bool rst4;

	bool rst5;

	bool rst6;

	/// <summary>
	/// Position in the SpitGasoline/Wait sequence: 0 ticks Tick6, 1 ticks Tick8, and 2 or more
	/// means the sequence is finished.
	/// </summary>
	int idx7;
	bool rst7;

	bool rst8;

	/// <summary>
	/// Calls Core.Init, then Init with the agent. When reflectAgent is true, ReflectForwards binds
	/// the agent's own public methods and properties as forwards.
	/// </summary>
	internal BTBTMeonC0T0(IAgent agent, bool reflectAgent)
	{
		Core.Init();

		Init(agent);
		if(reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	/// <summary>
	/// Overload that always reflects the agent's members into forwards.
	/// </summary>
	internal BTBTMeonC0T0(IAgent agent) : this(agent, true){ }
	int activeComponent = -1;
	/// <summary>
	/// Holds the id of the node currently inside TickAgent or ResetAgent. Every return path of
	/// those methods puts it back to -1.
	/// </summary>
	int activeID = -1;
	/// <summary>
	/// Typed views of the last ticked action and decorator ids. Reset sets both to Unknown.
	/// </summary>
	BLBTMeon.ActionType lastTickedAction = BLBTMeon.ActionType.Unknown;
	BLBTMeon.DecoratorType lastTickedDecorator = BLBTMeon.DecoratorType.Unknown;
	/// <summary>
	/// Skips Init and reflection. Forwards can still be bound later through ReflectForwards or the
	/// Set*Forward methods, and ids with none bound fall through to the agent passed to TickAgent.
	/// </summary>
	internal BTBTMeonC0T0()
	{
		Core.Init();
	}

	/// <summary>
	/// Init flags for the leaves and decorators. True means the next TickAgent call for that node
	/// passes init=true, so its init forward runs; a flag drops to false while its node is Running
	/// and returns to true on completion or reset. Nodes 0, 1 and 7 are composites that make no
	/// TickAgent call of their own, so they have no init flag.
	/// </summary>
	bool init2 = true;
	bool init3 = true;
	bool init4 = true;
	bool init5 = true;
	bool init6 = true;
	bool init8 = true;

	public override int ActiveContext
	{
		get{ return (int)activeContext; }
	}

	public override float Frequency
	{
		get{ return 15f; }
	}

	public override int ActiveID
	{
		get{ return activeID; }
	}

	public override int LastTicked
	{
		get{ return lastTicked; }
	}

	/// <summary>
	/// The setter also overwrites lastTicked. Inside Tick4 the decorator sets 6, then Tick2 sets
	/// action 1, so LastTicked ends at 1.
	/// </summary>
	public override int LastTickedAction
	{
		get{ return (int)lastTickedAction; }
		set
		{
			lastTickedAction = (BLBTMeon.ActionType)value;
			lastTicked = (int)lastTickedAction;
		}
	}

	/// <summary>
	/// Writes the same lastTicked field as LastTickedAction, so the last write of either kind wins.
	/// </summary>
	public override int LastTickedDecorator
	{
		get{ return (int)lastTickedDecorator; }
		set
		{
			lastTickedDecorator = (BLBTMeon.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		}
	}

	public override float LastTickTime
	{
		get{ return lastTickTime; }
	}

	public override string Name
	{
		get{ return "BTMeon.IAMeon"; }
	}

	public override string ToString()
	{
		return Name;
	}

	public override int ActiveComponent
	{
		get{ return activeComponent; }
	}

	public override bool TickInit
	{
		get{ return m_Init; }
	}

	public override int DataSize
	{
		get{ return 94; }
	}

	public override bool DebugAvailable
	{
		get{ return false; }
	}

	public override object AssetData
	{
		get{ return null; }
	}

	public override object ActiveAssetComponent
	{
		get{ return null; }
	}

	public override object ActiveReferenceTree
	{
		get{ return null; }
	}

	/// <summary>
	/// Entry point for each tick. It takes the context from the sender, records the time and walks
	/// the tree from Tick0. A finished result triggers Reset only when this tree is its own sender.
	/// Tick0 has already reset its node state by then, so Reset mostly clears the reported ids and
	/// context, and its Reset0 call returns early because rst0 is false.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		activeContext = (BLBTMeon.ContextType)sender.ActiveContext;
		lastTickTime = Resources.Time;
		BehaveResult result = Tick0(agent, sender, data);		if(result != BehaveResult.Running && sender == this)
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	/// <summary>
	/// Clears the reported ids and context, then resets node state from the root down. Reset0
	/// cascades only into nodes whose rst flag is set.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		lastTickedAction = BLBTMeon.ActionType.Unknown;
		lastTickedDecorator = BLBTMeon.DecoratorType.Unknown;
		activeContext = BLBTMeon.ContextType.Unknown;
		Reset0(agent, sender, data);
	}

	/// <summary>
	/// Dispatches a leaf or decorator tick by node id. With init true, an init forward runs first,
	/// and a Failure from it ends the call with Failure before any tick forward runs; any other
	/// init result is ignored. The first non-null tick forward then decides the result. Ids with no
	/// tick forward bound, or ids other than 1-4 and 6, fall through to agent.Tick(sender, init).
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;		m_Init = init;
		BehaveResult result;
		switch(id)
		{
		case 1:
			if(init)
			{
				// The full-signature init forward is preferred. The short one, which takes only
				// the sender, is tried only when the full one is null.
				if(AIFCheckPlayer != null){if(AIFCheckPlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
					}
				else if(AIFSCheckPlayer != null)
				{
					if(AIFSCheckPlayer(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			// Tick forwards are tried in the order full, short, property. The property variant
			// takes no arguments and just reads the bound getter.
			if(ATFCheckPlayer != null){
				result = ATFCheckPlayer(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if(ATFSCheckPlayer != null)
			{				result = ATFSCheckPlayer(sender);
				activeID = -1;
				return result;
			}
			else if(ATFPCheckPlayer != null)
			{
				result = ATFPCheckPlayer();
				activeID = -1;
				return result;
			}
			break;
		case 2:
			if(init)
			{
				if(AIFSetDestination != null){if(AIFSetDestination(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
					}
				else if(AIFSSetDestination != null)
				{
					if(AIFSSetDestination(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if(ATFSetDestination != null){
				result = ATFSetDestination(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if(ATFSSetDestination != null)
			{				result = ATFSSetDestination(sender);
				activeID = -1;
				return result;
			}
			else if(ATFPSetDestination != null)
			{
				result = ATFPSetDestination();
				activeID = -1;
				return result;
			}
			break;
		case 3:
			if(init)
			{
				if(AIFSpitGasoline != null){if(AIFSpitGasoline(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
					}
				else if(AIFSSpitGasoline != null)
				{
					if(AIFSSpitGasoline(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if(ATFSpitGasoline != null){
				result = ATFSpitGasoline(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if(ATFSSpitGasoline != null)
			{				result = ATFSSpitGasoline(sender);
				activeID = -1;
				return result;
			}
			else if(ATFPSpitGasoline != null)
			{
				result = ATFPSpitGasoline();
				activeID = -1;
				return result;
			}
			break;
		case 4:
			if(init)
			{
				if(AIFWait != null){if(AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
					}
				else if(AIFSWait != null)
				{
					if(AIFSWait(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if(ATFWait != null){
				result = ATFWait(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if(ATFSWait != null)
			{				result = ATFSWait(sender);
				activeID = -1;
				return result;
			}
			else if(ATFPWait != null)
			{
				result = ATFPWait();
				activeID = -1;
				return result;
			}
			break;
		// Id 6 is the Repeat decorator. Tick4 and Tick5 both route through this one case, so they
		// share the same bound forwards while keeping separate init flags.
		case 6:
			if(init)
			{
				if(DIFRepeat != null){if(DIFRepeat(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
					}
				else if(DIFSRepeat != null)
				{
					if(DIFSRepeat(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			if(DTFRepeat != null){
				result = DTFRepeat(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if(DTFSRepeat != null)
			{				result = DTFSRepeat(sender);
				activeID = -1;
				return result;
			}
			else if(DTFPRepeat != null)
			{
				result = DTFPRepeat();
				activeID = -1;
				return result;
			}
			break;
		}
		// Reached when no tick forward is bound for the id. The agent then handles the tick itself
		// and receives the same init flag, even if an init forward already ran above.
		result = agent.Tick(sender, init);
		activeID = -1;
		return result;
	}

	/// <summary>
	/// Mirrors TickAgent for resets. The first non-null reset forward among full, short and
	/// property is called; with none bound, agent.Reset(sender) is called instead.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		switch(id)
		{
		case 1:
			if(ARFCheckPlayer != null){
				ARFCheckPlayer(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if(ARFSCheckPlayer != null)
			{				ARFSCheckPlayer(sender);
				activeID = -1;
				return;
			}
			else if(ARFPCheckPlayer != null)
			{				ARFPCheckPlayer(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 2:
			if(ARFSetDestination != null){
				ARFSetDestination(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if(ARFSSetDestination != null)
			{				ARFSSetDestination(sender);
				activeID = -1;
				return;
			}
			else if(ARFPSetDestination != null)
			{				ARFPSetDestination(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 3:
			if(ARFSpitGasoline != null){
				ARFSpitGasoline(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if(ARFSSpitGasoline != null)
			{				ARFSSpitGasoline(sender);
				activeID = -1;
				return;
			}
			else if(ARFPSpitGasoline != null)
			{				ARFPSpitGasoline(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 4:
			if(ARFWait != null){
				ARFWait(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if(ARFSWait != null)
			{				ARFSWait(sender);
				activeID = -1;
				return;
			}
			else if(ARFPWait != null)
			{				ARFPWait(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 6:
			if(DRFRepeat != null){
				DRFRepeat(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if(DRFSRepeat != null)
			{				DRFSRepeat(sender);
				activeID = -1;
				return;
			}
			else if(DRFPRepeat != null)
			{				DRFPRepeat(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		}
		agent.Reset(sender);
		activeID = -1;
	}


	/// <summary>
	/// Stores a full-signature init forward. A non-null value clears the short one so that
	/// TickAgent cannot see both, while null clears only this variant. Ids other than 1-4 and 6 are
	/// logged through Resources.LogError and ignored.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
		case 1:
			AIFCheckPlayer = init;
			if(init != null)
			{
				AIFSCheckPlayer = null;
			}
			break;
		case 2:
			AIFSetDestination = init;
			if(init != null)
			{
				AIFSSetDestination = null;
			}
			break;
		case 3:
			AIFSpitGasoline = init;
			if(init != null)
			{
				AIFSSpitGasoline = null;
			}
			break;
		case 4:
			AIFWait = init;
			if(init != null)
			{
				AIFSWait = null;
			}
			break;
		case 6:
			DIFRepeat = init;
			if(init != null)
			{
				DIFSRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}

	/// <summary>
	/// A non-null full tick forward clears both the short and property tick variants for the same
	/// id, so only the new one stays bound.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
		case 1:
			ATFCheckPlayer = tick;
			if(tick != null)
			{
				ATFSCheckPlayer = null;
			}			if(tick != null)
			{
				ATFPCheckPlayer = null;
			}
			break;
		case 2:
			ATFSetDestination = tick;
			if(tick != null)
			{
				ATFSSetDestination = null;
			}			if(tick != null)
			{
				ATFPSetDestination = null;
			}
			break;
		case 3:
			ATFSpitGasoline = tick;
			if(tick != null)
			{
				ATFSSpitGasoline = null;
			}			if(tick != null)
			{
				ATFPSpitGasoline = null;
			}
			break;
		case 4:
			ATFWait = tick;
			if(tick != null)
			{
				ATFSWait = null;
			}			if(tick != null)
			{
				ATFPWait = null;
			}
			break;
		case 6:
			DTFRepeat = tick;
			if(tick != null)
			{
				DTFSRepeat = null;
			}			if(tick != null)
			{
				DTFPRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}

	/// <summary>
	/// A non-null full reset forward clears the short and property reset variants for the same id;
	/// null clears only the full one.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch(id)
		{
		case 1:
			ARFCheckPlayer = reset;
			if(reset != null)
			{
				ARFSCheckPlayer = null;
			}			if(reset != null)
			{
				ARFPCheckPlayer = null;
			}
			break;
		case 2:
			ARFSetDestination = reset;
			if(reset != null)
			{
				ARFSSetDestination = null;
			}			if(reset != null)
			{
				ARFPSetDestination = null;
			}
			break;
		case 3:
			ARFSpitGasoline = reset;
			if(reset != null)
			{
				ARFSSpitGasoline = null;
			}			if(reset != null)
			{
				ARFPSpitGasoline = null;
			}
			break;
		case 4:
			ARFWait = reset;
			if(reset != null)
			{
				ARFSWait = null;
			}			if(reset != null)
			{
				ARFPWait = null;
			}
			break;
		case 6:
			DRFRepeat = reset;
			if(reset != null)
			{
				DRFSRepeat = null;
			}			if(reset != null)
			{
				DRFPRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}

	/// <summary>
	/// Short-form init forward that takes only the sender. A non-null value clears the
	/// full-signature one for the same id.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch(id)
		{
		case 1:
			AIFSCheckPlayer = init;
			if(init != null)
			{
				AIFCheckPlayer = null;
			}
			break;
		case 2:
			AIFSSetDestination = init;
			if(init != null)
			{
				AIFSetDestination = null;
			}
			break;
		case 3:
			AIFSSpitGasoline = init;
			if(init != null)
			{
				AIFSpitGasoline = null;
			}
			break;
		case 4:
			AIFSWait = init;
			if(init != null)
			{
				AIFWait = null;
			}
			break;
		case 6:
			DIFSRepeat = init;
			if(init != null)
			{
				DIFRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}

	/// <summary>
	/// Short-form tick forward. A non-null value clears the full and property tick variants for the
	/// same id.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch(id)
		{
		case 1:
			ATFSCheckPlayer = tick;
			if(tick != null)
			{
				ATFCheckPlayer = null;
			}			if(tick != null)
			{
				ATFPCheckPlayer = null;
			}
			break;
		case 2:
			ATFSSetDestination = tick;
			if(tick != null)
			{
				ATFSetDestination = null;
			}			if(tick != null)
			{
				ATFPSetDestination = null;
			}
			break;
		case 3:
			ATFSSpitGasoline = tick;
			if(tick != null)
			{
				ATFSpitGasoline = null;
			}			if(tick != null)
			{
				ATFPSpitGasoline = null;
			}
			break;
		case 4:
			ATFSWait = tick;
			if(tick != null)
			{
				ATFWait = null;
			}			if(tick != null)
			{
				ATFPWait = null;
			}
			break;
		case 6:
			DTFSRepeat = tick;
			if(tick != null)
			{
				DTFRepeat = null;
			}			if(tick != null)
			{
				DTFPRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}

	/// <summary>
	/// Short-form reset forward. A non-null value clears the full and property reset variants for
	/// the same id.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch(id)
		{
		case 1:
			ARFSCheckPlayer = reset;
			if(reset != null)
			{
				ARFCheckPlayer = null;
			}			if(reset != null)
			{
				ARFPCheckPlayer = null;
			}
			break;
		case 2:
			ARFSSetDestination = reset;
			if(reset != null)
			{
				ARFSetDestination = null;
			}			if(reset != null)
			{
				ARFPSetDestination = null;
			}
			break;
		case 3:
			ARFSSpitGasoline = reset;
			if(reset != null)
			{
				ARFSpitGasoline = null;
			}			if(reset != null)
			{
				ARFPSpitGasoline = null;
			}
			break;
		case 4:
			ARFSWait = reset;
			if(reset != null)
			{
				ARFWait = null;
			}			if(reset != null)
			{
				ARFPWait = null;
			}
			break;
		case 6:
			DRFSRepeat = reset;
			if(reset != null)
			{
				DRFRepeat = null;
			}			if(reset != null)
			{
				DRFPRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}

	/// <summary>
	/// Property tick forward, which ReflectForwards builds from a property getter. A non-null value
	/// clears the full and short tick variants.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch(id)
		{
		case 1:
			ATFPCheckPlayer = tick;
			if(tick != null)
			{
				ATFCheckPlayer = null;
			}			if(tick != null)
			{
				ATFSCheckPlayer = null;
			}
			break;
		case 2:
			ATFPSetDestination = tick;
			if(tick != null)
			{
				ATFSetDestination = null;
			}			if(tick != null)
			{
				ATFSSetDestination = null;
			}
			break;
		case 3:
			ATFPSpitGasoline = tick;
			if(tick != null)
			{
				ATFSpitGasoline = null;
			}			if(tick != null)
			{
				ATFSSpitGasoline = null;
			}
			break;
		case 4:
			ATFPWait = tick;
			if(tick != null)
			{
				ATFWait = null;
			}			if(tick != null)
			{
				ATFSWait = null;
			}
			break;
		case 6:
			DTFPRepeat = tick;
			if(tick != null)
			{
				DTFRepeat = null;
			}			if(tick != null)
			{
				DTFSRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}

	/// <summary>
	/// Property reset forward, which ReflectForwards builds from a property setter. A non-null
	/// value clears the full and short reset variants.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch(id)
		{
		case 1:
			ARFPCheckPlayer = reset;
			if(reset != null)
			{
				ARFCheckPlayer = null;
			}			if(reset != null)
			{
				ARFSCheckPlayer = null;
			}
			break;
		case 2:
			ARFPSetDestination = reset;
			if(reset != null)
			{
				ARFSetDestination = null;
			}			if(reset != null)
			{
				ARFSSetDestination = null;
			}
			break;
		case 3:
			ARFPSpitGasoline = reset;
			if(reset != null)
			{
				ARFSpitGasoline = null;
			}			if(reset != null)
			{
				ARFSSpitGasoline = null;
			}
			break;
		case 4:
			ARFPWait = reset;
			if(reset != null)
			{
				ARFWait = null;
			}			if(reset != null)
			{
				ARFSWait = null;
			}
			break;
		case 6:
			DRFPRepeat = reset;
			if(reset != null)
			{
				DRFRepeat = null;
			}			if(reset != null)
			{
				DRFSRepeat = null;
			}
			break;
		default:
			Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTMeon.IsAction(id) + ", IsDecorator: " + BLBTMeon.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Binds forwards from public instance members of target, one node at a time: CheckPlayer (1),
	/// SetDestination (2), SpitGasoline (3), Wait (4) and Repeat (6). For each node it looks up
	/// Init, Tick and Reset methods with the full signature (Tree, string, float, IAgent, object)
	/// first, then with only (Tree). A method whose return type is wrong (BehaveResult is required
	/// for init and tick, void for reset) counts as absent. A null target binds nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if(target != null)
		{
			Type t = target.GetType();
			MethodInfo ownMethod, unityMethod, getset;
			PropertyInfo prop;
			// Record which lookup found each member. They choose the delegate type passed to
			// Delegate.CreateDelegate and are cleared before the next node.
			bool shortMethodInit = false, shortMethodTick = false, shortMethodReset = false;
			bool fromPropertyTick = false, fromPropertyReset = false;
			// Full-signature lookup. GetMethod with an explicit parameter list matches only that
			// exact parameter shape.
			ownMethod = t.GetMethod("InitCheckPlayerAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
			{
				ownMethod = null;
			}
			unityMethod = t.GetMethod("TickCheckPlayerAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
			{
				unityMethod = null;
			}
			getset = t.GetMethod("ResetCheckPlayerAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(getset != null && getset.ReturnType != typeof(void))
			{
				getset = null;
			}
			// Falls back to the (Tree) signature only when the full form was missing or rejected.
			// shortMethodInit then tells the binding step to build a TickForwardShort.
			if(ownMethod == null)
			{
				ownMethod = t.GetMethod("InitCheckPlayerAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
				{
					ownMethod = null;
				}
				shortMethodInit = ownMethod != null;
			}
			if(unityMethod == null)
			{
				unityMethod = t.GetMethod("TickCheckPlayerAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
				{
					unityMethod = null;
				}
				shortMethodTick = unityMethod != null;
			}
			if(getset == null)
			{
				getset = t.GetMethod("ResetCheckPlayerAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(getset != null && getset.ReturnType != typeof(void))
				{
					getset = null;
				}
				shortMethodReset = getset != null;
			}
			// A public BehaveResult property named after the node fills whichever of tick and
			// reset is still missing: its getter becomes the property tick forward and its setter
			// the property reset forward. Without a public setter, GetSetMethod returns null and
			// no reset is bound, even though fromPropertyReset is set. Init has no property form.
			prop = t.GetProperty("CheckPlayerAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[]{}, null);
			if(prop != null)
			{
				if(unityMethod == null)
				{
					unityMethod = prop.GetGetMethod();
					fromPropertyTick = true;
				}
				if(getset == null)
				{
					getset = prop.GetSetMethod();
					fromPropertyReset = true;
				}
			}
			// Binding goes through the Set*Forward methods, so storing one variant clears the
			// others for that id.
			if(ownMethod != null)
			{
				if(shortMethodInit)
					SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, ownMethod));
				else SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, ownMethod));
			}
			if(unityMethod != null)
			{
				if(fromPropertyTick)
					SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, unityMethod));
				else if(shortMethodTick)
					SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, unityMethod));
				else SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, unityMethod));
			}
			if(getset != null)
			{
				if(fromPropertyReset)
					SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, getset));
				else if(shortMethodReset)
					SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, getset));
				else SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, getset));
			}
			// Clearing the flags keeps the next node from inheriting this node's delegate-type
			// choices. ownMethod, unityMethod and getset are all reassigned by the next lookups.
			shortMethodInit = false;			shortMethodTick = false;			shortMethodReset = false;
			fromPropertyTick = false; fromPropertyReset = false;
			// Same lookup sequence for SetDestination, bound to id 2.
			ownMethod = t.GetMethod("InitSetDestinationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
			{
				ownMethod = null;
			}
			unityMethod = t.GetMethod("TickSetDestinationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
			{
				unityMethod = null;
			}
			getset = t.GetMethod("ResetSetDestinationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(getset != null && getset.ReturnType != typeof(void))
			{
				getset = null;
			}
			if(ownMethod == null)
			{
				ownMethod = t.GetMethod("InitSetDestinationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
				{
					ownMethod = null;
				}
				shortMethodInit = ownMethod != null;
			}
			if(unityMethod == null)
			{
				unityMethod = t.GetMethod("TickSetDestinationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
				{
					unityMethod = null;
				}
				shortMethodTick = unityMethod != null;
			}
			if(getset == null)
			{
				getset = t.GetMethod("ResetSetDestinationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(getset != null && getset.ReturnType != typeof(void))
				{
					getset = null;
				}
				shortMethodReset = getset != null;
			}
			prop = t.GetProperty("SetDestinationAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[]{}, null);
			if(prop != null)
			{
				if(unityMethod == null)
				{
					unityMethod = prop.GetGetMethod();
					fromPropertyTick = true;
				}
				if(getset == null)
				{
					getset = prop.GetSetMethod();
					fromPropertyReset = true;
				}
			}
			if(ownMethod != null)
			{
				if(shortMethodInit)
					SetInitForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, ownMethod));
				else SetInitForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, ownMethod));
			}
			if(unityMethod != null)
			{
				if(fromPropertyTick)
					SetTickForward(2, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, unityMethod));
				else if(shortMethodTick)
					SetTickForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, unityMethod));
				else SetTickForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, unityMethod));
			}
			if(getset != null)
			{
				if(fromPropertyReset)
					SetResetForward(2, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, getset));
				else if(shortMethodReset)
					SetResetForward(2, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, getset));
				else SetResetForward(2, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, getset));
			}
			shortMethodInit = false;			shortMethodTick = false;			shortMethodReset = false;
			fromPropertyTick = false; fromPropertyReset = false;
			// Same lookup sequence for SpitGasoline, bound to id 3.
			ownMethod = t.GetMethod("InitSpitGasolineAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
			{
				ownMethod = null;
			}
			unityMethod = t.GetMethod("TickSpitGasolineAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
			{
				unityMethod = null;
			}
			getset = t.GetMethod("ResetSpitGasolineAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(getset != null && getset.ReturnType != typeof(void))
			{
				getset = null;
			}
			if(ownMethod == null)
			{
				ownMethod = t.GetMethod("InitSpitGasolineAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
				{
					ownMethod = null;
				}
				shortMethodInit = ownMethod != null;
			}
			if(unityMethod == null)
			{
				unityMethod = t.GetMethod("TickSpitGasolineAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
				{
					unityMethod = null;
				}
				shortMethodTick = unityMethod != null;
			}
			if(getset == null)
			{
				getset = t.GetMethod("ResetSpitGasolineAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(getset != null && getset.ReturnType != typeof(void))
				{
					getset = null;
				}
				shortMethodReset = getset != null;
			}
			prop = t.GetProperty("SpitGasolineAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[]{}, null);
			if(prop != null)
			{
				if(unityMethod == null)
				{
					unityMethod = prop.GetGetMethod();
					fromPropertyTick = true;
				}
				if(getset == null)
				{
					getset = prop.GetSetMethod();
					fromPropertyReset = true;
				}
			}
			if(ownMethod != null)
			{
				if(shortMethodInit)
					SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, ownMethod));
				else SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, ownMethod));
			}
			if(unityMethod != null)
			{
				if(fromPropertyTick)
					SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, unityMethod));
				else if(shortMethodTick)
					SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, unityMethod));
				else SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, unityMethod));
			}
			if(getset != null)
			{
				if(fromPropertyReset)
					SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, getset));
				else if(shortMethodReset)
					SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, getset));
				else SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, getset));
			}
			shortMethodInit = false;			shortMethodTick = false;			shortMethodReset = false;
			fromPropertyTick = false; fromPropertyReset = false;
			// Same lookup sequence for Wait, bound to id 4.
			ownMethod = t.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
			{
				ownMethod = null;
			}
			unityMethod = t.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
			{
				unityMethod = null;
			}
			getset = t.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(getset != null && getset.ReturnType != typeof(void))
			{
				getset = null;
			}
			if(ownMethod == null)
			{
				ownMethod = t.GetMethod("InitWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
				{
					ownMethod = null;
				}
				shortMethodInit = ownMethod != null;
			}
			if(unityMethod == null)
			{
				unityMethod = t.GetMethod("TickWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
				{
					unityMethod = null;
				}
				shortMethodTick = unityMethod != null;
			}
			if(getset == null)
			{
				getset = t.GetMethod("ResetWaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(getset != null && getset.ReturnType != typeof(void))
				{
					getset = null;
				}
				shortMethodReset = getset != null;
			}
			prop = t.GetProperty("WaitAction", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[]{}, null);
			if(prop != null)
			{
				if(unityMethod == null)
				{
					unityMethod = prop.GetGetMethod();
					fromPropertyTick = true;
				}
				if(getset == null)
				{
					getset = prop.GetSetMethod();
					fromPropertyReset = true;
				}
			}
			if(ownMethod != null)
			{
				if(shortMethodInit)
					SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, ownMethod));
				else SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, ownMethod));
			}
			if(unityMethod != null)
			{
				if(fromPropertyTick)
					SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, unityMethod));
				else if(shortMethodTick)
					SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, unityMethod));
				else SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, unityMethod));
			}
			if(getset != null)
			{
				if(fromPropertyReset)
					SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, getset));
				else if(shortMethodReset)
					SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, getset));
				else SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, getset));
			}
			shortMethodInit = false;			shortMethodTick = false;			shortMethodReset = false;
			fromPropertyTick = false; fromPropertyReset = false;
			// The decorator's members use a Decorator suffix instead of Action and bind to id 6,
			// the id both root branches tick.
			ownMethod = t.GetMethod("InitRepeatDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
			{
				ownMethod = null;
			}
			unityMethod = t.GetMethod("TickRepeatDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
			{
				unityMethod = null;
			}
			getset = t.GetMethod("ResetRepeatDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object)}, null);
			if(getset != null && getset.ReturnType != typeof(void))
			{
				getset = null;
			}
			if(ownMethod == null)
			{
				ownMethod = t.GetMethod("InitRepeatDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(ownMethod != null && ownMethod.ReturnType != typeof(BehaveResult))
				{
					ownMethod = null;
				}
				shortMethodInit = ownMethod != null;
			}
			if(unityMethod == null)
			{
				unityMethod = t.GetMethod("TickRepeatDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(unityMethod != null && unityMethod.ReturnType != typeof(BehaveResult))
				{
					unityMethod = null;
				}
				shortMethodTick = unityMethod != null;
			}
			if(getset == null)
			{
				getset = t.GetMethod("ResetRepeatDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, new Type[]{typeof(Tree)}, null);
				if(getset != null && getset.ReturnType != typeof(void))
				{
					getset = null;
				}
				shortMethodReset = getset != null;
			}
			prop = t.GetProperty("RepeatDecorator", BindingFlags.Public | BindingFlags.InvokeMethod | BindingFlags.Instance, null, typeof(BehaveResult), new Type[]{}, null);
			if(prop != null)
			{
				if(unityMethod == null)
				{
					unityMethod = prop.GetGetMethod();
					fromPropertyTick = true;
				}
				if(getset == null)
				{
					getset = prop.GetSetMethod();
					fromPropertyReset = true;
				}
			}
			if(ownMethod != null)
			{
				if(shortMethodInit)
					SetInitForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, ownMethod));
				else SetInitForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, ownMethod));
			}
			if(unityMethod != null)
			{
				if(fromPropertyTick)
					SetTickForward(6, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, unityMethod));
				else if(shortMethodTick)
					SetTickForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, unityMethod));
				else SetTickForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, unityMethod));
			}
			if(getset != null)
			{
				if(fromPropertyReset)
					SetResetForward(6, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, getset));
				else if(shortMethodReset)
					SetResetForward(6, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, getset));
				else SetResetForward(6, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, getset));
			}
		}
	}

	/// <summary>
	/// Unbinds every forward of all five nodes. Later TickAgent and ResetAgent calls then fall
	/// through to the agent's own Tick and Reset.
	/// </summary>
	public override void ResetForwards()
	{
		AIFCheckPlayer = null;
		AIFSCheckPlayer = null;
		ATFCheckPlayer = null;
		ATFSCheckPlayer = null;
		ATFPCheckPlayer = null;
		ARFCheckPlayer = null;
		ARFSCheckPlayer = null;
		ARFPCheckPlayer = null;
		AIFSetDestination = null;
		AIFSSetDestination = null;
		ATFSetDestination = null;
		ATFSSetDestination = null;
		ATFPSetDestination = null;
		ARFSetDestination = null;
		ARFSSetDestination = null;
		ARFPSetDestination = null;
		AIFSpitGasoline = null;
		AIFSSpitGasoline = null;
		ATFSpitGasoline = null;
		ATFSSpitGasoline = null;
		ATFPSpitGasoline = null;
		ARFSpitGasoline = null;
		ARFSSpitGasoline = null;
		ARFPSpitGasoline = null;
		AIFWait = null;
		AIFSWait = null;
		ATFWait = null;
		ATFSWait = null;
		ATFPWait = null;
		ARFWait = null;
		ARFSWait = null;
		ARFPWait = null;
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
	/// Root parallel node. Each call ticks every child not yet complete, Tick4 first and then
	/// Tick5, even if Tick4 failed in the same call. Any Failure fails the node; Success needs both
	/// children, possibly on different calls. Example: on call 1, Tick4 returns Success and Tick5
	/// Running, so comp0_0 becomes true and the node returns Running. On call 2 only Tick5 runs; it
	/// returns Success, so Reset0 runs and the node returns Success.
	/// </summary>
	BehaveResult Tick0(IAgent agent, Tree sender, object data)
	{
		// Marks this node as ticked so that Reset0 will act.
		rst0 = true;
		bool childResult = false;
		if(!comp0_0)
		{
			BehaveResult res4 = Tick4(agent, sender, data);
			if(res4 == BehaveResult.Success)
			{
				comp0_0 = true;
			}
			else if(res4 == BehaveResult.Failure)
			{
				childResult = true;
			}
		}
		if(!comp0_1)
		{
			BehaveResult res5 = Tick5(agent, sender, data);
			if(res5 == BehaveResult.Success)
			{
				comp0_1 = true;
			}
			else if(res5 == BehaveResult.Failure)
			{
				childResult = true;
			}
		}
		// Failure wins over completion: if one child succeeded and the other failed in this call,
		// the result is still Failure.
		if(childResult)
		{
			Reset0(agent, sender, data);
			return BehaveResult.Failure;
		}
		if(comp0_0 && comp0_1)
		{
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Clears the completion flags and resets both children. The guard ensures a second call before
	/// the next tick does nothing.
	/// </summary>
	void Reset0(IAgent agent, Tree sender, object data)
	{
		if(!rst0) return;
		comp0_0 = false;
		comp0_1 = false;
		Reset4(agent, sender, data);
		Reset5(agent, sender, data);
		rst0 = false;
	}

	/// <summary>
	/// Sequence of CheckPlayer (Tick2) then SetDestination (Tick3). A child's Success advances idx1
	/// but returns Running, so the next child runs on the following call. Example: on call 1, Tick2
	/// succeeds, idx1 becomes 1 and the node returns Running; on call 2, Tick3 succeeds, idx1
	/// becomes 2, Reset1 runs and the node returns Success. Any Failure resets and fails the
	/// sequence.
	/// </summary>
	BehaveResult Tick1(IAgent agent, Tree sender, object data)
	{
		rst1 = true;
		BehaveResult res;
		switch(idx1)
		{
		case 0:
			res = Tick2(agent, sender, data);
			break;
		case 1:
			res = Tick3(agent, sender, data);
			break;
		// An index past the last child counts as a finished sequence: the node resets and reports
		// Success.
		default:
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		switch(res)
		{
		case BehaveResult.Success:
			++idx1;
			if(idx1 < 2)
			{
				return BehaveResult.Running;
			}
			else
			{
				Reset1(agent, sender, data);
				return BehaveResult.Success;
			}
		case BehaveResult.Failure:
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		// Running from the child leaves idx1 unchanged, so the same child resumes on the next
		// call.
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Returns idx1 to the first child and resets both children. Their own guards skip any child
	/// not ticked since its last reset.
	/// </summary>
	void Reset1(IAgent agent, Tree sender, object data)
	{
		if(!rst1) return;
		idx1 = 0;
		Reset2(agent, sender, data);
		Reset3(agent, sender, data);
		rst1 = false;
	}

	/// <summary>
	/// Leaf for action id 1 (CheckPlayer). It ticks through sender.TickAgent rather than this
	/// tree's own, so the sender supplies the dispatch and records LastTickedAction. Because init2
	/// stays true until a Running result, the init forward runs once per run; on Success or Failure
	/// the leaf resets itself.
	/// </summary>
	BehaveResult Tick2(IAgent agent, Tree sender, object data)
	{
		rst2 = true;
		BehaveResult result = sender.TickAgent(agent, 1, init2, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 1;
		init2 = result == BehaveResult.Running ? false : true;
		if(result == BehaveResult.Success)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result == BehaveResult.Failure)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores the init flag, asks the sender to reset action 1, then clears rst2 so that another
	/// Reset2 before the next tick does nothing.
	/// </summary>
	void Reset2(IAgent agent, Tree sender, object data)
	{
		if(!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 1, sender, string.Empty, 0f, data);
		rst2 = false;
	}

	/// <summary>
	/// Same leaf pattern for action id 2 (SetDestination), using init3 and rst3.
	/// </summary>
	BehaveResult Tick3(IAgent agent, Tree sender, object data)
	{
		rst3 = true;
		BehaveResult result = sender.TickAgent(agent, 2, init3, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 2;
		init3 = result == BehaveResult.Running ? false : true;
		if(result == BehaveResult.Success)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result == BehaveResult.Failure)
		{
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	void Reset3(IAgent agent, Tree sender, object data)
	{
		if(!rst3) return;
		init3 = true;
		sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
		rst3 = false;
	}

	/// <summary>
	/// Repeat decorator (id 6) over the CheckPlayer/SetDestination sequence; the decorator is
	/// ticked first on each call. Success ticks the sequence and passes on its finished result, and
	/// Failure ends the branch with Success. Running still ticks the sequence but keeps the branch
	/// Running. A sequence that finishes has already reset itself, so the extra Reset1 finds rst1
	/// false, and the next call starts again from CheckPlayer.
	/// </summary>
	BehaveResult Tick4(IAgent agent, Tree sender, object data)
	{
		rst4 = true;
		BehaveResult result = sender.TickAgent(agent, 6, init4, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 6;
		switch(result)
		{
		case BehaveResult.Success:
			switch(Tick1(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset4(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset4(agent, sender, data);
				return BehaveResult.Failure;
			default:
				// init4 goes false only while the branch is Running, so the decorator's init
				// forward runs on the first call after each reset.
				init4 = false;
				return BehaveResult.Running;
			}
		// Decorator Failure becomes Success for this branch, which is how the parallel root can
		// complete.
		case BehaveResult.Failure:
			Reset4(agent, sender, data);
			return BehaveResult.Success;
		default:
			switch(Tick1(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset1(agent, sender, data);
				break;
			}
			init4 = false;
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets the decorator through the sender with id 6, then resets the sequence beneath it.
	/// </summary>
	void Reset4(IAgent agent, Tree sender, object data)
	{
		if(!rst4) return;
		init4 = true;
		sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
		Reset1(agent, sender, data);
		rst4 = false;
	}

	/// <summary>
	/// Same decorator logic over the SpitGasoline/Wait sequence (Tick7). It shares decorator id 6
	/// and its forwards with Tick4 but keeps its own init5 and rst5.
	/// </summary>
	BehaveResult Tick5(IAgent agent, Tree sender, object data)
	{
		rst5 = true;
		BehaveResult result = sender.TickAgent(agent, 6, init5, sender, string.Empty, 0f, data);
		sender.LastTickedDecorator = 6;
		switch(result)
		{
		case BehaveResult.Success:
			switch(Tick7(agent, sender, data))
			{
			case BehaveResult.Success:
				Reset5(agent, sender, data);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				Reset5(agent, sender, data);
				return BehaveResult.Failure;
			default:
				init5 = false;
				return BehaveResult.Running;
			}
		case BehaveResult.Failure:
			Reset5(agent, sender, data);
			return BehaveResult.Success;
		default:
			switch(Tick7(agent, sender, data))
			{
			case BehaveResult.Success:
			case BehaveResult.Failure:
				Reset7(agent, sender, data);
				break;
			}
			init5 = false;
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Resets decorator id 6 again. Because Tick4 and Tick5 share that id, resetting either branch
	/// calls the same reset forward.
	/// </summary>
	void Reset5(IAgent agent, Tree sender, object data)
	{
		if(!rst5) return;
		init5 = true;
		sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
		Reset7(agent, sender, data);
		rst5 = false;
	}

	/// <summary>
	/// Leaf for action id 3 (SpitGasoline), with the same init and reset handling as Tick2.
	/// </summary>
	BehaveResult Tick6(IAgent agent, Tree sender, object data)
	{
		rst6 = true;
		BehaveResult result = sender.TickAgent(agent, 3, init6, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 3;
		init6 = result == BehaveResult.Running ? false : true;
		if(result == BehaveResult.Success)
		{
			Reset6(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result == BehaveResult.Failure)
		{
			Reset6(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	void Reset6(IAgent agent, Tree sender, object data)
	{
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
		rst6 = false;
	}

	/// <summary>
	/// Sequence of SpitGasoline (Tick6) then Wait (Tick8), advancing one child per call exactly as
	/// Tick1 does; idx7 holds the position.
	/// </summary>
	BehaveResult Tick7(IAgent agent, Tree sender, object data)
	{
		rst7 = true;
		BehaveResult res;
		switch(idx7)
		{
		case 0:
			res = Tick6(agent, sender, data);
			break;
		case 1:
			res = Tick8(agent, sender, data);
			break;
		default:
			Reset7(agent, sender, data);
			return BehaveResult.Success;
		}
		switch(res)
		{
		case BehaveResult.Success:
			++idx7;
			if(idx7 < 2)
			{
				return BehaveResult.Running;
			}
			else
			{
				Reset7(agent, sender, data);
				return BehaveResult.Success;
			}
		case BehaveResult.Failure:
			Reset7(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}

	/// <summary>
	/// Returns idx7 to the first child and resets Tick6 and Tick8, each skipped by its own guard if
	/// it was not ticked since its last reset.
	/// </summary>
	void Reset7(IAgent agent, Tree sender, object data)
	{
		if(!rst7) return;
		idx7 = 0;
		Reset6(agent, sender, data);
		Reset8(agent, sender, data);
		rst7 = false;
	}

	/// <summary>
	/// Leaf for action id 4 (Wait). Its Success completes the second branch's sequence.
	/// </summary>
	BehaveResult Tick8(IAgent agent, Tree sender, object data)
	{
		rst8 = true;
		BehaveResult result = sender.TickAgent(agent, 4, init8, sender, string.Empty, 0f, data);
		sender.LastTickedAction = 4;
		init8 = result == BehaveResult.Running ? false : true;
		if(result == BehaveResult.Success)
		{
			Reset8(agent, sender, data);
			return BehaveResult.Success;
		}
		else if(result == BehaveResult.Failure)
		{
			Reset8(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Last reset in the Tick7 chain, guarded by rst8 like every other leaf.
	/// </summary>
	void Reset8(IAgent agent, Tree sender, object data)
	{
		if(!rst8) return;
		init8 = true;
		sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
		rst8 = false;
	}
}
