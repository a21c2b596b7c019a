/*
 * Runs a behaviour tree as pairs of Tick and Reset methods, one pair per node. Tick0 runs three
 * branches in parallel. The first two branches sit behind the decorator with id 36. Under the
 * first decorator, the selector Tick9 tries Tick13, the action sequence Tick8, Tick10 and Tick1 in
 * turn; under the second, Tick4 runs a referenced subtree; the third branch is the subtree in
 * Tick11. Every node sets its rst flag when ticked, and its Reset does nothing until that flag is
 * set again; nodes also keep init flags, child indexes or completion flags where they need them.
 * Decorators and actions are forwarded to the sender tree through TickAgent and ResetAgent with a
 * numeric id.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T0 : Tree
{
    /// <summary>
    /// Sets every forward field listed here to null: eight prefixed variants per action name, then
    /// the Repeat decorator fields. Node state such as idx, init, comp and rst flags is not
    /// touched, so a tree in mid-run keeps its position.
    /// </summary>
    public override void ResetForwards()
    {
        AIFVeoCebo = null;
        AIFSVeoCebo = null;
        ATFVeoCebo = null;
        ATFSVeoCebo = null;
        ATFPVeoCebo = null;
        ARFVeoCebo = null;
        ARFSVeoCebo = null;
        ARFPVeoCebo = null;
        AIFDestinoCebo = null;
        AIFSDestinoCebo = null;
        ATFDestinoCebo = null;
        ATFSDestinoCebo = null;
        ATFPDestinoCebo = null;
        ARFDestinoCebo = null;
        ARFSDestinoCebo = null;
        ARFPDestinoCebo = null;
        AIFIr = null;
        AIFSIr = null;
        ATFIr = null;
        ATFSIr = null;
        ATFPIr = null;
        ARFIr = null;
        ARFSIr = null;
        ARFPIr = null;
        AIFComerCebo = null;
        AIFSComerCebo = null;
        ATFComerCebo = null;
        ATFSComerCebo = null;
        ATFPComerCebo = null;
        ARFComerCebo = null;
        ARFSComerCebo = null;
        ARFPComerCebo = null;
        AIFVeoPlayer = null;
        AIFSVeoPlayer = null;
        ATFVeoPlayer = null;
        ATFSVeoPlayer = null;
        ATFPVeoPlayer = null;
        ARFVeoPlayer = null;
        ARFSVeoPlayer = null;
        ARFPVeoPlayer = null;
        AIFDestinoPlayer = null;
        AIFSDestinoPlayer = null;
        ATFDestinoPlayer = null;
        ATFSDestinoPlayer = null;
        ATFPDestinoPlayer = null;
        ARFDestinoPlayer = null;
        ARFSDestinoPlayer = null;
        ARFPDestinoPlayer = null;
        AIFApproach = null;
        AIFSApproach = null;
        ATFApproach = null;
        ATFSApproach = null;
        ATFPApproach = null;
        ARFApproach = null;
        ARFSApproach = null;
        ARFPApproach = null;
        AIFWait = null;
        AIFSWait = null;
        ATFWait = null;
        ATFSWait = null;
        ATFPWait = null;
        ARFWait = null;
        ARFSWait = null;
        ARFPWait = null;
        AIFVistoNada = null;
        AIFSVistoNada = null;
        ATFVistoNada = null;
        ATFSVistoNada = null;
        ATFPVistoNada = null;
        ARFVistoNada = null;
        ARFSVistoNada = null;
        ARFPVistoNada = null;
        AIFActualizarVista = null;
        AIFSActualizarVista = null;
        ATFActualizarVista = null;
        ATFSActualizarVista = null;
        ATFPActualizarVista = null;
        ARFActualizarVista = null;
        ARFSActualizarVista = null;
        ARFPActualizarVista = null;
        AIFRedVel = null;
        AIFSRedVel = null;
        ATFRedVel = null;
        ATFSRedVel = null;
        ATFPRedVel = null;
        ARFRedVel = null;
        ARFSRedVel = null;
        ARFPRedVel = null;
        AIFAcelerar = null;
        AIFSAcelerar = null;
        ATFAcelerar = null;
        ATFSAcelerar = null;
        ATFPAcelerar = null;
        ARFAcelerar = null;
        ARFSAcelerar = null;
        ARFPAcelerar = null;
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
        AIFPuedopisar = null;
        AIFSPuedopisar = null;
        ATFPuedopisar = null;
        ATFSPuedopisar = null;
        ATFPPuedopisar = null;
        ARFPuedopisar = null;
        ARFSPuedopisar = null;
        ARFPPuedopisar = null;
        AIFPisar = null;
        AIFSPisar = null;
        ATFPisar = null;
        ATFSPisar = null;
        ATFPPisar = null;
        ARFPisar = null;
        ARFSPisar = null;
        ARFPPisar = null;
        AIFMeAcuerdo = null;
        AIFSMeAcuerdo = null;
        ATFMeAcuerdo = null;
        ATFSMeAcuerdo = null;
        ATFPMeAcuerdo = null;
        ARFMeAcuerdo = null;
        ARFSMeAcuerdo = null;
        ARFPMeAcuerdo = null;
        AIFNoPaso = null;
        AIFSNoPaso = null;
        ATFNoPaso = null;
        ATFSNoPaso = null;
        ATFPNoPaso = null;
        ARFNoPaso = null;
        ARFSNoPaso = null;
        ARFPNoPaso = null;
        AIFGirar = null;
        AIFSGirar = null;
        ATFGirar = null;
        ATFSGirar = null;
        ATFPGirar = null;
        ARFGirar = null;
        ARFSGirar = null;
        ARFPGirar = null;
        AIFVeoTrampa = null;
        AIFSVeoTrampa = null;
        ATFVeoTrampa = null;
        ATFSVeoTrampa = null;
        ATFPVeoTrampa = null;
        ARFVeoTrampa = null;
        ARFSVeoTrampa = null;
        ARFPVeoTrampa = null;
        AIFDecidirTrampa = null;
        AIFSDecidirTrampa = null;
        ATFDecidirTrampa = null;
        ATFSDecidirTrampa = null;
        ATFPDecidirTrampa = null;
        ARFDecidirTrampa = null;
        ARFSDecidirTrampa = null;
        ARFPDecidirTrampa = null;
        AIFActualizarRuta = null;
        AIFSActualizarRuta = null;
        ATFActualizarRuta = null;
        ATFSActualizarRuta = null;
        ATFPActualizarRuta = null;
        ARFActualizarRuta = null;
        ARFSActualizarRuta = null;
        ARFPActualizarRuta = null;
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
        AIFEnDistancia = null;
        AIFSEnDistancia = null;
        ATFEnDistancia = null;
        ATFSEnDistancia = null;
        ATFPEnDistancia = null;
        ARFEnDistancia = null;
        ARFSEnDistancia = null;
        ARFPEnDistancia = null;
        AIFAtacar = null;
        AIFSAtacar = null;
        ATFAtacar = null;
        ATFSAtacar = null;
        ATFPAtacar = null;
        ARFAtacar = null;
        ARFSAtacar = null;
        ARFPAtacar = null;
        AIFEsperar = null;
        AIFSEsperar = null;
        ATFEsperar = null;
        ATFSEsperar = null;
        ATFPEsperar = null;
        ARFEsperar = null;
        ARFSEsperar = null;
        ARFPEsperar = null;
        AIFTrue = null;
        AIFSTrue = null;
        ATFTrue = null;
        ATFSTrue = null;
        ATFPTrue = null;
        ARFTrue = null;
        ARFSTrue = null;
        ARFPTrue = null;
        AIFDano = null;
        AIFSDano = null;
        ATFDano = null;
        ATFSDano = null;
        ATFPDano = null;
        ARFDano = null;
        ARFSDano = null;
        ARFPDano = null;
        AIFStuneado = null;
        AIFSStuneado = null;
        ATFStuneado = null;
        ATFSStuneado = null;
        ATFPStuneado = null;
        ARFStuneado = null;
        ARFSStuneado = null;
        ARFPStuneado = null;
        AIFParar = null;
        AIFSParar = null;
        ATFParar = null;
        ATFSParar = null;
        ATFPParar = null;
        ARFParar = null;
        ARFSParar = null;
        ARFPParar = null;
        AIFInvocarDesStun = null;
        AIFSInvocarDesStun = null;
        ATFInvocarDesStun = null;
        ATFSInvocarDesStun = null;
        ATFPInvocarDesStun = null;
        ARFInvocarDesStun = null;
        ARFSInvocarDesStun = null;
        ARFPInvocarDesStun = null;
        DIFRepeat = null;
        DIFSRepeat = null;
        DTFRepeat = null;
        DTFSRepeat = null;
        DTFPRepeat = null;
        DRFRepeat = null;
        DRFSRepeat = null;
        DRFPRepeat = null;
    }

    /// <summary>
    /// Parallel node that needs all three children to succeed. A child that has succeeded is marked
    /// in its comp flag and is not ticked again until Reset0, while a failure from any child fails
    /// the whole node. For example, if Tick2 succeeds on the first tick and Tick3 is still Running,
    /// only Tick3 and Tick11 are ticked on the next call.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        // Marks the node as ticked so that Reset0 will really clear it instead of returning early.
        rst0 = true;

        // Collects a failure from any child in this pass. It is checked only after all pending
        // children have been ticked, so a failure from Tick2 does not stop Tick3 and Tick11 from
        // running this tick.
        bool rpc = false;

        if (!comp0_0)
        {
            BehaveResult res = Tick2(agent, sender, data);
            if (res == BehaveResult.Success)
            {
                comp0_0 = true;
            }
            else if (res == BehaveResult.Failure)
            {
                rpc = true;
            }
        }
        if (!comp0_1)
        {
            BehaveResult res = Tick3(agent, sender, data);
            if (res == BehaveResult.Success)
            {
                comp0_1 = true;
            }
            else if (res == BehaveResult.Failure)
            {
                rpc = true;
            }
        }
        if (!comp0_2)
        {
            BehaveResult res = Tick11(agent, sender, data);
            if (res == BehaveResult.Success)
            {
                comp0_2 = true;
            }
            else if (res == BehaveResult.Failure)
            {
                rpc = true;
            }
        }

        // Failure wins over completion: even if the other children have already succeeded, all
        // comp flags and children are reset before Failure is returned.
        if (rpc)
        {
            // Reset parallel
            Reset0(agent, sender, data);

            return BehaveResult.Failure;
        }

        // Success only when every child has succeeded, possibly on different ticks. Resetting
        // first lets the next Tick0 start all three children afresh.
        if (comp0_0 && comp0_1 && comp0_2)
        {
            // Reset parallel
            Reset0(agent, sender, data);
            return BehaveResult.Success;
        }

        // At least one child is still Running and none failed this tick.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Clears the completion flags and resets the three children in child order. The rst0 guard
    /// stops a second reset from reaching the children until Tick0 has run again.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data)
    {
        if (!rst0)
        {
            // Already reset
            return;
        }

        comp0_0 = false;
        comp0_1 = false;
        comp0_2 = false;

        Reset2(agent, sender, data);
        Reset3(agent, sender, data);
        Reset11(agent, sender, data);
        rst0 = false;
    }
    /// <summary>
    /// Ticks the referenced subtree ref1 and copies its ActiveContext into activeContext after
    /// every tick, whatever the result. A finished subtree is reset before its result is passed up,
    /// so the next call starts it over; Running falls through to the end.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        rst1 = true;

        BehaveResult result = ref1.Tick(agent, sender, data);
        // Every referenced-subtree node overwrites activeContext in this way, so after a Tick0
        // pass it holds the context of whichever subtree was ticked last.
        activeContext = (BLBTCucaracho.ContextType)ref1.ActiveContext;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset1(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset1(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref1 only if Tick1 has run since the last reset.
    /// </summary>
    void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!rst1)
        {
            // Already reset
            return;
        }

        ref1.Reset(agent, sender, data);
        rst1 = false;
    }
    /// <summary>
    /// Decorator node with id 36 around the selector Tick9. The decorator is ticked first. Its
    /// Success lets the child's result decide. Its Failure ends the node with Success without
    /// ticking the child. Its Running still ticks the child but keeps the node Running.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        rst2 = true;

        // init2 is true only on the first tick after a reset, so the decorator can tell a fresh
        // start from a continuation.
        BehaveResult result = sender.TickAgent(agent, 36, init2, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 36;

        switch (result)
        {
            case BehaveResult.Success:
                // The decorator allowed the child, so the child's Success or Failure becomes the
                // node's result, after both decorator and child are reset.
                switch (Tick9(agent, sender, data))
                {
                    case BehaveResult.Success:
                        {
                            Reset2(agent, sender, data);
                            return BehaveResult.Success;
                        }
                    case BehaveResult.Failure:
                        {
                            Reset2(agent, sender, data);
                            return BehaveResult.Failure;
                        }
                    default:
                        {
                            // The child is still running, so later ticks pass init false to the
                            // decorator.
                            init2 = false;
                            return BehaveResult.Running;
                        }
                }
            // A failing decorator is turned into Success for the parent, so the parallel in Tick0
            // counts this branch as done rather than failing.
            case BehaveResult.Failure:
                {
                    Reset2(agent, sender, data);
                    return BehaveResult.Success;
                }
            // While the decorator keeps Running, the child is ticked too, but its end result is
            // not passed up, and the node stays Running. Tick9 already resets itself before it
            // returns Success or Failure, so Reset9 here finds rst9 false and returns at once; the
            // selector starts again from Tick13 on the next tick.
            default:
                switch (Tick9(agent, sender, data))
                {
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset9(agent, sender, data);
                        break;
                }

                init2 = false;
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores init2 to true and resets the decorator through ResetAgent before resetting the
    /// child Tick9. rst2 is cleared last.
    /// </summary>
    void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!rst2)
        {
            // Already reset
            return;
        }

        init2 = true;

        sender.ResetAgent(agent, 36, sender, string.Empty, 0f, data);
        Reset9(agent, sender, data);
        rst2 = false;
    }
    /// <summary>
    /// Same decorator pattern and id 36 as Tick2, here around the referenced subtree in Tick4. It
    /// keeps its own init3 and rst3 flags, so the two decorators can be at different stages within
    /// one Tick0 pass.
    /// </summary>
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        rst3 = true;

        BehaveResult result = sender.TickAgent(agent, 36, init3, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 36;

        switch (result)
        {
            case BehaveResult.Success:
                switch (Tick4(agent, sender, data))
                {
                    case BehaveResult.Success:
                        {
                            Reset3(agent, sender, data);
                            return BehaveResult.Success;
                        }
                    case BehaveResult.Failure:
                        {
                            Reset3(agent, sender, data);
                            return BehaveResult.Failure;
                        }
                    default:
                        {
                            init3 = false;
                            return BehaveResult.Running;
                        }
                }
            // As in Tick2, a failing decorator makes this branch succeed without ticking Tick4.
            case BehaveResult.Failure:
                {
                    Reset3(agent, sender, data);
                    return BehaveResult.Success;
                }
            // Tick4 resets ref4 itself when it finishes, so Reset4 here only clears what is left.
            // The node stays Running as long as the decorator does.
            default:
                switch (Tick4(agent, sender, data))
                {
                    case BehaveResult.Success:
                    case BehaveResult.Failure:
                        Reset4(agent, sender, data);
                        break;
                }

                init3 = false;
                return BehaveResult.Running;
        }
    }

    /// <summary>
    /// Restores the first-tick flag, resets the decorator with id 36 and then the child Tick4.
    /// </summary>
    void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!rst3)
        {
            // Already reset
            return;
        }

        init3 = true;

        sender.ResetAgent(agent, 36, sender, string.Empty, 0f, data);
        Reset4(agent, sender, data);
        rst3 = false;
    }
    /// <summary>
    /// Referenced-subtree node for ref4, with the same result handling and context copy as Tick1.
    /// </summary>
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        rst4 = true;

        BehaveResult result = ref4.Tick(agent, sender, data);
        activeContext = (BLBTCucaracho.ContextType)ref4.ActiveContext;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset4(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset4(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref4 only if Tick4 has run since the last reset.
    /// </summary>
    void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!rst4)
        {
            // Already reset
            return;
        }

        ref4.Reset(agent, sender, data);
        rst4 = false;
    }
    /// <summary>
    /// Action with id 25, run through the sender tree. init5 is recomputed from every result: it is
    /// false while the action keeps Running and true again once it finishes. So the next call
    /// passes init true only at the start of a new run.
    /// </summary>
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        rst5 = true;

        BehaveResult result = sender.TickAgent(agent, 25, init5, sender, string.Empty, 0f, data);
        // Records which action id was ticked last on the sender tree.
        sender.LastTickedAction = 25;
        init5 = result != BehaveResult.Running;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset5(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset5(agent, sender, data);
                    return BehaveResult.Failure;
                }
            default:
                {
                    return BehaveResult.Running;
                }
        }
    }

    /// <summary>
    /// Makes the next tick an initial one and resets the action with id 25 through ResetAgent.
    /// </summary>
    void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!rst5)
        {
            // Already reset
            return;
        }

        init5 = true;

        sender.ResetAgent(agent, 25, sender, string.Empty, 0f, data);
        rst5 = false;
    }
    /// <summary>
    /// Same action pattern as Tick5, for id 26 with its own init6 and rst6 flags.
    /// </summary>
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        rst6 = true;

        BehaveResult result = sender.TickAgent(agent, 26, init6, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 26;
        init6 = result != BehaveResult.Running;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset6(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset6(agent, sender, data);
                    return BehaveResult.Failure;
                }
            default:
                {
                    return BehaveResult.Running;
                }
        }
    }

    /// <summary>
    /// Resets the action with id 26 and makes its next tick an initial one.
    /// </summary>
    void Reset6(IAgent agent, Tree sender, object data)
    {
        if (!rst6)
        {
            // Already reset
            return;
        }

        init6 = true;

        sender.ResetAgent(agent, 26, sender, string.Empty, 0f, data);
        rst6 = false;
    }
    /// <summary>
    /// Same action pattern as Tick5, for id 27 with its own init7 and rst7 flags.
    /// </summary>
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        rst7 = true;

        BehaveResult result = sender.TickAgent(agent, 27, init7, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 27;
        init7 = result != BehaveResult.Running;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset7(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset7(agent, sender, data);
                    return BehaveResult.Failure;
                }
            default:
                {
                    return BehaveResult.Running;
                }
        }
    }

    /// <summary>
    /// Resets the action with id 27 and makes its next tick an initial one.
    /// </summary>
    void Reset7(IAgent agent, Tree sender, object data)
    {
        if (!rst7)
        {
            // Already reset
            return;
        }

        init7 = true;

        sender.ResetAgent(agent, 27, sender, string.Empty, 0f, data);
        rst7 = false;
    }
    /// <summary>
    /// Sequence over the actions Tick5, Tick6 and Tick7 in that order, tracked by idx8. A child's
    /// Success moves to the next child but returns Running, so the next child is first ticked on
    /// the following call. The sequence fails as soon as any child fails.
    /// </summary>
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        rst8 = true;

        BehaveResult result;
        switch (idx8)
        {
            case 0:
                result = Tick5(agent, sender, data);
                break;
            case 1:
                result = Tick6(agent, sender, data);
                break;
            case 2:
                result = Tick7(agent, sender, data);
                break;
            // An index outside 0 to 2 resets the sequence and reports Success.
            default:
                Reset8(agent, sender, data);
                return BehaveResult.Success;
        }

        switch (result)
        {
            case BehaveResult.Success:
                {
                    // Example: Tick5 succeeds, idx8 becomes 1 and Running is returned. Tick6 and
                    // Tick7 follow on later calls, and when Tick7 succeeds idx8 reaches 3, so the
                    // sequence resets and succeeds.
                    idx8++;
                    if (idx8 >= 3)
                    {
                        // Reset sequence
                        Reset8(agent, sender, data);
                        return BehaveResult.Success;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Failure:
                {
                    // One failing action fails the whole sequence; the reset rewinds idx8 so a
                    // later run starts again at Tick5.
                    Reset8(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds to the first child and resets all three actions. Each action's own rst guard skips
    /// the ones not ticked since their last reset.
    /// </summary>
    void Reset8(IAgent agent, Tree sender, object data)
    {
        if (!rst8)
        {
            // Already reset
            return;
        }

        idx8 = 0;

        Reset5(agent, sender, data);
        Reset6(agent, sender, data);
        Reset7(agent, sender, data);
        rst8 = false;
    }
    /// <summary>
    /// Selector over Tick13, Tick8, Tick10 and Tick1, tracked by idx9. The first child to succeed
    /// makes the selector succeed at once. A child failure moves to the next child on the following
    /// tick while the selector returns Running. Failure is returned only after all four children
    /// have failed.
    /// </summary>
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        rst9 = true;

        BehaveResult result;
        switch (idx9)
        {
            case 0:
                result = Tick13(agent, sender, data);
                break;
            case 1:
                result = Tick8(agent, sender, data);
                break;
            case 2:
                result = Tick10(agent, sender, data);
                break;
            case 3:
                result = Tick1(agent, sender, data);
                break;
            // An index outside 0 to 3 resets the selector and fails.
            default:
                Reset9(agent, sender, data);
                return BehaveResult.Failure;
        }

        switch (result)
        {
            case BehaveResult.Failure:
                {
                    // Example: Tick13 fails, idx9 becomes 1 and Running is returned. If Tick8,
                    // Tick10 and Tick1 then fail on later calls, idx9 reaches 4, the selector
                    // resets to 0 and fails.
                    idx9++;
                    if (idx9 >= 4)
                    {
                        // Reset selector
                        Reset9(agent, sender, data);
                        return BehaveResult.Failure;
                    }
                    return BehaveResult.Running;
                }
            case BehaveResult.Success:
                {
                    Reset9(agent, sender, data);
                    return BehaveResult.Success;
                }
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Rewinds to the first child and resets the four children in child order. Children never
    /// ticked since their last reset return early through their own rst guards.
    /// </summary>
    void Reset9(IAgent agent, Tree sender, object data)
    {
        if (!rst9)
        {
            // Already reset
            return;
        }

        idx9 = 0;

        Reset13(agent, sender, data);
        Reset8(agent, sender, data);
        Reset10(agent, sender, data);
        Reset1(agent, sender, data);
        rst9 = false;
    }
    /// <summary>
    /// Referenced-subtree node for ref10, the third choice of the selector Tick9. It handles
    /// results the same way as Tick1.
    /// </summary>
    private BehaveResult Tick10(IAgent agent, Tree sender, object data)
    {
        rst10 = true;

        BehaveResult result = ref10.Tick(agent, sender, data);
        activeContext = (BLBTCucaracho.ContextType)ref10.ActiveContext;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset10(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset10(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref10 only if Tick10 has run since the last reset.
    /// </summary>
    void Reset10(IAgent agent, Tree sender, object data)
    {
        if (!rst10)
        {
            // Already reset
            return;
        }

        ref10.Reset(agent, sender, data);
        rst10 = false;
    }
    /// <summary>
    /// Referenced-subtree node for ref11. It is the third branch of the parallel in Tick0 and is
    /// ticked directly, with no decorator in front of it.
    /// </summary>
    private BehaveResult Tick11(IAgent agent, Tree sender, object data)
    {
        rst11 = true;

        BehaveResult result = ref11.Tick(agent, sender, data);
        activeContext = (BLBTCucaracho.ContextType)ref11.ActiveContext;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset11(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset11(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref11 only if Tick11 has run since the last reset.
    /// </summary>
    void Reset11(IAgent agent, Tree sender, object data)
    {
        if (!rst11)
        {
            // Already reset
            return;
        }

        ref11.Reset(agent, sender, data);
        rst11 = false;
    }
    /// <summary>
    /// Referenced-subtree node for ref12, with the same result handling and context copy as Tick1.
    /// </summary>
    private BehaveResult Tick12(IAgent agent, Tree sender, object data)
    {
        rst12 = true;

        BehaveResult result = ref12.Tick(agent, sender, data);
        activeContext = (BLBTCucaracho.ContextType)ref12.ActiveContext;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset12(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset12(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref12 only if Tick12 has run since the last reset.
    /// </summary>
    void Reset12(IAgent agent, Tree sender, object data)
    {
        if (!rst12)
        {
            // Already reset
            return;
        }

        ref12.Reset(agent, sender, data);
        rst12 = false;
    }
    /// <summary>
    /// Referenced-subtree node for ref13, the first choice tried by the selector Tick9.
    /// </summary>
    private BehaveResult Tick13(IAgent agent, Tree sender, object data)
    {
        rst13 = true;

        BehaveResult result = ref13.Tick(agent, sender, data);
        activeContext = (BLBTCucaracho.ContextType)ref13.ActiveContext;

        switch (result)
        {
            case BehaveResult.Success:
                {
                    Reset13(agent, sender, data);
                    return BehaveResult.Success;
                }
            case BehaveResult.Failure:
                {
                    Reset13(agent, sender, data);
                    return BehaveResult.Failure;
                }
        }

        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets ref13 only if Tick13 has run since the last reset.
    /// </summary>
    void Reset13(IAgent agent, Tree sender, object data)
    {
        if (!rst13)
        {
            // Already reset
            return;
        }

        ref13.Reset(agent, sender, data);
        rst13 = false;
    }
}
