/*
 * Loads the message file for the configured name and language from Resources on Awake, indexes
 * each message by its tipo, and hands out text on request. SeleccionIdioma gives the file suffix
 * to Initialize, which fills the dictionary that GetTexto searches.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;

public class ManagerMensajes : MonoBehaviour
{
    public string _levelFileName;
    public SystemLanguage _idioma;
    private Dictionary<string,Mensaje> _listaMensajes = new Dictionary<string,Mensaje>();

    void Awake()
    {
        Initialize();
    }
 
    /// <summary>
    /// Uicaliza la Biblioteca y lee el XML
    /// </summary>
    public void Initialize()
    {
        // For _levelFileName "Menu" and Spanish, this gives XML/Menu_es.
        string path = "XML/" + _levelFileName + "_" + SeleccionIdioma();

        TextAsset data = (TextAsset)Resources.Load(path);
        BibliotecaMensajes bd = BibliotecaMensajes.Read(data);
        foreach (Mensaje m in bd._database)
        {
            // A repeated tipo makes Add throw.
            _listaMensajes.Add(m.tipo, m);
            
        }
       
    }

    public string GetTexto(string clave) {

        // Every key that contains the fragment qualifies, so "Cajas" matches both "Cajas1" and
        // "Cajas2", and one of them is picked at random.
        List<string> claves = _listaMensajes.Keys.Where( key => key.Contains(clave)).ToList();

        if (claves.Count > 0)
        {
            int indice = UnityEngine.Random.Range(0, claves.Count);
            return _listaMensajes[claves[indice]].texto;
        }

        return string.Empty;
    }

    /// <summary>
    /// Selecciona entre los diferentes idiomas
    /// </summary>
    /// <returns></returns>
    public string SeleccionIdioma()
    {
        string resultado = string.Empty;

        switch (_idioma)
        {
            case SystemLanguage.Spanish: resultado = "es";
                break;
            default: resultado = "en";
                break;

        }

        return resultado;
    }
}
