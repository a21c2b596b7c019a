using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base de datos de sonidos
/// </summary>
[XmlRoot("SoundDatabase")]
public class SoundDatabase
{
    /// <summary>
    /// La base de datos de sonidos
    /// </summary>
    [XmlArray("Sounds")]
    [XmlArrayItem("Sound")]
    public List<Sound> _database;

    /// <summary>
    /// Lee un stream y devuelve un objeto SoundDatabase
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static SoundDatabase Read(TextAsset stream)
    {
        // The root element must be "SoundDatabase", holding "Sounds"/"Sound" items; name is read
        // from an attribute.
        XmlSerializer serializer = new XmlSerializer(typeof(SoundDatabase));
        StringReader reader = new StringReader(stream.text);
        SoundDatabase bd = serializer.Deserialize(reader) as SoundDatabase;
        reader.Close();
        return bd;
    }

    /// <summary>
    /// Escribe un fichero con los datos de la base de datos de sonidos
    /// </summary>
    /// <param name="_path"></param>
    public void Write(string _path)
    {
        // FileMode.Create overwrites the whole file at the path.
        XmlSerializer serializer = new XmlSerializer(typeof(SoundDatabase));
        FileStream stream = new FileStream(_path, FileMode.Create);
        serializer.Serialize(stream, this);
        stream.Close();
    }
}
