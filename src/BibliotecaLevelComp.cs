using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Biblioteca que contiene la lista de LevelComps
/// </summary>
[XmlRoot("LevelComposition")]
public class BibliotecaLevelComp
{
    [XmlArray("Levels")]
    [XmlArrayItem("LevelComp")]
    public List<LevelComp> _database;

    /// <summary>
    /// Lee un stream y devuelve un objeto Biblioteca
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static BibliotecaLevelComp Read(TextAsset stream)
    {
        // The XmlRoot name "LevelComposition" must match the root element of the asset, and the
        // "Levels"/"LevelComp" names must match its children, or deserialization fails or yields
        // an empty list.
        XmlSerializer serializer = new XmlSerializer(typeof(BibliotecaLevelComp));
        StringReader reader = new StringReader(stream.text);
        BibliotecaLevelComp bd = serializer.Deserialize(reader) as BibliotecaLevelComp;
        reader.Close();
        return bd;
    }
}
