/*
 * Routes a behaviour-tree reset for one agent to a handler registered for the node ID being reset,
 * and stores the init, tick and reset handlers under the IDs 1 to 24. Each ID has up to three
 * reset slots: a full handler given every argument (ARF…), a short one given only the sender
 * (ARFS…), and one invoked with BehaveResult.Success (ARFP…). ResetAgent calls the first non-null
 * slot in that order, and calls agent.Reset only when none is set or the ID is not handled. The
 * Set…Forward methods write one slot and, when the value is non-null, null the rival slots for the
 * same ID, so the newest registration is the one used. A Set…Forward call with an unknown ID
 * changes nothing and logs an error through Resources.LogError.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T1 : Tree {
	/// <summary>
	/// Dispatches in one pass: a handler for the ID, if any, replaces the default agent.Reset call.
	/// For example, id 3 with only ARFSIr set calls ARFSIr(sender), sets activeID to -1 and returns
	/// before agent.Reset. With no slot set for 3, the switch breaks and agent.Reset(sender) runs.
	/// The only state this method leaves behind is activeID, which holds the ID for the length of
	/// the call.
	/// </summary>
	public override void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data) {
		// activeID holds the ID being reset while any handler or agent.Reset runs, and every exit
		// path puts it back to -1.
		activeID = id;
		switch (id) {
		// Every case follows this pattern: full handler first, then short, then the BehaveResult
		// one, and at most one of them runs. Because the Set…Forward methods null the rival slots
		// on a non-null registration, usually only one is set anyway.
		case 10:
			if (ARFVeoTrampa != null) {
				// The full handler gets sender, both parameters, the agent and data unchanged, in
				// a different argument order from ResetAgent's own signature.
				ARFVeoTrampa(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				// Returning here skips the agent.Reset call at the end of the method, so the
				// handler is fully responsible for resetting the agent.
				return;
			} else if (ARFSVeoTrampa != null) {
				// The short form is given only the sender, so it cannot see the string, float or
				// data arguments of this reset.
				ARFSVeoTrampa(sender);
				activeID = -1;
				return;
			} else if (ARFPVeoTrampa != null) {
				// This slot is always passed the constant BehaveResult.Success, whatever the
				// arguments of the reset.
				ARFPVeoTrampa(BehaveResult.Success);
				activeID = -1;
				return;
			}
			// Reached only when all three slots for this ID are null; breaking out of the switch
			// leads to the default agent.Reset below.
			break;
		case 11:
			if (ARFDecidirTrampa != null) {
				ARFDecidirTrampa(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSDecidirTrampa != null) {
				ARFSDecidirTrampa(sender);
				activeID = -1;
				return;
			} else if (ARFPDecidirTrampa != null) {
				ARFPDecidirTrampa(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 12:
			if (ARFActualizarRuta != null) {
				ARFActualizarRuta(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSActualizarRuta != null) {
				ARFSActualizarRuta(sender);
				activeID = -1;
				return;
			} else if (ARFPActualizarRuta != null) {
				ARFPActualizarRuta(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		// Case order is not numeric, but a switch matches by value, so reordering the cases
		// changes nothing. Each ID from 1 to 24 appears once.
		case 7:
			if (ARFApproach != null) {
				ARFApproach(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSApproach != null) {
				ARFSApproach(sender);
				activeID = -1;
				return;
			} else if (ARFPApproach != null) {
				ARFPApproach(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 14:
			if (ARFIsSound != null) {
				ARFIsSound(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSIsSound != null) {
				ARFSIsSound(sender);
				activeID = -1;
				return;
			} else if (ARFPIsSound != null) {
				ARFPIsSound(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 15:
			if (ARFDecidirSonido != null) {
				ARFDecidirSonido(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSDecidirSonido != null) {
				ARFSDecidirSonido(sender);
				activeID = -1;
				return;
			} else if (ARFPDecidirSonido != null) {
				ARFPDecidirSonido(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 18:
			if (ARFEnDistancia != null) {
				ARFEnDistancia(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSEnDistancia != null) {
				ARFSEnDistancia(sender);
				activeID = -1;
				return;
			} else if (ARFPEnDistancia != null) {
				ARFPEnDistancia(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		// Same three-slot priority as the cases above, so a handler set for ID 19 never lets
		// agent.Reset run for that ID.
		case 19:
			if (ARFAtacar != null) {
				ARFAtacar(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSAtacar != null) {
				ARFSAtacar(sender);
				activeID = -1;
				return;
			} else if (ARFPAtacar != null) {
				ARFPAtacar(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 20:
			if (ARFEsperar != null) {
				ARFEsperar(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSEsperar != null) {
				ARFSEsperar(sender);
				activeID = -1;
				return;
			} else if (ARFPEsperar != null) {
				ARFPEsperar(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 21:
			if (ARFTrue != null) {
				ARFTrue(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSTrue != null) {
				ARFSTrue(sender);
				activeID = -1;
				return;
			} else if (ARFPTrue != null) {
				ARFPTrue(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 22:
			if (ARFDano != null) {
				ARFDano(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSDano != null) {
				ARFSDano(sender);
				activeID = -1;
				return;
			} else if (ARFPDano != null) {
				ARFPDano(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 23:
			if (ARFDestinoRandom != null) {
				ARFDestinoRandom(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSDestinoRandom != null) {
				ARFSDestinoRandom(sender);
				activeID = -1;
				return;
			} else if (ARFPDestinoRandom != null) {
				ARFPDestinoRandom(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 24:
			if (ARFParado != null) {
				ARFParado(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSParado != null) {
				ARFSParado(sender);
				activeID = -1;
				return;
			} else if (ARFPParado != null) {
				ARFPParado(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		// ID 1 is the lowest ID handled. Any ID below it, such as 0 or -1, matches no case and
		// goes straight to agent.Reset without any error being logged.
		case 1:
			if (ARFVeoCebo != null) {
				ARFVeoCebo(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSVeoCebo != null) {
				ARFSVeoCebo(sender);
				activeID = -1;
				return;
			} else if (ARFPVeoCebo != null) {
				ARFPVeoCebo(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 2:
			if (ARFDestinoCebo != null) {
				ARFDestinoCebo(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSDestinoCebo != null) {
				ARFSDestinoCebo(sender);
				activeID = -1;
				return;
			} else if (ARFPDestinoCebo != null) {
				ARFPDestinoCebo(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 3:
			if (ARFIr != null) {
				ARFIr(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSIr != null) {
				ARFSIr(sender);
				activeID = -1;
				return;
			} else if (ARFPIr != null) {
				ARFPIr(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 4:
			if (ARFComerCebo != null) {
				ARFComerCebo(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSComerCebo != null) {
				ARFSComerCebo(sender);
				activeID = -1;
				return;
			} else if (ARFPComerCebo != null) {
				ARFPComerCebo(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 5:
			if (ARFVeoPlayer != null) {
				ARFVeoPlayer(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSVeoPlayer != null) {
				ARFSVeoPlayer(sender);
				activeID = -1;
				return;
			} else if (ARFPVeoPlayer != null) {
				ARFPVeoPlayer(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 6:
			if (ARFDestinoPlayer != null) {
				ARFDestinoPlayer(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSDestinoPlayer != null) {
				ARFSDestinoPlayer(sender);
				activeID = -1;
				return;
			} else if (ARFPDestinoPlayer != null) {
				ARFPDestinoPlayer(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 8:
			if (ARFWait != null) {
				ARFWait(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSWait != null) {
				ARFSWait(sender);
				activeID = -1;
				return;
			} else if (ARFPWait != null) {
				ARFPWait(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 9:
			if (ARFVistoNada != null) {
				ARFVistoNada(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSVistoNada != null) {
				ARFSVistoNada(sender);
				activeID = -1;
				return;
			} else if (ARFPVistoNada != null) {
				ARFPVistoNada(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 13:
			if (ARFActualizarVista != null) {
				ARFActualizarVista(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSActualizarVista != null) {
				ARFSActualizarVista(sender);
				activeID = -1;
				return;
			} else if (ARFPActualizarVista != null) {
				ARFPActualizarVista(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 16:
			if (ARFRedVel != null) {
				ARFRedVel(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSRedVel != null) {
				ARFSRedVel(sender);
				activeID = -1;
				return;
			} else if (ARFPRedVel != null) {
				ARFPRedVel(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		case 17:
			if (ARFAcelerar != null) {
				ARFAcelerar(sender, stringParameter, floatParameter, agent, data);
				activeID = -1;
				return;
			} else if (ARFSAcelerar != null) {
				ARFSAcelerar(sender);
				activeID = -1;
				return;
			} else if (ARFPAcelerar != null) {
				ARFPAcelerar(BehaveResult.Success);
				activeID = -1;
				return;
			}
			break;
		}
		// Default path, used for IDs with no registered reset handler and for IDs outside 1 to 24.
		// Unlike the Set…Forward methods, an unknown ID is not logged here.
		agent.Reset(sender);
		// activeID is still the reset ID while agent.Reset runs, and is cleared only after it
		// returns.
		activeID = -1;
	}
		/// <summary>
		/// Stores the full init handler for an ID. A non-null value clears only the short init slot
		/// of that ID, and passing null clears only this slot. For example, after SetInitForward(3,
		/// shortHandler), a call of SetInitForward(3, (TickForward)null) leaves AIFSIr in place. A
		/// bare null argument would be ambiguous between this overload and the TickForwardShort
		/// one, so callers must cast it.
		/// </summary>
		public override void SetInitForward (int id, TickForward init) {
		switch (id) {
		case 10: 
			AIFVeoTrampa = init;
			// Only the short slot is cleared here, while SetTickForward and SetResetForward each
			// clear two rival slots, because no third init slot is used in this method.
			if (init != null) AIFSVeoTrampa = null;
			break;
		case 11: 
			AIFDecidirTrampa = init;
			if (init != null) AIFSDecidirTrampa = null;
			break;
		case 12: 
			AIFActualizarRuta = init;
			if (init != null) AIFSActualizarRuta = null;
			break;
		case 7: 
			AIFApproach = init;
			if (init != null) AIFSApproach = null;
			break;
		case 14: 
			AIFIsSound = init;
			if (init != null) AIFSIsSound = null;
			break;
		case 15: 
			AIFDecidirSonido = init;
			if (init != null) AIFSDecidirSonido = null;
			break;
		case 18: 
			AIFEnDistancia = init;
			if (init != null) AIFSEnDistancia = null;
			break;
		case 19: 
			AIFAtacar = init;
			if (init != null) AIFSAtacar = null;
			break;
		case 20: 
			AIFEsperar = init;
			if (init != null) AIFSEsperar = null;
			break;
		case 21: 
			AIFTrue = init;
			if (init != null) AIFSTrue = null;
			break;
		case 22: 
			AIFDano = init;
			if (init != null) AIFSDano = null;
			break;
		case 23: 
			AIFDestinoRandom = init;
			if (init != null) AIFSDestinoRandom = null;
			break;
		case 24: 
			AIFParado = init;
			if (init != null) AIFSParado = null;
			break;
		case 1: 
			AIFVeoCebo = init;
			if (init != null) AIFSVeoCebo = null;
			break;
		case 2: 
			AIFDestinoCebo = init;
			if (init != null) AIFSDestinoCebo = null;
			break;
		case 3: 
			AIFIr = init;
			if (init != null) AIFSIr = null;
			break;
		case 4: 
			AIFComerCebo = init;
			if (init != null) AIFSComerCebo = null;
			break;
		case 5: 
			AIFVeoPlayer = init;
			if (init != null) AIFSVeoPlayer = null;
			break;
		case 6: 
			AIFDestinoPlayer = init;
			if (init != null) AIFSDestinoPlayer = null;
			break;
		case 8: 
			AIFWait = init;
			if (init != null) AIFSWait = null;
			break;
		case 9: 
			AIFVistoNada = init;
			if (init != null) AIFSVistoNada = null;
			break;
		case 13: 
			AIFActualizarVista = init;
			if (init != null) AIFSActualizarVista = null;
			break;
		case 16: 
			AIFRedVel = init;
			if (init != null) AIFSRedVel = null;
			break;
		case 17: 
			AIFAcelerar = init;
			if (init != null) AIFSAcelerar = null;
			break;
		default:
			// For an ID this switch does not handle, no slot is written. The logged message
			// includes the ID and the results of BLBTCucaracho.IsAction and IsDecorator for it.
			Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Stores the full tick handler for an ID. A non-null value nulls both the short and the
	/// BehaveResult tick slots for that ID, and null clears only the full slot, leaving the others
	/// as they were.
	/// </summary>
	public override void SetTickForward (int id, TickForward tick) {
		switch (id) {
			case 10: 
			ATFVeoTrampa = tick;
			// The two checks run one after the other with the same condition. Both rival slots are
			// cleared only when a real handler replaces them.
			if (tick != null) ATFSVeoTrampa = null;
			if (tick != null) ATFPVeoTrampa = null;
			break;
		case 11: 
			ATFDecidirTrampa = tick;
			if (tick != null) ATFSDecidirTrampa = null;
			if (tick != null) ATFPDecidirTrampa = null;
			break;
		case 12: 
			ATFActualizarRuta = tick;
			if (tick != null) ATFSActualizarRuta = null;
			if (tick != null) ATFPActualizarRuta = null;
			break;
		case 7: 
			ATFApproach = tick;
			if (tick != null) ATFSApproach = null;
			if (tick != null) ATFPApproach = null;
			break;
		case 14: 
			ATFIsSound = tick;
			if (tick != null) ATFSIsSound = null;
			if (tick != null) ATFPIsSound = null;
			break;
		case 15: 
			ATFDecidirSonido = tick;
			if (tick != null) ATFSDecidirSonido = null;
			if (tick != null) ATFPDecidirSonido = null;
			break;
		case 18: 
			ATFEnDistancia = tick;
			if (tick != null) ATFSEnDistancia = null;
			if (tick != null) ATFPEnDistancia = null;
			break;
		case 19: 
			ATFAtacar = tick;
			if (tick != null) ATFSAtacar = null;
			if (tick != null) ATFPAtacar = null;
			break;
		case 20: 
			ATFEsperar = tick;
			if (tick != null) ATFSEsperar = null;
			if (tick != null) ATFPEsperar = null;
			break;
		case 21: 
			ATFTrue = tick;
			if (tick != null) ATFSTrue = null;
			if (tick != null) ATFPTrue = null;
			break;
		case 22: 
			ATFDano = tick;
			if (tick != null) ATFSDano = null;
			if (tick != null) ATFPDano = null;
			break;
		case 23: 
			ATFDestinoRandom = tick;
			if (tick != null) ATFSDestinoRandom = null;
			if (tick != null) ATFPDestinoRandom = null;
			break;
		case 24: 
			ATFParado = tick;
			if (tick != null) ATFSParado = null;
			if (tick != null) ATFPParado = null;
			break;
		case 1: 
			ATFVeoCebo = tick;
			if (tick != null) ATFSVeoCebo = null;
			if (tick != null) ATFPVeoCebo = null;
			break;
		case 2: 
			ATFDestinoCebo = tick;
			if (tick != null) ATFSDestinoCebo = null;
			if (tick != null) ATFPDestinoCebo = null;
			break;
		case 3: 
			ATFIr = tick;
			if (tick != null) ATFSIr = null;
			if (tick != null) ATFPIr = null;
			break;
		case 4: 
			ATFComerCebo = tick;
			if (tick != null) ATFSComerCebo = null;
			if (tick != null) ATFPComerCebo = null;
			break;
		case 5: 
			ATFVeoPlayer = tick;
			if (tick != null) ATFSVeoPlayer = null;
			if (tick != null) ATFPVeoPlayer = null;
			break;
		case 6: 
			ATFDestinoPlayer = tick;
			if (tick != null) ATFSDestinoPlayer = null;
			if (tick != null) ATFPDestinoPlayer = null;
			break;
		case 8: 
			ATFWait = tick;
			if (tick != null) ATFSWait = null;
			if (tick != null) ATFPWait = null;
			break;
		case 9: 
			ATFVistoNada = tick;
			if (tick != null) ATFSVistoNada = null;
			if (tick != null) ATFPVistoNada = null;
			break;
		case 13: 
			ATFActualizarVista = tick;
			if (tick != null) ATFSActualizarVista = null;
			if (tick != null) ATFPActualizarVista = null;
			break;
		case 16: 
			ATFRedVel = tick;
			if (tick != null) ATFSRedVel = null;
			if (tick != null) ATFPRedVel = null;
			break;
		case 17: 
			ATFAcelerar = tick;
			if (tick != null) ATFSAcelerar = null;
			if (tick != null) ATFPAcelerar = null;
			break;
		default:
			// The error text names tick forwards so the log shows which registration failed. The
			// slots are left untouched.
			Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Writes the full reset slot that ResetAgent checks first. Clearing the rival slots matters
	/// when the full handler is later removed. For example, register ARFSIr, then ARFIr, then
	/// SetResetForward(3, null): ARFSIr was already nulled, so ResetAgent(…, 3, …) falls through to
	/// agent.Reset rather than reviving the old short handler.
	/// </summary>
	public override void SetResetForward (int id, ResetForward reset) {
		switch (id) {
		case 10: 
			ARFVeoTrampa = reset;
			// Only a non-null value clears the rivals, so passing null can never remove the short
			// or BehaveResult reset handlers.
			if (reset != null) ARFSVeoTrampa = null;
			if (reset != null) ARFPVeoTrampa = null;
			break;
		case 11: 
			ARFDecidirTrampa = reset;
			if (reset != null) ARFSDecidirTrampa = null;
			if (reset != null) ARFPDecidirTrampa = null;
			break;
		case 12: 
			ARFActualizarRuta = reset;
			if (reset != null) ARFSActualizarRuta = null;
			if (reset != null) ARFPActualizarRuta = null;
			break;
		case 7: 
			ARFApproach = reset;
			if (reset != null) ARFSApproach = null;
			if (reset != null) ARFPApproach = null;
			break;
		case 14: 
			ARFIsSound = reset;
			if (reset != null) ARFSIsSound = null;
			if (reset != null) ARFPIsSound = null;
			break;
		case 15: 
			ARFDecidirSonido = reset;
			if (reset != null) ARFSDecidirSonido = null;
			if (reset != null) ARFPDecidirSonido = null;
			break;
		case 18: 
			ARFEnDistancia = reset;
			if (reset != null) ARFSEnDistancia = null;
			if (reset != null) ARFPEnDistancia = null;
			break;
		case 19: 
			ARFAtacar = reset;
			if (reset != null) ARFSAtacar = null;
			if (reset != null) ARFPAtacar = null;
			break;
		case 20: 
			ARFEsperar = reset;
			if (reset != null) ARFSEsperar = null;
			if (reset != null) ARFPEsperar = null;
			break;
		case 21: 
			ARFTrue = reset;
			if (reset != null) ARFSTrue = null;
			if (reset != null) ARFPTrue = null;
			break;
		case 22: 
			ARFDano = reset;
			if (reset != null) ARFSDano = null;
			if (reset != null) ARFPDano = null;
			break;
		case 23: 
			ARFDestinoRandom = reset;
			if (reset != null) ARFSDestinoRandom = null;
			if (reset != null) ARFPDestinoRandom = null;
			break;
		case 24: 
			ARFParado = reset;
			if (reset != null) ARFSParado = null;
			if (reset != null) ARFPParado = null;
			break;
		case 1: 
			ARFVeoCebo = reset;
			if (reset != null) ARFSVeoCebo = null;
			if (reset != null) ARFPVeoCebo = null;
			break;
		case 2: 
			ARFDestinoCebo = reset;
			if (reset != null) ARFSDestinoCebo = null;
			if (reset != null) ARFPDestinoCebo = null;
			break;
		case 3: 
			ARFIr = reset;
			if (reset != null) ARFSIr = null;
			if (reset != null) ARFPIr = null;
			break;
		case 4: 
			ARFComerCebo = reset;
			if (reset != null) ARFSComerCebo = null;
			if (reset != null) ARFPComerCebo = null;
			break;
		case 5: 
			ARFVeoPlayer = reset;
			if (reset != null) ARFSVeoPlayer = null;
			if (reset != null) ARFPVeoPlayer = null;
			break;
		case 6: 
			ARFDestinoPlayer = reset;
			if (reset != null) ARFSDestinoPlayer = null;
			if (reset != null) ARFPDestinoPlayer = null;
			break;
		case 8: 
			ARFWait = reset;
			if (reset != null) ARFSWait = null;
			if (reset != null) ARFPWait = null;
			break;
		case 9: 
			ARFVistoNada = reset;
			if (reset != null) ARFSVistoNada = null;
			if (reset != null) ARFPVistoNada = null;
			break;
		case 13: 
			ARFActualizarVista = reset;
			if (reset != null) ARFSActualizarVista = null;
			if (reset != null) ARFPActualizarVista = null;
			break;
		case 16: 
			ARFRedVel = reset;
			if (reset != null) ARFSRedVel = null;
			if (reset != null) ARFPRedVel = null;
			break;
		case 17: 
			ARFAcelerar = reset;
			if (reset != null) ARFSAcelerar = null;
			if (reset != null) ARFPAcelerar = null;
			break;
		default:
			// An unknown ID leaves every reset slot unchanged, so ResetAgent will still use
			// agent.Reset for it.
			Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
	/// <summary>
	/// Mirror of the TickForward overload: it stores the short init handler and, when non-null,
	/// nulls the full one for the same ID. Whichever overload is called last with a non-null
	/// handler owns the ID's init slot. A null of this type clears only the short slot.
	/// </summary>
	public override void SetInitForward (int id, TickForwardShort init) {
		switch (id) {
		case 10: 
			AIFSVeoTrampa = init;
			if (init != null) AIFVeoTrampa = null;
			break;
		case 11: 
			AIFSDecidirTrampa = init;
			if (init != null) AIFDecidirTrampa = null;
			break;
		case 12: 
			AIFSActualizarRuta = init;
			if (init != null) AIFActualizarRuta = null;
			break;
		case 7: 
			AIFSApproach = init;
			if (init != null) AIFApproach = null;
			break;
		case 14: 
			AIFSIsSound = init;
			if (init != null) AIFIsSound = null;
			break;
		case 15: 
			AIFSDecidirSonido = init;
			if (init != null) AIFDecidirSonido = null;
			break;
		case 18: 
			AIFSEnDistancia = init;
			if (init != null) AIFEnDistancia = null;
			break;
		case 19: 
			AIFSAtacar = init;
			if (init != null) AIFAtacar = null;
			break;
		case 20: 
			AIFSEsperar = init;
			if (init != null) AIFEsperar = null;
			break;
		case 21: 
			AIFSTrue = init;
			if (init != null) AIFTrue = null;
			break;
		case 22: 
			AIFSDano = init;
			if (init != null) AIFDano = null;
			break;
		case 23: 
			AIFSDestinoRandom = init;
			if (init != null) AIFDestinoRandom = null;
			break;
		case 24: 
			AIFSParado = init;
			if (init != null) AIFParado = null;
			break;
		case 1: 
			AIFSVeoCebo = init;
			if (init != null) AIFVeoCebo = null;
			break;
		case 2: 
			AIFSDestinoCebo = init;
			if (init != null) AIFDestinoCebo = null;
			break;
		case 3: 
			AIFSIr = init;
			if (init != null) AIFIr = null;
			break;
		case 4: 
			AIFSComerCebo = init;
			if (init != null) AIFComerCebo = null;
			break;
		case 5: 
			AIFSVeoPlayer = init;
			if (init != null) AIFVeoPlayer = null;
			break;
		case 6: 
			AIFSDestinoPlayer = init;
			if (init != null) AIFDestinoPlayer = null;
			break;
		case 8: 
			AIFSWait = init;
			if (init != null) AIFWait = null;
			break;
		case 9: 
			AIFSVistoNada = init;
			if (init != null) AIFVistoNada = null;
			break;
		case 13: 
			AIFSActualizarVista = init;
			if (init != null) AIFActualizarVista = null;
			break;
		case 16: 
			AIFSRedVel = init;
			if (init != null) AIFRedVel = null;
			break;
		case 17: 
			AIFSAcelerar = init;
			if (init != null) AIFAcelerar = null;
			break;
		default:
			// The message is the same as in the other init overload, so the log does not show
			// which delegate type was being registered.
			Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + ".");
			break;
		}
	}
}
