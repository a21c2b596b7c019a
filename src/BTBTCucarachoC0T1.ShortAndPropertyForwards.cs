/*
 * Stores tick and reset handlers for the numbered nodes of this tree, IDs 1 through 24, each in
 * one of two flavours chosen by the argument's type: short or property. Every node has three slots
 * per event: a plain field, an S field and a P field. Storing a non-null handler in the S or P
 * slot clears the other two slots for that node and event. Tick and reset slots are set
 * separately, so registering one never changes the other. An ID outside 1 to 24 changes no field
 * and is reported through Resources.LogError.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T1 : Tree {

	/// <summary>
	/// Overload for TickForwardShort handlers, picked by the compile-time type of the argument. It
	/// writes only the ATFS field of the matched node. A non-null handler replaces whatever plain
	/// or property tick handler that node had, so a later tick of the node can only reach this one
	/// among the three slots written here.
	/// </summary>
	public override void SetTickForward(int id, TickForwardShort tick) {
		// The cases are not in numeric order, but a switch matches by value, so order has no
		// effect. Each of 1 to 24 appears exactly once; 0, negatives and anything above 24 go to
		// default.
		switch (id) {
			// Example for id 10 with a non-null tick: ATFSVeoTrampa takes it, then ATFVeoTrampa
			// and ATFPVeoTrampa become null. With tick null, only ATFSVeoTrampa is set to null and
			// any plain or property handler already there stays in place.
			case 10 : ATFSVeoTrampa = tick; if (tick != null) { ATFVeoTrampa = null; } if (tick != null) { ATFPVeoTrampa = null; } break;
			case 11 : ATFSDecidirTrampa = tick; if (tick != null) { ATFDecidirTrampa = null; } if (tick != null) { ATFPDecidirTrampa = null; } break;
			case 12 : ATFSActualizarRuta = tick; if (tick != null) { ATFActualizarRuta = null; } if (tick != null) { ATFPActualizarRuta = null; } break;
			// ID 7 sits between 12 and 14 in this list yet behaves like every other case: assign
			// the S slot, then clear the plain and P slots only when the handler is non-null.
			case 7 : ATFSApproach = tick; if (tick != null) { ATFApproach = null; } if (tick != null) { ATFPApproach = null; } break;
			case 14 : ATFSIsSound = tick; if (tick != null) { ATFIsSound = null; } if (tick != null) { ATFPIsSound = null; } break;
			case 15 : ATFSDecidirSonido = tick; if (tick != null) { ATFDecidirSonido = null; } if (tick != null) { ATFPDecidirSonido = null; } break;
			case 18 : ATFSEnDistancia = tick; if (tick != null) { ATFEnDistancia = null; } if (tick != null) { ATFPEnDistancia = null; } break;
			case 19 : ATFSAtacar = tick; if (tick != null) { ATFAtacar = null; } if (tick != null) { ATFPAtacar = null; } break;
			case 20 : ATFSEsperar = tick; if (tick != null) { ATFEsperar = null; } if (tick != null) { ATFPEsperar = null; } break;
			case 21 : ATFSTrue = tick; if (tick != null) { ATFTrue = null; } if (tick != null) { ATFPTrue = null; } break;
			case 22 : ATFSDano = tick; if (tick != null) { ATFDano = null; } if (tick != null) { ATFPDano = null; } break;
			case 23 : ATFSDestinoRandom = tick; if (tick != null) { ATFDestinoRandom = null; } if (tick != null) { ATFPDestinoRandom = null; } break;
			case 24 : ATFSParado = tick; if (tick != null) { ATFParado = null; } if (tick != null) { ATFPParado = null; } break;
			// IDs 1 to 6 come after 24 here; a new node ID needs its own case in all four switches
			// of this file, or its registration falls to the default branch and is only logged.
			case 1 : ATFSVeoCebo = tick; if (tick != null) { ATFVeoCebo = null; } if (tick != null) { ATFPVeoCebo = null; } break;
			case 2 : ATFSDestinoCebo = tick; if (tick != null) { ATFDestinoCebo = null; } if (tick != null) { ATFPDestinoCebo = null; } break;
			case 3 : ATFSIr = tick; if (tick != null) { ATFIr = null; } if (tick != null) { ATFPIr = null; } break;
			case 4 : ATFSComerCebo = tick; if (tick != null) { ATFComerCebo = null; } if (tick != null) { ATFPComerCebo = null; } break;
			case 5 : ATFSVeoPlayer = tick; if (tick != null) { ATFVeoPlayer = null; } if (tick != null) { ATFPVeoPlayer = null; } break;
			case 6 : ATFSDestinoPlayer = tick; if (tick != null) { ATFDestinoPlayer = null; } if (tick != null) { ATFPDestinoPlayer = null; } break;
			case 8 : ATFSWait = tick; if (tick != null) { ATFWait = null; } if (tick != null) { ATFPWait = null; } break;
			case 9 : ATFSVistoNada = tick; if (tick != null) { ATFVistoNada = null; } if (tick != null) { ATFPVistoNada = null; } break;
			case 13 : ATFSActualizarVista = tick; if (tick != null) { ATFActualizarVista = null; } if (tick != null) { ATFPActualizarVista = null; } break;
			case 16 : ATFSRedVel = tick; if (tick != null) { ATFRedVel = null; } if (tick != null) { ATFPRedVel = null; } break;
			case 17 : ATFSAcelerar = tick; if (tick != null) { ATFAcelerar = null; } if (tick != null) { ATFPAcelerar = null; } break;
			// Unmatched IDs store nothing. The message carries the id and the results of
			// BLBTCucaracho.IsAction and IsDecorator for it, which are only evaluated on this
			// path.
			default : Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Reset counterpart of the short tick overload, writing ARFS fields. The non-null rule is the
	/// same: the chosen node's ARF and ARFP fields are cleared so a single reset handler among the
	/// three remains for that node.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardShort reset) {
		switch (id) {
			// Example for id 10 with a non-null reset: ARFSVeoTrampa takes it, ARFVeoTrampa and
			// ARFPVeoTrampa become null. The tick fields of VeoTrampa are left as they were.
			case 10 : ARFSVeoTrampa = reset; if (reset != null) { ARFVeoTrampa = null; } if (reset != null) { ARFPVeoTrampa = null; } break;
			case 11 : ARFSDecidirTrampa = reset; if (reset != null) { ARFDecidirTrampa = null; } if (reset != null) { ARFPDecidirTrampa = null; } break;
			case 12 : ARFSActualizarRuta = reset; if (reset != null) { ARFActualizarRuta = null; } if (reset != null) { ARFPActualizarRuta = null; } break;
			case 7 : ARFSApproach = reset; if (reset != null) { ARFApproach = null; } if (reset != null) { ARFPApproach = null; } break;
			case 14 : ARFSIsSound = reset; if (reset != null) { ARFIsSound = null; } if (reset != null) { ARFPIsSound = null; } break;
			case 15 : ARFSDecidirSonido = reset; if (reset != null) { ARFDecidirSonido = null; } if (reset != null) { ARFPDecidirSonido = null; } break;
			case 18 : ARFSEnDistancia = reset; if (reset != null) { ARFEnDistancia = null; } if (reset != null) { ARFPEnDistancia = null; } break;
			case 19 : ARFSAtacar = reset; if (reset != null) { ARFAtacar = null; } if (reset != null) { ARFPAtacar = null; } break;
			case 20 : ARFSEsperar = reset; if (reset != null) { ARFEsperar = null; } if (reset != null) { ARFPEsperar = null; } break;
			case 21 : ARFSTrue = reset; if (reset != null) { ARFTrue = null; } if (reset != null) { ARFPTrue = null; } break;
			case 22 : ARFSDano = reset; if (reset != null) { ARFDano = null; } if (reset != null) { ARFPDano = null; } break;
			case 23 : ARFSDestinoRandom = reset; if (reset != null) { ARFDestinoRandom = null; } if (reset != null) { ARFPDestinoRandom = null; } break;
			// ID 24 is the highest ID with a case; 25 would reach the default branch below.
			case 24 : ARFSParado = reset; if (reset != null) { ARFParado = null; } if (reset != null) { ARFPParado = null; } break;
			case 1 : ARFSVeoCebo = reset; if (reset != null) { ARFVeoCebo = null; } if (reset != null) { ARFPVeoCebo = null; } break;
			case 2 : ARFSDestinoCebo = reset; if (reset != null) { ARFDestinoCebo = null; } if (reset != null) { ARFPDestinoCebo = null; } break;
			case 3 : ARFSIr = reset; if (reset != null) { ARFIr = null; } if (reset != null) { ARFPIr = null; } break;
			case 4 : ARFSComerCebo = reset; if (reset != null) { ARFComerCebo = null; } if (reset != null) { ARFPComerCebo = null; } break;
			case 5 : ARFSVeoPlayer = reset; if (reset != null) { ARFVeoPlayer = null; } if (reset != null) { ARFPVeoPlayer = null; } break;
			case 6 : ARFSDestinoPlayer = reset; if (reset != null) { ARFDestinoPlayer = null; } if (reset != null) { ARFPDestinoPlayer = null; } break;
			case 8 : ARFSWait = reset; if (reset != null) { ARFWait = null; } if (reset != null) { ARFPWait = null; } break;
			case 9 : ARFSVistoNada = reset; if (reset != null) { ARFVistoNada = null; } if (reset != null) { ARFPVistoNada = null; } break;
			case 13 : ARFSActualizarVista = reset; if (reset != null) { ARFActualizarVista = null; } if (reset != null) { ARFPActualizarVista = null; } break;
			case 16 : ARFSRedVel = reset; if (reset != null) { ARFRedVel = null; } if (reset != null) { ARFPRedVel = null; } break;
			case 17 : ARFSAcelerar = reset; if (reset != null) { ARFAcelerar = null; } if (reset != null) { ARFPAcelerar = null; } break;
			// Same logging as the tick overloads apart from the word reset, so the message shows
			// which kind of registration failed for the ID.
			default : Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Overload for TickForwardProperty handlers. It mirrors the short version with the roles
	/// swapped: the ATFP field is written and, for a non-null handler, the plain ATF and the ATFS
	/// fields are cleared. Registering a property handler after a short one for the same ID
	/// therefore replaces it rather than adding to it.
	/// </summary>
	public override void SetTickForward(int id, TickForwardProperty tick) {
		switch (id) {
			// Example for id 10 with a non-null tick: ATFPVeoTrampa takes it, then ATFVeoTrampa
			// and ATFSVeoTrampa become null. Passing a null TickForwardProperty only clears
			// ATFPVeoTrampa.
			case 10 : ATFPVeoTrampa = tick; if (tick != null) { ATFVeoTrampa = null; } if (tick != null) { ATFSVeoTrampa = null; } break;
			case 11 : ATFPDecidirTrampa = tick; if (tick != null) { ATFDecidirTrampa = null; } if (tick != null) { ATFSDecidirTrampa = null; } break;
			case 12 : ATFPActualizarRuta = tick; if (tick != null) { ATFActualizarRuta = null; } if (tick != null) { ATFSActualizarRuta = null; } break;
			case 7 : ATFPApproach = tick; if (tick != null) { ATFApproach = null; } if (tick != null) { ATFSApproach = null; } break;
			case 14 : ATFPIsSound = tick; if (tick != null) { ATFIsSound = null; } if (tick != null) { ATFSIsSound = null; } break;
			case 15 : ATFPDecidirSonido = tick; if (tick != null) { ATFDecidirSonido = null; } if (tick != null) { ATFSDecidirSonido = null; } break;
			case 18 : ATFPEnDistancia = tick; if (tick != null) { ATFEnDistancia = null; } if (tick != null) { ATFSEnDistancia = null; } break;
			case 19 : ATFPAtacar = tick; if (tick != null) { ATFAtacar = null; } if (tick != null) { ATFSAtacar = null; } break;
			case 20 : ATFPEsperar = tick; if (tick != null) { ATFEsperar = null; } if (tick != null) { ATFSEsperar = null; } break;
			// ID 21 follows the same pattern as the others; the name of its field gives no special
			// behaviour here.
			case 21 : ATFPTrue = tick; if (tick != null) { ATFTrue = null; } if (tick != null) { ATFSTrue = null; } break;
			case 22 : ATFPDano = tick; if (tick != null) { ATFDano = null; } if (tick != null) { ATFSDano = null; } break;
			case 23 : ATFPDestinoRandom = tick; if (tick != null) { ATFDestinoRandom = null; } if (tick != null) { ATFSDestinoRandom = null; } break;
			case 24 : ATFPParado = tick; if (tick != null) { ATFParado = null; } if (tick != null) { ATFSParado = null; } break;
			case 1 : ATFPVeoCebo = tick; if (tick != null) { ATFVeoCebo = null; } if (tick != null) { ATFSVeoCebo = null; } break;
			case 2 : ATFPDestinoCebo = tick; if (tick != null) { ATFDestinoCebo = null; } if (tick != null) { ATFSDestinoCebo = null; } break;
			case 3 : ATFPIr = tick; if (tick != null) { ATFIr = null; } if (tick != null) { ATFSIr = null; } break;
			case 4 : ATFPComerCebo = tick; if (tick != null) { ATFComerCebo = null; } if (tick != null) { ATFSComerCebo = null; } break;
			case 5 : ATFPVeoPlayer = tick; if (tick != null) { ATFVeoPlayer = null; } if (tick != null) { ATFSVeoPlayer = null; } break;
			case 6 : ATFPDestinoPlayer = tick; if (tick != null) { ATFDestinoPlayer = null; } if (tick != null) { ATFSDestinoPlayer = null; } break;
			case 8 : ATFPWait = tick; if (tick != null) { ATFWait = null; } if (tick != null) { ATFSWait = null; } break;
			case 9 : ATFPVistoNada = tick; if (tick != null) { ATFVistoNada = null; } if (tick != null) { ATFSVistoNada = null; } break;
			case 13 : ATFPActualizarVista = tick; if (tick != null) { ATFActualizarVista = null; } if (tick != null) { ATFSActualizarVista = null; } break;
			case 16 : ATFPRedVel = tick; if (tick != null) { ATFRedVel = null; } if (tick != null) { ATFSRedVel = null; } break;
			case 17 : ATFPAcelerar = tick; if (tick != null) { ATFAcelerar = null; } if (tick != null) { ATFSAcelerar = null; } break;
			// No field is touched for an unknown ID, so a short or property handler registered
			// earlier for a valid ID is unaffected by a failed call.
			default : Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
		}
	}

	/// <summary>
	/// Property reset overload: writes the ARFP field and, for a non-null handler, clears the
	/// matching ARF and ARFS fields of that node only.
	/// </summary>
	public override void SetResetForward(int id, ResetForwardProperty reset) {
		switch (id) {
			// Example for id 10 with a non-null reset: ARFPVeoTrampa takes it, then ARFVeoTrampa
			// and ARFSVeoTrampa become null. With reset null, ARFPVeoTrampa becomes null and the
			// other two reset slots stay as they were.
			case 10 : ARFPVeoTrampa = reset; if (reset != null) { ARFVeoTrampa = null; } if (reset != null) { ARFSVeoTrampa = null; } break;
			case 11 : ARFPDecidirTrampa = reset; if (reset != null) { ARFDecidirTrampa = null; } if (reset != null) { ARFSDecidirTrampa = null; } break;
			case 12 : ARFPActualizarRuta = reset; if (reset != null) { ARFActualizarRuta = null; } if (reset != null) { ARFSActualizarRuta = null; } break;
			case 7 : ARFPApproach = reset; if (reset != null) { ARFApproach = null; } if (reset != null) { ARFSApproach = null; } break;
			case 14 : ARFPIsSound = reset; if (reset != null) { ARFIsSound = null; } if (reset != null) { ARFSIsSound = null; } break;
			case 15 : ARFPDecidirSonido = reset; if (reset != null) { ARFDecidirSonido = null; } if (reset != null) { ARFSDecidirSonido = null; } break;
			case 18 : ARFPEnDistancia = reset; if (reset != null) { ARFEnDistancia = null; } if (reset != null) { ARFSEnDistancia = null; } break;
			case 19 : ARFPAtacar = reset; if (reset != null) { ARFAtacar = null; } if (reset != null) { ARFSAtacar = null; } break;
			case 20 : ARFPEsperar = reset; if (reset != null) { ARFEsperar = null; } if (reset != null) { ARFSEsperar = null; } break;
			case 21 : ARFPTrue = reset; if (reset != null) { ARFTrue = null; } if (reset != null) { ARFSTrue = null; } break;
			case 22 : ARFPDano = reset; if (reset != null) { ARFDano = null; } if (reset != null) { ARFSDano = null; } break;
			case 23 : ARFPDestinoRandom = reset; if (reset != null) { ARFDestinoRandom = null; } if (reset != null) { ARFSDestinoRandom = null; } break;
			// ID 24 here clears its plain and short reset slots in the same way as every other
			// node; no case touches another node's fields.
			case 24 : ARFPParado = reset; if (reset != null) { ARFParado = null; } if (reset != null) { ARFSParado = null; } break;
			case 1 : ARFPVeoCebo = reset; if (reset != null) { ARFVeoCebo = null; } if (reset != null) { ARFSVeoCebo = null; } break;
			case 2 : ARFPDestinoCebo = reset; if (reset != null) { ARFDestinoCebo = null; } if (reset != null) { ARFSDestinoCebo = null; } break;
			case 3 : ARFPIr = reset; if (reset != null) { ARFIr = null; } if (reset != null) { ARFSIr = null; } break;
			case 4 : ARFPComerCebo = reset; if (reset != null) { ARFComerCebo = null; } if (reset != null) { ARFSComerCebo = null; } break;
			case 5 : ARFPVeoPlayer = reset; if (reset != null) { ARFVeoPlayer = null; } if (reset != null) { ARFSVeoPlayer = null; } break;
			case 6 : ARFPDestinoPlayer = reset; if (reset != null) { ARFDestinoPlayer = null; } if (reset != null) { ARFSDestinoPlayer = null; } break;
			case 8 : ARFPWait = reset; if (reset != null) { ARFWait = null; } if (reset != null) { ARFSWait = null; } break;
			case 9 : ARFPVistoNada = reset; if (reset != null) { ARFVistoNada = null; } if (reset != null) { ARFSVistoNada = null; } break;
			case 13 : ARFPActualizarVista = reset; if (reset != null) { ARFActualizarVista = null; } if (reset != null) { ARFSActualizarVista = null; } break;
			case 16 : ARFPRedVel = reset; if (reset != null) { ARFRedVel = null; } if (reset != null) { ARFSRedVel = null; } break;
			// ID 17 is the last listed case; any ID not matched by the 24 cases above reaches the
			// default branch.
			case 17 : ARFPAcelerar = reset; if (reset != null) { ARFAcelerar = null; } if (reset != null) { ARFSAcelerar = null; } break;
			// As in the other three setters, the error is only logged; the call returns normally,
			// so a caller cannot tell from the result that nothing was stored.
			default : Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "."); break;
		}
	}
}
