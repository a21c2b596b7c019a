/*
 * Stores a forwarding property handed in with a numeric id into the matching per-id field of this
 * tree. SetTickForward fills the ATFP field for a tick, or the DTFP field for id 36.
 * SetResetForward does the same for resets, using the ARFP or DRFP field. When the handed-in
 * object is non-null, the two sibling fields for that id (ATF/ATFS, ARF/ARFS, DTF/DTFS or
 * DRF/DRFS) are set to null. Ids 1 to 34 and 36 are handled; any other id, such as 0 or 35, only
 * logs an error. The two methods share no state and can be called in any order.
 */
using BL = BLBTCucaracho;

using Behave.Runtime;

public partial class BTBTCucarachoC0T0 : Tree
{
    /// <summary>
    /// Matches the id against one if/else chain, with exactly one branch per handled id, and writes
    /// to the three fields of that id only. Fields belonging to other ids are never read or
    /// changed, so registering id 5 cannot disturb what id 4 holds.
    /// </summary>
    public override void SetTickForward(int id, TickForwardProperty tick)
    {
        if (id == 1)
        {
            // The property field is overwritten even when tick is null, so passing null clears a
            // previously registered tick property for this id.
            ATFPVeoCebo = tick;
            // The two sibling fields are cleared only for a non-null tick. After a non-null call,
            // ATFPVeoCebo is the only one of the three left set. After a null call, ATFVeoCebo and
            // ATFSVeoCebo keep whatever they held before.
            if (tick != null) ATFVeoCebo = null;
            if (tick != null) ATFSVeoCebo = null;
        }
        else if (id == 2)
        {
            ATFPDestinoCebo = tick;
            if (tick != null) ATFDestinoCebo = null;
            if (tick != null) ATFSDestinoCebo = null;
        }
        else if (id == 3)
        {
            ATFPIr = tick;
            if (tick != null) ATFIr = null;
            if (tick != null) ATFSIr = null;
        }
        else if (id == 4)
        {
            ATFPComerCebo = tick;
            if (tick != null) ATFComerCebo = null;
            if (tick != null) ATFSComerCebo = null;
        }
        else if (id == 5)
        {
            ATFPVeoPlayer = tick;
            if (tick != null) ATFVeoPlayer = null;
            if (tick != null) ATFSVeoPlayer = null;
        }
        else if (id == 6)
        {
            ATFPDestinoPlayer = tick;
            if (tick != null) ATFDestinoPlayer = null;
            if (tick != null) ATFSDestinoPlayer = null;
        }
        else if (id == 7)
        {
            // Every branch follows the same three-step shape: assign the property field, then null
            // the plain and S-suffixed fields when the argument is non-null. A branch that skips
            // either clearing line would leave stale values beside the new property.
            ATFPApproach = tick;
            if (tick != null) ATFApproach = null;
            if (tick != null) ATFSApproach = null;
        }
        else if (id == 8)
        {
            ATFPWait = tick;
            if (tick != null) ATFWait = null;
            if (tick != null) ATFSWait = null;
        }
        else if (id == 9)
        {
            ATFPVistoNada = tick;
            if (tick != null) ATFVistoNada = null;
            if (tick != null) ATFSVistoNada = null;
        }
        else if (id == 13)
        {
            ATFPActualizarVista = tick;
            if (tick != null) ATFActualizarVista = null;
            if (tick != null) ATFSActualizarVista = null;
        }
        else if (id == 16)
        {
            ATFPRedVel = tick;
            if (tick != null) ATFRedVel = null;
            if (tick != null) ATFSRedVel = null;
        }
        else if (id == 17)
        {
            ATFPAcelerar = tick;
            if (tick != null) ATFAcelerar = null;
            if (tick != null) ATFSAcelerar = null;
        }
        else if (id == 23)
        {
            ATFPDestinoRandom = tick;
            if (tick != null) ATFDestinoRandom = null;
            if (tick != null) ATFSDestinoRandom = null;
        }
        else if (id == 24)
        {
            ATFPParado = tick;
            if (tick != null) ATFParado = null;
            if (tick != null) ATFSParado = null;
        }
        else if (id == 28)
        {
            ATFPModoHuida = tick;
            if (tick != null) ATFModoHuida = null;
            if (tick != null) ATFSModoHuida = null;
        }
        else if (id == 29)
        {
            ATFPHuir = tick;
            if (tick != null) ATFHuir = null;
            if (tick != null) ATFSHuir = null;
        }
        else if (id == 30)
        {
            // The names ATFPPuedopisar and ATFPuedopisar differ only by the doubled P. The first
            // is the property field and the second the plain one, so an edit that swaps them would
            // clear the property just assigned.
            ATFPPuedopisar = tick;
            if (tick != null) ATFPuedopisar = null;
            if (tick != null) ATFSPuedopisar = null;
        }
        else if (id == 31)
        {
            // ATFPPisar and ATFPisar also differ only by the doubled P. Keep the P-prefixed name
            // on the assignment and the shorter one on the clearing line.
            ATFPPisar = tick;
            if (tick != null) ATFPisar = null;
            if (tick != null) ATFSPisar = null;
        }
        else if (id == 32)
        {
            ATFPMeAcuerdo = tick;
            if (tick != null) ATFMeAcuerdo = null;
            if (tick != null) ATFSMeAcuerdo = null;
        }
        else if (id == 33)
        {
            ATFPNoPaso = tick;
            if (tick != null) ATFNoPaso = null;
            if (tick != null) ATFSNoPaso = null;
        }
        else if (id == 34)
        {
            ATFPGirar = tick;
            if (tick != null) ATFGirar = null;
            if (tick != null) ATFSGirar = null;
        }
        else if (id == 10)
        {
            ATFPVeoTrampa = tick;
            if (tick != null) ATFVeoTrampa = null;
            if (tick != null) ATFSVeoTrampa = null;
        }
        else if (id == 11)
        {
            ATFPDecidirTrampa = tick;
            if (tick != null) ATFDecidirTrampa = null;
            if (tick != null) ATFSDecidirTrampa = null;
        }
        else if (id == 12)
        {
            ATFPActualizarRuta = tick;
            if (tick != null) ATFActualizarRuta = null;
            if (tick != null) ATFSActualizarRuta = null;
        }
        else if (id == 14)
        {
            ATFPIsSound = tick;
            if (tick != null) ATFIsSound = null;
            if (tick != null) ATFSIsSound = null;
        }
        else if (id == 15)
        {
            ATFPDecidirSonido = tick;
            if (tick != null) ATFDecidirSonido = null;
            if (tick != null) ATFSDecidirSonido = null;
        }
        else if (id == 18)
        {
            ATFPEnDistancia = tick;
            if (tick != null) ATFEnDistancia = null;
            if (tick != null) ATFSEnDistancia = null;
        }
        else if (id == 19)
        {
            ATFPAtacar = tick;
            if (tick != null) ATFAtacar = null;
            if (tick != null) ATFSAtacar = null;
        }
        else if (id == 20)
        {
            ATFPEsperar = tick;
            if (tick != null) ATFEsperar = null;
            if (tick != null) ATFSEsperar = null;
        }
        else if (id == 21)
        {
            ATFPTrue = tick;
            if (tick != null) ATFTrue = null;
            if (tick != null) ATFSTrue = null;
        }
        else if (id == 22)
        {
            ATFPDano = tick;
            if (tick != null) ATFDano = null;
            if (tick != null) ATFSDano = null;
        }
        else if (id == 25)
        {
            ATFPStuneado = tick;
            if (tick != null) ATFStuneado = null;
            if (tick != null) ATFSStuneado = null;
        }
        else if (id == 26)
        {
            ATFPParar = tick;
            if (tick != null) ATFParar = null;
            if (tick != null) ATFSParar = null;
        }
        else if (id == 27)
        {
            ATFPInvocarDesStun = tick;
            if (tick != null) ATFInvocarDesStun = null;
            if (tick != null) ATFSInvocarDesStun = null;
        }
        else if (id == 36)
        {
            // This is the only branch that writes DTF-prefixed fields instead of ATF-prefixed
            // ones. It follows the same rule: the DTFP field is always assigned, and DTFRepeat and
            // DTFSRepeat are cleared only for a non-null tick.
            DTFPRepeat = tick;
            if (tick != null) DTFRepeat = null;
            if (tick != null) DTFSRepeat = null;
        }
        else
        {
            // Reached for any id with no branch, for example 0, 35 or 37. No field is changed and
            // nothing is thrown; the message shows the id together with what BL.IsAction and
            // BL.IsDecorator report for it. For id 35 the log reads "Unable to register tick
            // forward for ID 35 - IsAction: ..., IsDecorator: ..." with the two results filled in.
            Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BL.IsAction(id) + ", IsDecorator: " + BL.IsDecorator(id) + ".");
        }
            
    }
    
    
    
    /// <summary>
    /// Mirrors SetTickForward with the same set of ids and the same branch order, but writes the
    /// ARF, ARFP and ARFS fields (DRF, DRFP and DRFS for id 36). A new id needs a branch in both
    /// methods; with only one branch, an error is logged only for the other kind of forward.
    /// </summary>
    public override void SetResetForward(int id, ResetForwardProperty reset)
    {
        if (id == 1)
        {
            // As with ticks, ARFPVeoCebo is replaced even by null, while ARFVeoCebo and
            // ARFSVeoCebo are cleared only when reset is non-null. Calling this twice for id 1
            // with a non-null then a null reset leaves all three fields null.
            ARFPVeoCebo = reset;
            if (reset != null) ARFVeoCebo = null;
            if (reset != null) ARFSVeoCebo = null;
        }
        else if (id == 2)
        {
            ARFPDestinoCebo = reset;
            if (reset != null) ARFDestinoCebo = null;
            if (reset != null) ARFSDestinoCebo = null;
        }
        else if (id == 3)
        {
            ARFPIr = reset;
            if (reset != null) ARFIr = null;
            if (reset != null) ARFSIr = null;
        }
        else if (id == 4)
        {
            ARFPComerCebo = reset;
            if (reset != null) ARFComerCebo = null;
            if (reset != null) ARFSComerCebo = null;
        }
        else if (id == 5)
        {
            ARFPVeoPlayer = reset;
            if (reset != null) ARFVeoPlayer = null;
            if (reset != null) ARFSVeoPlayer = null;
        }
        else if (id == 6)
        {
            ARFPDestinoPlayer = reset;
            if (reset != null) ARFDestinoPlayer = null;
            if (reset != null) ARFSDestinoPlayer = null;
        }
        else if (id == 7)
        {
            // Registering a reset for an id does not touch its tick fields. Id 7 can end with
            // ATFPApproach set and ARFPApproach null, or the other way round.
            ARFPApproach = reset;
            if (reset != null) ARFApproach = null;
            if (reset != null) ARFSApproach = null;
        }
        else if (id == 8)
        {
            ARFPWait = reset;
            if (reset != null) ARFWait = null;
            if (reset != null) ARFSWait = null;
        }
        else if (id == 9)
        {
            ARFPVistoNada = reset;
            if (reset != null) ARFVistoNada = null;
            if (reset != null) ARFSVistoNada = null;
        }
        else if (id == 13)
        {
            ARFPActualizarVista = reset;
            if (reset != null) ARFActualizarVista = null;
            if (reset != null) ARFSActualizarVista = null;
        }
        else if (id == 16)
        {
            ARFPRedVel = reset;
            if (reset != null) ARFRedVel = null;
            if (reset != null) ARFSRedVel = null;
        }
        else if (id == 17)
        {
            ARFPAcelerar = reset;
            if (reset != null) ARFAcelerar = null;
            if (reset != null) ARFSAcelerar = null;
        }
        else if (id == 23)
        {
            ARFPDestinoRandom = reset;
            if (reset != null) ARFDestinoRandom = null;
            if (reset != null) ARFSDestinoRandom = null;
        }
        else if (id == 24)
        {
            ARFPParado = reset;
            if (reset != null) ARFParado = null;
            if (reset != null) ARFSParado = null;
        }
        else if (id == 28)
        {
            ARFPModoHuida = reset;
            if (reset != null) ARFModoHuida = null;
            if (reset != null) ARFSModoHuida = null;
        }
        else if (id == 29)
        {
            ARFPHuir = reset;
            if (reset != null) ARFHuir = null;
            if (reset != null) ARFSHuir = null;
        }
        else if (id == 30)
        {
            // ARFPPuedopisar is the property field and ARFPuedopisar the plain one; the two names
            // are told apart only by the doubled P.
            ARFPPuedopisar = reset;
            if (reset != null) ARFPuedopisar = null;
            if (reset != null) ARFSPuedopisar = null;
        }
        else if (id == 31)
        {
            // Likewise ARFPPisar holds the reset property, and ARFPisar and ARFSPisar are the
            // fields cleared beside it.
            ARFPPisar = reset;
            if (reset != null) ARFPisar = null;
            if (reset != null) ARFSPisar = null;
        }
        else if (id == 32)
        {
            ARFPMeAcuerdo = reset;
            if (reset != null) ARFMeAcuerdo = null;
            if (reset != null) ARFSMeAcuerdo = null;
        }
        else if (id == 33)
        {
            ARFPNoPaso = reset;
            if (reset != null) ARFNoPaso = null;
            if (reset != null) ARFSNoPaso = null;
        }
        else if (id == 34)
        {
            ARFPGirar = reset;
            if (reset != null) ARFGirar = null;
            if (reset != null) ARFSGirar = null;
        }
        else if (id == 10)
        {
            // Ids 10 to 15 follow the same late position as in SetTickForward, so the two chains
            // stay in step branch for branch.
            ARFPVeoTrampa = reset;
            if (reset != null) ARFVeoTrampa = null;
            if (reset != null) ARFSVeoTrampa = null;
        }
        else if (id == 11)
        {
            ARFPDecidirTrampa = reset;
            if (reset != null) ARFDecidirTrampa = null;
            if (reset != null) ARFSDecidirTrampa = null;
        }
        else if (id == 12)
        {
            ARFPActualizarRuta = reset;
            if (reset != null) ARFActualizarRuta = null;
            if (reset != null) ARFSActualizarRuta = null;
        }
        else if (id == 14)
        {
            ARFPIsSound = reset;
            if (reset != null) ARFIsSound = null;
            if (reset != null) ARFSIsSound = null;
        }
        else if (id == 15)
        {
            ARFPDecidirSonido = reset;
            if (reset != null) ARFDecidirSonido = null;
            if (reset != null) ARFSDecidirSonido = null;
        }
        else if (id == 18)
        {
            ARFPEnDistancia = reset;
            if (reset != null) ARFEnDistancia = null;
            if (reset != null) ARFSEnDistancia = null;
        }
        else if (id == 19)
        {
            ARFPAtacar = reset;
            if (reset != null) ARFAtacar = null;
            if (reset != null) ARFSAtacar = null;
        }
        else if (id == 20)
        {
            ARFPEsperar = reset;
            if (reset != null) ARFEsperar = null;
            if (reset != null) ARFSEsperar = null;
        }
        else if (id == 21)
        {
            ARFPTrue = reset;
            if (reset != null) ARFTrue = null;
            if (reset != null) ARFSTrue = null;
        }
        else if (id == 22)
        {
            ARFPDano = reset;
            if (reset != null) ARFDano = null;
            if (reset != null) ARFSDano = null;
        }
        else if (id == 25)
        {
            ARFPStuneado = reset;
            if (reset != null) ARFStuneado = null;
            if (reset != null) ARFSStuneado = null;
        }
        else if (id == 26)
        {
            ARFPParar = reset;
            if (reset != null) ARFParar = null;
            if (reset != null) ARFSParar = null;
        }
        else if (id == 27)
        {
            ARFPInvocarDesStun = reset;
            if (reset != null) ARFInvocarDesStun = null;
            if (reset != null) ARFSInvocarDesStun = null;
        }
        else if (id == 36)
        {
            // Id 36 is again the only branch on D-prefixed fields here. DRFPRepeat takes the
            // reset, and DRFRepeat and DRFSRepeat are cleared when it is non-null.
            DRFPRepeat = reset;
            if (reset != null) DRFRepeat = null;
            if (reset != null) DRFSRepeat = null;
        }
        else
        {
            // Same fallback as for ticks: an unknown id such as 35 changes no field and only logs
            // "Unable to register reset forward for ID 35" with the BL.IsAction and BL.IsDecorator
            // results for that id.
            Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BL.IsAction(id) + ", IsDecorator: " + BL.IsDecorator(id) + ".");
        }

    }
}
