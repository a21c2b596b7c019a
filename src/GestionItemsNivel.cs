/*
 * Draws random hunt items for a level by weighted choice over _objetosNivel, with the matching
 * entry of _objetosProbabilidad as each item's weight, and returns the chosen item's enum name.
 * When LevelManager's NivelFinalizado returns true for the current level, other than
 * NivelTutorial, SelectAll replaces the list with every value of ENUM_OBJ_CAZA.
 */
using UnityEngine;
using System.Linq;

public class GestionItemsNivel : MonoBehaviour {


    public ENUM_OBJ_CAZA[] _objetosNivel;               //Objetos que aparecen en el nivel
    public int[] _objetosProbabilidad;                   //Probabilidad de que cada objeto aparezca 
    private int sumaProbabilidad = 0; //Cálculo de la suma total de probabilidad
    private int _penultimoItem = -1;
    private int _ultimoItem = -1;

	void Start () {
        string currentLevelName = Application.loadedLevelName;
        if(GameManagerSingleton.Instance.gameObject.GetComponent<LevelManager>().NivelFinalizado(currentLevelName) && currentLevelName != "NivelTutorial")
        {
            SelectAll();
        }
        if (_objetosNivel.Length == 0)
        {
            Debug.LogError("No hay objetos de caza para este nivel");
            Application.Quit();
        }
        // Duplicates are dropped, then the weight array is padded with zeros to the item count;
        // weights stay matched by index to the deduplicated list, and zero weights become 1 below
        // so every item can be drawn.
        _objetosNivel = _objetosNivel.Distinct().ToArray();
        if (_objetosProbabilidad.Length < _objetosNivel.Length)
        {
            int[] temp = new int[_objetosNivel.Length];
            _objetosProbabilidad.CopyTo(temp, 0);
            _objetosProbabilidad = temp;
        }
        for (int i = 0; i < _objetosNivel.Length; i++)
        {
            if (_objetosProbabilidad[i] == 0)
            {
                _objetosProbabilidad[i] = 1;
            }
            sumaProbabilidad += _objetosProbabilidad[i];
        }
	}

    public string DevolverItemPosicion(int posicion)
    {
        //Método para devolver el item de la lista de nombres
        string nombre = string.Empty;
        nombre = _objetosNivel[posicion].ToString();
        return nombre;
    }

    

            public string ObtenerItemRandom()
	{
        // Walks the cumulative weights until the draw falls below the running total: weights 2, 1,
        // 3 sum to 6, and a draw of 2 passes item 0 (total 2) and stops at item 1 (total 3).
        int random = Random.Range(0 , sumaProbabilidad);

        int i = 0;
        int qty = _objetosProbabilidad[i];

        while (random >= qty)
        {
                i++;
                qty += _objetosProbabilidad[i];
        }

        // With more than one item, the loop redraws when the same item would come up three times
        // in a row.
        while (_objetosNivel.Length > 1 && i == _penultimoItem && i == _ultimoItem)
        {
            random = Random.Range(0, sumaProbabilidad);

            i = 0;
            qty = _objetosProbabilidad[i];

            while (random >= qty)
            {
                    i++;
                    qty += _objetosProbabilidad[i];
            }
                
        }
        // Keeps the last two picks for the repeat check.
        _penultimoItem = _ultimoItem;
        _ultimoItem = i;

        return (DevolverItemPosicion(i));
	}

    public void SelectAll()
    {
        int numObjetos = System.Enum.GetNames(typeof(ENUM_OBJ_CAZA)).Length;
        _objetosNivel = new ENUM_OBJ_CAZA[numObjetos];
        int i = 0;
        foreach(ENUM_OBJ_CAZA objeto in System.Enum.GetValues(typeof(ENUM_OBJ_CAZA)))
        {
            _objetosNivel[i] = objeto;
            i++;
        }
    }
}
