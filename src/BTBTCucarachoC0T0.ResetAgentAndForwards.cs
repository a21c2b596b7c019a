/*
 * Dispatches behaviour-tree callbacks by numeric node ID, using one group of delegate fields per
 * ID. ResetAgent takes a node ID and calls the first reset delegate set for it: the full-signature
 * one first, then the sender-only one, then the result-only one. If none is set, the agent resets
 * itself. SetInitForward and SetTickForward store a TickForward in the init or tick slot for an
 * ID. When the new delegate is non-null they clear that ID's other variants, so later dispatch
 * sees only the one just registered. The same 35 IDs (1 to 34 and 36) are handled in all three
 * switches; any other ID is logged as an error by the setters.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T0 : Tree {

	/// <summary>
	/// Resets the node identified by id. For listed IDs it forwards to at most one of three
	/// delegates, and agent.Reset is skipped once any of them runs. Only if none of the three is
	/// set, or id is not listed, does control fall through to agent.Reset(sender). The string,
	/// float and data arguments reach only the full-signature delegate; the other two variants
	/// never see them.
	/// </summary>
	public override void ResetAgent(IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data)
	{
		// activeID holds id for the whole forwarded call, so code running inside a delegate can
		// read which node is being reset. Every exit path sets it back to -1. If a delegate
		// throws, that reset is skipped and activeID keeps the id.
		activeID = id;

		// Case order is not numeric; IDs 10–12, 14, 15, 18–22 and 25–27 come after 34, which
		// changes nothing because each case matches exactly one value.
		switch (id)
		{
			case 1:
				// Priority chain for one ID: the five-argument ARF delegate wins, then the ARFS
				// one taking only sender, then the ARFP one. Example for id 1 with only
				// ARFSVeoCebo set: the first test fails, ARFSVeoCebo(sender) runs, activeID
				// becomes -1, and the method returns before agent.Reset. Each branch returns, so
				// at most one delegate runs per call.
				if(ARFVeoCebo != null) { ARFVeoCebo(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSVeoCebo != null) { ARFSVeoCebo(sender); activeID = -1; return; }
				// The result-only variant is always handed BehaveResult.Success, whatever state
				// the node or agent is in, because ResetAgent has no result of its own to pass on.
				if(ARFPVeoCebo != null) { ARFPVeoCebo(BehaveResult.Success); activeID = -1; return; }
				// Reaching break means all three delegates for this ID are null, so execution
				// continues to the agent.Reset fallback below.
				break;
			case 2:
				if(ARFDestinoCebo != null) { ARFDestinoCebo(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSDestinoCebo != null) { ARFSDestinoCebo(sender); activeID = -1; return; }
				if(ARFPDestinoCebo != null) { ARFPDestinoCebo(BehaveResult.Success); activeID = -1; return; }
				break;
			case 3:
				if(ARFIr != null) { ARFIr(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSIr != null) { ARFSIr(sender); activeID = -1; return; }
				if(ARFPIr != null) { ARFPIr(BehaveResult.Success); activeID = -1; return; }
				break;
			case 4:
				// ID 4 follows the same three-step priority. When a TickForward is registered for
				// ID 4 through SetTickForward, the tick slots are cleared, but these reset
				// delegates are not touched by either setter shown here.
				if(ARFComerCebo != null) { ARFComerCebo(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSComerCebo != null) { ARFSComerCebo(sender); activeID = -1; return; }
				if(ARFPComerCebo != null) { ARFPComerCebo(BehaveResult.Success); activeID = -1; return; }
				break;
			case 5:
				if(ARFVeoPlayer != null) { ARFVeoPlayer(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSVeoPlayer != null) { ARFSVeoPlayer(sender); activeID = -1; return; }
				if(ARFPVeoPlayer != null) { ARFPVeoPlayer(BehaveResult.Success); activeID = -1; return; }
				break;
			case 6:
				if(ARFDestinoPlayer != null) { ARFDestinoPlayer(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSDestinoPlayer != null) { ARFSDestinoPlayer(sender); activeID = -1; return; }
				if(ARFPDestinoPlayer != null) { ARFPDestinoPlayer(BehaveResult.Success); activeID = -1; return; }
				break;
			case 7:
				if(ARFApproach != null) { ARFApproach(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSApproach != null) { ARFSApproach(sender); activeID = -1; return; }
				if(ARFPApproach != null) { ARFPApproach(BehaveResult.Success); activeID = -1; return; }
				break;
			case 8:
				if(ARFWait != null) { ARFWait(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSWait != null) { ARFSWait(sender); activeID = -1; return; }
				if(ARFPWait != null) { ARFPWait(BehaveResult.Success); activeID = -1; return; }
				break;
			case 9:
				if(ARFVistoNada != null) { ARFVistoNada(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSVistoNada != null) { ARFSVistoNada(sender); activeID = -1; return; }
				if(ARFPVistoNada != null) { ARFPVistoNada(BehaveResult.Success); activeID = -1; return; }
				break;
			// ID 13 sits between 9 and 16 in case order. Placement matters only for readability,
			// since a C# switch picks the case by value.
			case 13:
				if(ARFActualizarVista != null) { ARFActualizarVista(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSActualizarVista != null) { ARFSActualizarVista(sender); activeID = -1; return; }
				if(ARFPActualizarVista != null) { ARFPActualizarVista(BehaveResult.Success); activeID = -1; return; }
				break;
			case 16:
				if(ARFRedVel != null) { ARFRedVel(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSRedVel != null) { ARFSRedVel(sender); activeID = -1; return; }
				if(ARFPRedVel != null) { ARFPRedVel(BehaveResult.Success); activeID = -1; return; }
				break;
			case 17:
				if(ARFAcelerar != null) { ARFAcelerar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSAcelerar != null) { ARFSAcelerar(sender); activeID = -1; return; }
				if(ARFPAcelerar != null) { ARFPAcelerar(BehaveResult.Success); activeID = -1; return; }
				break;
			case 23:
				if(ARFDestinoRandom != null) { ARFDestinoRandom(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSDestinoRandom != null) { ARFSDestinoRandom(sender); activeID = -1; return; }
				if(ARFPDestinoRandom != null) { ARFPDestinoRandom(BehaveResult.Success); activeID = -1; return; }
				break;
			case 24:
				if(ARFParado != null) { ARFParado(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSParado != null) { ARFSParado(sender); activeID = -1; return; }
				if(ARFPParado != null) { ARFPParado(BehaveResult.Success); activeID = -1; return; }
				break;
			case 28:
				if(ARFModoHuida != null) { ARFModoHuida(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSModoHuida != null) { ARFSModoHuida(sender); activeID = -1; return; }
				if(ARFPModoHuida != null) { ARFPModoHuida(BehaveResult.Success); activeID = -1; return; }
				break;
			case 29:
				if(ARFHuir != null) { ARFHuir(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSHuir != null) { ARFSHuir(sender); activeID = -1; return; }
				if(ARFPHuir != null) { ARFPHuir(BehaveResult.Success); activeID = -1; return; }
				break;
			case 30:
				if(ARFPuedopisar != null) { ARFPuedopisar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSPuedopisar != null) { ARFSPuedopisar(sender); activeID = -1; return; }
				if(ARFPPuedopisar != null) { ARFPPuedopisar(BehaveResult.Success); activeID = -1; return; }
				break;
			case 31:
				if(ARFPisar != null) { ARFPisar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSPisar != null) { ARFSPisar(sender); activeID = -1; return; }
				if(ARFPPisar != null) { ARFPPisar(BehaveResult.Success); activeID = -1; return; }
				break;
			case 32:
				if(ARFMeAcuerdo != null) { ARFMeAcuerdo(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSMeAcuerdo != null) { ARFSMeAcuerdo(sender); activeID = -1; return; }
				if(ARFPMeAcuerdo != null) { ARFPMeAcuerdo(BehaveResult.Success); activeID = -1; return; }
				break;
			case 33:
				if(ARFNoPaso != null) { ARFNoPaso(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSNoPaso != null) { ARFSNoPaso(sender); activeID = -1; return; }
				if(ARFPNoPaso != null) { ARFPNoPaso(BehaveResult.Success); activeID = -1; return; }
				break;
			case 34:
				if(ARFGirar != null) { ARFGirar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSGirar != null) { ARFSGirar(sender); activeID = -1; return; }
				if(ARFPGirar != null) { ARFPGirar(BehaveResult.Success); activeID = -1; return; }
				break;
			// IDs 10, 11 and 12 appear here, after 34. Any new ID must be added to all three
			// switches in this file, or the setters will log it as unknown while ResetAgent
			// silently falls back to agent.Reset.
			case 10:
				if(ARFVeoTrampa != null) { ARFVeoTrampa(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSVeoTrampa != null) { ARFSVeoTrampa(sender); activeID = -1; return; }
				if(ARFPVeoTrampa != null) { ARFPVeoTrampa(BehaveResult.Success); activeID = -1; return; }
				break;
			case 11:
				if(ARFDecidirTrampa != null) { ARFDecidirTrampa(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSDecidirTrampa != null) { ARFSDecidirTrampa(sender); activeID = -1; return; }
				if(ARFPDecidirTrampa != null) { ARFPDecidirTrampa(BehaveResult.Success); activeID = -1; return; }
				break;
			case 12:
				if(ARFActualizarRuta != null) { ARFActualizarRuta(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSActualizarRuta != null) { ARFSActualizarRuta(sender); activeID = -1; return; }
				if(ARFPActualizarRuta != null) { ARFPActualizarRuta(BehaveResult.Success); activeID = -1; return; }
				break;
			case 14:
				if(ARFIsSound != null) { ARFIsSound(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSIsSound != null) { ARFSIsSound(sender); activeID = -1; return; }
				if(ARFPIsSound != null) { ARFPIsSound(BehaveResult.Success); activeID = -1; return; }
				break;
			case 15:
				if(ARFDecidirSonido != null) { ARFDecidirSonido(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSDecidirSonido != null) { ARFSDecidirSonido(sender); activeID = -1; return; }
				if(ARFPDecidirSonido != null) { ARFPDecidirSonido(BehaveResult.Success); activeID = -1; return; }
				break;
			case 18:
				if(ARFEnDistancia != null) { ARFEnDistancia(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSEnDistancia != null) { ARFSEnDistancia(sender); activeID = -1; return; }
				if(ARFPEnDistancia != null) { ARFPEnDistancia(BehaveResult.Success); activeID = -1; return; }
				break;
			case 19:
				if(ARFAtacar != null) { ARFAtacar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSAtacar != null) { ARFSAtacar(sender); activeID = -1; return; }
				if(ARFPAtacar != null) { ARFPAtacar(BehaveResult.Success); activeID = -1; return; }
				break;
			case 20:
				if(ARFEsperar != null) { ARFEsperar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSEsperar != null) { ARFSEsperar(sender); activeID = -1; return; }
				if(ARFPEsperar != null) { ARFPEsperar(BehaveResult.Success); activeID = -1; return; }
				break;
			case 21:
				if(ARFTrue != null) { ARFTrue(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSTrue != null) { ARFSTrue(sender); activeID = -1; return; }
				if(ARFPTrue != null) { ARFPTrue(BehaveResult.Success); activeID = -1; return; }
				break;
			case 22:
				if(ARFDano != null) { ARFDano(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSDano != null) { ARFSDano(sender); activeID = -1; return; }
				if(ARFPDano != null) { ARFPDano(BehaveResult.Success); activeID = -1; return; }
				break;
			case 25:
				if(ARFStuneado != null) { ARFStuneado(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSStuneado != null) { ARFSStuneado(sender); activeID = -1; return; }
				if(ARFPStuneado != null) { ARFPStuneado(BehaveResult.Success); activeID = -1; return; }
				break;
			case 26:
				if(ARFParar != null) { ARFParar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSParar != null) { ARFSParar(sender); activeID = -1; return; }
				if(ARFPParar != null) { ARFPParar(BehaveResult.Success); activeID = -1; return; }
				break;
			case 27:
				if(ARFInvocarDesStun != null) { ARFInvocarDesStun(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(ARFSInvocarDesStun != null) { ARFSInvocarDesStun(sender); activeID = -1; return; }
				if(ARFPInvocarDesStun != null) { ARFPInvocarDesStun(BehaveResult.Success); activeID = -1; return; }
				break;
			case 36:
				// ID 36 is the only case using DRF-prefixed fields instead of ARF-prefixed ones.
				// The priority order and the Success argument are the same.
				if(DRFRepeat != null) { DRFRepeat(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
				if(DRFSRepeat != null) { DRFSRepeat(sender); activeID = -1; return; }
				if(DRFPRepeat != null) { DRFPRepeat(BehaveResult.Success); activeID = -1; return; }
				break;
		}
		
		// Fallback for listed IDs with no reset delegate set and for any ID not listed (for
		// example 0, 35 or a negative value): the agent performs its own reset with the sender
		// tree. No error is logged here, unlike the two setters.
		agent.Reset(sender);
		// Keeps the same exit state as the forwarded paths, so activeID is -1 after every call
		// that returns normally.
		activeID = -1;
	}

	/// <summary>
	/// Registers the init delegate for one node ID. A non-null init becomes the only init route for
	/// that ID by clearing the AIFS slot. Passing null empties the AIF slot but leaves any AIFS
	/// delegate registered earlier in place. Unlike SetTickForward, no third init variant is
	/// cleared here.
	/// </summary>
	public override void SetInitForward(int id, TickForward init)
	{
		switch(id)
		{
			case 1:
				// Example: registering init X for ID 1 after an AIFSVeoCebo was set stores X in
				// AIFVeoCebo and nulls AIFSVeoCebo. A later call with null then leaves both slots
				// null.
				AIFVeoCebo = init; if(init != null) { AIFSVeoCebo = null; } break;
			case 2:
				AIFDestinoCebo = init; if(init != null) { AIFSDestinoCebo = null; } break;
			case 3:
				AIFIr = init; if(init != null) { AIFSIr = null; } break;
			case 4:
				AIFComerCebo = init; if(init != null) { AIFSComerCebo = null; } break;
			case 5:
				AIFVeoPlayer = init; if(init != null) { AIFSVeoPlayer = null; } break;
			case 6:
				AIFDestinoPlayer = init; if(init != null) { AIFSDestinoPlayer = null; } break;
			case 7:
				AIFApproach = init; if(init != null) { AIFSApproach = null; } break;
			case 8:
				// ID 8 follows the same rule. Calling this twice with different non-null delegates
				// keeps only the second, because the slot is overwritten rather than combined.
				AIFWait = init; if(init != null) { AIFSWait = null; } break;
			case 9:
				AIFVistoNada = init; if(init != null) { AIFSVistoNada = null; } break;
			case 13:
				AIFActualizarVista = init; if(init != null) { AIFSActualizarVista = null; } break;
			case 16:
				AIFRedVel = init; if(init != null) { AIFSRedVel = null; } break;
			case 17:
				AIFAcelerar = init; if(init != null) { AIFSAcelerar = null; } break;
			case 23:
				AIFDestinoRandom = init; if(init != null) { AIFSDestinoRandom = null; } break;
			case 24:
				AIFParado = init; if(init != null) { AIFSParado = null; } break;
			case 28:
				AIFModoHuida = init; if(init != null) { AIFSModoHuida = null; } break;
			case 29:
				AIFHuir = init; if(init != null) { AIFSHuir = null; } break;
			case 30:
				AIFPuedopisar = init; if(init != null) { AIFSPuedopisar = null; } break;
			case 31:
				AIFPisar = init; if(init != null) { AIFSPisar = null; } break;
			case 32:
				AIFMeAcuerdo = init; if(init != null) { AIFSMeAcuerdo = null; } break;
			case 33:
				AIFNoPaso = init; if(init != null) { AIFSNoPaso = null; } break;
			case 34:
				AIFGirar = init; if(init != null) { AIFSGirar = null; } break;
			case 10:
				AIFVeoTrampa = init; if(init != null) { AIFSVeoTrampa = null; } break;
			case 11:
				AIFDecidirTrampa = init; if(init != null) { AIFSDecidirTrampa = null; } break;
			case 12:
				AIFActualizarRuta = init; if(init != null) { AIFSActualizarRuta = null; } break;
			case 14:
				AIFIsSound = init; if(init != null) { AIFSIsSound = null; } break;
			case 15:
				AIFDecidirSonido = init; if(init != null) { AIFSDecidirSonido = null; } break;
			case 18:
				AIFEnDistancia = init; if(init != null) { AIFSEnDistancia = null; } break;
			case 19:
				AIFAtacar = init; if(init != null) { AIFSAtacar = null; } break;
			case 20:
				AIFEsperar = init; if(init != null) { AIFSEsperar = null; } break;
			case 21:
				AIFTrue = init; if(init != null) { AIFSTrue = null; } break;
			case 22:
				AIFDano = init; if(init != null) { AIFSDano = null; } break;
			case 25:
				AIFStuneado = init; if(init != null) { AIFSStuneado = null; } break;
			case 26:
				AIFParar = init; if(init != null) { AIFSParar = null; } break;
			case 27:
				AIFInvocarDesStun = init; if(init != null) { AIFSInvocarDesStun = null; } break;
			case 36:
				// ID 36 again uses D-prefixed slots (DIF and DIFS) instead of A-prefixed ones,
				// matching the DRF fields in ResetAgent.
				DIFRepeat = init; if(init != null) { DIFSRepeat = null; } break;

			// IDs not listed are not stored anywhere. The log message includes what
			// BLBTCucaracho.IsAction and IsDecorator return for the ID, so the message shows how
			// that ID is classified even though it has no slot here.
			default:
				Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
	
	/// <summary>
	/// Registers the tick delegate for one node ID. Unlike init, a non-null tick clears two
	/// alternative slots, the S- and P-prefixed ones, so after registration only the ATF delegate
	/// remains for that ID. A null tick empties the ATF slot and leaves both alternatives as they
	/// were.
	/// </summary>
	public override void SetTickForward(int id, TickForward tick)
	{
		switch(id)
		{
			case 1:
				// The two null checks test the same condition. Together they clear ATFSVeoCebo and
				// ATFPVeoCebo only when tick is non-null. With tick null, only ATFVeoCebo changes.
				ATFVeoCebo = tick; if(tick != null) { ATFSVeoCebo = null; } if(tick != null) { ATFPVeoCebo = null; } break;
			case 2:
				ATFDestinoCebo = tick; if(tick != null) { ATFSDestinoCebo = null; } if(tick != null) { ATFPDestinoCebo = null; } break;
			case 3:
				ATFIr = tick; if(tick != null) { ATFSIr = null; } if(tick != null) { ATFPIr = null; } break;
			case 4:
				ATFComerCebo = tick; if(tick != null) { ATFSComerCebo = null; } if(tick != null) { ATFPComerCebo = null; } break;
			case 5:
				ATFVeoPlayer = tick; if(tick != null) { ATFSVeoPlayer = null; } if(tick != null) { ATFPVeoPlayer = null; } break;
			case 6:
				ATFDestinoPlayer = tick; if(tick != null) { ATFSDestinoPlayer = null; } if(tick != null) { ATFPDestinoPlayer = null; } break;
			case 7:
				ATFApproach = tick; if(tick != null) { ATFSApproach = null; } if(tick != null) { ATFPApproach = null; } break;
			case 8:
				// Same pattern for ID 8. Because clearing happens only on registration, removing a
				// tick with null does not bring back an alternative that an earlier registration
				// already cleared.
				ATFWait = tick; if(tick != null) { ATFSWait = null; } if(tick != null) { ATFPWait = null; } break;
			case 9:
				ATFVistoNada = tick; if(tick != null) { ATFSVistoNada = null; } if(tick != null) { ATFPVistoNada = null; } break;
			case 13:
				ATFActualizarVista = tick; if(tick != null) { ATFSActualizarVista = null; } if(tick != null) { ATFPActualizarVista = null; } break;
			case 16:
				ATFRedVel = tick; if(tick != null) { ATFSRedVel = null; } if(tick != null) { ATFPRedVel = null; } break;
			case 17:
				ATFAcelerar = tick; if(tick != null) { ATFSAcelerar = null; } if(tick != null) { ATFPAcelerar = null; } break;
			case 23:
				ATFDestinoRandom = tick; if(tick != null) { ATFSDestinoRandom = null; } if(tick != null) { ATFPDestinoRandom = null; } break;
			case 24:
				ATFParado = tick; if(tick != null) { ATFSParado = null; } if(tick != null) { ATFPParado = null; } break;
			case 28:
				ATFModoHuida = tick; if(tick != null) { ATFSModoHuida = null; } if(tick != null) { ATFPModoHuida = null; } break;
			case 29:
				ATFHuir = tick; if(tick != null) { ATFSHuir = null; } if(tick != null) { ATFPHuir = null; } break;
			case 30:
				ATFPuedopisar = tick; if(tick != null) { ATFSPuedopisar = null; } if(tick != null) { ATFPPuedopisar = null; } break;
			case 31:
				ATFPisar = tick; if(tick != null) { ATFSPisar = null; } if(tick != null) { ATFPPisar = null; } break;
			case 32:
				ATFMeAcuerdo = tick; if(tick != null) { ATFSMeAcuerdo = null; } if(tick != null) { ATFPMeAcuerdo = null; } break;
			case 33:
				ATFNoPaso = tick; if(tick != null) { ATFSNoPaso = null; } if(tick != null) { ATFPNoPaso = null; } break;
			case 34:
				ATFGirar = tick; if(tick != null) { ATFSGirar = null; } if(tick != null) { ATFPGirar = null; } break;
			case 10:
				// IDs 10 to 12 follow the same three-slot rule as the earlier cases.
				ATFVeoTrampa = tick; if(tick != null) { ATFSVeoTrampa = null; } if(tick != null) { ATFPVeoTrampa = null; } break;
			case 11:
				ATFDecidirTrampa = tick; if(tick != null) { ATFSDecidirTrampa = null; } if(tick != null) { ATFPDecidirTrampa = null; } break;
			case 12:
				ATFActualizarRuta = tick; if(tick != null) { ATFSActualizarRuta = null; } if(tick != null) { ATFPActualizarRuta = null; } break;
			case 14:
				ATFIsSound = tick; if(tick != null) { ATFSIsSound = null; } if(tick != null) { ATFPIsSound = null; } break;
			case 15:
				ATFDecidirSonido = tick; if(tick != null) { ATFSDecidirSonido = null; } if(tick != null) { ATFPDecidirSonido = null; } break;
			case 18:
				ATFEnDistancia = tick; if(tick != null) { ATFSEnDistancia = null; } if(tick != null) { ATFPEnDistancia = null; } break;
			case 19:
				ATFAtacar = tick; if(tick != null) { ATFSAtacar = null; } if(tick != null) { ATFPAtacar = null; } break;
			case 20:
				ATFEsperar = tick; if(tick != null) { ATFSEsperar = null; } if(tick != null) { ATFPEsperar = null; } break;
			case 21:
				ATFTrue = tick; if(tick != null) { ATFSTrue = null; } if(tick != null) { ATFPTrue = null; } break;
			case 22:
				ATFDano = tick; if(tick != null) { ATFSDano = null; } if(tick != null) { ATFPDano = null; } break;
			case 25:
				ATFStuneado = tick; if(tick != null) { ATFSStuneado = null; } if(tick != null) { ATFPStuneado = null; } break;
			case 26:
				ATFParar = tick; if(tick != null) { ATFSParar = null; } if(tick != null) { ATFPParar = null; } break;
			case 27:
				ATFInvocarDesStun = tick; if(tick != null) { ATFSInvocarDesStun = null; } if(tick != null) { ATFPInvocarDesStun = null; } break;
			case 36:
				// For ID 36, a non-null tick clears DTFSRepeat and DTFPRepeat and stores the
				// delegate in DTFRepeat, mirroring the A-prefixed cases.
				DTFRepeat = tick; if(tick != null) { DTFSRepeat = null; } if(tick != null) { DTFPRepeat = null; } break;

			// Unknown IDs produce the same diagnostic as SetInitForward, with the word tick in
			// place of init, so the log shows which registration failed. Nothing is stored and no
			// exception is thrown.
			default:
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
				break;
		}
	}
}
