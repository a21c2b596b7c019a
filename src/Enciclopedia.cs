/*
 * Loads and saves a list of ItemEnciclopedia entries as XML, with root Enciclopedia and the items
 * inside a Lista element. Read parses the TextAsset text and sorts the entries by id before
 * returning them. Write and ToString keep the list in whatever order it is in.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Biblioteca que contiene la lista de ItemEnciclopedia
/// </summary>
[XmlRoot("Enciclopedia")]
public class Enciclopedia
{
    [XmlArray("Lista")]
    [XmlArrayItem("ItemEnciclopedia")]
    public List<ItemEnciclopedia> _database;

    /// <summary>
    /// Lee un stream y devuelve un objeto Biblioteca
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static Enciclopedia Read(TextAsset stream)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(Enciclopedia));
        StringReader reader = new StringReader(stream.text);
        // After parsing, the list is sorted by ascending id, so ids 3, 1, 2 become 1, 2, 3. An
        // item with no id attribute keeps -1 from its constructor and sorts first.
        Enciclopedia bd = serializer.Deserialize(reader) as Enciclopedia;
        reader.Close();

        //ordenar por ids
        bd._database.Sort((x, y) => x.id.CompareTo(y.id));
        return bd;
    }
    public void Write(string _path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(Enciclopedia));
        FileStream stream = new FileStream(_path, FileMode.Create);
        serializer.Serialize(stream, this);
        stream.Close();
    }
    public override string ToString()
    {
        string resultado = string.Empty;

        foreach (ItemEnciclopedia i in _database)
        {
            resultado += i.ToString() + "\n";
        }

        return resultado;

    }
}
