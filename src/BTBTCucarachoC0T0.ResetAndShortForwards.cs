/*
 * Routes behaviour-tree callbacks to per-node fields by an integer node id. Each setter switches
 * on the id and stores the given delegate in the field for that id and callback form. When the
 * delegate is non-null, it also nulls the fields that hold the other forms of the same callback,
 * so the most recent non-null registration wins. The two SetResetForward overloads share one set
 * of reset fields, so calling one after the other for an id replaces the earlier form, and passing
 * null clears only the field being set. Ids with no case store nothing and only log an error
 * through Resources.LogError, together with BLBTCucaracho's IsAction and IsDecorator answers for
 * that id.
 */
using Behave.Runtime;

public partial class BTBTCucarachoC0T0 : Tree 
{


/// <summary>
/// Registers the full-form reset callback. The delegate goes into the plain field (ARF…, or DRF…
/// for id 36), and a non-null delegate also nulls that id's S and P fields. Example:
/// SetResetForward(4, r) leaves ARFComerCebo = r, ARFSComerCebo = null and ARFPComerCebo = null. A
/// null ResetForward for id 4 sets only ARFComerCebo to null and leaves any short or P reset
/// already stored.
/// </summary>
public override void SetResetForward(int id, ResetForward reset)
{
// Cases are matched by value, not by position, so their listed order (10 after 34, for instance)
// changes nothing. Ids 1 to 34 and 36 are handled; 35 and every other value fall to default.
switch (id)
{
// Every case follows the same steps: assign first, then clear the sibling fields only when the new
// value is non-null. A null argument therefore never wipes out a form registered through the other
// overload.
case 1:  
	this.ARFVeoCebo = reset;
	if (null != reset) {
		this.ARFSVeoCebo = null;
	}
	// Both checks test the same argument, so the two sibling fields are either both nulled or both
	// left as they were.
	if (null != reset) {
		this.ARFPVeoCebo = null;
	}
	break;
case 2:  
	this.ARFDestinoCebo = reset;
	if (null != reset) {
		this.ARFSDestinoCebo = null;
	}
	if (null != reset) {
		this.ARFPDestinoCebo = null;
	}
	break;
case 3:  
	this.ARFIr = reset;
	if (null != reset) {
		this.ARFSIr = null;
	}
	if (null != reset) {
		this.ARFPIr = null;
	}
	break;
case 4:  
	this.ARFComerCebo = reset;
	if (null != reset) {
		this.ARFSComerCebo = null;
	}
	if (null != reset) {
		this.ARFPComerCebo = null;
	}
	break;
case 5:  
	this.ARFVeoPlayer = reset;
	if (null != reset) {
		this.ARFSVeoPlayer = null;
	}
	if (null != reset) {
		this.ARFPVeoPlayer = null;
	}
	break;
case 6:  
	this.ARFDestinoPlayer = reset;
	if (null != reset) {
		this.ARFSDestinoPlayer = null;
	}
	if (null != reset) {
		this.ARFPDestinoPlayer = null;
	}
	break;
case 7:  
	this.ARFApproach = reset;
	if (null != reset) {
		this.ARFSApproach = null;
	}
	if (null != reset) {
		this.ARFPApproach = null;
	}
	break;
case 8:  
	this.ARFWait = reset;
	if (null != reset) {
		this.ARFSWait = null;
	}
	if (null != reset) {
		this.ARFPWait = null;
	}
	break;
case 9:  
	this.ARFVistoNada = reset;
	if (null != reset) {
		this.ARFSVistoNada = null;
	}
	if (null != reset) {
		this.ARFPVistoNada = null;
	}
	break;
// Ids 13, 16, 17, 23 and 24 appear before 10 to 12 here; the switch still reaches each one by
// value.
case 13:  
	this.ARFActualizarVista = reset;
	if (null != reset) {
		this.ARFSActualizarVista = null;
	}
	if (null != reset) {
		this.ARFPActualizarVista = null;
	}
	break;
case 16:  
	this.ARFRedVel = reset;
	if (null != reset) {
		this.ARFSRedVel = null;
	}
	if (null != reset) {
		this.ARFPRedVel = null;
	}
	break;
case 17:  
	this.ARFAcelerar = reset;
	if (null != reset) {
		this.ARFSAcelerar = null;
	}
	if (null != reset) {
		this.ARFPAcelerar = null;
	}
	break;
case 23:  
	this.ARFDestinoRandom = reset;
	if (null != reset) {
		this.ARFSDestinoRandom = null;
	}
	if (null != reset) {
		this.ARFPDestinoRandom = null;
	}
	break;
case 24:  
	this.ARFParado = reset;
	if (null != reset) {
		this.ARFSParado = null;
	}
	if (null != reset) {
		this.ARFPParado = null;
	}
	break;
case 28:  
	this.ARFModoHuida = reset;
	if (null != reset) {
		this.ARFSModoHuida = null;
	}
	if (null != reset) {
		this.ARFPModoHuida = null;
	}
	break;
case 29:  
	this.ARFHuir = reset;
	if (null != reset) {
		this.ARFSHuir = null;
	}
	if (null != reset) {
		this.ARFPHuir = null;
	}
	break;
case 30:  
	// ARFPuedopisar is the plain field and ARFPPuedopisar the P field; the name merely begins with
	// P, so the line below nulls a different field.
	this.ARFPuedopisar = reset;
	if (null != reset) {
		this.ARFSPuedopisar = null;
	}
	if (null != reset) {
		this.ARFPPuedopisar = null;
	}
	break;
case 31:  
	this.ARFPisar = reset;
	if (null != reset) {
		this.ARFSPisar = null;
	}
	if (null != reset) {
		this.ARFPPisar = null;
	}
	break;
case 32:  
	this.ARFMeAcuerdo = reset;
	if (null != reset) {
		this.ARFSMeAcuerdo = null;
	}
	if (null != reset) {
		this.ARFPMeAcuerdo = null;
	}
	break;
case 33:  
	this.ARFNoPaso = reset;
	if (null != reset) {
		this.ARFSNoPaso = null;
	}
	if (null != reset) {
		this.ARFPNoPaso = null;
	}
	break;
case 34:  
	this.ARFGirar = reset;
	if (null != reset) {
		this.ARFSGirar = null;
	}
	if (null != reset) {
		this.ARFPGirar = null;
	}
	break;
// Ids 10, 11, 12, 14, 15, 18 to 22 and 25 to 27 go through the same assign-then-clear steps as the
// cases above; only their place in the listing differs.
case 10:  
	this.ARFVeoTrampa = reset;
	if (null != reset) {
		this.ARFSVeoTrampa = null;
	}
	if (null != reset) {
		this.ARFPVeoTrampa = null;
	}
	break;
case 11:  
	this.ARFDecidirTrampa = reset;
	if (null != reset) {
		this.ARFSDecidirTrampa = null;
	}
	if (null != reset) {
		this.ARFPDecidirTrampa = null;
	}
	break;
case 12:  
	this.ARFActualizarRuta = reset;
	if (null != reset) {
		this.ARFSActualizarRuta = null;
	}
	if (null != reset) {
		this.ARFPActualizarRuta = null;
	}
	break;
case 14:  
	this.ARFIsSound = reset;
	if (null != reset) {
		this.ARFSIsSound = null;
	}
	if (null != reset) {
		this.ARFPIsSound = null;
	}
	break;
case 15:  
	this.ARFDecidirSonido = reset;
	if (null != reset) {
		this.ARFSDecidirSonido = null;
	}
	if (null != reset) {
		this.ARFPDecidirSonido = null;
	}
	break;
case 18:  
	this.ARFEnDistancia = reset;
	if (null != reset) {
		this.ARFSEnDistancia = null;
	}
	if (null != reset) {
		this.ARFPEnDistancia = null;
	}
	break;
case 19:  
	this.ARFAtacar = reset;
	if (null != reset) {
		this.ARFSAtacar = null;
	}
	if (null != reset) {
		this.ARFPAtacar = null;
	}
	break;
case 20:  
	this.ARFEsperar = reset;
	if (null != reset) {
		this.ARFSEsperar = null;
	}
	if (null != reset) {
		this.ARFPEsperar = null;
	}
	break;
case 21:  
	this.ARFTrue = reset;
	if (null != reset) {
		this.ARFSTrue = null;
	}
	if (null != reset) {
		this.ARFPTrue = null;
	}
	break;
case 22:  
	this.ARFDano = reset;
	if (null != reset) {
		this.ARFSDano = null;
	}
	if (null != reset) {
		this.ARFPDano = null;
	}
	break;
case 25:  
	this.ARFStuneado = reset;
	if (null != reset) {
		this.ARFSStuneado = null;
	}
	if (null != reset) {
		this.ARFPStuneado = null;
	}
	break;
case 26:  
	this.ARFParar = reset;
	if (null != reset) {
		this.ARFSParar = null;
	}
	if (null != reset) {
		this.ARFPParar = null;
	}
	break;
case 27:  
	this.ARFInvocarDesStun = reset;
	if (null != reset) {
		this.ARFSInvocarDesStun = null;
	}
	if (null != reset) {
		this.ARFPInvocarDesStun = null;
	}
	break;
// Id 36 writes D-prefixed fields instead of A-prefixed ones, but the rule is unchanged: DRFRepeat
// is set, and DRFSRepeat and DRFPRepeat are nulled when reset is non-null.
case 36:  
	this.DRFRepeat = reset;
	if (null != reset) {
		this.DRFSRepeat = null;
	}
	if (null != reset) {
		this.DRFPRepeat = null;
	}
	break;
default:   
	// Unknown ids, including 0, negatives and 35, neither store anything nor throw, so every
	// existing field stays as it was. The logged line records the id with BLBTCucaracho.IsAction
	// and IsDecorator for that id, which helps trace a wrong id passed by a caller.
	Resources.LogError( "Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "." ); 
	break;
}
}
/// <summary>
/// Registers the short-form init callback. Only two fields exist per id here: the S field (AIFS…,
/// or DIFS… for 36) receives init, and a non-null init nulls the plain field (AIF… or DIF…). Unlike
/// the reset and tick setters, there is no P field to clear. Example: SetInitForward(7, i) ends
/// with AIFSApproach = i and AIFApproach = null.
/// </summary>
public override void SetInitForward(int id, TickForwardShort init)
{
// Handles the same ids as the reset and tick setters, 1 to 34 and 36, so an id accepted there is
// accepted here.
switch (id)
{
// Storing before clearing means SetInitForward(id, null) only drops the short form and keeps any
// plain-form init already stored for that id.
case 1:  
	this.AIFSVeoCebo = init;
	if (null != init) {
		this.AIFVeoCebo = null;
	}
	break;
case 2:  
	this.AIFSDestinoCebo = init;
	if (null != init) {
		this.AIFDestinoCebo = null;
	}
	break;
case 3:  
	this.AIFSIr = init;
	if (null != init) {
		this.AIFIr = null;
	}
	break;
case 4:  
	this.AIFSComerCebo = init;
	if (null != init) {
		this.AIFComerCebo = null;
	}
	break;
case 5:  
	this.AIFSVeoPlayer = init;
	if (null != init) {
		this.AIFVeoPlayer = null;
	}
	break;
case 6:  
	this.AIFSDestinoPlayer = init;
	if (null != init) {
		this.AIFDestinoPlayer = null;
	}
	break;
case 7:  
	this.AIFSApproach = init;
	if (null != init) {
		this.AIFApproach = null;
	}
	break;
case 8:  
	this.AIFSWait = init;
	if (null != init) {
		this.AIFWait = null;
	}
	break;
case 9:  
	this.AIFSVistoNada = init;
	if (null != init) {
		this.AIFVistoNada = null;
	}
	break;
case 13:  
	this.AIFSActualizarVista = init;
	if (null != init) {
		this.AIFActualizarVista = null;
	}
	break;
case 16:  
	this.AIFSRedVel = init;
	if (null != init) {
		this.AIFRedVel = null;
	}
	break;
case 17:  
	this.AIFSAcelerar = init;
	if (null != init) {
		this.AIFAcelerar = null;
	}
	break;
case 23:  
	this.AIFSDestinoRandom = init;
	if (null != init) {
		this.AIFDestinoRandom = null;
	}
	break;
case 24:  
	this.AIFSParado = init;
	if (null != init) {
		this.AIFParado = null;
	}
	break;
case 28:  
	this.AIFSModoHuida = init;
	if (null != init) {
		this.AIFModoHuida = null;
	}
	break;
case 29:  
	this.AIFSHuir = init;
	if (null != init) {
		this.AIFHuir = null;
	}
	break;
// AIFPuedopisar is the plain field for id 30, not a P field; this setter clears only that one
// sibling.
case 30:  
	this.AIFSPuedopisar = init;
	if (null != init) {
		this.AIFPuedopisar = null;
	}
	break;
case 31:  
	this.AIFSPisar = init;
	if (null != init) {
		this.AIFPisar = null;
	}
	break;
case 32:  
	this.AIFSMeAcuerdo = init;
	if (null != init) {
		this.AIFMeAcuerdo = null;
	}
	break;
case 33:  
	this.AIFSNoPaso = init;
	if (null != init) {
		this.AIFNoPaso = null;
	}
	break;
case 34:  
	this.AIFSGirar = init;
	if (null != init) {
		this.AIFGirar = null;
	}
	break;
case 10:  
	this.AIFSVeoTrampa = init;
	if (null != init) {
		this.AIFVeoTrampa = null;
	}
	break;
case 11:  
	this.AIFSDecidirTrampa = init;
	if (null != init) {
		this.AIFDecidirTrampa = null;
	}
	break;
case 12:  
	this.AIFSActualizarRuta = init;
	if (null != init) {
		this.AIFActualizarRuta = null;
	}
	break;
case 14:  
	this.AIFSIsSound = init;
	if (null != init) {
		this.AIFIsSound = null;
	}
	break;
case 15:  
	this.AIFSDecidirSonido = init;
	if (null != init) {
		this.AIFDecidirSonido = null;
	}
	break;
case 18:  
	this.AIFSEnDistancia = init;
	if (null != init) {
		this.AIFEnDistancia = null;
	}
	break;
case 19:  
	this.AIFSAtacar = init;
	if (null != init) {
		this.AIFAtacar = null;
	}
	break;
case 20:  
	this.AIFSEsperar = init;
	if (null != init) {
		this.AIFEsperar = null;
	}
	break;
case 21:  
	this.AIFSTrue = init;
	if (null != init) {
		this.AIFTrue = null;
	}
	break;
case 22:  
	this.AIFSDano = init;
	if (null != init) {
		this.AIFDano = null;
	}
	break;
case 25:  
	this.AIFSStuneado = init;
	if (null != init) {
		this.AIFStuneado = null;
	}
	break;
case 26:  
	this.AIFSParar = init;
	if (null != init) {
		this.AIFParar = null;
	}
	break;
case 27:  
	this.AIFSInvocarDesStun = init;
	if (null != init) {
		this.AIFInvocarDesStun = null;
	}
	break;
// Id 36 again uses the D-prefixed pair, DIFSRepeat and DIFRepeat, under the same two-field rule as
// the A cases.
case 36:  
	this.DIFSRepeat = init;
	if (null != init) {
		this.DIFRepeat = null;
	}
	break;
default:   
	// The message says "init forward", so init failures show up in the log apart from the reset
	// and tick ones. Nothing is stored and the fields keep their values.
	Resources.LogError( "Unable to register init forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "." ); 
	break;
}
}
/// <summary>
/// Registers the short-form tick callback. The S field (ATFS…, or DTFS… for 36) gets tick, and a
/// non-null tick nulls both the plain and P fields of the same id. Example: SetTickForward(29, t)
/// gives ATFSHuir = t, ATFHuir = null and ATFPHuir = null, while SetTickForward(29, null) only sets
/// ATFSHuir to null.
/// </summary>
public override void SetTickForward(int id, TickForwardShort tick)
{
// The ids handled match both SetResetForward overloads exactly, so each id that has a reset slot
// also has a tick slot here.
switch (id)
{
case 1:  
	this.ATFSVeoCebo = tick;
	if (null != tick) {
		this.ATFVeoCebo = null;
	}
	// Both checks use the same argument: the plain and P tick fields are either cleared together
	// or both kept.
	if (null != tick) {
		this.ATFPVeoCebo = null;
	}
	break;
case 2:  
	this.ATFSDestinoCebo = tick;
	if (null != tick) {
		this.ATFDestinoCebo = null;
	}
	if (null != tick) {
		this.ATFPDestinoCebo = null;
	}
	break;
case 3:  
	this.ATFSIr = tick;
	if (null != tick) {
		this.ATFIr = null;
	}
	if (null != tick) {
		this.ATFPIr = null;
	}
	break;
case 4:  
	this.ATFSComerCebo = tick;
	if (null != tick) {
		this.ATFComerCebo = null;
	}
	if (null != tick) {
		this.ATFPComerCebo = null;
	}
	break;
case 5:  
	this.ATFSVeoPlayer = tick;
	if (null != tick) {
		this.ATFVeoPlayer = null;
	}
	if (null != tick) {
		this.ATFPVeoPlayer = null;
	}
	break;
case 6:  
	this.ATFSDestinoPlayer = tick;
	if (null != tick) {
		this.ATFDestinoPlayer = null;
	}
	if (null != tick) {
		this.ATFPDestinoPlayer = null;
	}
	break;
case 7:  
	this.ATFSApproach = tick;
	if (null != tick) {
		this.ATFApproach = null;
	}
	if (null != tick) {
		this.ATFPApproach = null;
	}
	break;
case 8:  
	this.ATFSWait = tick;
	if (null != tick) {
		this.ATFWait = null;
	}
	if (null != tick) {
		this.ATFPWait = null;
	}
	break;
case 9:  
	this.ATFSVistoNada = tick;
	if (null != tick) {
		this.ATFVistoNada = null;
	}
	if (null != tick) {
		this.ATFPVistoNada = null;
	}
	break;
case 13:  
	this.ATFSActualizarVista = tick;
	if (null != tick) {
		this.ATFActualizarVista = null;
	}
	if (null != tick) {
		this.ATFPActualizarVista = null;
	}
	break;
case 16:  
	this.ATFSRedVel = tick;
	if (null != tick) {
		this.ATFRedVel = null;
	}
	if (null != tick) {
		this.ATFPRedVel = null;
	}
	break;
case 17:  
	this.ATFSAcelerar = tick;
	if (null != tick) {
		this.ATFAcelerar = null;
	}
	if (null != tick) {
		this.ATFPAcelerar = null;
	}
	break;
case 23:  
	this.ATFSDestinoRandom = tick;
	if (null != tick) {
		this.ATFDestinoRandom = null;
	}
	if (null != tick) {
		this.ATFPDestinoRandom = null;
	}
	break;
case 24:  
	this.ATFSParado = tick;
	if (null != tick) {
		this.ATFParado = null;
	}
	if (null != tick) {
		this.ATFPParado = null;
	}
	break;
case 28:  
	this.ATFSModoHuida = tick;
	if (null != tick) {
		this.ATFModoHuida = null;
	}
	if (null != tick) {
		this.ATFPModoHuida = null;
	}
	break;
case 29:  
	this.ATFSHuir = tick;
	if (null != tick) {
		this.ATFHuir = null;
	}
	if (null != tick) {
		this.ATFPHuir = null;
	}
	break;
// ATFPuedopisar is the plain tick field and ATFPPuedopisar the P one. The same holds for ATFPisar
// in case 31, so the two clears always touch distinct fields.
case 30:  
	this.ATFSPuedopisar = tick;
	if (null != tick) {
		this.ATFPuedopisar = null;
	}
	if (null != tick) {
		this.ATFPPuedopisar = null;
	}
	break;
case 31:  
	this.ATFSPisar = tick;
	if (null != tick) {
		this.ATFPisar = null;
	}
	if (null != tick) {
		this.ATFPPisar = null;
	}
	break;
case 32:  
	this.ATFSMeAcuerdo = tick;
	if (null != tick) {
		this.ATFMeAcuerdo = null;
	}
	if (null != tick) {
		this.ATFPMeAcuerdo = null;
	}
	break;
case 33:  
	this.ATFSNoPaso = tick;
	if (null != tick) {
		this.ATFNoPaso = null;
	}
	if (null != tick) {
		this.ATFPNoPaso = null;
	}
	break;
case 34:  
	this.ATFSGirar = tick;
	if (null != tick) {
		this.ATFGirar = null;
	}
	if (null != tick) {
		this.ATFPGirar = null;
	}
	break;
case 10:  
	this.ATFSVeoTrampa = tick;
	if (null != tick) {
		this.ATFVeoTrampa = null;
	}
	if (null != tick) {
		this.ATFPVeoTrampa = null;
	}
	break;
case 11:  
	this.ATFSDecidirTrampa = tick;
	if (null != tick) {
		this.ATFDecidirTrampa = null;
	}
	if (null != tick) {
		this.ATFPDecidirTrampa = null;
	}
	break;
case 12:  
	this.ATFSActualizarRuta = tick;
	if (null != tick) {
		this.ATFActualizarRuta = null;
	}
	if (null != tick) {
		this.ATFPActualizarRuta = null;
	}
	break;
case 14:  
	this.ATFSIsSound = tick;
	if (null != tick) {
		this.ATFIsSound = null;
	}
	if (null != tick) {
		this.ATFPIsSound = null;
	}
	break;
case 15:  
	this.ATFSDecidirSonido = tick;
	if (null != tick) {
		this.ATFDecidirSonido = null;
	}
	if (null != tick) {
		this.ATFPDecidirSonido = null;
	}
	break;
case 18:  
	this.ATFSEnDistancia = tick;
	if (null != tick) {
		this.ATFEnDistancia = null;
	}
	if (null != tick) {
		this.ATFPEnDistancia = null;
	}
	break;
case 19:  
	this.ATFSAtacar = tick;
	if (null != tick) {
		this.ATFAtacar = null;
	}
	if (null != tick) {
		this.ATFPAtacar = null;
	}
	break;
case 20:  
	this.ATFSEsperar = tick;
	if (null != tick) {
		this.ATFEsperar = null;
	}
	if (null != tick) {
		this.ATFPEsperar = null;
	}
	break;
case 21:  
	this.ATFSTrue = tick;
	if (null != tick) {
		this.ATFTrue = null;
	}
	if (null != tick) {
		this.ATFPTrue = null;
	}
	break;
case 22:  
	this.ATFSDano = tick;
	if (null != tick) {
		this.ATFDano = null;
	}
	if (null != tick) {
		this.ATFPDano = null;
	}
	break;
case 25:  
	this.ATFSStuneado = tick;
	if (null != tick) {
		this.ATFStuneado = null;
	}
	if (null != tick) {
		this.ATFPStuneado = null;
	}
	break;
case 26:  
	this.ATFSParar = tick;
	if (null != tick) {
		this.ATFParar = null;
	}
	if (null != tick) {
		this.ATFPParar = null;
	}
	break;
case 27:  
	this.ATFSInvocarDesStun = tick;
	if (null != tick) {
		this.ATFInvocarDesStun = null;
	}
	if (null != tick) {
		this.ATFPInvocarDesStun = null;
	}
	break;
// Id 36 uses DTFSRepeat for the new tick and nulls DTFRepeat and DTFPRepeat on non-null, the same
// as the A-prefixed cases.
case 36:  
	this.DTFSRepeat = tick;
	if (null != tick) {
		this.DTFRepeat = null;
	}
	if (null != tick) {
		this.DTFPRepeat = null;
	}
	break;
default:   
	// Only logs. A tick registered earlier for a valid id is untouched, and the bad id leaves no
	// field set.
	Resources.LogError( "Unable to register tick forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "." ); 
	break;
}
}
/// <summary>
/// Overload for the short reset form; which overload runs depends on the static type of the
/// argument. It writes the S field (ARFS…, or DRFS… for 36), and on non-null it nulls the plain and
/// P fields, mirroring the ResetForward overload, which nulls the S field. Example:
/// SetResetForward(4, r) then SetResetForward(4, rs) ends with ARFSComerCebo = rs and ARFComerCebo
/// = null; the reverse order leaves r and clears rs.
/// </summary>
public override void SetResetForward(int id, ResetForwardShort reset)
{
// Accepts the same id set as the other reset overload, so switching an id between the two forms
// never falls to default.
switch (id)
{
case 1:  
	// The assignment comes first and the clears are guarded. A null ResetForwardShort therefore
	// removes only the short reset and keeps a full-form reset stored earlier.
	this.ARFSVeoCebo = reset;
	if (null != reset) {
		this.ARFVeoCebo = null;
	}
	if (null != reset) {
		this.ARFPVeoCebo = null;
	}
	break;
case 2:  
	this.ARFSDestinoCebo = reset;
	if (null != reset) {
		this.ARFDestinoCebo = null;
	}
	if (null != reset) {
		this.ARFPDestinoCebo = null;
	}
	break;
case 3:  
	this.ARFSIr = reset;
	if (null != reset) {
		this.ARFIr = null;
	}
	if (null != reset) {
		this.ARFPIr = null;
	}
	break;
case 4:  
	this.ARFSComerCebo = reset;
	if (null != reset) {
		this.ARFComerCebo = null;
	}
	if (null != reset) {
		this.ARFPComerCebo = null;
	}
	break;
case 5:  
	this.ARFSVeoPlayer = reset;
	if (null != reset) {
		this.ARFVeoPlayer = null;
	}
	if (null != reset) {
		this.ARFPVeoPlayer = null;
	}
	break;
case 6:  
	this.ARFSDestinoPlayer = reset;
	if (null != reset) {
		this.ARFDestinoPlayer = null;
	}
	if (null != reset) {
		this.ARFPDestinoPlayer = null;
	}
	break;
case 7:  
	this.ARFSApproach = reset;
	if (null != reset) {
		this.ARFApproach = null;
	}
	if (null != reset) {
		this.ARFPApproach = null;
	}
	break;
case 8:  
	this.ARFSWait = reset;
	if (null != reset) {
		this.ARFWait = null;
	}
	if (null != reset) {
		this.ARFPWait = null;
	}
	break;
case 9:  
	this.ARFSVistoNada = reset;
	if (null != reset) {
		this.ARFVistoNada = null;
	}
	if (null != reset) {
		this.ARFPVistoNada = null;
	}
	break;
case 13:  
	this.ARFSActualizarVista = reset;
	if (null != reset) {
		this.ARFActualizarVista = null;
	}
	if (null != reset) {
		this.ARFPActualizarVista = null;
	}
	break;
case 16:  
	this.ARFSRedVel = reset;
	if (null != reset) {
		this.ARFRedVel = null;
	}
	if (null != reset) {
		this.ARFPRedVel = null;
	}
	break;
case 17:  
	this.ARFSAcelerar = reset;
	if (null != reset) {
		this.ARFAcelerar = null;
	}
	if (null != reset) {
		this.ARFPAcelerar = null;
	}
	break;
case 23:  
	this.ARFSDestinoRandom = reset;
	if (null != reset) {
		this.ARFDestinoRandom = null;
	}
	if (null != reset) {
		this.ARFPDestinoRandom = null;
	}
	break;
case 24:  
	this.ARFSParado = reset;
	if (null != reset) {
		this.ARFParado = null;
	}
	if (null != reset) {
		this.ARFPParado = null;
	}
	break;
case 28:  
	this.ARFSModoHuida = reset;
	if (null != reset) {
		this.ARFModoHuida = null;
	}
	if (null != reset) {
		this.ARFPModoHuida = null;
	}
	break;
case 29:  
	this.ARFSHuir = reset;
	if (null != reset) {
		this.ARFHuir = null;
	}
	if (null != reset) {
		this.ARFPHuir = null;
	}
	break;
// ARFPuedopisar is the plain field and ARFPPuedopisar the P field. Both are nulled when a short
// reset arrives for id 30.
case 30:  
	this.ARFSPuedopisar = reset;
	if (null != reset) {
		this.ARFPuedopisar = null;
	}
	if (null != reset) {
		this.ARFPPuedopisar = null;
	}
	break;
case 31:  
	this.ARFSPisar = reset;
	if (null != reset) {
		this.ARFPisar = null;
	}
	if (null != reset) {
		this.ARFPPisar = null;
	}
	break;
case 32:  
	this.ARFSMeAcuerdo = reset;
	if (null != reset) {
		this.ARFMeAcuerdo = null;
	}
	if (null != reset) {
		this.ARFPMeAcuerdo = null;
	}
	break;
case 33:  
	this.ARFSNoPaso = reset;
	if (null != reset) {
		this.ARFNoPaso = null;
	}
	if (null != reset) {
		this.ARFPNoPaso = null;
	}
	break;
case 34:  
	this.ARFSGirar = reset;
	if (null != reset) {
		this.ARFGirar = null;
	}
	if (null != reset) {
		this.ARFPGirar = null;
	}
	break;
case 10:  
	this.ARFSVeoTrampa = reset;
	if (null != reset) {
		this.ARFVeoTrampa = null;
	}
	if (null != reset) {
		this.ARFPVeoTrampa = null;
	}
	break;
case 11:  
	this.ARFSDecidirTrampa = reset;
	if (null != reset) {
		this.ARFDecidirTrampa = null;
	}
	if (null != reset) {
		this.ARFPDecidirTrampa = null;
	}
	break;
case 12:  
	this.ARFSActualizarRuta = reset;
	if (null != reset) {
		this.ARFActualizarRuta = null;
	}
	if (null != reset) {
		this.ARFPActualizarRuta = null;
	}
	break;
case 14:  
	this.ARFSIsSound = reset;
	if (null != reset) {
		this.ARFIsSound = null;
	}
	if (null != reset) {
		this.ARFPIsSound = null;
	}
	break;
case 15:  
	this.ARFSDecidirSonido = reset;
	if (null != reset) {
		this.ARFDecidirSonido = null;
	}
	if (null != reset) {
		this.ARFPDecidirSonido = null;
	}
	break;
case 18:  
	this.ARFSEnDistancia = reset;
	if (null != reset) {
		this.ARFEnDistancia = null;
	}
	if (null != reset) {
		this.ARFPEnDistancia = null;
	}
	break;
case 19:  
	this.ARFSAtacar = reset;
	if (null != reset) {
		this.ARFAtacar = null;
	}
	if (null != reset) {
		this.ARFPAtacar = null;
	}
	break;
case 20:  
	this.ARFSEsperar = reset;
	if (null != reset) {
		this.ARFEsperar = null;
	}
	if (null != reset) {
		this.ARFPEsperar = null;
	}
	break;
case 21:  
	this.ARFSTrue = reset;
	if (null != reset) {
		this.ARFTrue = null;
	}
	if (null != reset) {
		this.ARFPTrue = null;
	}
	break;
case 22:  
	this.ARFSDano = reset;
	if (null != reset) {
		this.ARFDano = null;
	}
	if (null != reset) {
		this.ARFPDano = null;
	}
	break;
case 25:  
	this.ARFSStuneado = reset;
	if (null != reset) {
		this.ARFStuneado = null;
	}
	if (null != reset) {
		this.ARFPStuneado = null;
	}
	break;
case 26:  
	this.ARFSParar = reset;
	if (null != reset) {
		this.ARFParar = null;
	}
	if (null != reset) {
		this.ARFPParar = null;
	}
	break;
case 27:  
	this.ARFSInvocarDesStun = reset;
	if (null != reset) {
		this.ARFInvocarDesStun = null;
	}
	if (null != reset) {
		this.ARFPInvocarDesStun = null;
	}
	break;
// Id 36 stores into DRFSRepeat and clears DRFRepeat and DRFPRepeat on non-null, keeping it in step
// with the other reset overload.
case 36:  
	this.DRFSRepeat = reset;
	if (null != reset) {
		this.DRFRepeat = null;
	}
	if (null != reset) {
		this.DRFPRepeat = null;
	}
	break;
default:   
	// The message text is the same in both reset overloads, so a logged line does not show which
	// overload received the unknown id; nothing is stored either way.
	Resources.LogError( "Unable to register reset forward for ID " + id + " - IsAction: " + BLBTCucaracho.IsAction(id) + ", IsDecorator: " + BLBTCucaracho.IsDecorator(id) + "." ); 
	break;
}
}
}
