using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Mensaje de texto
/// </summary>
public class Mensaje{

    /// <summary>
    /// Tipo de mensaje (Cajas, Informacion, etc.)
    /// </summary>
    [XmlAttribute("tipo")]
    public string tipo;

    /// <summary>
    /// El texto del mensaje
    /// </summary>
    public string texto;

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    public Mensaje() {
        // Missing elements keep "Default" after deserialization.
        texto = "Default";
        tipo = "Default";
    }

    public Mensaje(string tipo, string texto) {
        this.tipo = tipo;
        this.texto = texto;
    }
    public override string ToString()
    {
        return "Mensaje tipo: " +  tipo + " texto: " +  texto;
    }
}

/// <summary>
/// This enum is separate from the string tipo field.
/// </summary>
public enum TIPOSMENSAJE {
    CAJAS,
    INFORMACION
}
