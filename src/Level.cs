using System;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Clase que actua como estructura para guardar la informacion de cada nivel
/// </summary>
public class Level : IComparable<Level>
{
    /// <summary>
    /// Nombre del level
    /// </summary>
    [XmlAttribute("name")]
    public string name;

    /// <summary>
    /// Estado del level
    /// </summary>
    public ESTADO status;

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    public Level()
    {
        status = ESTADO.Not_Started;
        name = "Default";
    }

    public Level(string name, ESTADO status)
    {
        this.name = name;
        this.status = status;
    }
    public override string ToString()
    {
        return "Level: " + name + " status: " + status;
    }

    /// <summary>
    /// Only tests name equality: returns 0 for the same name and 1 otherwise, never negative, so it
    /// gives no ordering for sorting.
    /// </summary>
    public int CompareTo(Level other)
    {
        if (other.name == this.name)
        {
            return 0;
        }
        else
        {
            return 1;
        }
    }
}

/// <summary>
/// Without a status element a Level takes Not_Started from its constructor; enum names are written
/// to XML as text, so renaming a member breaks saved files.
/// </summary>
public enum ESTADO
{
    Completed,
    In_Progress,
    Not_Started
}
