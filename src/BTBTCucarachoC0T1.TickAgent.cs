/*
 * Routes a behaviour-tree tick for one node id to the handlers registered for that id, and falls
 * back to the agent itself when there are none. TickAgent records the id in activeID and the init
 * flag in m_Init. For each id from 1 to 24 it first runs an init handler when init is true,
 * returning Running early if that handler reports Running. It then calls the first non-null tick
 * handler in a fixed order and returns that handler's result. When no tick handler is set, or the
 * id lies outside 1 to 24, the call goes to agent.Tick, and activeID is put back to -1 on every
 * return path.
 */
using System;
using Behave.Runtime;
using Behave.Libraries;
///<summary>
///Auto Generated
///</summary>
public partial class BTBTCucarachoC0T1 : Tree
{
	///<summary>
	///Auto Generated, do not modify as your changes may be lost at next build.
	///</summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data) {
		// Set before any handler runs, so code called from here can read which node is being
		// ticked; every exit path below resets it to -1.
		activeID = id;
		// Kept for the length of the call like activeID, but never reset on return, so it keeps
		// the last init flag seen.
		m_Init = init;
	
		// Assigned on every path that reaches a return, either from a tick handler or from
		// agent.Tick.
		BehaveResult result;
		// Each case handles one node id, and the ids 1 to 24 each appear exactly once; the order
		// of the cases carries no meaning. Every case repeats the same two phases, described at
		// case 10.
		switch (id) {
			// Phase one runs only when init is true. The five-argument AIFVeoTrampa takes
			// precedence over the sender-only AIFSVeoTrampa, so at most one init handler runs. A
			// Running result ends the tick at once and skips the tick handlers; any other result
			// is discarded and phase two proceeds.
			case 10:
				if (init) {
					if (AIFVeoTrampa != null)
					{
						// Only Running is tested here; the init handler's other results never
						// reach the caller.
						if (AIFVeoTrampa(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							// Cleared before the early return, as on every other exit from this
							// method.
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSVeoTrampa != null)
					{
						// Reached only when AIFVeoTrampa is null; this form gets just the sender.
						if (AIFSVeoTrampa(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				// Phase two tries tick handlers in the order five-argument, sender-only,
				// parameterless, and the first non-null one alone decides the result. Example:
				// with ATFVeoTrampa null and both ATFSVeoTrampa and ATFPVeoTrampa set, only
				// ATFSVeoTrampa(sender) runs and its value is returned.
				if (ATFVeoTrampa != null)
				{
					// Receives every tick argument, including agent and data, as passed in.
					result = ATFVeoTrampa(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSVeoTrampa != null)
				{
					// The string, float, agent and data arguments are not passed to this form.
					result = ATFSVeoTrampa(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPVeoTrampa != null)
				{
					// Gets none of the tick arguments.
					result = ATFPVeoTrampa();
					activeID = -1;
					return result;
				}
				else // ATFPVeoTrampa / Action
					break;
			// Node 11 uses the same two phases with the DecidirTrampa handlers: AIFDecidirTrampa
			// or AIFSDecidirTrampa on init, then ATFDecidirTrampa, ATFSDecidirTrampa or
			// ATFPDecidirTrampa, else agent.Tick.
			case 11:
				if (init) {
					if (AIFDecidirTrampa != null)
					{
						if (AIFDecidirTrampa(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDecidirTrampa != null)
					{
						if (AIFSDecidirTrampa(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFDecidirTrampa != null)
				{
					result = ATFDecidirTrampa(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSDecidirTrampa != null)
				{
					result = ATFSDecidirTrampa(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPDecidirTrampa != null)
				{
					result = ATFPDecidirTrampa();
					activeID = -1;
					return result;
				}
				else // ATFPDecidirTrampa / Action
					break;
			// Node 12 uses the ActualizarRuta handlers in the same precedence as node 10.
			case 12:
				if (init) {
					if (AIFActualizarRuta != null)
					{
						if (AIFActualizarRuta(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSActualizarRuta != null)
					{
						if (AIFSActualizarRuta(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFActualizarRuta != null)
				{
					result = ATFActualizarRuta(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSActualizarRuta != null)
				{
					result = ATFSActualizarRuta(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPActualizarRuta != null)
				{
					result = ATFPActualizarRuta();
					activeID = -1;
					return result;
				}
				else // ATFPActualizarRuta / Action
					break;
			// Node 7 uses the Approach handlers; the init phase still runs before the tick phase
			// on the first tick.
			case 7:
				if (init) {
					if (AIFApproach != null)
					{
						if (AIFApproach(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSApproach != null)
					{
						if (AIFSApproach(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				// As in every case, a handler result of Running is returned as is, so the caller
				// decides whether to tick this node again.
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
				else // ATFPApproach / Action
					break;
			// Node 14 uses the IsSound handlers in the same precedence.
			case 14:
				if (init) {
					if (AIFIsSound != null)
					{
						if (AIFIsSound(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSIsSound != null)
					{
						if (AIFSIsSound(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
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
				else // ATFPIsSound / Action
					break;
			// Node 15 uses the DecidirSonido handlers in the same precedence.
			case 15:
				if (init) {
					if (AIFDecidirSonido != null)
					{
						if (AIFDecidirSonido(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDecidirSonido != null)
					{
						if (AIFSDecidirSonido(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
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
				else // ATFPDecidirSonido / Action
					break;
			// Node 18 uses the EnDistancia handlers in the same precedence.
			case 18:
				if (init) {
					if (AIFEnDistancia != null)
					{
						if (AIFEnDistancia(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSEnDistancia != null)
					{
						if (AIFSEnDistancia(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFEnDistancia != null)
				{
					result = ATFEnDistancia(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSEnDistancia != null)
				{
					result = ATFSEnDistancia(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPEnDistancia != null)
				{
					result = ATFPEnDistancia();
					activeID = -1;
					return result;
				}
				else // ATFPEnDistancia / Action
					break;
			// Node 19 uses the Atacar handlers in the same precedence.
			case 19:
				if (init) {
					if (AIFAtacar != null)
					{
						if (AIFAtacar(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSAtacar != null)
					{
						if (AIFSAtacar(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFAtacar != null)
				{
					result = ATFAtacar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSAtacar != null)
				{
					result = ATFSAtacar(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPAtacar != null)
				{
					result = ATFPAtacar();
					activeID = -1;
					return result;
				}
				else // ATFPAtacar / Action
					break;
			// Node 20 uses the Esperar handlers in the same precedence.
			case 20:
				if (init) {
					if (AIFEsperar != null)
					{
						if (AIFEsperar(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSEsperar != null)
					{
						if (AIFSEsperar(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFEsperar != null)
				{
					result = ATFEsperar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSEsperar != null)
				{
					result = ATFSEsperar(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPEsperar != null)
				{
					result = ATFPEsperar();
					activeID = -1;
					return result;
				}
				else // ATFPEsperar / Action
					break;
			// Node 21 uses the True handlers; nothing here forces their result, so whatever the
			// tick handler returns is passed on.
			case 21:
				if (init) {
					if (AIFTrue != null)
					{
						if (AIFTrue(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSTrue != null)
					{
						if (AIFSTrue(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFTrue != null)
				{
					result = ATFTrue(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSTrue != null)
				{
					result = ATFSTrue(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPTrue != null)
				{
					result = ATFPTrue();
					activeID = -1;
					return result;
				}
				else // ATFPTrue / Action
					break;
			// Node 22 uses the Dano handlers in the same precedence.
			case 22:
				if (init) {
					if (AIFDano != null)
					{
						if (AIFDano(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDano != null)
					{
						if (AIFSDano(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFDano != null)
				{
					result = ATFDano(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSDano != null)
				{
					result = ATFSDano(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPDano != null)
				{
					result = ATFPDano();
					activeID = -1;
					return result;
				}
				else // ATFPDano / Action
					break;
			// Node 23 uses the DestinoRandom handlers in the same precedence.
			case 23:
				if (init) {
					if (AIFDestinoRandom != null)
					{
						if (AIFDestinoRandom(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDestinoRandom != null)
					{
						if (AIFSDestinoRandom(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFDestinoRandom != null)
				{
					result = ATFDestinoRandom(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSDestinoRandom != null)
				{
					result = ATFSDestinoRandom(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPDestinoRandom != null)
				{
					result = ATFPDestinoRandom();
					activeID = -1;
					return result;
				}
				else // ATFPDestinoRandom / Action
					break;
			// Node 24 uses the Parado handlers in the same precedence.
			case 24:
				if (init) {
					if (AIFParado != null)
					{
						if (AIFParado(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSParado != null)
					{
						if (AIFSParado(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFParado != null)
				{
					result = ATFParado(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSParado != null)
				{
					result = ATFSParado(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPParado != null)
				{
					result = ATFPParado();
					activeID = -1;
					return result;
				}
				else // ATFPParado / Action
					break;
			// Node 1 uses the VeoCebo handlers in the same precedence.
			case 1:
				if (init) {
					if (AIFVeoCebo != null)
					{
						if (AIFVeoCebo(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSVeoCebo != null)
					{
						if (AIFSVeoCebo(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFVeoCebo != null)
				{
					result = ATFVeoCebo(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSVeoCebo != null)
				{
					result = ATFSVeoCebo(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPVeoCebo != null)
				{
					result = ATFPVeoCebo();
					activeID = -1;
					return result;
				}
				else // ATFPVeoCebo / Action
					break;
			// Node 2 uses the DestinoCebo handlers in the same precedence.
			case 2:
				if (init) {
					if (AIFDestinoCebo != null)
					{
						if (AIFDestinoCebo(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDestinoCebo != null)
					{
						if (AIFSDestinoCebo(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFDestinoCebo != null)
				{
					result = ATFDestinoCebo(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSDestinoCebo != null)
				{
					result = ATFSDestinoCebo(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPDestinoCebo != null)
				{
					result = ATFPDestinoCebo();
					activeID = -1;
					return result;
				}
				else // ATFPDestinoCebo / Action
					break;
			// Node 3 uses the Ir handlers in the same precedence.
			case 3:
				if (init) {
					if (AIFIr != null)
					{
						if (AIFIr(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSIr != null)
					{
						if (AIFSIr(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFIr != null)
				{
					result = ATFIr(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSIr != null)
				{
					result = ATFSIr(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPIr != null)
				{
					result = ATFPIr();
					activeID = -1;
					return result;
				}
				else // ATFPIr / Action
					break;
			// Node 4 uses the ComerCebo handlers in the same precedence.
			case 4:
				if (init) {
					if (AIFComerCebo != null)
					{
						if (AIFComerCebo(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSComerCebo != null)
					{
						if (AIFSComerCebo(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFComerCebo != null)
				{
					result = ATFComerCebo(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSComerCebo != null)
				{
					result = ATFSComerCebo(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPComerCebo != null)
				{
					result = ATFPComerCebo();
					activeID = -1;
					return result;
				}
				else // ATFPComerCebo / Action
					break;
			// Node 5 uses the VeoPlayer handlers in the same precedence.
			case 5:
				if (init) {
					if (AIFVeoPlayer != null)
					{
						if (AIFVeoPlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSVeoPlayer != null)
					{
						if (AIFSVeoPlayer(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFVeoPlayer != null)
				{
					result = ATFVeoPlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSVeoPlayer != null)
				{
					result = ATFSVeoPlayer(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPVeoPlayer != null)
				{
					result = ATFPVeoPlayer();
					activeID = -1;
					return result;
				}
				else // ATFPVeoPlayer / Action
					break;
			// Node 6 uses the DestinoPlayer handlers in the same precedence.
			case 6:
				if (init) {
					if (AIFDestinoPlayer != null)
					{
						if (AIFDestinoPlayer(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSDestinoPlayer != null)
					{
						if (AIFSDestinoPlayer(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFDestinoPlayer != null)
				{
					result = ATFDestinoPlayer(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSDestinoPlayer != null)
				{
					result = ATFSDestinoPlayer(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPDestinoPlayer != null)
				{
					result = ATFPDestinoPlayer();
					activeID = -1;
					return result;
				}
				else // ATFPDestinoPlayer / Action
					break;
			// Node 8 uses the Wait handlers, which are separate from node 20's Esperar handlers.
			case 8:
				if (init) {
					if (AIFWait != null)
					{
						if (AIFWait(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSWait != null)
					{
						if (AIFSWait(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFWait != null)
				{
					result = ATFWait(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSWait != null)
				{
					result = ATFSWait(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPWait != null)
				{
					result = ATFPWait();
					activeID = -1;
					return result;
				}
				else // ATFPWait / Action
					break;
			// Node 9 uses the VistoNada handlers in the same precedence.
			case 9:
				if (init) {
					if (AIFVistoNada != null)
					{
						if (AIFVistoNada(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSVistoNada != null)
					{
						if (AIFSVistoNada(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFVistoNada != null)
				{
					result = ATFVistoNada(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSVistoNada != null)
				{
					result = ATFSVistoNada(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPVistoNada != null)
				{
					result = ATFPVistoNada();
					activeID = -1;
					return result;
				}
				else // ATFPVistoNada / Action
					break;
			// Node 13 uses the ActualizarVista handlers in the same precedence.
			case 13:
				if (init) {
					if (AIFActualizarVista != null)
					{
						if (AIFActualizarVista(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSActualizarVista != null)
					{
						if (AIFSActualizarVista(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFActualizarVista != null)
				{
					result = ATFActualizarVista(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSActualizarVista != null)
				{
					result = ATFSActualizarVista(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPActualizarVista != null)
				{
					result = ATFPActualizarVista();
					activeID = -1;
					return result;
				}
				else // ATFPActualizarVista / Action
					break;
			// Node 16 uses the RedVel handlers in the same precedence.
			case 16:
				if (init) {
					if (AIFRedVel != null)
					{
						if (AIFRedVel(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSRedVel != null)
					{
						if (AIFSRedVel(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				if (ATFRedVel != null)
				{
					result = ATFRedVel(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSRedVel != null)
				{
					result = ATFSRedVel(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPRedVel != null)
				{
					result = ATFPRedVel();
					activeID = -1;
					return result;
				}
				else // ATFPRedVel / Action
					break;
			// Node 17 uses the Acelerar handlers in the same precedence.
			case 17:
				if (init) {
					if (AIFAcelerar != null)
					{
						if (AIFAcelerar(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
					else if (AIFSAcelerar != null)
					{
						if (AIFSAcelerar(sender) == BehaveResult.Running)
						{
							activeID = -1;
							return BehaveResult.Running;
						}
					}
				}
				// If the init phase ran and returned something other than Running, this tick
				// handler still runs in the same call.
				if (ATFAcelerar != null)
				{
					result = ATFAcelerar(sender, stringParameter, floatParameter, agent, data);
					activeID = -1;
					return result;
				}
				else if (ATFSAcelerar != null)
				{
					result = ATFSAcelerar(sender);
					activeID = -1;
					return result;
				}
				else if (ATFPAcelerar != null)
				{
					result = ATFPAcelerar();
					activeID = -1;
					return result;
				}
				else // ATFPAcelerar / Action
					break;
		}
		// Reached when the id lies outside 1 to 24 or the matching case has no tick handler. Only
		// sender and init are forwarded; stringParameter, floatParameter and data do not reach the
		// agent. Example: TickAgent(agent, 30, false, …) matches no case and returns
		// agent.Tick(sender, false).
		result = agent.Tick(sender, init);
		// Reset only after agent.Tick returns, so activeID still holds the id while the agent
		// runs.
		activeID = -1;
		return result;
	}

}
