/*
 * Runs a Behave behaviour tree named "BTCuca.Vista" for one agent, exposing its tick state through
 * the Behave.Runtime.Tree overrides. Tick copies the sender's context, stamps the tick time, runs
 * the root node through Tick13 and, when this tree ticked itself and the result is no longer
 * Running, calls Reset. Reset clears the last-ticked markers and the context, then hands off to
 * Reset13. Numbered flag, index and sub-tree fields hold per-node state between ticks. A large set
 * of forward delegates is kept per named step, and the agent constructors fill them only through
 * ReflectForwards.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T1 : Behave.Runtime.Tree {
    /// <summary>
    /// Set from Resources.Time at the start of every Tick, before the root node runs, so it records
    /// when the tick began rather than when it ended.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Written by both the LastTickedAction and LastTickedDecorator setters, so it holds the
    /// integer from whichever setter ran last; it cannot tell you which of the two enums that
    /// number belongs to.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// Copied from the sender on each Tick and set back to Unknown by Reset; read out as an int
    /// through ActiveContext.
    /// </summary>
    private BLBTCucaracho.ContextType activeContext;
    /// <summary>
    /// Read through TickInit; it starts out false by the bool default.
    /// </summary>
    private bool m_Init;
    /// <summary>
    /// Each named step gets the same eight delegate slots: plain, short and property forms of tick
    /// forwards and of reset forwards. The suffix after the prefix names the step, and the pattern
    /// repeats unchanged for every step down to Acelerar.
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
    private Behave.Runtime.TickForward AIFApproach;
    private Behave.Runtime.TickForwardShort AIFSApproach;
    private Behave.Runtime.TickForward ATFApproach;
    private Behave.Runtime.TickForwardShort ATFSApproach;
    private Behave.Runtime.TickForwardProperty ATFPApproach;
    private Behave.Runtime.ResetForward ARFApproach;
    private Behave.Runtime.ResetForwardShort ARFSApproach;
    private Behave.Runtime.ResetForwardProperty ARFPApproach;
    private Behave.Runtime.TickForward AIFIsSound;
    private Behave.Runtime.TickForwardShort AIFSIsSound;
    private Behave.Runtime.TickForward ATFIsSound;
    private Behave.Runtime.TickForwardShort ATFSIsSound;
    private Behave.Runtime.TickForwardProperty ATFPIsSound;
    private Behave.Runtime.ResetForward ARFIsSound;
    private Behave.Runtime.ResetForwardShort ARFSIsSound;
    private Behave.Runtime.ResetForwardProperty ARFPIsSound;
    private Behave.Runtime.TickForward AIFDecidirSonido;
    private Behave.Runtime.TickForwardShort AIFSDecidirSonido;
    private Behave.Runtime.TickForward ATFDecidirSonido;
    private Behave.Runtime.TickForwardShort ATFSDecidirSonido;
    private Behave.Runtime.TickForwardProperty ATFPDecidirSonido;
    private Behave.Runtime.ResetForward ARFDecidirSonido;
    private Behave.Runtime.ResetForwardShort ARFSDecidirSonido;
    private Behave.Runtime.ResetForwardProperty ARFPDecidirSonido;
    private Behave.Runtime.TickForward AIFEnDistancia;
    private Behave.Runtime.TickForwardShort AIFSEnDistancia;
    private Behave.Runtime.TickForward ATFEnDistancia;
    private Behave.Runtime.TickForwardShort ATFSEnDistancia;
    private Behave.Runtime.TickForwardProperty ATFPEnDistancia;
    private Behave.Runtime.ResetForward ARFEnDistancia;
    private Behave.Runtime.ResetForwardShort ARFSEnDistancia;
    private Behave.Runtime.ResetForwardProperty ARFPEnDistancia;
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
    private Behave.Runtime.TickForward AIFDano;
    private Behave.Runtime.TickForwardShort AIFSDano;
    private Behave.Runtime.TickForward ATFDano;
    private Behave.Runtime.TickForwardShort ATFSDano;
    private Behave.Runtime.TickForwardProperty ATFPDano;
    private Behave.Runtime.ResetForward ARFDano;
    private Behave.Runtime.ResetForwardShort ARFSDano;
    private Behave.Runtime.ResetForwardProperty ARFPDano;
    private Behave.Runtime.TickForward AIFDestinoRandom;
    private Behave.Runtime.TickForwardShort AIFSDestinoRandom;
    private Behave.Runtime.TickForward ATFDestinoRandom;
    private Behave.Runtime.TickForwardShort ATFSDestinoRandom;
    private Behave.Runtime.TickForwardProperty ATFPDestinoRandom;
    private Behave.Runtime.ResetForward ARFDestinoRandom;
    private Behave.Runtime.ResetForwardShort ARFSDestinoRandom;
    private Behave.Runtime.ResetForwardProperty ARFPDestinoRandom;
    private Behave.Runtime.TickForward AIFParado;
    private Behave.Runtime.TickForwardShort AIFSParado;
    private Behave.Runtime.TickForward ATFParado;
    private Behave.Runtime.TickForwardShort ATFSParado;
    private Behave.Runtime.TickForwardProperty ATFPParado;
    private Behave.Runtime.ResetForward ARFParado;
    private Behave.Runtime.ResetForwardShort ARFSParado;
    private Behave.Runtime.ResetForwardProperty ARFPParado;
    private Behave.Runtime.TickForward AIFVeoCebo;
    private Behave.Runtime.TickForwardShort AIFSVeoCebo;
    private Behave.Runtime.TickForward ATFVeoCebo;
    private Behave.Runtime.TickForwardShort ATFSVeoCebo;
    private Behave.Runtime.TickForwardProperty ATFPVeoCebo;
    private Behave.Runtime.ResetForward ARFVeoCebo;
    private Behave.Runtime.ResetForwardShort ARFSVeoCebo;
    private Behave.Runtime.ResetForwardProperty ARFPVeoCebo;
    private Behave.Runtime.TickForward AIFDestinoCebo;
    private Behave.Runtime.TickForwardShort AIFSDestinoCebo;
    private Behave.Runtime.TickForward ATFDestinoCebo;
    private Behave.Runtime.TickForwardShort ATFSDestinoCebo;
    private Behave.Runtime.TickForwardProperty ATFPDestinoCebo;
    private Behave.Runtime.ResetForward ARFDestinoCebo;
    private Behave.Runtime.ResetForwardShort ARFSDestinoCebo;
    private Behave.Runtime.ResetForwardProperty ARFPDestinoCebo;
    private Behave.Runtime.TickForward AIFIr;
    private Behave.Runtime.TickForwardShort AIFSIr;
    private Behave.Runtime.TickForward ATFIr;
    private Behave.Runtime.TickForwardShort ATFSIr;
    private Behave.Runtime.TickForwardProperty ATFPIr;
    private Behave.Runtime.ResetForward ARFIr;
    private Behave.Runtime.ResetForwardShort ARFSIr;
    private Behave.Runtime.ResetForwardProperty ARFPIr;
    private Behave.Runtime.TickForward AIFComerCebo;
    private Behave.Runtime.TickForwardShort AIFSComerCebo;
    private Behave.Runtime.TickForward ATFComerCebo;
    private Behave.Runtime.TickForwardShort ATFSComerCebo;
    private Behave.Runtime.TickForwardProperty ATFPComerCebo;
    private Behave.Runtime.ResetForward ARFComerCebo;
    private Behave.Runtime.ResetForwardShort ARFSComerCebo;
    private Behave.Runtime.ResetForwardProperty ARFPComerCebo;
    private Behave.Runtime.TickForward AIFVeoPlayer;
    private Behave.Runtime.TickForwardShort AIFSVeoPlayer;
    private Behave.Runtime.TickForward ATFVeoPlayer;
    private Behave.Runtime.TickForwardShort ATFSVeoPlayer;
    private Behave.Runtime.TickForwardProperty ATFPVeoPlayer;
    private Behave.Runtime.ResetForward ARFVeoPlayer;
    private Behave.Runtime.ResetForwardShort ARFSVeoPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPVeoPlayer;
    private Behave.Runtime.TickForward AIFDestinoPlayer;
    private Behave.Runtime.TickForwardShort AIFSDestinoPlayer;
    private Behave.Runtime.TickForward ATFDestinoPlayer;
    private Behave.Runtime.TickForwardShort ATFSDestinoPlayer;
    private Behave.Runtime.TickForwardProperty ATFPDestinoPlayer;
    private Behave.Runtime.ResetForward ARFDestinoPlayer;
    private Behave.Runtime.ResetForwardShort ARFSDestinoPlayer;
    private Behave.Runtime.ResetForwardProperty ARFPDestinoPlayer;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForwardShort AIFSWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.TickForwardShort ATFSWait;
    private Behave.Runtime.TickForwardProperty ATFPWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.ResetForwardShort ARFSWait;
    private Behave.Runtime.ResetForwardProperty ARFPWait;
    private Behave.Runtime.TickForward AIFVistoNada;
    private Behave.Runtime.TickForwardShort AIFSVistoNada;
    private Behave.Runtime.TickForward ATFVistoNada;
    private Behave.Runtime.TickForwardShort ATFSVistoNada;
    private Behave.Runtime.TickForwardProperty ATFPVistoNada;
    private Behave.Runtime.ResetForward ARFVistoNada;
    private Behave.Runtime.ResetForwardShort ARFSVistoNada;
    private Behave.Runtime.ResetForwardProperty ARFPVistoNada;
    private Behave.Runtime.TickForward AIFActualizarVista;
    private Behave.Runtime.TickForwardShort AIFSActualizarVista;
    private Behave.Runtime.TickForward ATFActualizarVista;
    private Behave.Runtime.TickForwardShort ATFSActualizarVista;
    private Behave.Runtime.TickForwardProperty ATFPActualizarVista;
    private Behave.Runtime.ResetForward ARFActualizarVista;
    private Behave.Runtime.ResetForwardShort ARFSActualizarVista;
    private Behave.Runtime.ResetForwardProperty ARFPActualizarVista;
    private Behave.Runtime.TickForward AIFRedVel;
    private Behave.Runtime.TickForwardShort AIFSRedVel;
    private Behave.Runtime.TickForward ATFRedVel;
    private Behave.Runtime.TickForwardShort ATFSRedVel;
    private Behave.Runtime.TickForwardProperty ATFPRedVel;
    private Behave.Runtime.ResetForward ARFRedVel;
    private Behave.Runtime.ResetForwardShort ARFSRedVel;
    private Behave.Runtime.ResetForwardProperty ARFPRedVel;
    private Behave.Runtime.TickForward AIFAcelerar;
    private Behave.Runtime.TickForwardShort AIFSAcelerar;
    private Behave.Runtime.TickForward ATFAcelerar;
    private Behave.Runtime.TickForwardShort ATFSAcelerar;
    private Behave.Runtime.TickForwardProperty ATFPAcelerar;
    private Behave.Runtime.ResetForward ARFAcelerar;
    private Behave.Runtime.ResetForwardShort ARFSAcelerar;
    private Behave.Runtime.ResetForwardProperty ARFPAcelerar;
    /// <summary>
    /// Per-node state keyed by a shared number. Index fields exist only at positions 7, 8, 13 and
    /// 14. Position 13 is the root node that Tick and Reset call through Tick13 and Reset13.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private int idx7;
    private bool rst7;
    private int idx8;
    private bool rst8;
    private bool rst9;
    private bool rst10;
    private bool rst11;
    private bool rst12;
    private int idx13;
    private bool rst13;
    private int idx14;
    private bool rst14;
    private bool rst15;
    private bool rst16;
    private bool rst17;
    private bool rst18;
    private bool rst19;
    /// <summary>
    /// Binds the tree to an agent. With reflectAgent true, the forward delegates are also looked up
    /// on that agent.
    /// </summary>
    internal BTBTCucarachoC0T1(Behave.Runtime.IAgent agent, bool reflectAgent) {
        // Core.Init runs first, so the runtime is initialised before base.Init binds the agent.
        Behave.Runtime.Core.Init();
        base.Init(agent);
        // When reflectAgent is false, ReflectForwards is not called at all, and no delegate is
        // looked up on the agent here.
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Shorthand that always passes reflectAgent as true. The field initializers run once, through
    /// the chained constructor.
    /// </summary>
    internal BTBTCucarachoC0T1(Behave.Runtime.IAgent agent) : this(agent, true) {
    }
    /// <summary>
    /// Both start at -1 before any component or ID is active; only their getters appear here.
    /// </summary>
    private int activeComponent = -1;
    private int activeID = -1;
    /// <summary>
    /// Start as Unknown and are returned to Unknown by every Reset.
    /// </summary>
    private BLBTCucaracho.ActionType lastTickedAction = BLBTCucaracho.ActionType.Unknown;
    private BLBTCucaracho.DecoratorType lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
    /// <summary>
    /// Init flags all start true. Their numbering skips 7, 8, 11, 13, 14, 15, 18 and 19, which are
    /// exactly the positions that have an index field or a sub-tree reference instead.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    private bool init4 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init9 = true;
    private bool init10 = true;
    /// <summary>
    /// Field initializers run for every instance, whichever constructor is used, so each tree
    /// allocates its four sub-trees (positions 11, 15, 18, 19) as soon as it is created.
    /// </summary>
    private Behave.Runtime.Tree ref11 = new BTBTCucarachoC0T3();
    private bool init12 = true;
    private Behave.Runtime.Tree ref15 = new BTBTCucarachoC0T4();
    private bool init16 = true;
    private bool init17 = true;
    private Behave.Runtime.Tree ref18 = new BTBTCucarachoC0T6();
    private Behave.Runtime.Tree ref19 = new BTBTCucarachoC0T7();
    /// <summary>
    /// Only initialises the runtime. It skips base.Init and ReflectForwards, so no agent is bound
    /// and no forward is looked up, though the sub-tree fields are still created.
    /// </summary>
    internal BTBTCucarachoC0T1() {
        Behave.Runtime.Core.Init();
    }
    /// <summary>
    /// Exposes the stored enum as an int. Tick reads this property on the sender to copy the
    /// context down into this tree.
    /// </summary>
    public override int ActiveContext {
        get {
            return (int)activeContext;
        }
    }
    public override float Frequency {
        get {
            return 0f;
        }
    }
    public override int ActiveID {
        get {
            return activeID;
        }
    }
    public override int LastTicked {
        get {
            return lastTicked;
        }
    }
    /// <summary>
    /// The setter casts any int to ActionType without a range check, as C# enum casts allow, and
    /// mirrors it into lastTicked. Example: set this to 5, then LastTickedDecorator to 2;
    /// LastTickedAction still reads 5, but LastTicked reads 2.
    /// </summary>
    public override int LastTickedAction {
        get {
            return (int)lastTickedAction;
        }
        set {
            lastTickedAction = (BLBTCucaracho.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }
    /// <summary>
    /// Same pairing as LastTickedAction: the stored decorator also overwrites lastTicked, so the
    /// last setter called wins.
    /// </summary>
    public override int LastTickedDecorator {
        get {
            return (int)lastTickedDecorator;
        }
        set {
            lastTickedDecorator = (BLBTCucaracho.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }
    public override float LastTickTime {
        get {
            return lastTickTime;
        }
    }
    /// <summary>
    /// Fixed tree name, also returned by ToString, so logging the tree prints "BTCuca.Vista".
    /// </summary>
    public override string Name {
        get {
            return "BTCuca.Vista";
        }
    }
    public override string ToString() {
        return Name;
    }
    public override int ActiveComponent {
        get {
            return activeComponent;
        }
    }
    /// <summary>
    /// Reports m_Init directly; no setter is offered here.
    /// </summary>
    public override bool TickInit {
        get {
            return m_Init;
        }
    }
    /// <summary>
    /// A fixed constant that does not depend on the agent or on tick state.
    /// </summary>
    public override int DataSize {
        get {
            return 554;
        }
    }
    /// <summary>
    /// Debug support is reported off, and the three asset and reference properties below all return
    /// null.
    /// </summary>
    public override bool DebugAvailable {
        get {
            return false;
        }
    }
    public override object AssetData {
        get {
            return null;
        }
    }
    public override object ActiveAssetComponent {
        get {
            return null;
        }
    }
    public override object ActiveReferenceTree {
        get {
            return null;
        }
    }
    /// <summary>
    /// Runs one tick of the whole tree and returns the root node's result. The sender decides both
    /// the context and whether a finished result triggers a reset.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // The sender is dereferenced without a check, so a null sender throws
        // NullReferenceException. Its context integer is cast to ContextType with no range
        // validation.
        activeContext = (BLBTCucaracho.ContextType)sender.ActiveContext;
        // Stamped before the root runs, so time-based nodes inside Tick13 see this tick's start
        // time.
        lastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult a = Tick13(agent, sender, data);
        // Resets only when the tree ticked itself and finished. Example: Tick13 returns Success
        // with sender == this, so Reset clears state before Success is returned. A Running result,
        // or a call from another sender, leaves all node state in place for the next tick.
        if (a != Behave.Runtime.BehaveResult.Running && sender == this) {
            Reset(agent, sender, data);
        }
        return a;
    }
    /// <summary>
    /// Clears the markers that Tick and the setters fill, then resets the root node. The same
    /// sender and data passed to Tick are forwarded unchanged.
    /// </summary>
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        lastTickedAction = BLBTCucaracho.ActionType.Unknown;
        lastTickedDecorator = BLBTCucaracho.DecoratorType.Unknown;
        activeContext = BLBTCucaracho.ContextType.Unknown;
        // Called last, after the markers are cleared, so the node reset sees this tree already
        // back at Unknown context.
        Reset13(agent, sender, data);
    }
}
