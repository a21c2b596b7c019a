/*
 * Loads two encyclopedia databases from XML resources, pests at index 0 and items at index 1, in
 * Spanish or else English. It pages through the selected one two entries at a time on two display
 * frames. pagina is the index of the entry in the first frame and moves in steps of 2, and
 * seleccionado picks both the database and the background texture. Input comes from the vertical
 * and horizontal axes, read through GestorInputs with a delay between accepted inputs, or from
 * action strings passed to PerformAction.
 */
using UnityEngine;
using System.Collections.Generic;

public class GestionEnciclopedia : MonoBehaviour {

    public string _pestsFileName;
    public string _itemsFileName;
    public SystemLanguage _idioma;

    private List<Enciclopedia> _enciclopedia;

    public GameObject[] _marcos;

    public int pagina;
    public int seleccionado;

    public GameObject _fondo;
    public Texture2D[] _texturas;
    public TextMesh _pags;

    /// <summary>
    /// Seconds after an accepted axis input during which Update ignores input.
    /// </summary>
    public float _tiempoEntreInputs = 0.5f;
    private float _contTiempoEntreInputs;

    public void Initialize()
    {
        _idioma = GameManagerSingleton.Instance.gameObject.GetComponent<ManagerMensajes>()._idioma;
        _enciclopedia = new List<Enciclopedia>();
        string path = "XML/" + _pestsFileName + "_" + SeleccionIdioma();
        TextAsset xmlFile = (TextAsset)Resources.Load(path);
        _enciclopedia.Add(Enciclopedia.Read(xmlFile));
        path = "XML/" + _itemsFileName + "_" + SeleccionIdioma();
        xmlFile = (TextAsset)Resources.Load(path);
        _enciclopedia.Add(Enciclopedia.Read(xmlFile));
        seleccionado = 0;
        _fondo.renderer.material.SetTexture("_MainTex",_texturas[seleccionado]);
        // Rounds the page count up: 5 entries give 5 % 2 + 5 / 2 = 1 + 2 = 3 pages.
        int totalPags = (_enciclopedia[seleccionado]._database.Count % 2) + (_enciclopedia[seleccionado]._database.Count / 2);
        _pags.text = ((pagina / 2) + 1) + " / " + totalPags;
        MostrarInformacion();
    }

    public string SeleccionIdioma()
    {
        string codigo = string.Empty;
        switch (_idioma)
        {
            case SystemLanguage.Spanish:
                codigo = "es";
                break;
            default:
                codigo = "en";
                break;
        }
        return codigo;
    }

    public ItemEnciclopedia DevolverItem(int indice)
    {
        // Returns null for an index outside the selected database instead of throwing.
        if (indice >= _enciclopedia[seleccionado]._database.Count || indice < 0)
        {
            return null;
        }
        return _enciclopedia[seleccionado]._database[indice];
    }

    void Start()
    {
        Initialize();
    }

    void PerformAction(string accion)
    {
        switch(accion)
        {
            case "next":
                // Unlike the axis input in Update, "next" does not stop at the last page, and
                // MostrarInformacion hides frames whose index is out of range.
                pagina += 2;
                MostrarInformacion();
                break;
            case "prev":
                // As with the axis input, the first page is as far back as it goes.
                pagina -= 2;
                if (pagina < 0)
                    pagina = 0;
                MostrarInformacion();
                break;
            // enc_pests and enc_items select a database directly rather than toggling.
            case "enc_pests":
                CambiarOpcion(0);
                break;
            case "enc_items":
                CambiarOpcion(1);
                break;
        }
    }

    void MostrarInformacion()
    {
        // Frame 0 shows entry pagina and frame 1 shows pagina + 1; with 5 entries and pagina 4,
        // frame 0 shows entry 4, frame 1 is hidden and the label reads 3 / 3.
        if(_enciclopedia[seleccionado]._database.Count > pagina)
        {
            _marcos[0].SetActiveRecursively(true);
            _marcos[0].GetComponent<Marco>().SetInformacion(_enciclopedia[seleccionado]._database[pagina]);
        }
        else
        {
            _marcos[0].SetActiveRecursively(false);
        }

        if(_enciclopedia[seleccionado]._database.Count > pagina + 1)
        {
            _marcos[1].SetActiveRecursively(true);
            _marcos[1].GetComponent<Marco>().SetInformacion(_enciclopedia[seleccionado]._database[pagina + 1]);
        }
        else
        {
            _marcos[1].SetActiveRecursively(false);
        }
        int totalPags = (_enciclopedia[seleccionado]._database.Count % 2) + (_enciclopedia[seleccionado]._database.Count / 2);
        _pags.text = ((pagina / 2) + 1) + " / " + totalPags;
    }

    void CambiarOpcion(int nuevaOpcion)
    {
        seleccionado = nuevaOpcion;
        _fondo.renderer.material.SetTexture("_MainTex", _texturas[seleccionado]);
        // Switching database always returns to the first page.
        pagina = 0;
        int totalPags = (_enciclopedia[seleccionado]._database.Count % 2) + (_enciclopedia[seleccionado]._database.Count / 2);
        _pags.text = ((pagina / 2) + 1) + " / " + totalPags;
        MostrarInformacion();
    }

    void Update()
    {
        // While the delay runs no input is read; it is reset after each accepted axis input.
        if(_contTiempoEntreInputs > 0)
        {
            _contTiempoEntreInputs -= Time.deltaTime;
            return;
        }
        float axis = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetAxis("Vertical");
        if (Mathf.Abs(axis) > 0.2f)
        {
            if (axis > 0)
            {
                // Advances only when an entry exists past the next pair: with 5 entries, pagina 2
                // moves to 4, but pagina 4 stays.
                if (_enciclopedia[seleccionado]._database.Count > pagina + 2)
                {
                    pagina += 2;
                }
                MostrarInformacion();
            }
            else
            {
                pagina -= 2;
                if(pagina < 0)
                {
                    pagina = 0;
                }
                MostrarInformacion();
            }
            _contTiempoEntreInputs = _tiempoEntreInputs;
        }

        axis = GameManagerSingleton.Instance.gameObject.GetComponent<GestorInputs>().GetAxis("Horizontal");
        // Any horizontal push toggles between the two databases.
        if (Mathf.Abs(axis) > 0.2f)
        {
            int nuevoSeleccionado = 0;
            if(seleccionado == 0)
            {
                nuevoSeleccionado = 1;
            }
            else
            {
                nuevoSeleccionado = 0;
            }

            CambiarOpcion(nuevoSeleccionado);
            _contTiempoEntreInputs = _tiempoEntreInputs;
        }
    }
}
