/*
 * Runs a behaviour-tree sequence of three actions with ids 14, 15 and 7, in that order. It
 * succeeds only when all three succeed and fails as soon as one fails. Each outer Tick goes
 * through Tick3, which picks the current step and calls a leaf branch. The leaf calls TickAgent on
 * the sender tree, which hands the id to a bound delegate (a forward) or falls back to agent.Tick.
 * Forwards are stored per id in full, single-Tree or property form, and are bound by the
 * Set*Forward methods or by ReflectForwards scanning the agent. Per-step init and reset flags
 * carry state between ticks, so each action gets an init tick when it starts and a single reset
 * call when it ends or is interrupted.
 */
using System;
using Behave.Runtime;

public class BTBTCucarachoC0T4 : Behave.Runtime.Tree
{	
	/// <summary>
	/// Time read from Behave.Runtime.Resources at the start of each outer Tick.
	/// </summary>
	private float lastTickTime;
	/// <summary>
	/// Holds whichever id was set most recently through the LastTickedAction or LastTickedDecorator
	/// setters.
	/// </summary>
	private int lastTicked;
	private int activeComponent = -1;
	/// <summary>
	/// Id being dispatched by TickAgent or ResetAgent while a forward runs. Every return path of
	/// those methods puts it back to -1, so it reads -1 between calls.
	/// </summary>
	private int activeID = -1;
	private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
	private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
	private BLBTCucaracho.ContextType activeContext = BLBTCucaracho.ContextType.Unknown;
	/// <summary>
	/// Init flag of the most recent TickAgent call, exposed through TickInit.
	/// </summary>
	private bool m_Init = false;
	/// <summary>
	/// Init flags for steps 0, 1 and 2 (ids 14, 15 and 7). True means the next tick of that action
	/// is its first, so TickAgent runs the init forward before the tick forward.
	/// </summary>
	private bool init0 = true;
	private bool init1 = true;
	private bool init2 = true;
	/// <summary>
	/// Eight delegate slots per id: AIF/AIFS hold the init forward in full or short form,
	/// ATF/ATFS/ATFP the tick forward in full, short or property form, and ARF/ARFS/ARFP the reset
	/// forward in the same three forms. The setters clear the other forms whenever a non-null
	/// delegate is stored, so at most one form of each kind is set per id.
	/// </summary>
	private TickForward AIFApproach;
	private TickForwardShort AIFSApproach;
	private TickForward ATFApproach;
	private TickForwardShort ATFSApproach;
	private TickForwardProperty ATFPApproach;
	private ResetForward ARFApproach;
	private ResetForwardShort ARFSApproach;
	private ResetForwardProperty ARFPApproach;
	private TickForward AIFIsSound;
	private TickForwardShort AIFSIsSound;
	private TickForward ATFIsSound;
	private TickForwardShort ATFSIsSound;
	private TickForwardProperty ATFPIsSound;
	private ResetForward ARFIsSound;
	private ResetForwardShort ARFSIsSound;
	private ResetForwardProperty ARFPIsSound;
	private TickForward AIFDecidirSonido;
	private TickForwardShort AIFSDecidirSonido;
	private TickForward ATFDecidirSonido;
	private TickForwardShort ATFSDecidirSonido;
	private TickForwardProperty ATFPDecidirSonido;
	private ResetForward ARFDecidirSonido;
	private ResetForwardShort ARFSDecidirSonido;
	private ResetForwardProperty ARFPDecidirSonido;
	

	#region Constructors
	/// <summary>
	/// Initializes the runtime core, then the base tree with the agent. With reflectAgent true, the
	/// agent's own public members named after the actions are bound as forwards through
	/// ReflectForwards.
	/// </summary>
	internal BTBTCucarachoC0T4(Behave.Runtime.IAgent agent, bool reflectAgent)
	{
		Behave.Runtime.Core.Init();
		base.Init(agent);
		
		if (reflectAgent)
		{
			ReflectForwards(agent);
		}
	}
	
	/// <summary>
	/// Same as the two-argument constructor with reflection turned on.
	/// </summary>
	internal BTBTCucarachoC0T4(Behave.Runtime.IAgent agent) : this(agent, true) { }
			
	/// <summary>
	/// Only the runtime core is initialized here: base.Init is not called and no forwards are
	/// bound, so any forwards come from the Set*Forward methods.
	/// </summary>
	internal BTBTCucarachoC0T4()
	{
		Behave.Runtime.Core.Init();
	}
	#endregion Constructors
	
	#region Properties
	/// <summary>
	/// Context copied from the sender at the start of the last Tick; Unknown after Reset.
	/// </summary>
	public override int ActiveContext { get { return (int)this.activeContext; } }
	public override float Frequency { get { return 0; } }
	public override int ActiveID { get { return this.activeID; } }
	public override int LastTicked { get { return this.lastTicked; } }
	/// <summary>
	/// Both setters also overwrite lastTicked, so LastTicked reports whichever of action or
	/// decorator was written last. Tick0 to Tick2 write the action on the sender after each leaf
	/// tick.
	/// </summary>
	public override int LastTickedAction { get { return (int)this.lastTickedAction; } set { this.lastTickedAction = (BLBTCucaracho.ActionType)value; this.lastTicked = (int)this.lastTickedAction; } }
	public override int LastTickedDecorator { get { return (int)this.lastTickedDecorator; } set { this.lastTickedDecorator = (BLBTCucaracho.DecoratorType)value; this.lastTicked = (int)this.lastTickedDecorator; } }
	public override float LastTickTime { get { return this.lastTickTime; } }
	public override string Name { get { return "BTCuca.MirarSonido"; } }
	public override string ToString() { return Name; }
	public override int ActiveComponent { get { return activeComponent; } }
	public override bool TickInit { get { return m_Init; } }
	public override int DataSize { get { return 64; } }
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
	#endregion
	
	#region Functions
	/// <summary>
	/// Records the sender's context and the current time, then runs the sequence. The last-ticked
	/// state is reset only when the sequence finished with Success or Failure and this tree is its
	/// own sender. The object casts force a reference comparison, so a tree ticked by a different
	/// sender skips this reset.
	/// </summary>
	public override BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		this.activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
		this.lastTickTime = Behave.Runtime.Resources.Time;

		BehaveResult result = this.Tick3(agent, sender, data);
		if (result != BehaveResult.Running && (object)sender == (object)this)
		{
			this.Reset(agent, sender, data);
		}
		return result;
	}
	
	/// <summary>
	/// Clears the last action, decorator and context to Unknown, then resets the sequence. Reset3
	/// does nothing unless the sequence was ticked since its last reset, so two Reset calls in a
	/// row make at most one round of ResetAgent calls.
	/// </summary>
	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		this.lastTickedAction = BLBTCucaracho.ActionType.Unknown;
		this.lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
		this.activeContext = BLBTCucaracho.ContextType.Unknown;
		this.Reset3(agent, sender, data);
	}
	
	/// <summary>
	/// Sends a tick for id 14, 15 or 7 to that id's forwards. Any other id, or a known id with no
	/// tick forward, falls through to agent.Tick(sender, init). On an init tick the init forward
	/// runs first, full form before short. A Failure from it returns Failure at once without
	/// ticking, while any other init result is discarded and the tick proceeds. Tick forwards are
	/// tried full, then short, then property.
	/// </summary>
	public override BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
	{		
		activeID = id;
		m_Init = init;
		BehaveResult result;
		switch (id)
		{
		case 14:
			// register the init tick depending on the available conditional forwards
			if (init)
			{				
				if (AIFIsSound != null)
				{
					if (AIFIsSound(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (AIFSIsSound != null)
				{
					if (AIFSIsSound(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			
			// register the tick depending on the available forwards
			if (ATFIsSound != null)
			{
				result = ATFIsSound(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if (ATFSIsSound != null)
			{
				result = ATFSIsSound(sender);
				activeID = -1;
				return result;
			}
			else if (ATFPIsSound != null)
			{
				result = ATFPIsSound();
				activeID = -1;
				return result;
			}
			// With no tick forward bound, the agent's general Tick handles this id with the same
			// init flag, even when an init forward already ran above.
			goto default;
		case 15:
			// register the init tick depending on the available conditional forwards
			if (init)
			{				
				if (AIFDecidirSonido != null)
				{
					if (AIFDecidirSonido(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (AIFSDecidirSonido != null)
				{
					if (AIFSDecidirSonido(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			
			// register the tick depending on the available forwards
			if (ATFDecidirSonido != null)
			{
				result = ATFDecidirSonido(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if (ATFSDecidirSonido != null)
			{
				result = ATFSDecidirSonido(sender);
				activeID = -1;
				return result;
			}
			else if (ATFPDecidirSonido != null)
			{
				result = ATFPDecidirSonido();
				activeID = -1;
				return result;
			}
			goto default;
		case 7:
			// register the init tick depending on the available conditional forwards
			if (init)
			{				
				if (AIFApproach != null)
				{
					if (AIFApproach(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
				else if (AIFSApproach != null)
				{
					if (AIFSApproach(sender) == BehaveResult.Failure)
					{
						activeID = -1;
						return BehaveResult.Failure;
					}
				}
			}
			
			// register the tick depending on the available forwards
			if (ATFApproach != null)
			{
				result = ATFApproach(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return result;
			}
			else if (ATFSApproach != null)
			{
				result = ATFSApproach(sender);
				activeID = -1;
				return result;
			}
			else if (ATFPApproach != null)
			{
				result = ATFPApproach();
				activeID = -1;
				return result;
			}
			goto default;
		default:
			result = agent.Tick(sender, init);
			activeID = -1;
			return result;
		}
	}
	
	/// <summary>
	/// Same dispatch for resets: full, then short, then property form, with agent.Reset(sender) as
	/// the fallback for unknown ids or when no reset forward is bound. A property reset forward is
	/// the property's setter, and every case here passes it BehaveResult.Success.
	/// </summary>
	public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
	{
		activeID = id;
		switch (id)
		{
		case 14:
			// register the reset depending on the available forwards
			if (ARFIsSound != null)
			{
				ARFIsSound(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if (ARFSIsSound != null)
			{
				ARFSIsSound(sender);
				activeID = -1;
				return;
			}
			else if (ARFPIsSound != null)
			{
				ARFPIsSound(BehaveResult.Success);
				activeID = -1;
				return;
			}
			goto default;
		case 15:
			// register the reset depending on the available forwards
			if (ARFDecidirSonido != null)
			{
				ARFDecidirSonido(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if (ARFSDecidirSonido != null)
			{
				ARFSDecidirSonido(sender);
				activeID = -1;
				return;
			}
			else if (ARFPDecidirSonido != null)
			{
				ARFPDecidirSonido(BehaveResult.Success);
				activeID = -1;
				return;
			}
			goto default;
		case 7:
			// register the reset depending on the available forwards
			if (ARFApproach != null)
			{
				ARFApproach(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			}
			else if (ARFSApproach != null)
			{
				ARFSApproach(sender);
				activeID = -1;
				return;
			}
			else if (ARFPApproach != null)
			{
				ARFPApproach(BehaveResult.Success);
				activeID = -1;
				return;
			}
			goto default;
		default:
			agent.Reset(sender);
			activeID = -1;
			return;
		}
	}
	#endregion

	
	#region Forwards
	

	/// <summary>
	/// Binds the full-signature init forward for id 14, 15 or 7. A non-null value clears the short
	/// init slot of that id, while null clears only this slot. Init has no property form, so only
	/// two slots are involved. An unknown id is logged with its IsAction/IsDecorator result and
	/// nothing is stored.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
		case 14:
			AIFIsSound = init;
			if (init != null)
			{
				AIFSIsSound = null;
			}
			break;
		case 15:
			AIFDecidirSonido = init;
			if (init != null)
			{
				AIFSDecidirSonido = null;
			}
			break;
		case 7:
			AIFApproach = init;
			if (init != null)
			{
				AIFSApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// A non-null full tick forward clears the short and property tick slots of the same id, but
	/// null leaves them as they were. For example, after SetTickForward(7, someShortDelegate),
	/// passing a null TickForward for id 7 keeps the short delegate active.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
		case 14:
			ATFIsSound = tick;
			if (tick != null)
			{
				ATFSIsSound = null;
			}
			if (tick != null)
			{
				ATFPIsSound = null;
			}
			break;
		case 15:
			ATFDecidirSonido = tick;
			if (tick != null)
			{
				ATFSDecidirSonido = null;
			}
			if (tick != null)
			{
				ATFPDecidirSonido = null;
			}
			break;
		case 7:
			ATFApproach = tick;
			if (tick != null)
			{
				ATFSApproach = null;
			}
			if (tick != null)
			{
				ATFPApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Same rule for reset forwards: a non-null full form clears the short and property reset slots
	/// of that id, and null clears only the full slot.
	/// </summary>
	public override void SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
		case 14:
			ARFIsSound = reset;
			if (reset != null)
			{
				ARFSIsSound = null;
			}
			if (reset != null)
			{
				ARFPIsSound = null;
			}
			break;
		case 15:
			ARFDecidirSonido = reset;
			if (reset != null)
			{
				ARFSDecidirSonido = null;
			}
			if (reset != null)
			{
				ARFPDecidirSonido = null;
			}
			break;
		case 7:
			ARFApproach = reset;
			if (reset != null)
			{
				ARFSApproach = null;
			}
			if (reset != null)
			{
				ARFPApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Short-form counterpart of the full init setter: a non-null value clears the full init slot
	/// of that id.
	/// </summary>
	public override void SetInitForward(int id, TickForwardShort init)
	{
		switch (id)
		{
		case 14:
			AIFSIsSound = init;
			if (init != null)
			{
				AIFIsSound = null;
			}
			break;
		case 15:
			AIFSDecidirSonido = init;
			if (init != null)
			{
				AIFDecidirSonido = null;
			}
			break;
		case 7:
			AIFSApproach = init;
			if (init != null)
			{
				AIFApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Short-form tick setter: a non-null value clears the full and property tick slots of that id.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick)
	{
		switch (id)
		{
		case 14:
			ATFSIsSound = tick;
			if (tick != null)
			{
				ATFIsSound = null;
			}
			if (tick != null)
			{
				ATFPIsSound = null;
			}
			break;
		case 15:
			ATFSDecidirSonido = tick;
			if (tick != null)
			{
				ATFDecidirSonido = null;
			}
			if (tick != null)
			{
				ATFPDecidirSonido = null;
			}
			break;
		case 7:
			ATFSApproach = tick;
			if (tick != null)
			{
				ATFApproach = null;
			}
			if (tick != null)
			{
				ATFPApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Short-form reset setter: a non-null value clears the full and property reset slots of that
	/// id.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset)
	{
		switch (id)
		{
		case 14:
			ARFSIsSound = reset;
			if (reset != null)
			{
				ARFIsSound = null;
			}
			if (reset != null)
			{
				ARFPIsSound = null;
			}
			break;
		case 15:
			ARFSDecidirSonido = reset;
			if (reset != null)
			{
				ARFDecidirSonido = null;
			}
			if (reset != null)
			{
				ARFPDecidirSonido = null;
			}
			break;
		case 7:
			ARFSApproach = reset;
			if (reset != null)
			{
				ARFApproach = null;
			}
			if (reset != null)
			{
				ARFPApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Property tick setter: a non-null getter delegate clears the full and short tick slots,
	/// making it the only tick forward TickAgent can find for that id.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick)
	{
		switch (id)
		{
		case 14:
			ATFPIsSound = tick;
			if (tick != null)
			{
				ATFIsSound = null;
			}
			if (tick != null)
			{
				ATFSIsSound = null;
			}
			break;
		case 15:
			ATFPDecidirSonido = tick;
			if (tick != null)
			{
				ATFDecidirSonido = null;
			}
			if (tick != null)
			{
				ATFSDecidirSonido = null;
			}
			break;
		case 7:
			ATFPApproach = tick;
			if (tick != null)
			{
				ATFApproach = null;
			}
			if (tick != null)
			{
				ATFSApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	/// <summary>
	/// Property reset setter: a non-null setter delegate clears the full and short reset slots, so
	/// ResetAgent reaches it and passes Success.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset)
	{
		switch (id)
		{
		case 14:
			ARFPIsSound = reset;
			if (reset != null)
			{
				ARFIsSound = null;
			}
			if (reset != null)
			{
				ARFSIsSound = null;
			}
			break;
		case 15:
			ARFPDecidirSonido = reset;
			if (reset != null)
			{
				ARFDecidirSonido = null;
			}
			if (reset != null)
			{
				ARFSDecidirSonido = null;
			}
			break;
		case 7:
			ARFPApproach = reset;
			if (reset != null)
			{
				ARFApproach = null;
			}
			if (reset != null)
			{
				ARFSApproach = null;
			}
			break;
		default:
			// unknown ID
			Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	
	
	/// <summary>
	/// Binds forwards for ids 7, 14 and 15 from public instance members of the target's runtime
	/// type: Init&lt;Name&gt;Action, Tick&lt;Name&gt;Action, Reset&lt;Name&gt;Action and a property
	/// &lt;Name&gt;Action. The full (Tree, string, float, IAgent, object) signature is preferred,
	/// and the single-Tree form is tried only when the full one is missing. The property supplies
	/// the tick (getter) or reset (setter) only when neither method form exists. Ids with nothing
	/// found keep any forwards already bound, since a setter is called only for a member that was
	/// found. A null target changes nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null)
			return;
			
		Type type = target.GetType();
		System.Reflection.MethodInfo initForward, tickForward, resetForward;
		System.Reflection.PropertyInfo propertyInfo;
		bool initShort = false;
		bool tickShort = false;
		bool resetShort = false;
		bool propertyTick = false;
		bool propertyReset = false;
		
		// find the forwards for id 7 - ApproachAction
		initForward = type.GetMethod(
				"InitApproachAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		// A method with matching parameters but a return type other than BehaveResult is
		// discarded. For example, a void InitApproachAction with the full parameters is ignored
		// and the single-Tree form is looked up instead.
		if (initForward == null || initForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
			initForward = null;
		
		tickForward = type.GetMethod(
				"TickApproachAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		if (tickForward == null || tickForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
			tickForward = null;
		
		resetForward = type.GetMethod(
				"ResetApproachAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		// Reset forwards must return void; any other return type drops the match.
		if (resetForward == null || resetForward.ReturnType != typeof(void))		
			resetForward = null;
		
		if (initForward == null)
		{
			initForward = type.GetMethod(
				"InitApproachAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (initForward == null || initForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
				initForward = null;
			// initShort decides later which delegate type to create. It is true only when the full
			// form was absent and the single-Tree form was found.
			initShort = (initForward != null);
		}
		
		if (tickForward == null)
		{
			tickForward = type.GetMethod(
				"TickApproachAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (tickForward == null || tickForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
				tickForward = null;
			tickShort = (tickForward != null);
		}
		
		if (resetForward == null)
		{
			resetForward = type.GetMethod(
				"ResetApproachAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (resetForward == null || resetForward.ReturnType != typeof(void))		
				resetForward = null;
			resetShort = (resetForward != null);
		}
		
		// Matches only a public, non-indexed property whose type is BehaveResult.
		propertyInfo = type.GetProperty(
			"ApproachAction",
			System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
			null,
			typeof(Behave.Runtime.BehaveResult),
			new Type[] { },
			null);
		if (propertyInfo != null)
		{
			if (tickForward == null)
			{
				// GetGetMethod returns only a public getter. Without one this yields null, so no
				// tick forward is bound even though propertyTick is set.
				tickForward = propertyInfo.GetGetMethod();
				propertyTick = true;
			}
			if (resetForward == null)
			{
				// Likewise a property without a public setter leaves the reset forward unbound.
				resetForward = propertyInfo.GetSetMethod();
				propertyReset = true;
			}
		}
		
		if (initForward != null)
		{
			// The delegate type must match the shape found, because CreateDelegate binds the
			// method to target as an instance method of that exact signature.
			if (initShort)
				SetInitForward(7, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initForward));
			else
				SetInitForward(7, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initForward));
		}
		
		if (tickForward != null)
		{
			// propertyTick is true only when neither tick method was found, so the property never
			// overrides a method.
			if (propertyTick)
				SetTickForward(7, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickForward));
			else if (tickShort)
				SetTickForward(7, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickForward));
			else
				SetTickForward(7, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickForward));
		}
		
		if (resetForward != null)
		{		
			if (propertyReset)
				SetResetForward(7, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetForward));
			else if (resetShort)
				SetResetForward(7, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetForward));
			else
				SetResetForward(7, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetForward));
		}
		
		// These flags must be cleared per id. The short flags are set only inside the fallback
		// blocks, so a short InitApproachAction found for id 7 would otherwise make a full
		// InitIsSoundAction be wrapped as TickForwardShort.
		initShort = false;
		tickShort = false;
		resetShort = false;
		propertyTick = false;
		propertyReset = false;
		// find the forwards for id 14 - IsSoundAction
		initForward = type.GetMethod(
				"InitIsSoundAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		if (initForward == null || initForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
			initForward = null;
		
		tickForward = type.GetMethod(
				"TickIsSoundAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		if (tickForward == null || tickForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
			tickForward = null;
		
		resetForward = type.GetMethod(
				"ResetIsSoundAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		if (resetForward == null || resetForward.ReturnType != typeof(void))		
			resetForward = null;
		
		if (initForward == null)
		{
			initForward = type.GetMethod(
				"InitIsSoundAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (initForward == null || initForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
				initForward = null;
			initShort = (initForward != null);
		}
		
		if (tickForward == null)
		{
			tickForward = type.GetMethod(
				"TickIsSoundAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (tickForward == null || tickForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
				tickForward = null;
			tickShort = (tickForward != null);
		}
		
		if (resetForward == null)
		{
			resetForward = type.GetMethod(
				"ResetIsSoundAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (resetForward == null || resetForward.ReturnType != typeof(void))		
				resetForward = null;
			resetShort = (resetForward != null);
		}
		
		propertyInfo = type.GetProperty(
			"IsSoundAction",
			System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
			null,
			typeof(Behave.Runtime.BehaveResult),
			new Type[] { },
			null);
		if (propertyInfo != null)
		{
			if (tickForward == null)
			{
				tickForward = propertyInfo.GetGetMethod();
				propertyTick = true;
			}
			if (resetForward == null)
			{
				resetForward = propertyInfo.GetSetMethod();
				propertyReset = true;
			}
		}
		
		if (initForward != null)
		{
			if (initShort)
				SetInitForward(14, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initForward));
			else
				SetInitForward(14, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initForward));
		}
		
		if (tickForward != null)
		{
			if (propertyTick)
				SetTickForward(14, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickForward));
			else if (tickShort)
				SetTickForward(14, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickForward));
			else
				SetTickForward(14, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickForward));
		}
		
		if (resetForward != null)
		{		
			if (propertyReset)
				SetResetForward(14, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetForward));
			else if (resetShort)
				SetResetForward(14, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetForward));
			else
				SetResetForward(14, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetForward));
		}
		
		// Cleared again so id 15's delegate types depend only on what was found for id 15.
		initShort = false;
		tickShort = false;
		resetShort = false;
		propertyTick = false;
		propertyReset = false;
		// find the forwards for id 15 - DecidirSonidoAction
		initForward = type.GetMethod(
				"InitDecidirSonidoAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		if (initForward == null || initForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
			initForward = null;
		
		tickForward = type.GetMethod(
				"TickDecidirSonidoAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		if (tickForward == null || tickForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
			tickForward = null;
		
		resetForward = type.GetMethod(
				"ResetDecidirSonidoAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(object) },
				null);
		if (resetForward == null || resetForward.ReturnType != typeof(void))		
			resetForward = null;
		
		if (initForward == null)
		{
			initForward = type.GetMethod(
				"InitDecidirSonidoAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (initForward == null || initForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
				initForward = null;
			initShort = (initForward != null);
		}
		
		if (tickForward == null)
		{
			tickForward = type.GetMethod(
				"TickDecidirSonidoAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (tickForward == null || tickForward.ReturnType != typeof(Behave.Runtime.BehaveResult))	
				tickForward = null;
			tickShort = (tickForward != null);
		}
		
		if (resetForward == null)
		{
			resetForward = type.GetMethod(
				"ResetDecidirSonidoAction",
				System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
				null,
				new Type[] { typeof(Behave.Runtime.Tree) },
				null);
			if (resetForward == null || resetForward.ReturnType != typeof(void))		
				resetForward = null;
			resetShort = (resetForward != null);
		}
		
		propertyInfo = type.GetProperty(
			"DecidirSonidoAction",
			System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.InvokeMethod,
			null,
			typeof(Behave.Runtime.BehaveResult),
			new Type[] { },
			null);
		if (propertyInfo != null)
		{
			if (tickForward == null)
			{
				tickForward = propertyInfo.GetGetMethod();
				propertyTick = true;
			}
			if (resetForward == null)
			{
				resetForward = propertyInfo.GetSetMethod();
				propertyReset = true;
			}
		}
		
		if (initForward != null)
		{
			if (initShort)
				SetInitForward(15, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, initForward));
			else
				SetInitForward(15, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, initForward));
		}
		
		if (tickForward != null)
		{
			if (propertyTick)
				SetTickForward(15, (Behave.Runtime.TickForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, tickForward));
			else if (tickShort)
				SetTickForward(15, (Behave.Runtime.TickForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, tickForward));
			else
				SetTickForward(15, (Behave.Runtime.TickForward)Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, tickForward));
		}
		
		if (resetForward != null)
		{		
			if (propertyReset)
				SetResetForward(15, (Behave.Runtime.ResetForwardProperty)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, resetForward));
			else if (resetShort)
				SetResetForward(15, (Behave.Runtime.ResetForwardShort)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, resetForward));
			else
				SetResetForward(15, (Behave.Runtime.ResetForward)Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, resetForward));
		}
	}
	
	/// <summary>
	/// Clears all 24 slots (eight per id). Afterwards every tick and reset falls through to
	/// agent.Tick and agent.Reset until forwards are set again.
	/// </summary>
	public override void ResetForwards()
	{
		AIFApproach = null;
		AIFSApproach = null;
		ATFApproach = null;
		ATFSApproach = null;
		ATFPApproach = null;
		ARFApproach = null;
		ARFSApproach = null;
		ARFPApproach = null;
		AIFIsSound = null;
		AIFSIsSound = null;
		ATFIsSound = null;
		ATFSIsSound = null;
		ATFPIsSound = null;
		ARFIsSound = null;
		ARFSIsSound = null;
		ARFPIsSound = null;
		AIFDecidirSonido = null;
		AIFSDecidirSonido = null;
		ATFDecidirSonido = null;
		ATFSDecidirSonido = null;
		ATFPDecidirSonido = null;
		ARFDecidirSonido = null;
		ARFSDecidirSonido = null;
		ARFPDecidirSonido = null;
	}
	#endregion

	#region Branches
	
	/// <summary>
	/// True from the first tick of step 0 until its reset runs. Reset0 does nothing while it is
	/// false, so action 14's reset forward is not called twice for one run.
	/// </summary>
	private bool rst0;
	/// <summary>
	/// Ticks action 14 through sender.TickAgent, so the sender tree's forwards are used, and
	/// records 14 as the sender's last ticked action. On Success or Failure it resets the action at
	/// once and passes the result up; Running is passed up unchanged.
	/// </summary>
	private BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		rst0 = true;
		// This node sends an empty string and 0 as the string and float parameters.
		BehaveResult result = sender.TickAgent(agent, 14, init0, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 14;
		// False while the action reports Running, true again once it finishes. Example: Running,
		// Running, Success gives init true, false, false, then true for the next start.
		init0 = !(result == BehaveResult.Running);
		if (result == BehaveResult.Success)
		{
			Reset0(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure)
		{
			Reset0(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Sets the init flag back and calls the sender's ResetAgent for id 14. It does this only if
	/// the step was ticked since its last reset.
	/// </summary>
	private void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if (!rst0) return;
		init0 = true;
		sender.ResetAgent(agent, 14, sender, String.Empty, 0f, data);
		rst0 = false;
	}
	
	/// <summary>
	/// Reset guard for step 1; same rule as rst0, for action 15.
	/// </summary>
	private bool rst1;
	/// <summary>
	/// Step 1 of the sequence: the same leaf logic as Tick0, applied to action 15 with init1 and
	/// rst1.
	/// </summary>
	private BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		rst1 = true;
		BehaveResult result = sender.TickAgent(agent, 15, init1, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 15;
		init1 = !(result == BehaveResult.Running);
		if (result == BehaveResult.Success)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure)
		{
			Reset1(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	private void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if (!rst1) return;
		init1 = true;
		sender.ResetAgent(agent, 15, sender, String.Empty, 0f, data);
		rst1 = false;
	}
	
	/// <summary>
	/// Reset guard for step 2; same rule as rst0, for action 7.
	/// </summary>
	private bool rst2;
	/// <summary>
	/// Step 2 of the sequence: the same leaf logic as Tick0, applied to action 7 with init2 and
	/// rst2.
	/// </summary>
	private BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		rst2 = true;
		BehaveResult result = sender.TickAgent(agent, 7, init2, sender, String.Empty, 0f, data);
		sender.LastTickedAction = 7;
		init2 = !(result == BehaveResult.Running);
		if (result == BehaveResult.Success)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Success;
		}
		if (result == BehaveResult.Failure)
		{
			Reset2(agent, sender, data);
			return BehaveResult.Failure;
		}
		return BehaveResult.Running;
	}
	
	private void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if (!rst2) return;
		init2 = true;
		sender.ResetAgent(agent, 7, sender, String.Empty, 0f, data);
		rst2 = false;
	}
	
	private bool rst3;
	/// <summary>
	/// Index of the current step, 0 to 2. It advances on Success and goes back to 0 in Reset3.
	/// </summary>
	private int idx3 = 0;
	/// <summary>
	/// Sequence node that ticks one step per call. Trace with every action succeeding at once: call
	/// 1 runs action 14 and returns Running with idx3 = 1. Call 2 runs action 15 and returns
	/// Running with idx3 = 2. Call 3 runs action 7, idx3 reaches 3, everything is reset and Success
	/// is returned. So a clean run takes three outer ticks.
	/// </summary>
	private BehaveResult Tick3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		rst3 = true;
		BehaveResult result;
		switch (idx3)
		{
		case 0:
			result = Tick0(agent, sender, data);
			break;
		case 1:
			result = Tick1(agent, sender, data);
			break;
		case 2:
			result = Tick2(agent, sender, data);
			break;
		// Reset3 puts idx3 back to 0 whenever it reaches 3, so this case handles only an index
		// outside 0 to 2, reporting Success after a reset.
		default:
			Reset3(agent, sender, data);
			return BehaveResult.Success;
		}

		switch (result)
		{
		case BehaveResult.Success:
			// A step's Success returns Running rather than ticking the next step now, so the next
			// action starts on the following call.
			idx3++;
			if (idx3 >= 3)
			{
				Reset3(agent, sender, data);
				return BehaveResult.Success;
			}
			return BehaveResult.Running;
		case BehaveResult.Failure:
			// A failing step ends the whole sequence: all steps are reset and the next tick starts
			// again from step 0.
			Reset3(agent, sender, data);
			return BehaveResult.Failure;
		default:
			return BehaveResult.Running;
		}
	}
	
	/// <summary>
	/// Puts the index back to 0 and resets the three steps. Each step resets only if ticked since
	/// its own last reset, so after a full successful run, where every step already reset on its
	/// Success, no ResetAgent call repeats. An interrupted Running step does get its reset here.
	/// </summary>
	private void Reset3(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		if (!rst3) return;
		idx3 = 0;
		Reset0(agent, sender, data);
		Reset1(agent, sender, data);
		Reset2(agent, sender, data);
		rst3 = false;
	}
	#endregion
}
