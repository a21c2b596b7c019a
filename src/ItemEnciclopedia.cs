/*
 * One encyclopedia entry: id is an XML attribute, and descripcion, nombre and foto are child
 * elements.
 */
using System.Xml.Serialization;
using UnityEngine;

public class ItemEnciclopedia
{
    [XmlAttribute("id")]
    public int id;
    public string descripcion;
    public string nombre;
    public string foto;

    /// <summary>
    /// XmlSerializer builds items through this constructor, so any element missing from the file
    /// stays "Default" and a missing id stays -1.
    /// </summary>
    public ItemEnciclopedia()
    {
        descripcion = "Default";
        nombre = "Default";
        foto = "Default";
        id = -1;
    }
    public ItemEnciclopedia(int id, string descripcion, string nombre, string foto)
    {
        this.id = id;
        this.descripcion = descripcion;
        this.foto = foto;
        this.nombre = nombre;
    }
    public override string ToString()
    {
        string resultado = "ItemEnciclopedia id: " + id + " descripcion: " + descripcion + " foto: " + foto + " nombre: " + nombre;
        return resultado;
    }
}
