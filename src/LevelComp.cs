using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Informacion sobre la composicion del nivel ante los tipos de fantasmas
/// </summary>
public class LevelComp
{
    /// <summary>
    /// Nombre de la informacion sobre tipos de fantasma para el level
    /// </summary>
    [XmlAttribute("name")]
    public string name;

    /// <summary>
    /// Informacion de los porcentajes de fantasmas para cada tipo
    /// </summary>
    public int Mocos;
    /// <summary>
    /// These are percentages of ghosts for each type; the constructor does not require them to add
    /// up to 100.
    /// </summary>
    public int Chispas;
    public int Meones;

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    public LevelComp()
    {
        // XmlSerializer uses this constructor, so any value missing from the XML stays at zero or
        // "Default".
        name = "Default";
        Mocos = 0;
        Chispas = 0;
        Meones = 0;
    }
    public LevelComp(string name, int Mocos, int Chispas, int Meones)
    {
        this.name = name;
        this.Mocos = Mocos;
        this.Chispas = Chispas;
        this.Meones = Meones;
    }
}
