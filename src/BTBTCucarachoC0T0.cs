/*
 * Defines the behaviour tree that the Behave runtime knows as "BTCuca.Main", and keeps its
 * per-instance tick state. Tick copies the sender's active context, stamps the current runtime
 * time, hands the work to Tick0, and resets the tree once a tick it started for itself finishes.
 * Reset puts the last-ticked action, decorator and context back to Unknown before calling Reset0.
 * The agent-taking constructors start the runtime core, then call Init with the agent, then
 * optionally ReflectForwards. The tree also holds subtree instances, groups of forward-delegate
 * slots that start null, and flag and index fields.
 */
using BT = Behave.Runtime;
using BL = BLBTCucaracho;

public partial class BTBTCucarachoC0T0 : BT.Tree {
#region Listing
	/// <summary>
	/// Starts at -1 and is only read here, through the ActiveComponent property.
	/// </summary>
	int activeComponent = -1;
	int activeID = -1;
	/// <summary>
	/// Rewritten from BT.Resources.Time at the start of every Tick, and left alone by Reset, so it
	/// keeps the time of the most recent tick.
	/// </summary>
	float lastTickTime = 0f;
	/// <summary>
	/// The LastTickedAction and LastTickedDecorator setters both write this field, so it holds
	/// whichever of the two was set last, as a plain int. Reset leaves it unchanged.
	/// </summary>
	int lastTicked = 0;
	bool m_Init;
	/// <summary>
	/// Reset puts this field and the next two back to Unknown by assigning them directly, without
	/// going through the property setters.
	/// </summary>
	BL.ActionType lastTickedAction = BL.ActionType.Unknown;
	BL.DecoratorType lastTickedDecorator = BL.DecoratorType.Unknown;
	BL.ContextType activeContext = BL.ContextType.Unknown;
	/// <summary>
	/// Each of these subtree fields is filled in when the object is built, so every instance of
	/// this tree gets its own subtrees. ref12 and ref13 are two separate objects of the same type,
	/// so each keeps its own state.
	/// </summary>
	BT.Tree ref1 = new BTBTCucarachoC0T1();
	/// <summary>
	/// These init flags start true, while the rst flags further down start false.
	/// </summary>
	bool init2 = true;
	bool init3 = true;
	BT.Tree ref4 = new BTBTCucarachoC0T2();
	bool init5 = true;
	bool init6 = true;
	bool init7 = true;
	BT.Tree ref10 = new BTBTCucarachoC0T5();
	BT.Tree ref11 = new BTBTCucarachoC0T8();
	BT.Tree ref12 = new BTBTCucarachoC0T9();
	BT.Tree ref13 = new BTBTCucarachoC0T9();
#endregion
#region Properties
	/// <summary>
	/// Returns the stored enum as an int. The value is refreshed from the sender at each Tick and
	/// set back to Unknown by Reset.
	/// </summary>
	public override int ActiveContext { get { return (int)activeContext; } }
	/// <summary>
	/// Always returns 0.
	/// </summary>
	public override float Frequency { get { return (float)(0f); } }
	public override int ActiveID { get { return activeID; } }
	public override int LastTicked { get { return lastTicked; } }
	/// <summary>
	/// Sets the action, and mirrors it into lastTicked. Example: set LastTickedAction to value a,
	/// and both lastTickedAction and lastTicked become a. Then set LastTickedDecorator to d, and
	/// lastTicked becomes d while lastTickedAction stays a.
	/// </summary>
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BL.ActionType)value; lastTicked = (int)lastTickedAction; } }
	/// <summary>
	/// Same pattern as LastTickedAction. The value is cast to BL.DecoratorType and then also copied
	/// into the shared lastTicked field.
	/// </summary>
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BL.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
	public override float LastTickTime { get { return lastTickTime; } }
	public override string Name { get { return "BTCuca.Main"; } }
	public override string ToString() { return Name; }
	public override int ActiveComponent { get { return activeComponent; } }
	/// <summary>
	/// Returns m_Init. Nothing in this part of the class sets it, so it stays false unless set
	/// elsewhere.
	/// </summary>
	public override bool TickInit { get { return m_Init; } }
	public override int DataSize { get { return 1221; } }
	/// <summary>
	/// No debug data or asset objects are exposed: the flag is false and the three object
	/// properties return null.
	/// </summary>
	public override bool DebugAvailable { get { return false; } }
	public override object AssetData { get { return null; } }
	public override object ActiveAssetComponent { get { return null; } }
	public override object ActiveReferenceTree { get { return null; } }
#endregion
#region Construction
	/// <summary>
	/// The order of steps matters. The runtime core is started first, then Init binds the agent,
	/// and only then, if reflectAgent is true, ReflectForwards is called with the same agent.
	/// </summary>
	internal BTBTCucarachoC0T0(BT.IAgent agent, bool reflectAgent) {
		BT.Core.Init();
		Init(agent);

		if(reflectAgent) {
			ReflectForwards(agent);
		}
	}

	/// <summary>
	/// Passes true for reflectAgent, so building with just an agent always runs ReflectForwards as
	/// well.
	/// </summary>
	internal BTBTCucarachoC0T0(BT.IAgent agent) : this(agent, true) {}

	/// <summary>
	/// Only starts the runtime core. It calls neither Init nor ReflectForwards, so no agent is
	/// bound here.
	/// </summary>
	internal BTBTCucarachoC0T0() {
		BT.Core.Init();
	}
#endregion
#region Main
	/// <summary>
	/// Entry point for one tick. The result is whatever Tick0 returns; this method only adds the
	/// context and time bookkeeping and the automatic reset.
	/// </summary>
	public override BT.BehaveResult Tick(BT.IAgent agent, BT.Tree sender, object data) {
		// Reads the context from whichever tree sent the tick. When the sender is this tree, the
		// field is simply assigned its own current value.
		activeContext = (BL.ContextType)sender.ActiveContext;
		lastTickTime = BT.Resources.Time;

		BT.BehaveResult result = Tick0(agent, sender, data);
		// Resets only when both conditions hold. Example: a Success or Failure ticked with sender
		// == this triggers Reset. A Running result keeps all state so the next tick can pick up
		// from it. A finished tick sent by another tree does not reset here.
		if(result != BT.BehaveResult.Running && sender == this) {
			Reset(agent, sender, data);
		}

		return result;
	}

	/// <summary>
	/// Clears only the three enum fields, then calls Reset0. lastTickTime and lastTicked keep their
	/// values.
	/// </summary>
	public override void Reset(BT.IAgent agent, BT.Tree sender, object data) {
		lastTickedAction = BL.ActionType.Unknown;
		lastTickedDecorator = BL.DecoratorType.Unknown;
		activeContext = BL.ContextType.Unknown;
		// Reset0 runs after the fields are cleared, so it already sees Unknown in all three.
		Reset0(agent, sender, data);
	}
#endregion
#region Components
	/// <summary>
	/// Each name here, such as VeoCebo, gets a group of eight delegate fields: two TickForward, two
	/// TickForwardShort, one TickForwardProperty, one ResetForward, one ResetForwardShort and one
	/// ResetForwardProperty. Every one of them starts null.
	/// </summary>
	BT.TickForward AIFVeoCebo = null;
	BT.TickForwardShort AIFSVeoCebo = null;
	BT.TickForward ATFVeoCebo = null;
	BT.TickForwardShort ATFSVeoCebo = null;
	BT.TickForwardProperty ATFPVeoCebo = null;
	BT.ResetForward ARFVeoCebo = null;
	BT.ResetForwardShort ARFSVeoCebo = null;
	BT.ResetForwardProperty ARFPVeoCebo = null;
	BT.TickForward AIFDestinoCebo = null;
	BT.TickForwardShort AIFSDestinoCebo = null;
	BT.TickForward ATFDestinoCebo = null;
	BT.TickForwardShort ATFSDestinoCebo = null;
	BT.TickForwardProperty ATFPDestinoCebo = null;
	BT.ResetForward ARFDestinoCebo = null;
	BT.ResetForwardShort ARFSDestinoCebo = null;
	BT.ResetForwardProperty ARFPDestinoCebo = null;
	BT.TickForward AIFIr = null;
	BT.TickForwardShort AIFSIr = null;
	BT.TickForward ATFIr = null;
	BT.TickForwardShort ATFSIr = null;
	BT.TickForwardProperty ATFPIr = null;
	BT.ResetForward ARFIr = null;
	BT.ResetForwardShort ARFSIr = null;
	BT.ResetForwardProperty ARFPIr = null;
	BT.TickForward AIFComerCebo = null;
	BT.TickForwardShort AIFSComerCebo = null;
	BT.TickForward ATFComerCebo = null;
	BT.TickForwardShort ATFSComerCebo = null;
	BT.TickForwardProperty ATFPComerCebo = null;
	BT.ResetForward ARFComerCebo = null;
	BT.ResetForwardShort ARFSComerCebo = null;
	BT.ResetForwardProperty ARFPComerCebo = null;
	BT.TickForward AIFVeoPlayer = null;
	BT.TickForwardShort AIFSVeoPlayer = null;
	BT.TickForward ATFVeoPlayer = null;
	BT.TickForwardShort ATFSVeoPlayer = null;
	BT.TickForwardProperty ATFPVeoPlayer = null;
	BT.ResetForward ARFVeoPlayer = null;
	BT.ResetForwardShort ARFSVeoPlayer = null;
	BT.ResetForwardProperty ARFPVeoPlayer = null;
	BT.TickForward AIFDestinoPlayer = null;
	BT.TickForwardShort AIFSDestinoPlayer = null;
	BT.TickForward ATFDestinoPlayer = null;
	BT.TickForwardShort ATFSDestinoPlayer = null;
	BT.TickForwardProperty ATFPDestinoPlayer = null;
	BT.ResetForward ARFDestinoPlayer = null;
	BT.ResetForwardShort ARFSDestinoPlayer = null;
	BT.ResetForwardProperty ARFPDestinoPlayer = null;
	BT.TickForward AIFApproach = null;
	BT.TickForwardShort AIFSApproach = null;
	BT.TickForward ATFApproach = null;
	BT.TickForwardShort ATFSApproach = null;
	BT.TickForwardProperty ATFPApproach = null;
	BT.ResetForward ARFApproach = null;
	BT.ResetForwardShort ARFSApproach = null;
	BT.ResetForwardProperty ARFPApproach = null;
	BT.TickForward AIFWait = null;
	BT.TickForwardShort AIFSWait = null;
	BT.TickForward ATFWait = null;
	BT.TickForwardShort ATFSWait = null;
	BT.TickForwardProperty ATFPWait = null;
	BT.ResetForward ARFWait = null;
	BT.ResetForwardShort ARFSWait = null;
	BT.ResetForwardProperty ARFPWait = null;
	BT.TickForward AIFVistoNada = null;
	BT.TickForwardShort AIFSVistoNada = null;
	BT.TickForward ATFVistoNada = null;
	BT.TickForwardShort ATFSVistoNada = null;
	BT.TickForwardProperty ATFPVistoNada = null;
	BT.ResetForward ARFVistoNada = null;
	BT.ResetForwardShort ARFSVistoNada = null;
	BT.ResetForwardProperty ARFPVistoNada = null;
	BT.TickForward AIFActualizarVista = null;
	BT.TickForwardShort AIFSActualizarVista = null;
	BT.TickForward ATFActualizarVista = null;
	BT.TickForwardShort ATFSActualizarVista = null;
	BT.TickForwardProperty ATFPActualizarVista = null;
	BT.ResetForward ARFActualizarVista = null;
	BT.ResetForwardShort ARFSActualizarVista = null;
	BT.ResetForwardProperty ARFPActualizarVista = null;
	BT.TickForward AIFRedVel = null;
	BT.TickForwardShort AIFSRedVel = null;
	BT.TickForward ATFRedVel = null;
	BT.TickForwardShort ATFSRedVel = null;
	BT.TickForwardProperty ATFPRedVel = null;
	BT.ResetForward ARFRedVel = null;
	BT.ResetForwardShort ARFSRedVel = null;
	BT.ResetForwardProperty ARFPRedVel = null;
	BT.TickForward AIFAcelerar = null;
	BT.TickForwardShort AIFSAcelerar = null;
	BT.TickForward ATFAcelerar = null;
	BT.TickForwardShort ATFSAcelerar = null;
	BT.TickForwardProperty ATFPAcelerar = null;
	BT.ResetForward ARFAcelerar = null;
	BT.ResetForwardShort ARFSAcelerar = null;
	BT.ResetForwardProperty ARFPAcelerar = null;
	BT.TickForward AIFDestinoRandom = null;
	BT.TickForwardShort AIFSDestinoRandom = null;
	BT.TickForward ATFDestinoRandom = null;
	BT.TickForwardShort ATFSDestinoRandom = null;
	BT.TickForwardProperty ATFPDestinoRandom = null;
	BT.ResetForward ARFDestinoRandom = null;
	BT.ResetForwardShort ARFSDestinoRandom = null;
	BT.ResetForwardProperty ARFPDestinoRandom = null;
	BT.TickForward AIFParado = null;
	BT.TickForwardShort AIFSParado = null;
	BT.TickForward ATFParado = null;
	BT.TickForwardShort ATFSParado = null;
	BT.TickForwardProperty ATFPParado = null;
	BT.ResetForward ARFParado = null;
	BT.ResetForwardShort ARFSParado = null;
	BT.ResetForwardProperty ARFPParado = null;
	/// <summary>
	/// The ModoHuida and Huir groups follow the same eight-field layout with the A prefix as the
	/// groups above.
	/// </summary>
	BT.TickForward AIFModoHuida = null;
	BT.TickForwardShort AIFSModoHuida = null;
	BT.TickForward ATFModoHuida = null;
	BT.TickForwardShort ATFSModoHuida = null;
	BT.TickForwardProperty ATFPModoHuida = null;
	BT.ResetForward ARFModoHuida = null;
	BT.ResetForwardShort ARFSModoHuida = null;
	BT.ResetForwardProperty ARFPModoHuida = null;
	BT.TickForward AIFHuir = null;
	BT.TickForwardShort AIFSHuir = null;
	BT.TickForward ATFHuir = null;
	BT.TickForwardShort ATFSHuir = null;
	BT.TickForwardProperty ATFPHuir = null;
	BT.ResetForward ARFHuir = null;
	BT.ResetForwardShort ARFSHuir = null;
	BT.ResetForwardProperty ARFPHuir = null;
	BT.TickForward AIFPuedopisar = null;
	BT.TickForwardShort AIFSPuedopisar = null;
	BT.TickForward ATFPuedopisar = null;
	BT.TickForwardShort ATFSPuedopisar = null;
	BT.TickForwardProperty ATFPPuedopisar = null;
	BT.ResetForward ARFPuedopisar = null;
	BT.ResetForwardShort ARFSPuedopisar = null;
	BT.ResetForwardProperty ARFPPuedopisar = null;
	BT.TickForward AIFPisar = null;
	BT.TickForwardShort AIFSPisar = null;
	BT.TickForward ATFPisar = null;
	BT.TickForwardShort ATFSPisar = null;
	BT.TickForwardProperty ATFPPisar = null;
	BT.ResetForward ARFPisar = null;
	BT.ResetForwardShort ARFSPisar = null;
	BT.ResetForwardProperty ARFPPisar = null;
	BT.TickForward AIFMeAcuerdo = null;
	BT.TickForwardShort AIFSMeAcuerdo = null;
	BT.TickForward ATFMeAcuerdo = null;
	BT.TickForwardShort ATFSMeAcuerdo = null;
	BT.TickForwardProperty ATFPMeAcuerdo = null;
	BT.ResetForward ARFMeAcuerdo = null;
	BT.ResetForwardShort ARFSMeAcuerdo = null;
	BT.ResetForwardProperty ARFPMeAcuerdo = null;
	BT.TickForward AIFNoPaso = null;
	BT.TickForwardShort AIFSNoPaso = null;
	BT.TickForward ATFNoPaso = null;
	BT.TickForwardShort ATFSNoPaso = null;
	BT.TickForwardProperty ATFPNoPaso = null;
	BT.ResetForward ARFNoPaso = null;
	BT.ResetForwardShort ARFSNoPaso = null;
	BT.ResetForwardProperty ARFPNoPaso = null;
	BT.TickForward AIFGirar = null;
	BT.TickForwardShort AIFSGirar = null;
	BT.TickForward ATFGirar = null;
	BT.TickForwardShort ATFSGirar = null;
	BT.TickForwardProperty ATFPGirar = null;
	BT.ResetForward ARFGirar = null;
	BT.ResetForwardShort ARFSGirar = null;
	BT.ResetForwardProperty ARFPGirar = null;
	BT.TickForward AIFVeoTrampa = null;
	BT.TickForwardShort AIFSVeoTrampa = null;
	BT.TickForward ATFVeoTrampa = null;
	BT.TickForwardShort ATFSVeoTrampa = null;
	BT.TickForwardProperty ATFPVeoTrampa = null;
	BT.ResetForward ARFVeoTrampa = null;
	BT.ResetForwardShort ARFSVeoTrampa = null;
	BT.ResetForwardProperty ARFPVeoTrampa = null;
	/// <summary>
	/// DecidirTrampa, ActualizarRuta, IsSound and DecidirSonido use the same eight slots, all
	/// starting null.
	/// </summary>
	BT.TickForward AIFDecidirTrampa = null;
	BT.TickForwardShort AIFSDecidirTrampa = null;
	BT.TickForward ATFDecidirTrampa = null;
	BT.TickForwardShort ATFSDecidirTrampa = null;
	BT.TickForwardProperty ATFPDecidirTrampa = null;
	BT.ResetForward ARFDecidirTrampa = null;
	BT.ResetForwardShort ARFSDecidirTrampa = null;
	BT.ResetForwardProperty ARFPDecidirTrampa = null;
	BT.TickForward AIFActualizarRuta = null;
	BT.TickForwardShort AIFSActualizarRuta = null;
	BT.TickForward ATFActualizarRuta = null;
	BT.TickForwardShort ATFSActualizarRuta = null;
	BT.TickForwardProperty ATFPActualizarRuta = null;
	BT.ResetForward ARFActualizarRuta = null;
	BT.ResetForwardShort ARFSActualizarRuta = null;
	BT.ResetForwardProperty ARFPActualizarRuta = null;
	BT.TickForward AIFIsSound = null;
	BT.TickForwardShort AIFSIsSound = null;
	BT.TickForward ATFIsSound = null;
	BT.TickForwardShort ATFSIsSound = null;
	BT.TickForwardProperty ATFPIsSound = null;
	BT.ResetForward ARFIsSound = null;
	BT.ResetForwardShort ARFSIsSound = null;
	BT.ResetForwardProperty ARFPIsSound = null;
	BT.TickForward AIFDecidirSonido = null;
	BT.TickForwardShort AIFSDecidirSonido = null;
	BT.TickForward ATFDecidirSonido = null;
	BT.TickForwardShort ATFSDecidirSonido = null;
	BT.TickForwardProperty ATFPDecidirSonido = null;
	BT.ResetForward ARFDecidirSonido = null;
	BT.ResetForwardShort ARFSDecidirSonido = null;
	BT.ResetForwardProperty ARFPDecidirSonido = null;
	BT.TickForward AIFEnDistancia = null;
	BT.TickForwardShort AIFSEnDistancia = null;
	BT.TickForward ATFEnDistancia = null;
	BT.TickForwardShort ATFSEnDistancia = null;
	BT.TickForwardProperty ATFPEnDistancia = null;
	BT.ResetForward ARFEnDistancia = null;
	BT.ResetForwardShort ARFSEnDistancia = null;
	BT.ResetForwardProperty ARFPEnDistancia = null;
	BT.TickForward AIFAtacar = null;
	BT.TickForwardShort AIFSAtacar = null;
	BT.TickForward ATFAtacar = null;
	BT.TickForwardShort ATFSAtacar = null;
	BT.TickForwardProperty ATFPAtacar = null;
	BT.ResetForward ARFAtacar = null;
	BT.ResetForwardShort ARFSAtacar = null;
	BT.ResetForwardProperty ARFPAtacar = null;
	BT.TickForward AIFEsperar = null;
	BT.TickForwardShort AIFSEsperar = null;
	BT.TickForward ATFEsperar = null;
	BT.TickForwardShort ATFSEsperar = null;
	BT.TickForwardProperty ATFPEsperar = null;
	BT.ResetForward ARFEsperar = null;
	BT.ResetForwardShort ARFSEsperar = null;
	BT.ResetForwardProperty ARFPEsperar = null;
	/// <summary>
	/// The True group is laid out exactly like the other A-prefixed groups, including its reset
	/// slots.
	/// </summary>
	BT.TickForward AIFTrue = null;
	BT.TickForwardShort AIFSTrue = null;
	BT.TickForward ATFTrue = null;
	BT.TickForwardShort ATFSTrue = null;
	BT.TickForwardProperty ATFPTrue = null;
	BT.ResetForward ARFTrue = null;
	BT.ResetForwardShort ARFSTrue = null;
	BT.ResetForwardProperty ARFPTrue = null;
	BT.TickForward AIFDano = null;
	BT.TickForwardShort AIFSDano = null;
	BT.TickForward ATFDano = null;
	BT.TickForwardShort ATFSDano = null;
	BT.TickForwardProperty ATFPDano = null;
	BT.ResetForward ARFDano = null;
	BT.ResetForwardShort ARFSDano = null;
	BT.ResetForwardProperty ARFPDano = null;
	BT.TickForward AIFStuneado = null;
	BT.TickForwardShort AIFSStuneado = null;
	BT.TickForward ATFStuneado = null;
	BT.TickForwardShort ATFSStuneado = null;
	BT.TickForwardProperty ATFPStuneado = null;
	BT.ResetForward ARFStuneado = null;
	BT.ResetForwardShort ARFSStuneado = null;
	BT.ResetForwardProperty ARFPStuneado = null;
	BT.TickForward AIFParar = null;
	BT.TickForwardShort AIFSParar = null;
	BT.TickForward ATFParar = null;
	BT.TickForwardShort ATFSParar = null;
	BT.TickForwardProperty ATFPParar = null;
	BT.ResetForward ARFParar = null;
	BT.ResetForwardShort ARFSParar = null;
	BT.ResetForwardProperty ARFPParar = null;
	BT.TickForward AIFInvocarDesStun = null;
	BT.TickForwardShort AIFSInvocarDesStun = null;
	BT.TickForward ATFInvocarDesStun = null;
	BT.TickForwardShort ATFSInvocarDesStun = null;
	BT.TickForwardProperty ATFPInvocarDesStun = null;
	BT.ResetForward ARFInvocarDesStun = null;
	BT.ResetForwardShort ARFSInvocarDesStun = null;
	BT.ResetForwardProperty ARFPInvocarDesStun = null;
	/// <summary>
	/// The Repeat group has the same eight delegate types as the others but uses the D prefix,
	/// matching the split between LastTickedAction and LastTickedDecorator.
	/// </summary>
	BT.TickForward DIFRepeat = null;
	BT.TickForwardShort DIFSRepeat = null;
	BT.TickForward DTFRepeat = null;
	BT.TickForwardShort DTFSRepeat = null;
	BT.TickForwardProperty DTFPRepeat = null;
	BT.ResetForward DRFRepeat = null;
	BT.ResetForwardShort DRFSRepeat = null;
	BT.ResetForwardProperty DRFPRepeat = null;
	/// <summary>
	/// These three fields and the rst flags that follow are not initialized to true, so they start
	/// as false.
	/// </summary>
	bool comp0_0;
	bool comp0_1;
	bool comp0_2;
	/// <summary>
	/// Eight reset flags, rst0 through rst7, all explicitly start false.
	/// </summary>
	bool rst0 = false;
	bool rst1 = false;
	bool rst2 = false;
	bool rst3 = false;
	bool rst4 = false;
	bool rst5 = false;
	bool rst6 = false;
	bool rst7 = false;
	/// <summary>
	/// The index of the child to tick, starting at the first. A Running child's index is kept
	/// here so the next tick can resume from it.
	/// </summary>
	int idx8 = 0;
	bool rst8 = false;
	/// <summary>
	/// Starts at 0, like idx8, and has its own rst9 flag after it.
	/// </summary>
	int idx9 = 0;
	bool rst9 = false;
	/// <summary>
	/// The last four reset flags, rst10 through rst13, also start false, which brings the reset
	/// flags to fourteen in all.
	/// </summary>
	bool rst10 = false;
	bool rst11 = false;
	bool rst12 = false;
	bool rst13 = false;
#endregion
}
