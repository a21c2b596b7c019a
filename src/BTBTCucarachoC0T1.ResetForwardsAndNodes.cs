/*
 * Runs a fixed behaviour tree for one agent through generated Tick/Reset method pairs. Leaf nodes
 * call sender.TickAgent with a numeric action id. Reference nodes tick a nested tree held in a ref
 * field and copy its ActiveContext. Sequences (Tick7, Tick8, Tick13) and one selector (Tick14)
 * keep their current child in an idx field, so a composite resumes at that child on the next call
 * instead of starting over. Each node sets its rst flag when ticked, and its Reset returns at once
 * unless that flag is set. This lets a parent reset every child while only the touched ones do
 * real work.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T1 : Behave.Runtime.Tree {
    /// <summary>
    /// Clears the forwarding fields so that none of them keeps pointing at a previous target after
    /// a reset.
    /// </summary>
    public override void ResetForwards()
    {
        // Each action name has eight fields, with the prefixes AIF, AIFS, ATF, ATFS, ATFP, ARF,
        // ARFS and ARFP, and all eight are nulled the same way for every name down to Acelerar.
        this.AIFVeoTrampa = null;
        this.AIFSVeoTrampa = null;
        this.ATFVeoTrampa = null;
        this.ATFSVeoTrampa = null;
        this.ATFPVeoTrampa = null;
        this.ARFVeoTrampa = null;
        this.ARFSVeoTrampa = null;
        this.ARFPVeoTrampa = null;
        this.AIFDecidirTrampa = null;
        this.AIFSDecidirTrampa = null;
        this.ATFDecidirTrampa = null;
        this.ATFSDecidirTrampa = null;
        this.ATFPDecidirTrampa = null;
        this.ARFDecidirTrampa = null;
        this.ARFSDecidirTrampa = null;
        this.ARFPDecidirTrampa = null;
        this.AIFActualizarRuta = null;
        this.AIFSActualizarRuta = null;
        this.ATFActualizarRuta = null;
        this.ATFSActualizarRuta = null;
        this.ATFPActualizarRuta = null;
        this.ARFActualizarRuta = null;
        this.ARFSActualizarRuta = null;
        this.ARFPActualizarRuta = null;
        this.AIFApproach = null;
        this.AIFSApproach = null;
        this.ATFApproach = null;
        this.ATFSApproach = null;
        this.ATFPApproach = null;
        this.ARFApproach = null;
        this.ARFSApproach = null;
        this.ARFPApproach = null;
        this.AIFIsSound = null;
        this.AIFSIsSound = null;
        this.ATFIsSound = null;
        this.ATFSIsSound = null;
        this.ATFPIsSound = null;
        this.ARFIsSound = null;
        this.ARFSIsSound = null;
        this.ARFPIsSound = null;
        this.AIFDecidirSonido = null;
        this.AIFSDecidirSonido = null;
        this.ATFDecidirSonido = null;
        this.ATFSDecidirSonido = null;
        this.ATFPDecidirSonido = null;
        this.ARFDecidirSonido = null;
        this.ARFSDecidirSonido = null;
        this.ARFPDecidirSonido = null;
        this.AIFEnDistancia = null;
        this.AIFSEnDistancia = null;
        this.ATFEnDistancia = null;
        this.ATFSEnDistancia = null;
        this.ATFPEnDistancia = null;
        this.ARFEnDistancia = null;
        this.ARFSEnDistancia = null;
        this.ARFPEnDistancia = null;
        this.AIFAtacar = null;
        this.AIFSAtacar = null;
        this.ATFAtacar = null;
        this.ATFSAtacar = null;
        this.ATFPAtacar = null;
        this.ARFAtacar = null;
        this.ARFSAtacar = null;
        this.ARFPAtacar = null;
        this.AIFEsperar = null;
        this.AIFSEsperar = null;
        this.ATFEsperar = null;
        this.ATFSEsperar = null;
        this.ATFPEsperar = null;
        this.ARFEsperar = null;
        this.ARFSEsperar = null;
        this.ARFPEsperar = null;
        this.AIFTrue = null;
        this.AIFSTrue = null;
        this.ATFTrue = null;
        this.ATFSTrue = null;
        this.ATFPTrue = null;
        this.ARFTrue = null;
        this.ARFSTrue = null;
        this.ARFPTrue = null;
        this.AIFDano = null;
        this.AIFSDano = null;
        this.ATFDano = null;
        this.ATFSDano = null;
        this.ATFPDano = null;
        this.ARFDano = null;
        this.ARFSDano = null;
        this.ARFPDano = null;
        this.AIFDestinoRandom = null;
        this.AIFSDestinoRandom = null;
        this.ATFDestinoRandom = null;
        this.ATFSDestinoRandom = null;
        this.ATFPDestinoRandom = null;
        this.ARFDestinoRandom = null;
        this.ARFSDestinoRandom = null;
        this.ARFPDestinoRandom = null;
        this.AIFParado = null;
        this.AIFSParado = null;
        this.ATFParado = null;
        this.ATFSParado = null;
        this.ATFPParado = null;
        this.ARFParado = null;
        this.ARFSParado = null;
        this.ARFPParado = null;
        this.AIFVeoCebo = null;
        this.AIFSVeoCebo = null;
        this.ATFVeoCebo = null;
        this.ATFSVeoCebo = null;
        this.ATFPVeoCebo = null;
        this.ARFVeoCebo = null;
        this.ARFSVeoCebo = null;
        this.ARFPVeoCebo = null;
        this.AIFDestinoCebo = null;
        this.AIFSDestinoCebo = null;
        this.ATFDestinoCebo = null;
        this.ATFSDestinoCebo = null;
        this.ATFPDestinoCebo = null;
        this.ARFDestinoCebo = null;
        this.ARFSDestinoCebo = null;
        this.ARFPDestinoCebo = null;
        this.AIFIr = null;
        this.AIFSIr = null;
        this.ATFIr = null;
        this.ATFSIr = null;
        this.ATFPIr = null;
        this.ARFIr = null;
        this.ARFSIr = null;
        this.ARFPIr = null;
        this.AIFComerCebo = null;
        this.AIFSComerCebo = null;
        this.ATFComerCebo = null;
        this.ATFSComerCebo = null;
        this.ATFPComerCebo = null;
        this.ARFComerCebo = null;
        this.ARFSComerCebo = null;
        this.ARFPComerCebo = null;
        this.AIFVeoPlayer = null;
        this.AIFSVeoPlayer = null;
        this.ATFVeoPlayer = null;
        this.ATFSVeoPlayer = null;
        this.ATFPVeoPlayer = null;
        this.ARFVeoPlayer = null;
        this.ARFSVeoPlayer = null;
        this.ARFPVeoPlayer = null;
        this.AIFDestinoPlayer = null;
        this.AIFSDestinoPlayer = null;
        this.ATFDestinoPlayer = null;
        this.ATFSDestinoPlayer = null;
        this.ATFPDestinoPlayer = null;
        this.ARFDestinoPlayer = null;
        this.ARFSDestinoPlayer = null;
        this.ARFPDestinoPlayer = null;
        this.AIFWait = null;
        this.AIFSWait = null;
        this.ATFWait = null;
        this.ATFSWait = null;
        this.ATFPWait = null;
        this.ARFWait = null;
        this.ARFSWait = null;
        this.ARFPWait = null;
        this.AIFVistoNada = null;
        this.AIFSVistoNada = null;
        this.ATFVistoNada = null;
        this.ATFSVistoNada = null;
        this.ATFPVistoNada = null;
        this.ARFVistoNada = null;
        this.ARFSVistoNada = null;
        this.ARFPVistoNada = null;
        this.AIFActualizarVista = null;
        this.AIFSActualizarVista = null;
        this.ATFActualizarVista = null;
        this.ATFSActualizarVista = null;
        this.ATFPActualizarVista = null;
        this.ARFActualizarVista = null;
        this.ARFSActualizarVista = null;
        this.ARFPActualizarVista = null;
        this.AIFRedVel = null;
        this.AIFSRedVel = null;
        this.ATFRedVel = null;
        this.ATFSRedVel = null;
        this.ATFPRedVel = null;
        this.ARFRedVel = null;
        this.ARFSRedVel = null;
        this.ARFPRedVel = null;
        this.AIFAcelerar = null;
        this.AIFSAcelerar = null;
        this.ATFAcelerar = null;
        this.ATFSAcelerar = null;
        this.ATFPAcelerar = null;
        this.ARFAcelerar = null;
        this.ARFSAcelerar = null;
        this.ARFPAcelerar = null;
    }

    /// <summary>
    /// Leaf for action id 1, and the first child of the Tick8 sequence. The same pattern is used by
    /// every TickAgent-based node below: mark the node as touched, tick the action, remember
    /// whether it is still running, and reset it when it finishes with Success or Failure.
    /// </summary>
    private BehaveResult Tick0(IAgent agent, Tree sender, object data)
    {
        // Set before ticking so that a later Reset0 from a parent knows this action may be mid-run
        // and must be reset on the agent side.
        this.rst0 = true;
        // init0 is true on the first tick after a start or finish, and false while the action
        // keeps returning Running across calls.
        BehaveResult behaveResult = sender.TickAgent(agent, 1, this.init0, sender, string.Empty, 0f, data);
        // Recorded after the tick, so it names the most recent leaf action id sent to the agent.
        sender.LastTickedAction = 1;
        // A Running result makes the next call continue the action (init false). Any other result
        // makes the next call start it afresh.
        this.init0 = (behaveResult != BehaveResult.Running);
        // Both Success and Failure reset the leaf at once. The agent therefore receives ResetAgent
        // for action 1 after every completed run, and rst0 is cleared.
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset0(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset0(agent, sender, data);
            return BehaveResult.Failure;
        }
        // Any result other than Success or Failure is reported upward as Running, and rst0 stays
        // true so a parent reset can still interrupt the action.
        return BehaveResult.Running;
    }

    /// <summary>
    /// Interrupts or finalises action 1. Parents call this unconditionally, so the guard below
    /// turns it into a no-op when the leaf has not been ticked since its last reset.
    /// </summary>
    private void Reset0(IAgent agent, Tree sender, object data)
    {
        // Without this guard, a parent resetting all of its children would send ResetAgent for
        // actions that never started, or send it twice after a leaf already reset itself on
        // completion.
        if (!this.rst0)
        {
            return;
        }
        // Set before ResetAgent so that the next Tick0 starts the action afresh, even if it was
        // interrupted while Running.
        this.init0 = true;
        sender.ResetAgent(agent, 1, sender, string.Empty, 0f, data);
        this.rst0 = false;
    }

    /// <summary>
    /// Leaf for action id 2, the second child of the Tick8 sequence. It follows the same tick, init
    /// and reset cycle as Tick0.
    /// </summary>
    private BehaveResult Tick1(IAgent agent, Tree sender, object data)
    {
        this.rst1 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 2, this.init1, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 2;
        this.init1 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset1(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset1(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action id 2 only if Tick1 has run since the last reset.
    /// </summary>
    private void Reset1(IAgent agent, Tree sender, object data)
    {
        if (!this.rst1)
        {
            return;
        }
        this.init1 = true;
        sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
        this.rst1 = false;
    }

    /// <summary>
    /// Leaf for action id 3, the third child of the Tick8 sequence.
    /// </summary>
    private BehaveResult Tick2(IAgent agent, Tree sender, object data)
    {
        this.rst2 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 3, this.init2, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 3;
        this.init2 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset2(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset2(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset2(IAgent agent, Tree sender, object data)
    {
        if (!this.rst2)
        {
            return;
        }
        this.init2 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
        this.rst2 = false;
    }

    /// <summary>
    /// Leaf for action id 4, the fourth child of the Tick8 sequence.
    /// </summary>
    private BehaveResult Tick3(IAgent agent, Tree sender, object data)
    {
        this.rst3 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 4, this.init3, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 4;
        this.init3 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset3(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset3(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset3(IAgent agent, Tree sender, object data)
    {
        if (!this.rst3)
        {
            return;
        }
        this.init3 = true;
        sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
        this.rst3 = false;
    }

    /// <summary>
    /// Leaf for action id 5, the first child of the Tick7 sequence.
    /// </summary>
    private BehaveResult Tick4(IAgent agent, Tree sender, object data)
    {
        this.rst4 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 5, this.init4, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 5;
        this.init4 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset4(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset4(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset4(IAgent agent, Tree sender, object data)
    {
        if (!this.rst4)
        {
            return;
        }
        this.init4 = true;
        sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
        this.rst4 = false;
    }

    /// <summary>
    /// Leaf for action id 6, the third child of the Tick7 sequence, run after the ref18 subtree
    /// succeeds.
    /// </summary>
    private BehaveResult Tick5(IAgent agent, Tree sender, object data)
    {
        this.rst5 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 6, this.init5, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 6;
        this.init5 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset5(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset5(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset5(IAgent agent, Tree sender, object data)
    {
        if (!this.rst5)
        {
            return;
        }
        this.init5 = true;
        sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
        this.rst5 = false;
    }

    /// <summary>
    /// Leaf for action id 7, the fifth and last child of the Tick7 sequence.
    /// </summary>
    private BehaveResult Tick6(IAgent agent, Tree sender, object data)
    {
        this.rst6 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 7, this.init6, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 7;
        this.init6 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset6(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset6(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset6(IAgent agent, Tree sender, object data)
    {
        if (!this.rst6)
        {
            return;
        }
        this.init6 = true;
        sender.ResetAgent(agent, 7, sender, string.Empty, 0f, data);
        this.rst6 = false;
    }

    /// <summary>
    /// Sequence over five children: Tick4, Tick18 (subtree), Tick5, Tick17 and Tick6. It is the
    /// second option of the Tick14 selector. It fails as soon as any child fails and succeeds only
    /// after all five have succeeded in order.
    /// </summary>
    private BehaveResult Tick7(IAgent agent, Tree sender, object data)
    {
        // Marks the sequence as touched so that Reset7 will rewind idx7 and reset the children.
        this.rst7 = true;
        BehaveResult result;
        // idx7 selects the child to resume, so a child that returned Running is ticked again on
        // the next call rather than the sequence restarting from Tick4.
        switch (idx7)
        {
            case 0:
                result = Tick4(agent, sender, data);
                break;
            case 1:
                result = Tick18(agent, sender, data);
                break;
            case 2:
                result = Tick5(agent, sender, data);
                break;
            case 3:
                result = Tick17(agent, sender, data);
                break;
            case 4:
                result = Tick6(agent, sender, data);
                break;
            // Only reached if idx7 is already 5 or more on entry. The sequence then counts as
            // complete and rewinds.
            default:
                this.Reset7(agent, sender, data);
                return BehaveResult.Success;
        }
        BehaveResult behaveResult = result;
        // A failing child aborts the whole sequence. Reset7 sets idx7 back to 0, so the next entry
        // starts again at Tick4.
        if (behaveResult != BehaveResult.Success)
        {
            if (behaveResult != BehaveResult.Failure)
            {
                return BehaveResult.Running;
            }
            this.Reset7(agent, sender, data);
            return BehaveResult.Failure;
        }
        else
        {
            // After a success the sequence advances but returns Running instead of ticking the
            // next child right away, so each child takes at least one call. For example, idx7 goes
            // 0→1 after Tick4 succeeds, and Tick18 runs on the following tick.
            this.idx7++;
            // When the fifth child (Tick6) succeeds, idx7 becomes 5, this test fails, and the code
            // below resets the sequence and reports Success.
            if (this.idx7 < 5)
            {
                return BehaveResult.Running;
            }
        }
        this.Reset7(agent, sender, data);
        return BehaveResult.Success;
    }

    /// <summary>
    /// Rewinds to the first child and resets all five children in order. Children that already
    /// reset themselves on completion, or were never ticked, skip the work because of their own rst
    /// guards.
    /// </summary>
    private void Reset7(IAgent agent, Tree sender, object data)
    {
        if (!this.rst7)
        {
            return;
        }
        this.idx7 = 0;
        this.Reset4(agent, sender, data);
        this.Reset18(agent, sender, data);
        this.Reset5(agent, sender, data);
        this.Reset17(agent, sender, data);
        this.Reset6(agent, sender, data);
        this.rst7 = false;
    }

    /// <summary>
    /// Sequence over Tick0, Tick1, Tick2, Tick3 and Tick9 (action ids 1, 2, 3, 4 and 8). It is the
    /// first option tried by the Tick14 selector.
    /// </summary>
    private BehaveResult Tick8(IAgent agent, Tree sender, object data)
    {
        this.rst8 = true;
        BehaveResult result;
        // idx8 persists between calls and is only rewound by Reset8.
        switch (idx8)
        {
            case 0:
                result = Tick0(agent, sender, data);
                break;
            case 1:
                result = Tick1(agent, sender, data);
                break;
            case 2:
                result = Tick2(agent, sender, data);
                break;
            case 3:
                result = Tick3(agent, sender, data);
                break;
            case 4:
                result = Tick9(agent, sender, data);
                break;
            // Reached only when idx8 is 5 or more on entry. The sequence is treated as finished
            // and rewinds.
            default:
                this.Reset8(agent, sender, data);
                return BehaveResult.Success;
        }
        BehaveResult behaveResult = result;
        // Running from the current child is passed up unchanged. Failure rewinds the sequence and
        // fails it, which lets Tick14 move on to its next option.
        if (behaveResult != BehaveResult.Success)
        {
            if (behaveResult != BehaveResult.Failure)
            {
                return BehaveResult.Running;
            }
            this.Reset8(agent, sender, data);
            return BehaveResult.Failure;
        }
        else
        {
            // Example: Tick0 succeeds, so idx8 goes from 0 to 1 and Running is returned. Later
            // ticks run Tick1, Tick2 and Tick3. When Tick9 succeeds, idx8 reaches 5, and the
            // sequence resets and returns Success.
            this.idx8++;
            if (this.idx8 < 5)
            {
                return BehaveResult.Running;
            }
        }
        this.Reset8(agent, sender, data);
        return BehaveResult.Success;
    }

    /// <summary>
    /// Rewinds idx8 and resets the five children. This is also called from Reset14 when the
    /// selector itself is reset.
    /// </summary>
    private void Reset8(IAgent agent, Tree sender, object data)
    {
        if (!this.rst8)
        {
            return;
        }
        this.idx8 = 0;
        this.Reset0(agent, sender, data);
        this.Reset1(agent, sender, data);
        this.Reset2(agent, sender, data);
        this.Reset3(agent, sender, data);
        this.Reset9(agent, sender, data);
        this.rst8 = false;
    }

    /// <summary>
    /// Leaf for action id 8, the fifth and last child of the Tick8 sequence.
    /// </summary>
    private BehaveResult Tick9(IAgent agent, Tree sender, object data)
    {
        this.rst9 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 8, this.init9, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 8;
        this.init9 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset9(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset9(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action id 8 only if Tick9 ran since its last reset.
    /// </summary>
    private void Reset9(IAgent agent, Tree sender, object data)
    {
        if (!this.rst9)
        {
            return;
        }
        this.init9 = true;
        sender.ResetAgent(agent, 8, sender, string.Empty, 0f, data);
        this.rst9 = false;
    }

    /// <summary>
    /// Leaf for action id 9, the fourth option of the Tick14 selector, tried after the ref15
    /// subtree fails.
    /// </summary>
    private BehaveResult Tick10(IAgent agent, Tree sender, object data)
    {
        this.rst10 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 9, this.init10, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 9;
        this.init10 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset10(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset10(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset10(IAgent agent, Tree sender, object data)
    {
        if (!this.rst10)
        {
            return;
        }
        this.init10 = true;
        sender.ResetAgent(agent, 9, sender, string.Empty, 0f, data);
        this.rst10 = false;
    }

    /// <summary>
    /// Delegates to the nested tree in ref11 and reports its result. Unlike a leaf, it calls no
    /// TickAgent itself and sets no init flag or LastTickedAction.
    /// </summary>
    private BehaveResult Tick11(IAgent agent, Tree sender, object data)
    {
        this.rst11 = true;
        BehaveResult behaveResult = this.ref11.Tick(agent, sender, data);
        // activeContext is overwritten after every subtree tick, so it reflects whichever
        // referenced tree ticked most recently. No Reset method restores it.
        this.activeContext = (global::BLBTCucaracho.ContextType)this.ref11.ActiveContext;
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset11(agent, sender, data);
            return BehaveResult.Success;
        }
        // Anything other than Success or Failure counts as Running, and the subtree stays touched.
        if (behaveResult != BehaveResult.Failure)
        {
            return BehaveResult.Running;
        }
        this.Reset11(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Passes the reset to the nested tree only if Tick11 ticked it since the last reset.
    /// </summary>
    private void Reset11(IAgent agent, Tree sender, object data)
    {
        if (!this.rst11)
        {
            return;
        }
        this.ref11.Reset(agent, sender, data);
        this.rst11 = false;
    }

    /// <summary>
    /// Leaf for action id 13, the first step of the Tick13 sequence. It must succeed before the
    /// Tick14 selector runs.
    /// </summary>
    private BehaveResult Tick12(IAgent agent, Tree sender, object data)
    {
        this.rst12 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 13, this.init12, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 13;
        this.init12 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset12(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset12(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    private void Reset12(IAgent agent, Tree sender, object data)
    {
        if (!this.rst12)
        {
            return;
        }
        this.init12 = true;
        sender.ResetAgent(agent, 13, sender, string.Empty, 0f, data);
        this.rst12 = false;
    }

    /// <summary>
    /// Two-step sequence: Tick12, then the Tick14 selector. It is the outermost composite among the
    /// methods shown here.
    /// </summary>
    private BehaveResult Tick13(IAgent agent, Tree sender, object data)
    {
        this.rst13 = true;
        BehaveResult result;
        switch (idx13)
        {
            case 0:
                result = Tick12(agent, sender, data);
                break;
            case 1:
                result = Tick14(agent, sender, data);
                break;
            // Only reached when idx13 is 2 or more on entry. It is treated as a completed
            // sequence.
            default:
                this.Reset13(agent, sender, data);
                return BehaveResult.Success;
        }
        BehaveResult behaveResult = result;
        if (behaveResult != BehaveResult.Success)
        {
            if (behaveResult != BehaveResult.Failure)
            {
                return BehaveResult.Running;
            }
            this.Reset13(agent, sender, data);
            return BehaveResult.Failure;
        }
        else
        {
            // Example: Tick12 succeeds, so idx13 becomes 1 and Running is returned. When Tick14
            // later succeeds, idx13 becomes 2, and the sequence resets and returns Success. If
            // Tick14 fails, the next run starts again with action 13.
            this.idx13++;
            if (this.idx13 < 2)
            {
                return BehaveResult.Running;
            }
        }
        this.Reset13(agent, sender, data);
        return BehaveResult.Success;
    }

    /// <summary>
    /// Rewinds to Tick12. It resets Tick14, which in turn cascades down through every composite and
    /// leaf that lies under the selector.
    /// </summary>
    private void Reset13(IAgent agent, Tree sender, object data)
    {
        if (!this.rst13)
        {
            return;
        }
        this.idx13 = 0;
        this.Reset12(agent, sender, data);
        this.Reset14(agent, sender, data);
        this.rst13 = false;
    }

    /// <summary>
    /// Selector over six options in priority order: Tick8, Tick7, Tick15, Tick10, Tick19 and
    /// Tick16. The first option to succeed makes the selector succeed. It fails only when all six
    /// have failed.
    /// </summary>
    private BehaveResult Tick14(IAgent agent, Tree sender, object data)
    {
        this.rst14 = true;
        BehaveResult result;
        switch (idx14)
        {
            case 0:
                result = Tick8(agent, sender, data);
                break;
            case 1:
                result = Tick7(agent, sender, data);
                break;
            case 2:
                result = Tick15(agent, sender, data);
                break;
            case 3:
                result = Tick10(agent, sender, data);
                break;
            case 4:
                result = Tick19(agent, sender, data);
                break;
            case 5:
                result = Tick16(agent, sender, data);
                break;
            // Reached when idx14 is already past the last option. With nothing left to try, the
            // selector fails.
            default:
                this.Reset14(agent, sender, data);
                return BehaveResult.Failure;
        }
        BehaveResult behaveResult = result;
        // Running is passed up and idx14 is kept, so the same option resumes on the next call.
        if (behaveResult != BehaveResult.Success)
        {
            if (behaveResult != BehaveResult.Failure)
            {
                return BehaveResult.Running;
            }
        }
        else
        {
            // One successful option ends the selector. The reset rewinds idx14 to 0, so the next
            // entry tries Tick8 first again.
            this.Reset14(agent, sender, data);
            return BehaveResult.Success;
        }
        // A failed option moves to the next one and returns Running, without ticking it in the
        // same call. For example, if Tick8 fails, idx14 becomes 1 and Tick7 is tried on the
        // following tick. If all six options fail, idx14 reaches 6 and the selector resets and
        // fails.
        this.idx14++;
        if (this.idx14 < 6)
        {
            return BehaveResult.Running;
        }
        this.Reset14(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Rewinds to the first option and resets all six. A branch that is still Running, such as
    /// Tick7 mid-sequence, is interrupted here, and its own children are reset through the cascade.
    /// </summary>
    private void Reset14(IAgent agent, Tree sender, object data)
    {
        if (!this.rst14)
        {
            return;
        }
        this.idx14 = 0;
        this.Reset8(agent, sender, data);
        this.Reset7(agent, sender, data);
        this.Reset15(agent, sender, data);
        this.Reset10(agent, sender, data);
        this.Reset19(agent, sender, data);
        this.Reset16(agent, sender, data);
        this.rst14 = false;
    }

    /// <summary>
    /// Third option of the Tick14 selector. It ticks the nested tree in ref15 and copies that
    /// tree's ActiveContext into activeContext.
    /// </summary>
    private BehaveResult Tick15(IAgent agent, Tree sender, object data)
    {
        this.rst15 = true;
        BehaveResult behaveResult = this.ref15.Tick(agent, sender, data);
        this.activeContext = (global::BLBTCucaracho.ContextType)this.ref15.ActiveContext;
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset15(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult != BehaveResult.Failure)
        {
            return BehaveResult.Running;
        }
        this.Reset15(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Resets the ref15 tree only if Tick15 ticked it since the last reset.
    /// </summary>
    private void Reset15(IAgent agent, Tree sender, object data)
    {
        if (!this.rst15)
        {
            return;
        }
        this.ref15.Reset(agent, sender, data);
        this.rst15 = false;
    }

    /// <summary>
    /// Leaf for action id 16, the sixth and last option of the Tick14 selector. If it fails, the
    /// whole selector fails.
    /// </summary>
    private BehaveResult Tick16(IAgent agent, Tree sender, object data)
    {
        this.rst16 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 16, this.init16, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 16;
        this.init16 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset16(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset16(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action id 16 only if Tick16 ran since its last reset.
    /// </summary>
    private void Reset16(IAgent agent, Tree sender, object data)
    {
        if (!this.rst16)
        {
            return;
        }
        this.init16 = true;
        sender.ResetAgent(agent, 16, sender, string.Empty, 0f, data);
        this.rst16 = false;
    }

    /// <summary>
    /// Leaf for action id 17, the fourth child of the Tick7 sequence, between Tick5 and Tick6.
    /// </summary>
    private BehaveResult Tick17(IAgent agent, Tree sender, object data)
    {
        this.rst17 = true;
        BehaveResult behaveResult = sender.TickAgent(agent, 17, this.init17, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 17;
        this.init17 = (behaveResult != BehaveResult.Running);
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset17(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult == BehaveResult.Failure)
        {
            this.Reset17(agent, sender, data);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }

    /// <summary>
    /// Resets action id 17 only if Tick17 ran since its last reset.
    /// </summary>
    private void Reset17(IAgent agent, Tree sender, object data)
    {
        if (!this.rst17)
        {
            return;
        }
        this.init17 = true;
        sender.ResetAgent(agent, 17, sender, string.Empty, 0f, data);
        this.rst17 = false;
    }

    /// <summary>
    /// Second child of the Tick7 sequence. It ticks the ref18 subtree and copies its ActiveContext.
    /// It must succeed before action id 6 runs.
    /// </summary>
    private BehaveResult Tick18(IAgent agent, Tree sender, object data)
    {
        this.rst18 = true;
        BehaveResult behaveResult = this.ref18.Tick(agent, sender, data);
        this.activeContext = (global::BLBTCucaracho.ContextType)this.ref18.ActiveContext;
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset18(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult != BehaveResult.Failure)
        {
            return BehaveResult.Running;
        }
        this.Reset18(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Resets the ref18 tree only if Tick18 ticked it since the last reset. This is called from
    /// Reset7 when the sequence fails, finishes or is interrupted.
    /// </summary>
    private void Reset18(IAgent agent, Tree sender, object data)
    {
        if (!this.rst18)
        {
            return;
        }
        this.ref18.Reset(agent, sender, data);
        this.rst18 = false;
    }

    /// <summary>
    /// Fifth option of the Tick14 selector. It ticks the ref19 subtree and copies its
    /// ActiveContext, and is tried after action id 9 fails.
    /// </summary>
    private BehaveResult Tick19(IAgent agent, Tree sender, object data)
    {
        this.rst19 = true;
        BehaveResult behaveResult = this.ref19.Tick(agent, sender, data);
        this.activeContext = (global::BLBTCucaracho.ContextType)this.ref19.ActiveContext;
        if (behaveResult == BehaveResult.Success)
        {
            this.Reset19(agent, sender, data);
            return BehaveResult.Success;
        }
        if (behaveResult != BehaveResult.Failure)
        {
            return BehaveResult.Running;
        }
        this.Reset19(agent, sender, data);
        return BehaveResult.Failure;
    }

    /// <summary>
    /// Resets the ref19 tree only if Tick19 ticked it since the last reset. This is reached from
    /// Reset14 or from Tick19's own completion.
    /// </summary>
    private void Reset19(IAgent agent, Tree sender, object data)
    {
        if (!this.rst19)
        {
            return;
        }
        this.ref19.Reset(agent, sender, data);
        this.rst19 = false;
    }
}
