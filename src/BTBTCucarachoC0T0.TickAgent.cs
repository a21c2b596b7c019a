/*
 * Routes a tick for one behaviour-tree node, picked by id, to handler fields assigned on this
 * tree, and falls back to the agent's own Tick when no handler takes the node. For each id that
 * has a case, an init pass may first run one init handler, in a five-argument or a sender-only
 * form, and a Failure from it ends the call. After that, the first assigned of three tick handlers
 * supplies the result; the three forms take five arguments, only sender, or no arguments. activeID
 * holds the id from entry until just before each return, where it is set to -1, and m_Init records
 * the init flag. Ids with no case, and cased nodes whose tick handlers are all unset, end in
 * agent.Tick(sender, init).
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T0 : Tree
{
    /// <summary>
    /// Each argument reaches only some handlers. The five-argument forms get sender,
    /// stringParameter, floatParameter, agent and data. The sender-only forms get just sender, the
    /// parameterless tick forms get nothing, and the fallback agent.Tick gets sender and init.
    /// stringParameter, floatParameter and data are used nowhere else in this method.
    /// </summary>
    public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data)
    { 
        // activeID is written before any handler runs, so any code that reads it while a handler
        // or agent.Tick is executing sees this call's id. Every return path below writes -1 first,
        // so after a normal return it is -1 whichever branch was taken.
        activeID = id;
        // m_Init keeps the init flag of the most recent call. Unlike activeID, it is not cleared
        // on return, so after the call it still holds the value that was passed in, true or false.
        m_Init = init;
        // There are thirty-five cases, for ids 1 through 34 and 36, and they are not in numeric
        // order. Each case matches one exact value, so their order changes nothing. Every case has
        // the same body shape over its own set of handler fields, so a change to the dispatch
        // rules has to be repeated in each case to keep the nodes consistent.
        switch (id)
        {
            // Node 1 is served by the VeoCebo handlers: AIFVeoCebo or AIFSVeoCebo at init, then
            // ATFVeoCebo, ATFSVeoCebo or ATFPVeoCebo for the result.
            case 1:
            {
                // Init handlers run only when init is true. A Failure here fails the node at
                // once, and no tick handler or agent call follows. Any other result is dropped,
                // and the tick handlers below still run in the same call.
                if(init) 
                {
                    // The AIF form takes priority. While AIFVeoCebo is assigned, AIFSVeoCebo is
                    // never called, even when AIFVeoCebo returns Failure.
                    if(AIFVeoCebo != null) 
                    {
                        // The five-argument init form gets the same five arguments, in the same
                        // order, that ATFVeoCebo gets below.
                        if (AIFVeoCebo( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            // Resetting activeID before this early return keeps the rule that no
                            // return leaves activeID holding the node's id.
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSVeoCebo != null) 
                    {
                        // The sender-only init form receives none of stringParameter,
                        // floatParameter, agent or data.
                        if (AIFSVeoCebo( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // The tick handlers are tried in a fixed order: five-argument, then sender-only,
                // then parameterless. The first assigned one ends the call. Assigning more than
                // one has no effect beyond the first, because the later ones are not reached while
                // an earlier one is set.
                if(ATFVeoCebo != null) 
                {
                    // The result is returned without inspection, so Success, Failure and Running
                    // all pass straight to the caller. agent.Tick is not called for this node
                    // while ATFVeoCebo is set.
                    BehaveResult result = ATFVeoCebo( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                // Example: ATFVeoCebo is null and ATFSVeoCebo returns Running. The call returns
                // Running, and ATFPVeoCebo is not called even if it is assigned.
                if(ATFSVeoCebo != null) 
                {
                    BehaveResult result = ATFSVeoCebo( sender);
                    activeID = -1;
                    return result;
                }
                // The parameterless form is the last choice. It gets none of the call's arguments,
                // not even sender.
                if(ATFPVeoCebo != null) 
                {
                    BehaveResult result = ATFPVeoCebo();
                    activeID = -1;
                    return result;
                }
            }
            // This line is reached only when all three tick handlers for the node are unset. For
            // example, if init is true, AIFVeoCebo returns Success and no VeoCebo tick handler is
            // set, the result comes from agent.Tick(sender, true).
            break;
            // Node 2 uses the DestinoCebo handlers. When init is false, the whole init block is
            // skipped. With AIFDestinoCebo set and ATFDestinoCebo returning Success, a non-init
            // tick calls only ATFDestinoCebo and returns Success.
            case 2:
            {
                if(init) 
                {
                    if(AIFDestinoCebo != null) 
                    {
                        // Worked case: init is true and AIFDestinoCebo returns Failure. The call
                        // returns Failure at once, and neither ATFDestinoCebo nor the agent is
                        // reached. AIFSDestinoCebo is not consulted, because its else branch is
                        // skipped.
                        if (AIFDestinoCebo( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSDestinoCebo != null) 
                    {
                        if (AIFSDestinoCebo( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // If init was true and the init stage did not fail, this check still runs in the
                // same call. One init tick of node 2 can therefore invoke two handlers.
                if(ATFDestinoCebo != null) 
                {
                    BehaveResult result = ATFDestinoCebo( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSDestinoCebo != null) 
                {
                    BehaveResult result = ATFSDestinoCebo( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPDestinoCebo != null) 
                {
                    BehaveResult result = ATFPDestinoCebo();
                    activeID = -1;
                    return result;
                }
            }
            // Control reaches here when the init handlers passed or were skipped and none of
            // ATFDestinoCebo, ATFSDestinoCebo or ATFPDestinoCebo is set. It then goes to
            // agent.Tick with the same init flag.
            break;
            // Node 3 uses the Ir handlers. With both AIFIr and ATFIr assigned, an init pass calls
            // two handlers in one tick: AIFIr first, then ATFIr if AIFIr did not return Failure.
            case 3:
            {
                if(init) 
                {
                    if(AIFIr != null) 
                    {
                        // Example of that pairing: init is true, AIFIr returns Running, ATFIr is
                        // null and ATFSIr returns Success. The Running from AIFIr is dropped, and
                        // the call returns Success from ATFSIr.
                        if (AIFIr( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSIr != null) 
                    {
                        // AIFSIr stands in for AIFIr only at init. It is never called on a
                        // non-init tick, whatever it would return.
                        if (AIFSIr( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFIr != null) 
                {
                    BehaveResult result = ATFIr( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSIr != null) 
                {
                    BehaveResult result = ATFSIr( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPIr != null) 
                {
                    BehaveResult result = ATFPIr();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 4 uses the ComerCebo handlers. Example: init is true, AIFComerCebo is null and
            // AIFSComerCebo returns Failure. The sender-only init form decides, the call returns
            // Failure, and no ComerCebo tick handler or agent.Tick runs.
            case 4:
            {
                if(init) 
                {
                    if(AIFComerCebo != null) 
                    {
                        if (AIFComerCebo( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSComerCebo != null) 
                    {
                        if (AIFSComerCebo( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFComerCebo != null) 
                {
                    BehaveResult result = ATFComerCebo( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSComerCebo != null) 
                {
                    BehaveResult result = ATFSComerCebo( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPComerCebo != null) 
                {
                    BehaveResult result = ATFPComerCebo();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 5 uses the VeoPlayer handlers. If init is true but AIFVeoPlayer and
            // AIFSVeoPlayer are both null, the init block does nothing and the call behaves
            // exactly like a non-init tick.
            case 5:
            {
                if(init) 
                {
                    if(AIFVeoPlayer != null) 
                    {
                        if (AIFVeoPlayer( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSVeoPlayer != null) 
                    {
                        if (AIFSVeoPlayer( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // Example: ATFVeoPlayer returns Failure on a non-init tick, and the call returns
                // Failure. The fallback to agent.Tick applies only when no tick handler is
                // assigned, not when one fails.
                if(ATFVeoPlayer != null) 
                {
                    BehaveResult result = ATFVeoPlayer( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSVeoPlayer != null) 
                {
                    BehaveResult result = ATFSVeoPlayer( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPVeoPlayer != null) 
                {
                    BehaveResult result = ATFPVeoPlayer();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 6 uses the DestinoPlayer handlers. If all six are null, nothing in this case
            // runs beyond the null checks. The result is then agent.Tick(sender, init), the same
            // as for an id with no case.
            case 6:
            {
                if(init) 
                {
                    if(AIFDestinoPlayer != null) 
                    {
                        if (AIFDestinoPlayer( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSDestinoPlayer != null) 
                    {
                        if (AIFSDestinoPlayer( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // A tick handler assigned here replaces agent.Tick for node 6 entirely. The
                // agent's own Tick is not called alongside it.
                if(ATFDestinoPlayer != null) 
                {
                    BehaveResult result = ATFDestinoPlayer( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSDestinoPlayer != null) 
                {
                    BehaveResult result = ATFSDestinoPlayer( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPDestinoPlayer != null) 
                {
                    BehaveResult result = ATFPDestinoPlayer();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 7 uses the Approach handlers. Example: init is true, AIFApproach returns
            // Success and ATFApproach returns Failure. The init Success is discarded and the call
            // returns Failure, so a successful init never decides the result by itself.
            case 7:
            {
                if(init) 
                {
                    // Even when AIFApproach and AIFSApproach are both set, only AIFApproach runs
                    // at init. The two init forms are alternatives, not a sequence.
                    if(AIFApproach != null) 
                    {
                        if (AIFApproach( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSApproach != null) 
                    {
                        if (AIFSApproach( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // Whether init was true or false, this is the first tick-stage check for node 7.
                // Its outcome does not depend on what the init handler returned, as long as that
                // was not Failure.
                if(ATFApproach != null) 
                {
                    BehaveResult result = ATFApproach( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSApproach != null) 
                {
                    BehaveResult result = ATFSApproach( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPApproach != null) 
                {
                    BehaveResult result = ATFPApproach();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 8 uses the Wait handlers. Consider a series of calls where only the first
            // passes init true. AIFWait or AIFSWait runs once, on that first call. ATFWait,
            // ATFSWait or ATFPWait runs on every call, including the first.
            case 8:
            {
                if(init) 
                {
                    if(AIFWait != null) 
                    {
                        if (AIFWait( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSWait != null) 
                    {
                        if (AIFSWait( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // A Running result from ATFWait is returned unchanged. This method keeps no state
                // about it, so the next tick of node 8 re-enters this case from the top.
                if(ATFWait != null) 
                {
                    BehaveResult result = ATFWait( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSWait != null) 
                {
                    BehaveResult result = ATFSWait( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPWait != null) 
                {
                    BehaveResult result = ATFPWait();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 9 uses the VistoNada handlers. Example: ATFVistoNada and ATFPVistoNada are both
            // assigned and init is false. ATFVistoNada's result is returned and ATFPVistoNada is
            // skipped. ATFPVistoNada becomes reachable only once ATFVistoNada and ATFSVistoNada
            // are both null.
            case 9:
            {
                if(init) 
                {
                    if(AIFVistoNada != null) 
                    {
                        if (AIFVistoNada( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSVistoNada != null) 
                    {
                        if (AIFSVistoNada( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFVistoNada != null) 
                {
                    BehaveResult result = ATFVistoNada( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSVistoNada != null) 
                {
                    BehaveResult result = ATFSVistoNada( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPVistoNada != null) 
                {
                    BehaveResult result = ATFPVistoNada();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 13 uses the ActualizarVista handlers. The ids jump from 9 to 13 here; 10, 11
            // and 12 appear further down in the switch.
            case 13:
            {
                if(init) 
                {
                    if(AIFActualizarVista != null) 
                    {
                        if (AIFActualizarVista( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSActualizarVista != null) 
                    {
                        if (AIFSActualizarVista( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFActualizarVista != null) 
                {
                    // Example: init is true, AIFActualizarVista is null and AIFSActualizarVista
                    // returns Success. ATFActualizarVista then runs, and its result is the call's
                    // result.
                    BehaveResult result = ATFActualizarVista( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSActualizarVista != null) 
                {
                    BehaveResult result = ATFSActualizarVista( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPActualizarVista != null) 
                {
                    BehaveResult result = ATFPActualizarVista();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 16 uses the RedVel handlers. Example: init is false, ATFRedVel and ATFSRedVel
            // are null, and ATFPRedVel returns Success. The call returns Success from the
            // parameterless handler, which is given neither sender nor agent.
            case 16:
            {
                if(init) 
                {
                    if(AIFRedVel != null) 
                    {
                        if (AIFRedVel( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSRedVel != null) 
                    {
                        if (AIFSRedVel( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // Because the init stage and the tick stage sit in one case, a RedVel init handler
                // that succeeds is followed here in the same call, not on a later tick.
                if(ATFRedVel != null) 
                {
                    BehaveResult result = ATFRedVel( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSRedVel != null) 
                {
                    BehaveResult result = ATFSRedVel( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPRedVel != null) 
                {
                    BehaveResult result = ATFPRedVel();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 17 uses the Acelerar handlers. Example: init is true, AIFAcelerar is null,
            // AIFSAcelerar returns Running and ATFSAcelerar returns Success. The init Running is
            // dropped and the call returns Success.
            case 17:
            {
                if(init) 
                {
                    if(AIFAcelerar != null) 
                    {
                        if (AIFAcelerar( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSAcelerar != null) 
                    {
                        if (AIFSAcelerar( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFAcelerar != null) 
                {
                    BehaveResult result = ATFAcelerar( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSAcelerar != null) 
                {
                    BehaveResult result = ATFSAcelerar( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPAcelerar != null) 
                {
                    BehaveResult result = ATFPAcelerar();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 23 uses the DestinoRandom handlers. A Failure from the five-argument init form
            // returns before AIFSDestinoRandom could be tried, so the sender-only form is no
            // second chance.
            case 23:
            {
                if(init) 
                {
                    if(AIFDestinoRandom != null) 
                    {
                        if (AIFDestinoRandom( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSDestinoRandom != null) 
                    {
                        if (AIFSDestinoRandom( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFDestinoRandom != null) 
                {
                    BehaveResult result = ATFDestinoRandom( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSDestinoRandom != null) 
                {
                    BehaveResult result = ATFSDestinoRandom( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPDestinoRandom != null) 
                {
                    BehaveResult result = ATFPDestinoRandom();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 24 uses the Parado handlers. activeID is reset to -1 only after a tick handler
            // has returned, so while ATFParado runs, activeID still reads 24.
            case 24:
            {
                if(init) 
                {
                    if(AIFParado != null) 
                    {
                        if (AIFParado( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSParado != null) 
                    {
                        if (AIFSParado( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFParado != null) 
                {
                    BehaveResult result = ATFParado( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSParado != null) 
                {
                    BehaveResult result = ATFSParado( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPParado != null) 
                {
                    BehaveResult result = ATFPParado();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 28 uses the ModoHuida handlers. Example: init is true, both init handlers are
            // null, ATFModoHuida is null and ATFSModoHuida returns Failure. The call returns
            // Failure from the sender-only tick form.
            case 28:
            {
                if(init) 
                {
                    if(AIFModoHuida != null) 
                    {
                        if (AIFModoHuida( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSModoHuida != null) 
                    {
                        if (AIFSModoHuida( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFModoHuida != null) 
                {
                    BehaveResult result = ATFModoHuida( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSModoHuida != null) 
                {
                    BehaveResult result = ATFSModoHuida( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPModoHuida != null) 
                {
                    BehaveResult result = ATFPModoHuida();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 29 uses the Huir handlers. Example: init is true and AIFHuir returns Failure.
            // The call returns Failure even if ATFHuir would have returned Success, because the
            // tick stage is never reached.
            case 29:
            {
                if(init) 
                {
                    if(AIFHuir != null) 
                    {
                        if (AIFHuir( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSHuir != null) 
                    {
                        if (AIFSHuir( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFHuir != null) 
                {
                    BehaveResult result = ATFHuir( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSHuir != null) 
                {
                    BehaveResult result = ATFSHuir( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPHuir != null) 
                {
                    BehaveResult result = ATFPHuir();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 30 uses the Puedopisar handlers. Example: no Puedopisar handler is assigned and
            // init is false. The break below hands the call to agent.Tick(sender, false).
            case 30:
            {
                if(init) 
                {
                    if(AIFPuedopisar != null) 
                    {
                        if (AIFPuedopisar( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSPuedopisar != null) 
                    {
                        if (AIFSPuedopisar( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFPuedopisar != null) 
                {
                    BehaveResult result = ATFPuedopisar( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSPuedopisar != null) 
                {
                    BehaveResult result = ATFSPuedopisar( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPPuedopisar != null) 
                {
                    BehaveResult result = ATFPPuedopisar();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 31 uses the Pisar handlers. ATFPPisar is the parameterless tick form for Pisar.
            // ATFPuedopisar in the case above is the five-argument form for Puedopisar. The names
            // share a prefix but belong to different nodes.
            case 31:
            {
                if(init) 
                {
                    if(AIFPisar != null) 
                    {
                        if (AIFPisar( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSPisar != null) 
                    {
                        if (AIFSPisar( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFPisar != null) 
                {
                    BehaveResult result = ATFPisar( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSPisar != null) 
                {
                    BehaveResult result = ATFSPisar( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPPisar != null) 
                {
                    BehaveResult result = ATFPPisar();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 32 uses the MeAcuerdo handlers. Example: init is true, AIFMeAcuerdo returns
            // Success, and ATFMeAcuerdo, ATFSMeAcuerdo and ATFPMeAcuerdo are all null. With no
            // tick handler, the call goes to agent.Tick(sender, true) after the init handler.
            case 32:
            {
                if(init) 
                {
                    if(AIFMeAcuerdo != null) 
                    {
                        if (AIFMeAcuerdo( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSMeAcuerdo != null) 
                    {
                        if (AIFSMeAcuerdo( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFMeAcuerdo != null) 
                {
                    BehaveResult result = ATFMeAcuerdo( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSMeAcuerdo != null) 
                {
                    BehaveResult result = ATFSMeAcuerdo( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPMeAcuerdo != null) 
                {
                    BehaveResult result = ATFPMeAcuerdo();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 33 uses the NoPaso handlers. Only the five-argument forms see data, so a NoPaso
            // handler in sender-only or parameterless form cannot read the data passed to this
            // call.
            case 33:
            {
                if(init) 
                {
                    if(AIFNoPaso != null) 
                    {
                        if (AIFNoPaso( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSNoPaso != null) 
                    {
                        if (AIFSNoPaso( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFNoPaso != null) 
                {
                    BehaveResult result = ATFNoPaso( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSNoPaso != null) 
                {
                    BehaveResult result = ATFSNoPaso( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPNoPaso != null) 
                {
                    BehaveResult result = ATFPNoPaso();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 34 uses the Girar handlers. Example: init is true and AIFGirar and ATFGirar are
            // both set. AIFGirar runs first. Unless it returns Failure, ATFGirar runs next with
            // the same stringParameter, floatParameter, agent and data.
            case 34:
            {
                if(init) 
                {
                    if(AIFGirar != null) 
                    {
                        if (AIFGirar( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSGirar != null) 
                    {
                        if (AIFSGirar( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFGirar != null) 
                {
                    BehaveResult result = ATFGirar( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSGirar != null) 
                {
                    BehaveResult result = ATFSGirar( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPGirar != null) 
                {
                    BehaveResult result = ATFPGirar();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 10 uses the VeoTrampa handlers. Example: ATFSVeoTrampa is the only one set and
            // init is false. It is called with sender only, and its result, say Running, is
            // returned.
            case 10:
            {
                if(init) 
                {
                    if(AIFVeoTrampa != null) 
                    {
                        if (AIFVeoTrampa( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSVeoTrampa != null) 
                    {
                        if (AIFSVeoTrampa( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFVeoTrampa != null) 
                {
                    BehaveResult result = ATFVeoTrampa( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSVeoTrampa != null) 
                {
                    BehaveResult result = ATFSVeoTrampa( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPVeoTrampa != null) 
                {
                    BehaveResult result = ATFPVeoTrampa();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 11 uses the DecidirTrampa handlers. Example: init is true, AIFSDecidirTrampa
            // returns Success, and ATFPDecidirTrampa returns Failure with the other tick forms
            // null. The call runs both handlers and returns Failure.
            case 11:
            {
                if(init) 
                {
                    if(AIFDecidirTrampa != null) 
                    {
                        if (AIFDecidirTrampa( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSDecidirTrampa != null) 
                    {
                        if (AIFSDecidirTrampa( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFDecidirTrampa != null) 
                {
                    BehaveResult result = ATFDecidirTrampa( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSDecidirTrampa != null) 
                {
                    BehaveResult result = ATFSDecidirTrampa( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPDecidirTrampa != null) 
                {
                    BehaveResult result = ATFPDecidirTrampa();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 12 uses the ActualizarRuta handlers. No result is cached here. A later call
            // with id 12 runs the same checks again and can pick a different handler if the fields
            // were reassigned in between.
            case 12:
            {
                if(init) 
                {
                    if(AIFActualizarRuta != null) 
                    {
                        if (AIFActualizarRuta( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSActualizarRuta != null) 
                    {
                        if (AIFSActualizarRuta( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFActualizarRuta != null) 
                {
                    BehaveResult result = ATFActualizarRuta( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSActualizarRuta != null) 
                {
                    BehaveResult result = ATFSActualizarRuta( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPActualizarRuta != null) 
                {
                    BehaveResult result = ATFPActualizarRuta();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 14 uses the IsSound handlers. Example: init is false and ATFIsSound returns
            // Failure, so Failure is returned. The init handlers are not consulted, because init
            // is false.
            case 14:
            {
                if(init) 
                {
                    if(AIFIsSound != null) 
                    {
                        if (AIFIsSound( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSIsSound != null) 
                    {
                        if (AIFSIsSound( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFIsSound != null) 
                {
                    BehaveResult result = ATFIsSound( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSIsSound != null) 
                {
                    BehaveResult result = ATFSIsSound( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPIsSound != null) 
                {
                    BehaveResult result = ATFPIsSound();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 15 uses the DecidirSonido handlers. Example: init is true, AIFDecidirSonido
            // returns Failure, and AIFSDecidirSonido would return Success. The call still fails,
            // because AIFSDecidirSonido runs only when AIFDecidirSonido is null.
            case 15:
            {
                if(init) 
                {
                    if(AIFDecidirSonido != null) 
                    {
                        if (AIFDecidirSonido( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSDecidirSonido != null) 
                    {
                        if (AIFSDecidirSonido( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFDecidirSonido != null) 
                {
                    BehaveResult result = ATFDecidirSonido( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSDecidirSonido != null) 
                {
                    BehaveResult result = ATFSDecidirSonido( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPDecidirSonido != null) 
                {
                    BehaveResult result = ATFPDecidirSonido();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 18 uses the EnDistancia handlers. floatParameter and stringParameter pass
            // through unchanged to AIFEnDistancia and ATFEnDistancia. Nothing here checks or
            // converts them.
            case 18:
            {
                if(init) 
                {
                    if(AIFEnDistancia != null) 
                    {
                        if (AIFEnDistancia( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSEnDistancia != null) 
                    {
                        if (AIFSEnDistancia( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFEnDistancia != null) 
                {
                    BehaveResult result = ATFEnDistancia( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSEnDistancia != null) 
                {
                    BehaveResult result = ATFSEnDistancia( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPEnDistancia != null) 
                {
                    BehaveResult result = ATFPEnDistancia();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 19 uses the Atacar handlers. Example: init is true, AIFAtacar returns Running
            // and ATFAtacar returns Running. Both run, and the call returns Running.
            case 19:
            {
                if(init) 
                {
                    if(AIFAtacar != null) 
                    {
                        if (AIFAtacar( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSAtacar != null) 
                    {
                        if (AIFSAtacar( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFAtacar != null) 
                {
                    BehaveResult result = ATFAtacar( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSAtacar != null) 
                {
                    BehaveResult result = ATFSAtacar( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPAtacar != null) 
                {
                    BehaveResult result = ATFPAtacar();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 20 uses the Esperar handlers. Example: only AIFSEsperar and ATFPEsperar are set
            // and init is true. The sender-only init handler runs first, then the parameterless
            // tick handler supplies the result.
            case 20:
            {
                if(init) 
                {
                    if(AIFEsperar != null) 
                    {
                        if (AIFEsperar( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSEsperar != null) 
                    {
                        if (AIFSEsperar( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFEsperar != null) 
                {
                    BehaveResult result = ATFEsperar( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSEsperar != null) 
                {
                    BehaveResult result = ATFSEsperar( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPEsperar != null) 
                {
                    BehaveResult result = ATFPEsperar();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 21 uses the handlers named with True. The result comes from whichever True tick
            // handler runs. If ATFTrue, ATFSTrue and ATFPTrue are all unset, it comes from
            // agent.Tick, so this node can return any result.
            case 21:
            {
                if(init) 
                {
                    if(AIFTrue != null) 
                    {
                        if (AIFTrue( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSTrue != null) 
                    {
                        if (AIFSTrue( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFTrue != null) 
                {
                    BehaveResult result = ATFTrue( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSTrue != null) 
                {
                    BehaveResult result = ATFSTrue( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPTrue != null) 
                {
                    BehaveResult result = ATFPTrue();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 22 uses the Dano handlers. Example: init is true, AIFDano and AIFSDano are
            // null, and ATFDano returns Success. The call is a single handler invocation that
            // returns Success.
            case 22:
            {
                if(init) 
                {
                    if(AIFDano != null) 
                    {
                        if (AIFDano( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSDano != null) 
                    {
                        if (AIFSDano( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFDano != null) 
                {
                    BehaveResult result = ATFDano( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSDano != null) 
                {
                    BehaveResult result = ATFSDano( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPDano != null) 
                {
                    BehaveResult result = ATFPDano();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 25 uses the Stuneado handlers. AIFSStuneado is AIFS followed by Stuneado, so it
            // is the sender-only init form. ATFSStuneado is likewise the sender-only tick form,
            // not the five-argument one.
            case 25:
            {
                if(init) 
                {
                    if(AIFStuneado != null) 
                    {
                        if (AIFStuneado( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSStuneado != null) 
                    {
                        if (AIFSStuneado( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFStuneado != null) 
                {
                    BehaveResult result = ATFStuneado( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSStuneado != null) 
                {
                    BehaveResult result = ATFSStuneado( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPStuneado != null) 
                {
                    BehaveResult result = ATFPStuneado();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 26 uses the Parar handlers. These are separate fields from node 24's Parado
            // set, so assigning one group does not affect the other node.
            case 26:
            {
                if(init) 
                {
                    if(AIFParar != null) 
                    {
                        if (AIFParar( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSParar != null) 
                    {
                        if (AIFSParar( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFParar != null) 
                {
                    BehaveResult result = ATFParar( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSParar != null) 
                {
                    BehaveResult result = ATFSParar( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPParar != null) 
                {
                    BehaveResult result = ATFPParar();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 27 uses the InvocarDesStun handlers. Example: init is true, AIFInvocarDesStun
            // returns Success, ATFInvocarDesStun is null and ATFSInvocarDesStun returns Failure.
            // The call returns Failure from the sender-only tick form.
            case 27:
            {
                if(init) 
                {
                    if(AIFInvocarDesStun != null) 
                    {
                        if (AIFInvocarDesStun( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(AIFSInvocarDesStun != null) 
                    {
                        if (AIFSInvocarDesStun( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                if(ATFInvocarDesStun != null) 
                {
                    BehaveResult result = ATFInvocarDesStun( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(ATFSInvocarDesStun != null) 
                {
                    BehaveResult result = ATFSInvocarDesStun( sender);
                    activeID = -1;
                    return result;
                }
                if(ATFPInvocarDesStun != null) 
                {
                    BehaveResult result = ATFPInvocarDesStun();
                    activeID = -1;
                    return result;
                }
            }
            break;
            // Node 36 uses fields prefixed DIF, DIFS, DTF, DTFS and DTFP instead of AIF and ATF,
            // but the rules are identical. DIFRepeat or DIFSRepeat runs at init, then the first
            // assigned of DTFRepeat, DTFSRepeat and DTFPRepeat decides the result.
            case 36:
            {
                if(init) 
                {
                    if(DIFRepeat != null) 
                    {
                        if (DIFRepeat( sender,  stringParameter,  floatParameter, agent, data) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                    else if(DIFSRepeat != null) 
                    {
                        if (DIFSRepeat( sender) == BehaveResult.Failure)
                        {
                            activeID = -1;
                            return BehaveResult.Failure;
                        }
                    }
                }
                // Example: DTFRepeat returns Running, and Running is returned unchanged. This case
                // calls DTFRepeat exactly once per tick and loops nothing itself.
                if(DTFRepeat != null) 
                {
                    BehaveResult result = DTFRepeat( sender,  stringParameter,  floatParameter,  agent, data);
                    activeID = -1;
                    return result;
                }
                if(DTFSRepeat != null) 
                {
                    BehaveResult result = DTFSRepeat( sender);
                    activeID = -1;
                    return result;
                }
                if(DTFPRepeat != null) 
                {
                    BehaveResult result = DTFPRepeat();
                    activeID = -1;
                    return result;
                }
            }
            // As with every other case, reaching this break means node 36 has no tick handler
            // assigned.
            break;
        }
        // This is the fallback for id 35, for ids outside the switch, and for nodes with no tick
        // handler. init is passed on unchanged, so the agent still sees an init pass after an init
        // handler for this node has run without returning Failure.
        BehaveResult ba = agent.Tick(sender, init);
        // activeID is reset only after agent.Tick has returned. During the agent's tick it still
        // holds id, including ids that have no case.
        activeID = -1;
        // The agent's result is passed back unchanged, whether Success, Failure or Running.
        return ba;
    }
}
