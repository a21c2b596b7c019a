/*
 * Manages the player's items. Start adds one component of each weapon type to this object, plus
 * three ScriptDetonador2 copies, one per slot, and initialises them. armaSel 1 is the flare, and
 * armaSel 2, 3 and 4 map to slot3, slot1 and slot2. Each frame Update fires the selected item,
 * consumes single-use items, handles the selection keys and then resolves armaSel to
 * armaSelecionado. PutWeapon fills the slots, and the HUD's ControlSlotLleno is refreshed after
 * changes.
 */
using UnityEngine;

public class WeaponManager : MonoBehaviour {

	private Weapon armaSelecionado;
    private ScriptBengala beng;
    private ScriptCebo cebo;
	/// <summary>
	/// Uses left for a bait in each slot: contCebo1 for slot1, contCebo2 for slot2, contCebo3 for
	/// slot3.
	/// </summary>
	private int contCebo1 = 0;
	private int contCebo2 = 0;
	private int contCebo3 = 0;
    private ScriptMina mina;
    private ScriptChispa chispa;
    private ScriptDetonador deto;
    /// <summary>
    /// One detonator trigger per slot, so each slot keeps its own placed detonator.
    /// </summary>
    private ScriptDetonador2 deto2_1;
    private ScriptDetonador2 deto2_2;
    private ScriptDetonador2 deto2_3;
    private ScriptInsecticida insect;
	private ScriptAdrenalina adrenalina;
	private ScriptBocina boci;
	
	private Weapon slot1;
	private Weapon slot2;
	private Weapon slot3;
	
	public bool _muerto = false;
	
	private ControlSlotLleno _cSlot;
	
	public bool disparoAutomatico = true;
	/// <summary>
	/// Set when a selection key is pressed, so with disparoAutomatico the next frame fires the
	/// newly chosen item.
	/// </summary>
	private bool usado = false;

    /// <summary>
    /// 1 is the flare, 2 is slot3, 3 is slot1 and 4 is slot2.
    /// </summary>
    public int armaSel;

    // Use this for initialization
    void Start ()
    {
        beng = gameObject.AddComponent<ScriptBengala>();
        beng.Iniciar(gameObject);
       
        cebo = gameObject.AddComponent<ScriptCebo>();
        cebo.Iniciar(gameObject);
		
		boci = gameObject.AddComponent<ScriptBocina>();
		boci.Iniciar();
        
        mina = gameObject.AddComponent<ScriptMina>();
        mina.Iniciar(gameObject);
        chispa = gameObject.AddComponent<ScriptChispa>();
        chispa.Iniciar(gameObject);
		
        deto = gameObject.AddComponent<ScriptDetonador>();
        deto.Iniciar(gameObject);
        deto2_1 = gameObject.AddComponent<ScriptDetonador2>();
        deto2_2 = gameObject.AddComponent<ScriptDetonador2>();
        deto2_3 = gameObject.AddComponent<ScriptDetonador2>();
        deto2_1.Iniciar();
        deto2_2.Iniciar();
        deto2_3.Iniciar();
        
		insect = gameObject.AddComponent<ScriptInsecticida>();
        insect.Iniciar();
		
		adrenalina = gameObject.AddComponent<ScriptAdrenalina>();
		adrenalina.Iniciar();
		
        armaSel = 1;
        armaSelecionado = beng;
		
		GetCSlot();
    }


    // Update is called once per frame
    void Update () 
    {
		if(_muerto){
			return;
		}
		
		// A Fire1 press and a pending auto-fire from last frame's selection key both fire the
		// item.
		if (GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("Fire1") 
			|| (disparoAutomatico && usado))
        {
			if(armaSelecionado != null)
			{
				armaSelecionado.Shoot();
				
				bool eliminaArm=false;
				
				//disminuye el cebo en 1 unidad. Si llega a 0, lo elimina
				if(armaSelecionado == cebo)
				{
					if(armaSel == 3)
					{
						contCebo1--;
						if(contCebo1 <= 0)
						{
							eliminaArm = true;
						}
					}if(armaSel == 4)
					{
						contCebo2--;
						if(contCebo2 <= 0)
						{
							eliminaArm = true;
						}
					}
					if(armaSel == 2)
					{
						contCebo3--;
						if(contCebo3 <= 0)
						{
							eliminaArm = true;
						}
					}
				}
				
				// After a detonator is placed, the same slot gets that slot's ScriptDetonador2
				// holding the placed object, so the next shot there sets it off.
				if(armaSelecionado == deto)
				{
					if(armaSel == 3)
					{
						slot1= deto2_1;
						deto2_1.SetObjetoGenerado(deto._objetoGenerado);
					}if(armaSel == 4)
					{
						slot2 = deto2_2;
						deto2_2.SetObjetoGenerado(deto._objetoGenerado);
					}
					if(armaSel == 2)
					{
						slot3 = deto2_3;
						deto2_3.SetObjetoGenerado(deto._objetoGenerado);
					}
				}
				else if(armaSelecionado != cebo || eliminaArm)
				{
					//elimina el arma usada de su slot
					if(armaSel == 3)
					{
						slot1 = null;
						armaSelecionado = null;
					}if(armaSel == 4)
					{
						slot2 = null;
						armaSelecionado = null;
					}
					if(armaSel == 2)
					{
						slot3 = null;
						armaSelecionado = null;
					}
				}
			}
        }
		// Cleared before the selection keys are read, so an auto-fire request lasts exactly one
		// frame.
		usado = false;
		GetCSlot();
        _cSlot.Revisar();
		
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W1"))
	        armaSel = 1;
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W2"))
		{
			// Choosing an empty slot ends Update for this frame, leaving armaSel, usado and
			// armaSelecionado unchanged.
			if(slot3 == null)
		    	return;
			armaSel = 2;
		}
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W3"))
		{
			if(slot1 == null)
		    	return;
			armaSel = 3;
		}
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W4"))
		{
			if(slot2 == null)
		    	return;
			armaSel = 4;
		}
		
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W1") || 
			GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W2") ||
			GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W3") ||
			GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("W4"))
		{
			usado = true;
		}
		
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("WNext"))
		{
			// Cycles forward and skips empty slots. Example: from 1, with slot3 empty and slot1
			// filled, armaSel goes to 2 and then to 3.
			armaSel++;
			
			if(armaSel == 5)
	        	armaSel = 1;	
			
			if(armaSel == 2 && slot3 == null)
		       	armaSel = 3;
			if(armaSel == 3 && slot1 == null)
		       	armaSel = 4;
			if(armaSel == 4 && slot2 == null)
		       	armaSel = 1;		
		}
		
		if(GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetButtonDown("WPrev"))
		{
			// Mirrors the forward cycle: from 1 it wraps to 4, then falls through 3 and 2 to 1
			// while those slots are empty.
			armaSel--;
			
		   	if (armaSel == 0) 
		       armaSel = 4;
		 	
			if(armaSel == 4 && slot2 == null)
		       	armaSel = 3;
			if(armaSel == 3 && slot1 == null)
		       	armaSel = 2;
			if(armaSel == 2 && slot3 == null)
		       	armaSel = 1;		
		}
		
        // This resolves every frame, so a slot emptied above leaves armaSelecionado null until a
        // filled slot is chosen; the null check before Shoot covers that case.
        switch (armaSel)
        {
            case 1:
                armaSelecionado = beng;
            break;

            case 2:
                armaSelecionado = slot3;
                break;

            case 3:
                armaSelecionado = slot1;
                break;

            case 4:
                armaSelecionado = slot2;
                break;
        }
	}
	 public int GetSelectedWeaponIndex() 
     {
        return armaSel;
 	}
	
	/// <summary>
	/// GetSlot and GetCeboRestante number the slots 1, 2 and 3 as slot1 to slot3, and any other
	/// number falls back to slot1.
	/// </summary>
	public Weapon GetSlot(int num) 
    {
		if(num == 3)
			return slot3;
		if(num == 1)
			return slot1;
		if(num == 2)
			return slot2;
			
		return slot1;
 	}
	
	public int GetCeboRestante(int num) 
    {
		if(num == 3)
			return contCebo3;
		if(num == 1)
			return contCebo1;
		if(num == 2)
			return contCebo2;
			
		return contCebo1;
 	}
	
	public void PutWeapon(string arm, int pos) 
    {	
		//obtiene el scrip a guardar
		Weapon wscript = null;
		// An unrecognised name leaves wscript null, so null is what gets stored.
		switch(arm)
		{
			case "mina":
				wscript = mina;
				break;
			case "cebo":
				wscript = cebo;
				break;
			case "bengala":
				wscript = beng;
				break;
			case "pistola":
				wscript = chispa;
				break;
			case "detonador":
				wscript = deto;
				break;
			case "insecticida":
				wscript = insect;
				break;
			case "adrenalina":
				wscript = adrenalina;
				break;
			case "bocina":
				wscript = boci;
				break;
		}
		
		//si no especifica posicion selecciona en orden 3,1,2
		//coloca en el slot indicado
		if(pos != 0)
		{
			if(pos == 3)
				slot3 = wscript;
			else if(pos == 1)
				slot1 = wscript;
			else if(pos == 2)
				slot2 = wscript;
		}//orden entrada de los huecos
		else if(slot3 == null)
		{
			slot3 = wscript;
			if(arm == "cebo")
				contCebo3 = 3;
		}else if(slot1 == null)
		{
			slot1 = wscript;
			if(arm == "cebo")
				contCebo1 = 3;
		}else if(slot2 == null)
		{
			slot2 = wscript;
			if(arm == "cebo")
				contCebo2 = 3;
		}
		GetCSlot();
        _cSlot.Revisar();
 	}
	
	/// <summary>
	/// ScriptCaja checks this before giving an item.
	/// </summary>
	public bool SlotsLlenos() 
    {
		if(slot3 == null)
			return false;
		if(slot1 == null)
			return false;
		if(slot2 == null)
			return false;
		
		return true;
 	}
	
	public void VaciarSlots() 
    {
		slot1 = null;
		slot2 = null;
		slot3 = null;
		armaSelecionado = null;
 	}
	
	public int DevolverNumArmas() 
    {
		int num = 0;
		
		if(slot1 != null)
			num++;
		if(slot2 != null)
			num++;
		if(slot3 != null)
			num++;
		
		return num; 	
	}
	
	public void Morir()
	{
		_muerto = true;
	}
	
	public void Vivir()
	{
		_muerto = false;
	}
	
	/// <summary>
	/// Fetches the HUD's ControlSlotLleno once and caches it; it is called before each Revisar.
	/// </summary>
	private void GetCSlot()
	{
		if(_cSlot == null)
		{
			_cSlot = GameManagerSingleton.Instance.HudManager.GetComponent<ControlSlotLleno>();
		}
	}
}
