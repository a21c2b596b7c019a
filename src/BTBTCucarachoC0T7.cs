/*
 * Runs a behaviour tree as a Behave.Runtime.Tree. The tree is one sequence that ticks the actions
 * Parado (id 24), Dano (22), DestinoRandom (23) and Approach (7) in that order, and it moves to
 * the next action only on a later tick after the current one succeeds. Each action runs by calling
 * back into the sender tree's TickAgent and ResetAgent. Those use init, tick and reset delegates
 * registered for the id through the Set*Forward overloads or found by ReflectForwards on an agent
 * object, and otherwise fall back to agent.Tick and agent.Reset. Tick records the context and the
 * time, runs the sequence, and resets it when a run ends while this tree is its own sender.
 * Per-action init flags and reset guards make each action see init=true only on its first tick,
 * and receive ResetAgent at most once after each activation.
 */
using System;
using Behave.Runtime;

/// <summary>
/// The four action ids handled here (7, 22, 23, 24) are the only ones the forward setters accept;
/// any other id is logged as an error and nothing is stored.
/// </summary>
public class BTBTCucarachoC0T7
:
    Behave.Runtime.Tree
{
    /// <summary>
    /// Time of the most recent Tick, taken from Resources.Time and exposed through LastTickTime.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Written by both the LastTickedAction and LastTickedDecorator setters, so it holds whichever
    /// id was written last; Reset clears the typed fields but leaves this value as it was.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// Copied from the sender on every Tick, so a tree ticked under another sender reports that
    /// sender's context; Reset sets it back to Unknown.
    /// </summary>
    private BLBTCucaracho.ContextType activeContext;
    /// <summary>
    /// Init flag of the latest TickAgent call, exposed as TickInit; it is not cleared when
    /// TickAgent returns.
    /// </summary>
    private bool m_Init;

    /// <summary>
    /// Calls Core.Init before the base Init(agent) and reflects forwards only after that, so
    /// delegates found on the agent are registered once the tree is set up.
    /// </summary>
    internal BTBTCucarachoC0T7(IAgent agent, bool reflectAgent)
    :    base()
    {
        Behave.Runtime.Core.Init();
        Init(agent);

        // With reflectAgent false no delegates are bound, and every action falls through to
        // agent.Tick and agent.Reset until forwards are registered with the Set*Forward overloads.
        if (reflectAgent)
        {
            ReflectForwards(agent);
        }
    }

    /// <summary>
    /// Shorthand that always reflects the agent's methods and properties into forwards.
    /// </summary>
    internal BTBTCucarachoC0T7(IAgent agent)
    :    this(agent, true)
    {
    }

    /// <summary>
    /// Hides the base member with new; no code in this class assigns it, so ActiveComponent returns
    /// -1.
    /// </summary>
    private new int activeComponent = -1;
    /// <summary>
    /// Holds the action id only while TickAgent or ResetAgent runs; every normal return path writes
    /// -1 back, so ActiveID reads -1 between calls.
    /// </summary>
    private new int activeID = -1;
    /// <summary>
    /// Unknown until an action step runs; each step writes its action id through the sender's
    /// LastTickedAction setter, which also updates lastTicked.
    /// </summary>
    private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
    private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
    /// <summary>
    /// One flag per action step (1 Dano, 2 DestinoRandom, 3 Approach, 4 Parado). True means the
    /// next TickAgent call for that action passes init=true. A step clears its flag while the
    /// action returns Running, and sets it back to true when the action finishes or its step is
    /// reset. Init forwards therefore run once per activation, not on every tick.
    /// </summary>
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    private bool init4 = true;

    /// <summary>
    /// Leaves the tree with no agent initialisation and no forwards; only Core.Init runs.
    /// </summary>
    internal BTBTCucarachoC0T7()
    :    base()
    {
        Core.Init();
    }

    /// <summary>
    /// The context is stored as the tree's own enum and returned as an int for the base API.
    /// </summary>
    public override int ActiveContext { get { return (int)activeContext; } }
    public override float Frequency { get { return 0; } }
    public override int ActiveID { get { return activeID; } }
    public override int LastTicked { get { return lastTicked; } }
    /// <summary>
    /// The setter also overwrites lastTicked, so LastTicked follows the most recent write to either
    /// this property or LastTickedDecorator.
    /// </summary>
    public override int LastTickedAction
    {
        get { return (int)lastTickedAction; }
        set { lastTickedAction = (BLBTCucaracho.ActionType)value; lastTicked = (int)lastTickedAction; }
    }
    public override int LastTickedDecorator
    {
        get { return (int)lastTickedDecorator; }
        set { lastTickedDecorator = (BLBTCucaracho.DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }
    public override float LastTickTime { get { return lastTickTime; } }
    public override string Name { get { return "BTCuca.HuirProblema"; } }
    public override string ToString() { return Name; }
    public override int ActiveComponent { get { return activeComponent; } }
    public override bool TickInit { get { return m_Init; } }
    public override int DataSize { get { return 74; } }
    public override bool DebugAvailable { get { return false; } }
    public override object AssetData { get { return null; } }
    public override object ActiveAssetComponent { get { return null; } }
    public override object ActiveReferenceTree { get { return null; } }

    /// <summary>
    /// The action steps call TickAgent and ResetAgent on the sender, not on this tree. When another
    /// tree ticks this one and passes itself as sender, that tree's forwards and agent handling run
    /// the actions here.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        // Context and time are captured before the sequence runs, so forwards called during this
        // tick can read them from the tree.
        activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
        lastTickTime = Resources.Time;

        // Tick0 runs the step at its index (0 Parado, 1 Dano, 2 DestinoRandom, 3 Approach). A
        // Success moves the index on but still returns Running, so the next action starts on the
        // next Tick. If every action succeeds at once, the four calls return Running, Running,
        // Running, then Success. Any Failure resets the index to Parado and returns Failure. A
        // Running action returns Running and is ticked again with its init flag false. An index
        // past 3 resets the sequence and reports Success.
        BehaveResult result = Tick0(agent, sender, data);
        // The (object) casts compare references, so Reset runs only when this tree is ticked as
        // its own sender; otherwise the outer tree decides when to reset. A finished sequence has
        // already reset itself inside Tick0, so the sequence reset reached from here returns early
        // on its guard. What remains is clearing the last-ticked and context fields.
        if (result != Behave.Runtime.BehaveResult.Running && (object)sender == (object)this)
        {
            Reset(agent, sender, data);
        }

        return result;
    }

    /// <summary>
    /// Clears the tracking fields, then unwinds the sequence. The sequence reset does nothing
    /// unless Tick0 has run since the last reset. Otherwise it sets the index to 0 and resets the
    /// steps in the order Parado, Dano, DestinoRandom, Approach. Each step calls ResetAgent only if
    /// it was ticked and not already reset, so an action that finished and reset itself is not
    /// reset twice.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        lastTickedAction = BLBTCucaracho.ActionType.Unknown;
        lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
        activeContext = BLBTCucaracho.ContextType.Unknown;
        Reset0(agent, sender, data);
    }

    /// <summary>
    /// Called by the action steps with the action id and that step's init flag. For a known id,
    /// when init is true a registered init forward runs first, and only a Failure from it ends the
    /// call with Failure. Success or Running from the init forward is ignored, and the tick forward
    /// or the agent then decides the result.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        m_Init = init;
        BehaveResult result;
        // Tick forwards are tried in the order full, short, property, and the first non-null one
        // supplies the result; the setters keep at most one of them non-null per id.
        switch (id)
        {
            // Approach action.
            case 7 :
                if (init)
                {
                    // The full init forward is used when present; the short one is consulted only
                    // when no full one is registered.
                    if ((object)AIFApproach != null) { if(AIFApproach(sender,stringParameter,floatParameter,agent,data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                    else { if((object)AIFSApproach != null) { if(AIFSApproach(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } } }
                }
                if ((object)ATFApproach != null) { result = ATFApproach(sender, stringParameter, floatParameter, agent, data); activeID = -1; return result; }
                if ((object)ATFSApproach != null) { result = ATFSApproach(sender); activeID = -1; return result; }
                if ((object)ATFPApproach != null) { result = ATFPApproach(); activeID = -1; return result; }
                // Reached when the id has no tick forward, even if an init forward has just run;
                // control then passes to agent.Tick with the same init flag.
                break;
		    // Dano action; same pattern as Approach.
		    case 22 :
                if (init)
                {
                    if ((object)AIFDano != null) { if(AIFDano(sender,stringParameter,floatParameter,agent,data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                    else { if((object)AIFSDano != null) { if(AIFSDano(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } } }
                }
                if ((object)ATFDano != null) { result = ATFDano(sender, stringParameter, floatParameter, agent, data); activeID = -1; return result; }
                if ((object)ATFSDano != null) { result = ATFSDano(sender); activeID = -1; return result; }
                if ((object)ATFPDano != null) { result = ATFPDano(); activeID = -1; return result; }
                break;
		    // DestinoRandom action; same pattern as Approach.
		    case 23 :
                if (init)
                {
                    if ((object)AIFDestinoRandom != null) { if(AIFDestinoRandom(sender,stringParameter,floatParameter,agent,data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                    else { if((object)AIFSDestinoRandom != null) { if(AIFSDestinoRandom(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } } }
                }
                if ((object)ATFDestinoRandom != null) { result = ATFDestinoRandom(sender, stringParameter, floatParameter, agent, data); activeID = -1; return result; }
                if ((object)ATFSDestinoRandom != null) { result = ATFSDestinoRandom(sender); activeID = -1; return result; }
                if ((object)ATFPDestinoRandom != null) { result = ATFPDestinoRandom(); activeID = -1; return result; }
                break;
		    // Parado action; same pattern as Approach.
		    case 24 :
                if (init)
                {
                    if ((object)AIFParado != null) { if(AIFParado(sender,stringParameter,floatParameter,agent,data) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } }
                    else { if((object)AIFSParado != null) { if(AIFSParado(sender) == BehaveResult.Failure) { activeID = -1; return BehaveResult.Failure; } } }
                }
                if ((object)ATFParado != null) { result = ATFParado(sender, stringParameter, floatParameter, agent, data); activeID = -1; return result; }
                if ((object)ATFSParado != null) { result = ATFSParado(sender); activeID = -1; return result; }
                if ((object)ATFPParado != null) { result = ATFPParado(); activeID = -1; return result; }
                break;
        }

        // Fallback for unknown ids and for actions with no tick forward. For example, id 22 with
        // only an init forward and init true runs that init, then returns agent.Tick(sender,
        // true).
        result = agent.Tick(sender, init);
        activeID = -1;
        return result;
    }

    /// <summary>
    /// Mirrors TickAgent for resets: the first registered reset forward among full, short and
    /// property handles the id, and otherwise agent.Reset does.
    /// </summary>
    public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        switch (id)
        {
            case 7 :
			    if ((object)ARFApproach != null) { ARFApproach(sender,stringParameter,floatParameter,agent,data); activeID = -1; return; }
			    else
			    {
					if ((object)ARFSApproach != null) {ARFSApproach(sender); activeID = -1; return; }
					else
					{
						// A property-style reset is a property setter, so it is handed
						// BehaveResult.Success as the assigned value.
						if ((object)ARFPApproach != null) { ARFPApproach(Behave.Runtime.BehaveResult.Success); activeID = -1; return; }
					}
				}
				break;
		    case 22 :
			    if ((object)ARFDano != null) { ARFDano(sender,stringParameter,floatParameter,agent,data); activeID = -1; return; }
			    else
			    {
					if ((object)ARFSDano != null) {ARFSDano(sender); activeID = -1; return; }
					else
					{
						if ((object)ARFPDano != null) { ARFPDano(Behave.Runtime.BehaveResult.Success); activeID = -1; return; }
					}
				}
				break;
		    case 23 :
			    if ((object)ARFDestinoRandom != null) { ARFDestinoRandom(sender,stringParameter,floatParameter,agent,data); activeID = -1; return; }
			    else
			    {
					if ((object)ARFSDestinoRandom != null) {ARFSDestinoRandom(sender); activeID = -1; return; }
					else
					{
						if ((object)ARFPDestinoRandom != null) { ARFPDestinoRandom(Behave.Runtime.BehaveResult.Success); activeID = -1; return; }
					}
				}
				break;
		    case 24 :
			    if ((object)ARFParado != null) { ARFParado(sender,stringParameter,floatParameter,agent,data); activeID = -1; return; }
			    else
			    {
					if ((object)ARFSParado != null) {ARFSParado(sender); activeID = -1; return; }
					else
					{
						if ((object)ARFPParado != null) { ARFPParado(Behave.Runtime.BehaveResult.Success); activeID = -1; return; }
					}
				}
				break;
        }

        // Fallback when the id has no reset forward or is not one of 7, 22, 23, 24.
        agent.Reset(sender);
        activeID = -1;
    }

    /// <summary>
    /// Init has only full and short variants. Registering a non-null delegate clears the other
    /// variant for the same id, so TickAgent never sees both. Passing null clears only this variant
    /// and leaves any short one in place.
    /// </summary>
    public override void SetInitForward(int id, TickForward init)
    {
        switch (id)
        {
            case 7 : AIFApproach = init; if((object)init != null) { AIFSApproach = null;} break;
		    case 22 : AIFDano = init; if((object)init != null) { AIFSDano = null;} break;
		    case 23 : AIFDestinoRandom = init; if((object)init != null) { AIFSDestinoRandom = null;} break;
		    case 24 : AIFParado = init; if((object)init != null) { AIFSParado = null;} break;
            // The log names whether the runtime classifies the id as an action or a decorator; no
            // field changes.
            default : Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Tick forwards have three variants. A non-null full delegate clears the short and property
    /// ones for the id, so at most one stays live; null clears only the full slot.
    /// </summary>
    public override void SetTickForward(int id, TickForward tick)
    {
        switch (id)
        {
            case 7 : ATFApproach = tick; if((object)tick != null) { ATFSApproach = null; } if((object)tick != null) { ATFPApproach = null; } break;
		    case 22 : ATFDano = tick; if((object)tick != null) { ATFSDano = null; } if((object)tick != null) { ATFPDano = null; } break;
		    case 23 : ATFDestinoRandom = tick; if((object)tick != null) { ATFSDestinoRandom = null; } if((object)tick != null) { ATFPDestinoRandom = null; } break;
		    case 24 : ATFParado = tick; if((object)tick != null) { ATFSParado = null; } if((object)tick != null) { ATFPParado = null; } break;
            default : Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Same exclusivity rule for reset forwards: a non-null full delegate clears the short and
    /// property reset slots for that id.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id)
        {
            case 7 : ARFApproach = reset; if((object)reset != null) { ARFSApproach = null; } if((object)reset != null) { ARFPApproach = null; } break;
		    case 22 : ARFDano = reset; if((object)reset != null) { ARFSDano = null; } if((object)reset != null) { ARFPDano = null; } break;
		    case 23 : ARFDestinoRandom = reset; if((object)reset != null) { ARFSDestinoRandom = null; } if((object)reset != null) { ARFPDestinoRandom = null; } break;
		    case 24 : ARFParado = reset; if((object)reset != null) { ARFSParado = null; } if((object)reset != null) { ARFPParado = null; } break;
            default : Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short init variant, which takes only the Tree; a non-null value clears the full init slot
    /// for the id.
    /// </summary>
    public override void SetInitForward(int id, TickForwardShort init)
    {
        switch (id)
        {
            case 7 : AIFSApproach = init; if((object)init != null) { AIFApproach = null;} break;
		    case 22 : AIFSDano = init; if((object)init != null) { AIFDano = null;} break;
		    case 23 : AIFSDestinoRandom = init; if((object)init != null) { AIFDestinoRandom = null;} break;
		    case 24 : AIFSParado = init; if((object)init != null) { AIFParado = null;} break;
            default : Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short tick variant; a non-null value clears the full and property tick slots.
    /// </summary>
    public override void SetTickForward(int id, TickForwardShort tick)
    {
        switch (id)
        {
            case 7 : ATFSApproach = tick; if((object)tick != null) { ATFApproach = null; } if((object)tick != null) { ATFPApproach = null; } break;
		    case 22 : ATFSDano = tick; if((object)tick != null) { ATFDano = null; } if((object)tick != null) { ATFPDano = null; } break;
		    case 23 : ATFSDestinoRandom = tick; if((object)tick != null) { ATFDestinoRandom = null; } if((object)tick != null) { ATFPDestinoRandom = null; } break;
		    case 24 : ATFSParado = tick; if((object)tick != null) { ATFParado = null; } if((object)tick != null) { ATFPParado = null; } break;
            default : Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Short reset variant; a non-null value clears the full and property reset slots.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardShort reset)
    {
        switch (id)
        {
            case 7 : ARFSApproach = reset; if((object)reset != null) { ARFApproach = null; } if((object)reset != null) { ARFPApproach = null; } break;
		    case 22 : ARFSDano = reset; if((object)reset != null) { ARFDano = null; } if((object)reset != null) { ARFPDano = null; } break;
		    case 23 : ARFSDestinoRandom = reset; if((object)reset != null) { ARFDestinoRandom = null; } if((object)reset != null) { ARFPDestinoRandom = null; } break;
		    case 24 : ARFSParado = reset; if((object)reset != null) { ARFParado = null; } if((object)reset != null) { ARFPParado = null; } break;
            default : Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Property tick variant, which takes no arguments; a non-null value clears the full and short
    /// tick slots.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        switch (id)
        {
            case 7 : ATFPApproach = tick; if((object)tick != null) { ATFApproach = null; } if((object)tick != null) { ATFSApproach = null; } break;
		    case 22 : ATFPDano = tick; if((object)tick != null) { ATFDano = null; } if((object)tick != null) { ATFSDano = null; } break;
		    case 23 : ATFPDestinoRandom = tick; if((object)tick != null) { ATFDestinoRandom = null; } if((object)tick != null) { ATFSDestinoRandom = null; } break;
		    case 24 : ATFPParado = tick; if((object)tick != null) { ATFParado = null; } if((object)tick != null) { ATFSParado = null; } break;
            default : Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// Property reset variant, which receives a BehaveResult value; a non-null value clears the
    /// full and short reset slots.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        switch (id)
        {
            case 7 : ARFPApproach = reset; if((object)reset != null) { ARFApproach = null; } if((object)reset != null) { ARFSApproach = null; } break;
		    case 22 : ARFPDano = reset; if((object)reset != null) { ARFDano = null; } if((object)reset != null) { ARFSDano = null; } break;
		    case 23 : ARFPDestinoRandom = reset; if((object)reset != null) { ARFDestinoRandom = null; } if((object)reset != null) { ARFSDestinoRandom = null; } break;
		    case 24 : ARFPParado = reset; if((object)reset != null) { ARFParado = null; } if((object)reset != null) { ARFSParado = null; } break;
            default : Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
        }
    }

    /// <summary>
    /// For each action id, looks up public instance members of the target's runtime type named
    /// Init&lt;Action&gt;Action, Tick&lt;Action&gt;Action and Reset&lt;Action&gt;Action, plus a
    /// property named &lt;Action&gt;Action. It binds each match to the target as a delegate and
    /// registers it through the setters. A kind with no match leaves any earlier registration for
    /// that id unchanged.
    /// </summary>
    public override void ReflectForwards(object target)
    {
	    // A null target registers nothing and leaves existing forwards untouched.
	    if (target != null)
	    {
			System.Type type = target.GetType();
		    System.Reflection.MethodInfo init, tick, reset;
            System.Reflection.PropertyInfo property;
            // These flags record which signature matched, so the right delegate type is built for
            // each slot.
            bool isInitShort = false;
            bool isTickShort = false;
            bool isResetShort = false;
            bool isTickProperty = false;
            bool isResetProperty = false;

		    // Action7 InitApproachAction / TickApproachAction / ResetApproachAction
		    // Full version
		    init = type.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            // A method with the right name and parameters but another return type is discarded;
            // init and tick must return BehaveResult, and reset must return void.
            if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
		    tick = type.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
		    reset = type.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
		    // Short version
		    if (init == null) 
		    { 
				// The short form takes only a Tree and is tried only for slots the full form left
				// empty, so a full overload wins when both exist.
				init = type.GetMethod("InitApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
				isInitShort = (init != null);
			}
		    if (tick == null) 
		    { 
				tick = type.GetMethod("TickApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
				isTickShort = (tick != null);
			}
		    if (reset == null) 
		    { 
				reset = type.GetMethod("ResetApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
				isResetShort = (reset != null);
			}
		    // Property version
		    property = type.GetProperty("ApproachAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, (System.Reflection.ParameterModifier[])null);
		    // A public BehaveResult property with no index parameters fills only the tick and
		    // reset slots still empty: its getter becomes the tick and its setter the reset. If a
		    // public accessor is missing, the accessor lookup returns null and that slot stays
		    // unregistered. The property never supplies an init.
		    if (property != null)
		    {
				if (tick == null) { tick = property.GetGetMethod(); isTickProperty = true; }
				if (reset == null) { reset = property.GetSetMethod(); isResetProperty = true; }
		    }

            // Registering through the setters clears other variants for id 7, so a reflected
            // member replaces whatever variant was set before for that kind.
            if (init != null) { if (isInitShort) { SetInitForward(7, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init)); } else { SetInitForward(7, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, init)); } }
		    if (tick != null) {
				// The property check comes first because isTickProperty is set only when no method
				// matched.
				if (isTickProperty) { SetTickForward(7, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick)); }
				else { if (isTickShort) { SetTickForward(7, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick)); } else { SetTickForward(7, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, tick)); } }
			}
            if (reset != null) {
				if (isResetProperty) { SetResetForward(7, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset)); }
				else { if (isResetShort) { SetResetForward(7, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset)); } else { SetResetForward(7, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, reset)); } }
			}

		    // Cleared before the next action. A leftover short or property flag would make the
		    // next lookup build the wrong delegate type for a full-signature method, and delegate
		    // creation would fail.
		    isInitShort = false; isTickShort = false; isResetShort = false; isTickProperty = false; isResetProperty = false;
		    // Action22 InitDanoAction / TickDanoAction / ResetDanoAction
		    // Full version
		    init = type.GetMethod("InitDanoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
		    tick = type.GetMethod("TickDanoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
		    reset = type.GetMethod("ResetDanoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
		    // Short version
		    if (init == null) 
		    { 
				init = type.GetMethod("InitDanoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
				isInitShort = (init != null);
			}
		    if (tick == null) 
		    { 
				tick = type.GetMethod("TickDanoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
				isTickShort = (tick != null);
			}
		    if (reset == null) 
		    { 
				reset = type.GetMethod("ResetDanoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
				isResetShort = (reset != null);
			}
		    // Property version
		    property = type.GetProperty("DanoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, (System.Reflection.ParameterModifier[])null);
		    if (property != null)
		    {
				if (tick == null) { tick = property.GetGetMethod(); isTickProperty = true; }
				if (reset == null) { reset = property.GetSetMethod(); isResetProperty = true; }
		    }

            // Same binding rules as for Approach, applied to id 22 (Dano).
            if (init != null) { if (isInitShort) { SetInitForward(22, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init)); } else { SetInitForward(22, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, init)); } }
		    if (tick != null) {
				if (isTickProperty) { SetTickForward(22, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick)); }
				else { if (isTickShort) { SetTickForward(22, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick)); } else { SetTickForward(22, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, tick)); } }
			}
            if (reset != null) {
				if (isResetProperty) { SetResetForward(22, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset)); }
				else { if (isResetShort) { SetResetForward(22, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset)); } else { SetResetForward(22, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, reset)); } }
			}

		    // Reset flags before the DestinoRandom lookup, for the same reason as above.
		    isInitShort = false; isTickShort = false; isResetShort = false; isTickProperty = false; isResetProperty = false;
		    // Action23 InitDestinoRandomAction / TickDestinoRandomAction / ResetDestinoRandomAction
		    // Full version
		    init = type.GetMethod("InitDestinoRandomAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
		    tick = type.GetMethod("TickDestinoRandomAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
		    reset = type.GetMethod("ResetDestinoRandomAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
		    // Short version
		    if (init == null) 
		    { 
				init = type.GetMethod("InitDestinoRandomAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
				isInitShort = (init != null);
			}
		    if (tick == null) 
		    { 
				tick = type.GetMethod("TickDestinoRandomAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
				isTickShort = (tick != null);
			}
		    if (reset == null) 
		    { 
				reset = type.GetMethod("ResetDestinoRandomAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
				isResetShort = (reset != null);
			}
		    // Property version
		    property = type.GetProperty("DestinoRandomAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, (System.Reflection.ParameterModifier[])null);
		    if (property != null)
		    {
				if (tick == null) { tick = property.GetGetMethod(); isTickProperty = true; }
				if (reset == null) { reset = property.GetSetMethod(); isResetProperty = true; }
		    }

            // Same binding rules, applied to id 23 (DestinoRandom).
            if (init != null) { if (isInitShort) { SetInitForward(23, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init)); } else { SetInitForward(23, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, init)); } }
		    if (tick != null) {
				if (isTickProperty) { SetTickForward(23, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick)); }
				else { if (isTickShort) { SetTickForward(23, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick)); } else { SetTickForward(23, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, tick)); } }
			}
            if (reset != null) {
				if (isResetProperty) { SetResetForward(23, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset)); }
				else { if (isResetShort) { SetResetForward(23, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset)); } else { SetResetForward(23, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, reset)); } }
			}

		    // Reset flags before the Parado lookup.
		    isInitShort = false; isTickShort = false; isResetShort = false; isTickProperty = false; isResetProperty = false;
		    // Action24 InitParadoAction / TickParadoAction / ResetParadoAction
		    // Full version
		    init = type.GetMethod("InitParadoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
		    tick = type.GetMethod("TickParadoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
		    reset = type.GetMethod("ResetParadoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, (System.Reflection.ParameterModifier[])null);
            if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
		    // Short version
		    if (init == null) 
		    { 
				init = type.GetMethod("InitParadoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (init == null || init.ReturnType != typeof(BehaveResult)) { init = null; }
				isInitShort = (init != null);
			}
		    if (tick == null) 
		    { 
				tick = type.GetMethod("TickParadoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (tick == null || tick.ReturnType != typeof(BehaveResult)) { tick = null; }
				isTickShort = (tick != null);
			}
		    if (reset == null) 
		    { 
				reset = type.GetMethod("ResetParadoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] { typeof(Tree) }, (System.Reflection.ParameterModifier[])null);
				if (reset == null || reset.ReturnType != typeof(void)) { reset = null; }
				isResetShort = (reset != null);
			}
		    // Property version
		    property = type.GetProperty("ParadoAction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[] { }, (System.Reflection.ParameterModifier[])null);
		    if (property != null)
		    {
				if (tick == null) { tick = property.GetGetMethod(); isTickProperty = true; }
				if (reset == null) { reset = property.GetSetMethod(); isResetProperty = true; }
		    }

            // Same binding rules, applied to id 24 (Parado).
            if (init != null) { if (isInitShort) { SetInitForward(24, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, init)); } else { SetInitForward(24, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, init)); } }
		    if (tick != null) {
				if (isTickProperty) { SetTickForward(24, (TickForwardProperty)System.Delegate.CreateDelegate(typeof(TickForwardProperty), target, tick)); }
				else { if (isTickShort) { SetTickForward(24, (TickForwardShort)System.Delegate.CreateDelegate(typeof(TickForwardShort), target, tick)); } else { SetTickForward(24, (TickForward)System.Delegate.CreateDelegate(typeof(TickForward), target, tick)); } }
			}
            if (reset != null) {
				if (isResetProperty) { SetResetForward(24, (ResetForwardProperty)System.Delegate.CreateDelegate(typeof(ResetForwardProperty), target, reset)); }
				else { if (isResetShort) { SetResetForward(24, (ResetForwardShort)System.Delegate.CreateDelegate(typeof(ResetForwardShort), target, reset)); } else { SetResetForward(24, (ResetForward)System.Delegate.CreateDelegate(typeof(ResetForward), target, reset)); } }
			}

	    }
    }

    /// <summary>
    /// Drops all 32 delegates, eight per action. Until new forwards are set, TickAgent and
    /// ResetAgent route every action to agent.Tick and agent.Reset.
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
        AIFDano = null;
        AIFSDano = null;
        ATFDano = null;
        ATFSDano = null;
        ATFPDano = null;
        ARFDano = null;
        ARFSDano = null;
        ARFPDano = null;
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

    //  Forwards
    private TickForward AIFApproach = null;
    /// <summary>
    /// Approach (id 7) forwards: two init slots, three tick slots and three reset slots, of which
    /// TickAgent and ResetAgent use at most one of each kind.
    /// </summary>
    private TickForwardShort AIFSApproach = null;
    private TickForward ATFApproach = null;
    private TickForwardShort ATFSApproach = null;
    private TickForwardProperty ATFPApproach = null;
    private ResetForward ARFApproach = null;
    private ResetForwardShort ARFSApproach = null;
    private ResetForwardProperty ARFPApproach = null;

    /// <summary>
    /// Dano (id 22) forwards, laid out like the Approach group.
    /// </summary>
    private TickForward AIFDano = null;
    private TickForwardShort AIFSDano = null;
    private TickForward ATFDano = null;
    private TickForwardShort ATFSDano = null;
    private TickForwardProperty ATFPDano = null;
    private ResetForward ARFDano = null;
    private ResetForwardShort ARFSDano = null;
    private ResetForwardProperty ARFPDano = null;

    /// <summary>
    /// DestinoRandom (id 23) forwards, laid out like the Approach group.
    /// </summary>
    private TickForward AIFDestinoRandom = null;
    private TickForwardShort AIFSDestinoRandom = null;
    private TickForward ATFDestinoRandom = null;
    private TickForwardShort ATFSDestinoRandom = null;
    private TickForwardProperty ATFPDestinoRandom = null;
    private ResetForward ARFDestinoRandom = null;
    private ResetForwardShort ARFSDestinoRandom = null;
    private ResetForwardProperty ARFPDestinoRandom = null;

    /// <summary>
    /// Parado (id 24) forwards. Parado runs first in the sequence, so its init forward is the first
    /// one called when a run starts.
    /// </summary>
    private TickForward AIFParado = null;
    private TickForwardShort AIFSParado = null;
    private TickForward ATFParado = null;
    private TickForwardShort ATFSParado = null;
    private TickForwardProperty ATFPParado = null;
    private ResetForward ARFParado = null;
    private ResetForwardShort ARFSParado = null;
    /// <summary>
    /// As with the other property resets, this setter receives BehaveResult.Success whenever
    /// ResetAgent uses it for Parado.
    /// </summary>
    private ResetForwardProperty ARFPParado = null;


    //  Behave Trees

    private int idx0; private bool rst0 = false; private BehaveResult Tick0(IAgent agent, Tree sender, object data) { rst0 = true; BehaveResult result; switch (idx0) { case 0 : result = Tick4(agent, sender, data); break; case 1 : result = Tick1(agent, sender, data); break; case 2 : result = Tick2(agent, sender, data); break; case 3 : result = Tick3(agent, sender, data); break; default:Reset0(agent, sender, data); return BehaveResult.Success; } switch (result) { case BehaveResult.Success : { idx0++; if (idx0 >= 4) { Reset0(agent, sender, data); return BehaveResult.Success; } return BehaveResult.Running; } case BehaveResult.Failure : { Reset0(agent, sender, data); return BehaveResult.Failure; } default : return BehaveResult.Running; } } private void Reset0(IAgent agent, Tree sender, object data) { if (! rst0) return; idx0 = 0; Reset4(agent, sender, data);Reset1(agent, sender, data);Reset2(agent, sender, data);Reset3(agent, sender, data);  rst0 = false; }
    // Action: Dano
    private BehaveResult Tick1(IAgent agent, Tree sender, object data) { rst1 = true; BehaveResult result = sender.TickAgent(agent, 22, init1, sender, string.Empty, 0, data); sender.LastTickedAction = 22; init1 = (result == BehaveResult.Running) ? false : true; if (result == BehaveResult.Success) { Reset1(agent, sender, data); return BehaveResult.Success; } if (result == BehaveResult.Failure) { Reset1(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running; } private bool rst1 = false; private void Reset1(IAgent agent, Tree sender, object data) { if (! rst1) return; init1 = true; sender.ResetAgent(agent, 22, sender, string.Empty, 0, data); rst1 = false; }
    // Action: DestinoRandom
    private BehaveResult Tick2(IAgent agent, Tree sender, object data) { rst2 = true; BehaveResult result = sender.TickAgent(agent, 23, init2, sender, string.Empty, 0, data); sender.LastTickedAction = 23; init2 = (result == BehaveResult.Running) ? false : true; if (result == BehaveResult.Success) { Reset2(agent, sender, data); return BehaveResult.Success; } if (result == BehaveResult.Failure) { Reset2(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running; } private bool rst2 = false; private void Reset2(IAgent agent, Tree sender, object data) { if (! rst2) return; init2 = true; sender.ResetAgent(agent, 23, sender, string.Empty, 0, data); rst2 = false; }
    // Action: Approach
    private BehaveResult Tick3(IAgent agent, Tree sender, object data) { rst3 = true; BehaveResult result = sender.TickAgent(agent, 7, init3, sender, string.Empty, 0, data); sender.LastTickedAction = 7; init3 = (result == BehaveResult.Running) ? false : true; if (result == BehaveResult.Success) { Reset3(agent, sender, data); return BehaveResult.Success; } if (result == BehaveResult.Failure) { Reset3(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running; } private bool rst3 = false; private void Reset3(IAgent agent, Tree sender, object data) { if (! rst3) return; init3 = true; sender.ResetAgent(agent, 7, sender, string.Empty, 0, data); rst3 = false; }
    // Action: Parado
    private BehaveResult Tick4(IAgent agent, Tree sender, object data) { rst4 = true; BehaveResult result = sender.TickAgent(agent, 24, init4, sender, string.Empty, 0, data); sender.LastTickedAction = 24; init4 = (result == BehaveResult.Running) ? false : true; if (result == BehaveResult.Success) { Reset4(agent, sender, data); return BehaveResult.Success; } if (result == BehaveResult.Failure) { Reset4(agent, sender, data); return BehaveResult.Failure; } return BehaveResult.Running; } private bool rst4 = false; private void Reset4(IAgent agent, Tree sender, object data) { if (! rst4) return; init4 = true; sender.ResetAgent(agent, 24, sender, string.Empty, 0, data); rst4 = false; }
}
