/*
 * Runs a two-step behaviour sequence named "BTCuca.Huida" for a Behave agent: action 28
 * (ModoHuida) must succeed before action 29 (Huir) is ticked, and the tree succeeds only when both
 * do. Each action goes through the sender tree's TickAgent and ResetAgent. Those call init, tick
 * and reset delegates registered per action ID, or fall back to the agent's own Tick and Reset
 * when none is registered. Delegates come from the Set*Forward overloads or from ReflectForwards,
 * which binds public methods or a property on a target object by name. Progress across ticks lives
 * in the sequence index and per-node init and reset flags, so Tick is called repeatedly until the
 * result stops being Running.
 */
using System;
using System.Reflection;

using Behave.Runtime;

/// <summary>
/// Overrides the Behave.Runtime.Tree members so the runtime can drive ticking and read state such
/// as the active ID, last ticked action and context; no asset, debug or reference-tree data is
/// exposed.
/// </summary>
public class BTBTCucarachoC0T5 : Behave.Runtime.Tree
{
    /// <summary>
    /// Builds a tree bound to an agent; with reflectAgent true, the agent object itself is scanned
    /// for action methods, and those become this tree's forwards. Core.Init is called before
    /// base.Init(agent), and reflection runs last, after the agent is attached.
    /// </summary>
    internal BTBTCucarachoC0T5(Behave.Runtime.IAgent agent, bool reflectAgent)
    {
    // These assignments repeat the field initializers and put all tracking state at its idle
    // values. That means -1 for no active component or action ID, Unknown for the last ticked
    // action and decorator, and init flags true so each action's first tick runs its init forward.
    activeComponent = -1;
    activeID = -1;
    lastTickedAction = BLBTCucaracho.ActionType.Unknown;
    lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
    init0 = true;
    init2 = true;
        Behave.Runtime.Core.Init();
        base.Init(agent);
        if(reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Convenience constructor that always reflects forwards from the agent.
    /// </summary>
    internal BTBTCucarachoC0T5(Behave.Runtime.IAgent agent) : this(agent, true) { }
    int activeComponent = -1;
    int activeID = -1;
    BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
    BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
    bool init0 = true;
    bool init2 = true;
    /// <summary>
    /// Only initialises the runtime core; it neither attaches an agent nor registers forwards, so
    /// no forwards exist until the Set*Forward overloads or ReflectForwards are called.
    /// </summary>
    internal BTBTCucarachoC0T5()
    {
        Behave.Runtime.Core.Init();
    }
    
    /// <summary>
    /// Exposes as an int the context copied from the sender at the start of each Tick; it reads
    /// Unknown after Reset.
    /// </summary>
    public override int ActiveContext { get { return (int)activeContext; } }
    /// <summary>
    /// Runtime time stamp taken at the start of every Tick, exposed through LastTickTime.
    /// </summary>
    float lastTickTime;
    /// <summary>
    /// Holds whichever of the last ticked action or decorator was set most recently; it is written
    /// by the two setters below.
    /// </summary>
    int lastTicked;
    BLBTCucaracho.ContextType activeContext;
    
    /// <summary>
    /// Reports a frequency of 0; nothing in this class schedules by it.
    /// </summary>
    public override float Frequency { get { return 0f; } }
    /// <summary>
    /// Reads -1 except while TickAgent or ResetAgent is running a forward or agent call.
    /// </summary>
    public override int ActiveID { get { return activeID; } }
    public override int LastTicked { get { return lastTicked; } }
    /// <summary>
    /// Setting the last ticked action also overwrites lastTicked, so after Tick0 sets 28,
    /// LastTicked reads 28 until another action or decorator is set.
    /// </summary>
    public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBTCucaracho.ActionType)value; lastTicked = (int)lastTickedAction; } }
    public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBTCucaracho.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
    public override float LastTickTime { get { return lastTickTime; } }
    public override string Name { get { return "BTCuca.Huida"; } }
    public override string ToString()
    {
        return Name;
    }
    public override int ActiveComponent { get { return activeComponent; } }
    /// <summary>
    /// Init flag of the most recent TickAgent call, exposed through TickInit; it keeps its value
    /// after that call returns.
    /// </summary>
    bool m_Init = false;
    /// <summary>
    /// Forward delegates, eight per action: init (full or short), tick (full, short or property)
    /// and reset (full, short or property). The full shape takes sender, string, float, agent and
    /// data, the short shape takes only the sender, and the property shapes wrap a getter or
    /// setter. The Set*Forward overloads keep at most one non-null delegate per kind and action.
    /// </summary>
    Behave.Runtime.TickForward AIFModoHuida;
    Behave.Runtime.TickForwardShort AIFSModoHuida;
    Behave.Runtime.TickForward ATFModoHuida;
    Behave.Runtime.TickForwardShort ATFSModoHuida;
    Behave.Runtime.TickForwardProperty ATFPModoHuida;
    Behave.Runtime.ResetForward ARFModoHuida;
    Behave.Runtime.ResetForwardShort ARFSModoHuida;
    Behave.Runtime.ResetForwardProperty ARFPModoHuida;
    Behave.Runtime.TickForward AIFHuir;
    Behave.Runtime.TickForwardShort AIFSHuir;
    Behave.Runtime.TickForward ATFHuir;
    Behave.Runtime.TickForwardShort ATFSHuir;
    Behave.Runtime.TickForwardProperty ATFPHuir;
    Behave.Runtime.ResetForward ARFHuir;
    Behave.Runtime.ResetForwardShort ARFSHuir;
    Behave.Runtime.ResetForwardProperty ARFPHuir;
    public override bool TickInit { get { return m_Init; } }
    public override int DataSize { get { return 54; } }
    /// <summary>
    /// Debug support is reported as unavailable, and the asset-related properties below all return
    /// null.
    /// </summary>
    public override bool DebugAvailable { get { return false; } }
    public override object AssetData { get { return null; } }
    public override object ActiveAssetComponent { get { return null; } }
    public override object ActiveReferenceTree { get { return null; } }
    /// <summary>
    /// Entry point for one tick: records context and time, advances the sequence once via Tick1,
    /// and returns Running until the sequence completes. When this tree is its own sender it resets
    /// itself on completion, so the next Tick starts again at action 28; when another tree is the
    /// sender, it is not reset here.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // The context is taken from the sender, so a tree ticked by another tree reports its
        // caller's context.
        activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
        lastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result;
        result = Tick1(agent, sender, data);
        // Example: ticked by itself, a Failure of action 28 makes Tick1 reset first. This Reset
        // then finds rst1 false, so only the last ticked values and the context are cleared.
        if(result != Behave.Runtime.BehaveResult.Running && sender == this)
        {
            Reset(agent, sender, data);
        }
        return result;
    }
    /// <summary>
    /// Clears the last ticked action, decorator and context, then resets the sequence; Reset1 does
    /// nothing unless the sequence was ticked since its last reset.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        lastTickedAction = BLBTCucaracho.ActionType.Unknown;
        lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
        activeContext = BLBTCucaracho.ContextType.Unknown;
        Reset1(agent, sender, data);
    }
    /// <summary>
    /// Runs one action by ID through its registered forwards. With init true, the init forward runs
    /// first: a Failure from it returns Failure without ticking, while any other result is ignored.
    /// Then the first non-null tick forward among full, short and property supplies the result.
    /// Unknown IDs, or actions with no tick forward, fall back to agent.Tick(sender, init).
    /// activeID is -1 on every return.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(Behave.Runtime.IAgent agent, int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
        // Set before any forward runs, so ActiveID and TickInit can be read from inside the
        // forward.
        activeID = id;
        m_Init = init;
        Behave.Runtime.BehaveResult result;
        switch(id)
        {
            case 28:
                // The full init forward is tried before the short one; the setters normally leave
                // only one of them non-null.
                if(init)
                {
                    if(AIFModoHuida != null)
                    {
                        if(AIFModoHuida(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
                    }
                    else if(AIFSModoHuida != null)
                    {
                        if(AIFSModoHuida(sender) == Behave.Runtime.BehaveResult.Failure)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
                    }
                    
                }
                // The order full, short, property decides which forward runs if more than one is
                // set.
                if(ATFModoHuida != null)
                {
                    result = ATFModoHuida(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSModoHuida != null)
                {
                    result = ATFSModoHuida(sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPModoHuida != null)
                {
                    result = ATFPModoHuida();
                    activeID = -1;
                    return result;
                }
                // Leaving the switch here sends action 28 to the agent fallback below when it has
                // no tick forward.
                break;

            // Same pattern for action 29 with its own delegates.
            case 29:
                if(init)
                {
                    if(AIFHuir != null)
                    {
                        if(AIFHuir(sender, stringParameter, floatParameter, agent, data) == Behave.Runtime.BehaveResult.Failure)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
                    }
                    else if(AIFSHuir != null)
                    {
                        if(AIFSHuir(sender) == Behave.Runtime.BehaveResult.Failure)
                        {
                            activeID = -1;
                            return Behave.Runtime.BehaveResult.Failure;
                        }
                    }
                    
                }
                if(ATFHuir != null)
                {
                    result = ATFHuir(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSHuir != null)
                {
                    result = ATFSHuir(sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPHuir != null)
                {
                    result = ATFPHuir();
                    activeID = -1;
                    return result;
                }
                break;

        }
        // Unknown IDs reach this too, so the agent handles every action that has no tick forward.
        result = agent.Tick(sender, init);
        activeID = -1;
        return result;
    }
    /// <summary>
    /// Reset counterpart of TickAgent: calls the first non-null reset forward among full, short and
    /// property. When none is set or the ID is unknown, it calls agent.Reset(sender) instead.
    /// activeID is set for the duration and -1 afterwards.
    /// </summary>
    public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data)
    {
        activeID = id;
        switch(id)
        {
            case 28:
                if(ARFModoHuida != null)
                {
                    ARFModoHuida(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }
                if(ARFSModoHuida != null)
                {
                    ARFSModoHuida(sender);
                    activeID = -1;
                    return;
                }
                if(ARFPModoHuida != null)
                {
                    // A property reset forward is the bound property setter, so resetting assigns
                    // Success to the property.
                    ARFPModoHuida(Behave.Runtime.BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;

            case 29:
                if(ARFHuir != null)
                {
                    ARFHuir(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return;
                }
                if(ARFSHuir != null)
                {
                    ARFSHuir(sender);
                    activeID = -1;
                    return;
                }
                if(ARFPHuir != null)
                {
                    ARFPHuir(Behave.Runtime.BehaveResult.Success);
                    activeID = -1;
                    return;
                }
                break;

        }
        agent.Reset(sender);
        activeID = -1;
    }
    /// <summary>
    /// Stores a delegate for action 28 or 29. A non-null delegate clears the other shapes of the
    /// same kind for that action, so only it is used by TickAgent or ResetAgent; passing null
    /// clears only its own slot and leaves other shapes in place. Any other ID stores nothing and
    /// logs an error stating whether BLBTCucaracho counts the ID as an action or a decorator.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForward init)
    {
        switch(id)
        {
            case 28:
                AIFModoHuida = init;
                // Init has only full and short shapes, so just one other slot needs clearing.
                if (init != null)
                    AIFSModoHuida = null;
                break;

            case 29:
                AIFHuir = init;
                if (init != null)
                    AIFSHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Tick forwards have three shapes; a non-null full delegate clears both the short and property
    /// slots.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForward tick)
    {
        switch(id)
        {
            case 28:
                ATFModoHuida = tick;
                if (tick != null)
                    ATFSModoHuida = null;
                if (tick != null)
                    ATFPModoHuida = null;
                break;

            case 29:
                ATFHuir = tick;
                if (tick != null)
                    ATFSHuir = null;
                if (tick != null)
                    ATFPHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Same clearing rule for full reset forwards.
    /// </summary>
    public override void SetResetForward(int id, Behave.Runtime.ResetForward reset)
    {
        switch(id)
        {
            case 28:
                ARFModoHuida = reset;
                if (reset != null)
                    ARFSModoHuida = null;
                if (reset != null)
                    ARFPModoHuida = null;
                break;

            case 29:
                ARFHuir = reset;
                if (reset != null)
                    ARFSHuir = null;
                if (reset != null)
                    ARFPHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Short init forward: a non-null one replaces the full one, so TickAgent then calls it with
    /// the sender only.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init)
    {
        switch(id)
        {
            case 28:
                AIFSModoHuida = init;
                if (init != null)
                    AIFModoHuida = null;
                break;

            case 29:
                AIFSHuir = init;
                if (init != null)
                    AIFHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Short tick forward, called by TickAgent as tick(sender).
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick)
    {
        switch(id)
        {
            case 28:
                ATFSModoHuida = tick;
                if (tick != null)
                    ATFModoHuida = null;
                if (tick != null)
                    ATFPModoHuida = null;
                break;

            case 29:
                ATFSHuir = tick;
                if (tick != null)
                    ATFHuir = null;
                if (tick != null)
                    ATFPHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Short reset forward, called by ResetAgent as reset(sender).
    /// </summary>
    public override void SetResetForward(int id, Behave.Runtime.ResetForwardShort reset)
    {
        switch(id)
        {
            case 28:
                ARFSModoHuida = reset;
                if (reset != null)
                    ARFModoHuida = null;
                if (reset != null)
                    ARFPModoHuida = null;
                break;

            case 29:
                ARFSHuir = reset;
                if (reset != null)
                    ARFHuir = null;
                if (reset != null)
                    ARFPHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Property tick forward takes no arguments; TickAgent returns whatever it yields.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForwardProperty tick)
    {
        switch(id)
        {
            case 28:
                ATFPModoHuida = tick;
                if (tick != null)
                    ATFModoHuida = null;
                if (tick != null)
                    ATFSModoHuida = null;
                break;

            case 29:
                ATFPHuir = tick;
                if (tick != null)
                    ATFHuir = null;
                if (tick != null)
                    ATFSHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Property reset forward is always passed Success by ResetAgent.
    /// </summary>
    public override void SetResetForward(int id, Behave.Runtime.ResetForwardProperty reset)
    {
        switch(id)
        {
            case 28:
                ARFPModoHuida = reset;
                if (reset != null)
                    ARFModoHuida = null;
                if (reset != null)
                    ARFSModoHuida = null;
                break;

            case 29:
                ARFPHuir = reset;
                if (reset != null)
                    ARFHuir = null;
                if (reset != null)
                    ARFSHuir = null;
                break;

            default:
                Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id.ToString() + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
                break;

        }
    }
    /// <summary>
    /// Binds public instance members of target to actions 28 and 29 by name. For each action it
    /// looks up Init, Tick and Reset methods with the full five-parameter signature, then with a
    /// single Tree parameter, then (for tick and reset only) the getter and setter of a
    /// BehaveResult property. Methods with the wrong return type are discarded. Members not found
    /// leave the existing forwards of that kind untouched, and a null target does nothing.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if(target != null)
        {
            var targetType = target.GetType();
            System.Reflection.MethodInfo metodoInit, metodoTick, metodoReset;
            System.Reflection.PropertyInfo propiedad;
            bool failOnly, stringOnly, floatOnly, bothOnly, baseOnly;
            // The flags record the shape found for the current action so CreateDelegate builds the
            // matching delegate type. baseOnly marks a short init, stringOnly a short tick,
            // floatOnly a short reset, bothOnly a property getter and failOnly a property setter.
            failOnly = false; stringOnly = false; floatOnly = false; bothOnly = false; baseOnly = false;
                metodoInit = targetType.GetMethod("InitModoHuidaAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
                // Init and tick must return BehaveResult and reset must return void to match the
                // delegate types; anything else counts as not found.
                if(metodoInit != null && metodoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    metodoInit = null;
                metodoTick = targetType.GetMethod("TickModoHuidaAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
                if(metodoTick != null && metodoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    metodoTick = null;
                metodoReset = targetType.GetMethod("ResetModoHuidaAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
                if(metodoReset != null && metodoReset.ReturnType != typeof(void))
                    metodoReset = null;
                // The short shape is tried only when the full shape is missing, so a target with
                // both gets the full one bound.
                if(metodoInit == null)
                {
                    metodoInit = targetType.GetMethod("InitModoHuidaAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
                    if(metodoInit != null && metodoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                        metodoInit = null;
                    baseOnly = metodoInit != null;
                }
                if(metodoTick == null)
                {
                    metodoTick = targetType.GetMethod("TickModoHuidaAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
                    if(metodoTick != null && metodoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                        metodoTick = null;
                    stringOnly = metodoTick != null;
                }
                if(metodoReset == null)
                {
                    metodoReset = targetType.GetMethod("ResetModoHuidaAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
                    if(metodoReset != null && metodoReset.ReturnType != typeof(void))
                        metodoReset = null;
                    floatOnly = metodoReset != null;
                }
                // The property is matched by name, type BehaveResult and no index parameters. Its
                // getter is used only when no tick method was found, and its setter only when no
                // reset method was found.
                propiedad = targetType.GetProperty("ModoHuidaAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[0], null);
                if(propiedad != null)
                {
                    if(metodoTick == null)
                    {
                        // GetGetMethod returns only a public getter or null; with null, no tick
                        // forward is registered for this action.
                        metodoTick = propiedad.GetGetMethod();
                        bothOnly = true;
                    }
                    if(metodoReset == null)
                    {
                        metodoReset = propiedad.GetSetMethod();
                        failOnly = true;
                    }
                    
                }
                // Example: a target with only TickModoHuidaAction(Tree) and a public HuirAction
                // property gets a short tick forward for 28, plus property tick and reset forwards
                // for 29. No init is bound, and resets of 28 fall back to the agent.
                if(metodoInit != null)
                {
                    if(baseOnly)
                    {
                        SetInitForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, metodoInit) as Behave.Runtime.TickForwardShort);
                    }
                    else
                    {
                        SetInitForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, metodoInit) as Behave.Runtime.TickForward);
                    }
                }
                // bothOnly and stringOnly cannot both be true, since the getter is taken only when
                // no tick method was found.
                if(metodoTick != null)
                {
                    if(bothOnly )
                    {
                        SetTickForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, metodoTick) as Behave.Runtime.TickForwardProperty);
                    }
                    else if(stringOnly )
                    {
                        SetTickForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, metodoTick) as Behave.Runtime.TickForwardShort);
                    }
                    else
                    {
                        SetTickForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, metodoTick) as Behave.Runtime.TickForward);
                    }
                }
                if(metodoReset != null)
                {
                    if(failOnly )
                    {
                        SetResetForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, metodoReset) as Behave.Runtime.ResetForwardProperty);
                    }
                    else if(floatOnly )
                    {
                        SetResetForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, metodoReset) as Behave.Runtime.ResetForwardShort);
                    }
                    else
                    {
                        SetResetForward(28, System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, metodoReset) as Behave.Runtime.ResetForward);
                    }
                }
            // Clears the flags so shapes found for action 28 do not carry over; the same lookup
            // then runs with the Huir names for ID 29.
            failOnly = false; stringOnly = false; floatOnly = false; bothOnly = false; baseOnly = false;
                metodoInit = targetType.GetMethod("InitHuirAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
                if(metodoInit != null && metodoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    metodoInit = null;
                metodoTick = targetType.GetMethod("TickHuirAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
                if(metodoTick != null && metodoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                    metodoTick = null;
                metodoReset = targetType.GetMethod("ResetHuirAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree), typeof(string), typeof(float), typeof(Behave.Runtime.IAgent), typeof(System.Object)}, null);
                if(metodoReset != null && metodoReset.ReturnType != typeof(void))
                    metodoReset = null;
                if(metodoInit == null)
                {
                    metodoInit = targetType.GetMethod("InitHuirAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
                    if(metodoInit != null && metodoInit.ReturnType != typeof(Behave.Runtime.BehaveResult))
                        metodoInit = null;
                    baseOnly = metodoInit != null;
                }
                if(metodoTick == null)
                {
                    metodoTick = targetType.GetMethod("TickHuirAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
                    if(metodoTick != null && metodoTick.ReturnType != typeof(Behave.Runtime.BehaveResult))
                        metodoTick = null;
                    stringOnly = metodoTick != null;
                }
                if(metodoReset == null)
                {
                    metodoReset = targetType.GetMethod("ResetHuirAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new System.Type[] {typeof(Behave.Runtime.Tree)}, null);
                    if(metodoReset != null && metodoReset.ReturnType != typeof(void))
                        metodoReset = null;
                    floatOnly = metodoReset != null;
                }
                propiedad = targetType.GetProperty("HuirAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(Behave.Runtime.BehaveResult), new System.Type[0], null);
                if(propiedad != null)
                {
                    if(metodoTick == null)
                    {
                        metodoTick = propiedad.GetGetMethod();
                        bothOnly = true;
                    }
                    if(metodoReset == null)
                    {
                        metodoReset = propiedad.GetSetMethod();
                        failOnly = true;
                    }
                    
                }
                if(metodoInit != null)
                {
                    if(baseOnly)
                    {
                        SetInitForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, metodoInit) as Behave.Runtime.TickForwardShort);
                    }
                    else
                    {
                        SetInitForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, metodoInit) as Behave.Runtime.TickForward);
                    }
                }
                if(metodoTick != null)
                {
                    if(bothOnly )
                    {
                        SetTickForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardProperty), target, metodoTick) as Behave.Runtime.TickForwardProperty);
                    }
                    else if(stringOnly )
                    {
                        SetTickForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForwardShort), target, metodoTick) as Behave.Runtime.TickForwardShort);
                    }
                    else
                    {
                        SetTickForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.TickForward), target, metodoTick) as Behave.Runtime.TickForward);
                    }
                }
                if(metodoReset != null)
                {
                    if(failOnly )
                    {
                        SetResetForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardProperty), target, metodoReset) as Behave.Runtime.ResetForwardProperty);
                    }
                    else if(floatOnly )
                    {
                        SetResetForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForwardShort), target, metodoReset) as Behave.Runtime.ResetForwardShort);
                    }
                    else
                    {
                        SetResetForward(29, System.Delegate.CreateDelegate(typeof(Behave.Runtime.ResetForward), target, metodoReset) as Behave.Runtime.ResetForward);
                    }
                }
        }
    }
    /// <summary>
    /// Clears every forward for both actions; TickAgent and ResetAgent then fall back to the
    /// agent's Tick and Reset until forwards are set again.
    /// </summary>
    public override void ResetForwards()
    {
        AIFModoHuida = null;
        AIFSModoHuida = null;
        ATFModoHuida = null;
        ATFSModoHuida = null;
        ATFPModoHuida = null;
        ARFModoHuida = null;
        ARFSModoHuida = null;
        ARFPModoHuida = null;
        AIFHuir = null;
        AIFSHuir = null;
        ATFHuir = null;
        ATFSHuir = null;
        ATFPHuir = null;
        ARFHuir = null;
        ARFSHuir = null;
        ARFPHuir = null;
    }
    /// <summary>
    /// Leaf node for action 28: ticks the action with the current init flag and records 28 as the
    /// sender's last ticked action. While the action returns Running, init0 stays false so later
    /// ticks skip its init forward. On Success or Failure the node resets at once, which calls the
    /// reset forward and sets init0 back to true.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Set before ticking so Reset0 still calls the reset forward when this very tick ends the
        // action.
        rst0 = true;
        Behave.Runtime.BehaveResult result;
        // The call goes to sender.TickAgent, so forwards registered on the sender tree handle the
        // action; when this tree is its own sender, that is the TickAgent above. The string and
        // float parameters are always empty and 0.
        result = sender.TickAgent(agent, 28, init0, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 28;
        init0 = result == Behave.Runtime.BehaveResult.Running ? false: true;
        if(result != Behave.Runtime.BehaveResult.Running)
        {
            Reset0(agent, sender, data);
            return result;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    /// <summary>
    /// Guarded by rst0 so the reset forward for 28 runs at most once per activation: after Tick0
    /// has reset on completion, a later Reset1 skips it.
    /// </summary>
    void Reset0(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst0)
        {
            return;
        }
        init0 = true;
        sender.ResetAgent(agent, 28, sender, string.Empty, 0f, data);
        rst0 = false;
    }
    ///<summary>Sequence</summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        // Marks the sequence as started so Reset1 will do its work; idx1 picks the child to tick,
        // with 0 for action 28 and 1 for action 29.
        rst1 = true;
        Behave.Runtime.BehaveResult result;
        switch(idx1)
        {
            case 0:
                result = Tick0(agent, sender, data);
                break;

            case 1:
                result = Tick2(agent, sender, data);
                break;

            // An index past both children means the sequence already finished, so it resets and
            // reports Success.
            default:
                Reset1(agent, sender, data);
                return Behave.Runtime.BehaveResult.Success;

        }
        // Trace when both actions succeed immediately: tick 1 runs Tick0, and Success moves idx1
        // to 1 and returns Running. Tick 2 runs Tick2, and Success moves idx1 to 2, which resets
        // and returns Success. The second action is never ticked in the same tick as the first.
        switch(result)
        {
            case Behave.Runtime.BehaveResult.Success:
                idx1++;
                if( idx1 >= 2 )
                {
                    Reset1(agent, sender, data);
                    return Behave.Runtime.BehaveResult.Success;
                }
                return Behave.Runtime.BehaveResult.Running;

            // Any child failure ends the sequence with Failure and rewinds it to action 28.
            case Behave.Runtime.BehaveResult.Failure:
                Reset1(agent, sender, data);
                return Behave.Runtime.BehaveResult.Failure;

        }
        // Any other result, such as Running, is passed on as Running with idx1 unchanged.
        return Behave.Runtime.BehaveResult.Running;
    }
    /// <summary>
    /// Rewinds the sequence to its first child and resets both children, each of which resets only
    /// if it ran since its own last reset. The rst1 guard makes repeated calls after a reset do
    /// nothing.
    /// </summary>
    void Reset1(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst1)
        {
            return;
        }
        idx1 = 0;
        Reset0(agent, sender, data);
        Reset2(agent, sender, data);
        rst1 = false;
    }
    /// <summary>
    /// Leaf node for action 29, identical to Tick0 apart from the ID and its own init2 and rst2
    /// flags.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        rst2 = true;
        Behave.Runtime.BehaveResult result;
        result = sender.TickAgent(agent, 29, init2, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 29;
        init2 = result == Behave.Runtime.BehaveResult.Running ? false: true;
        if(result != Behave.Runtime.BehaveResult.Running)
        {
            Reset2(agent, sender, data);
            return result;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    /// <summary>
    /// Guarded reset for action 29, working like Reset0.
    /// </summary>
    void Reset2(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
    {
        if(!rst2)
        {
            return;
        }
        init2 = true;
        sender.ResetAgent(agent, 29, sender, string.Empty, 0f, data);
        rst2 = false;
    }
    /// <summary>
    /// Index of the sequence child to tick next: 0 and 1 select a child, and every Reset1 that runs
    /// puts it back to 0.
    /// </summary>
    int idx1 = 0;
    /// <summary>
    /// Each rst flag is set when its node is ticked and cleared when it resets, which keeps reset
    /// forwards from being called twice for one activation.
    /// </summary>
    bool rst0 = false;
    bool rst1 = false;
    bool rst2 = false;
}
