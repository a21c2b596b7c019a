using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;

using System.Collections.Generic;

using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Clase para serializar en XML con la informacion sobre el jugador
/// </summary>
[XmlRoot("Player")]
public class Player
{
    /// <summary>
    /// Initialized to "Bert" when created; an XML name element overrides it on load.
    /// </summary>
    public string _name = "Bert";
    [XmlArray("Levels")]
    [XmlArrayItem("Level")]
    public List<Level> _database;
    
    /// <summary>
    /// An empty list here lets a new Player be written straight away.
    /// </summary>
    public Player()
    {
		_database = new List<Level>();
    }

    /// <summary>
    /// Lee un fichero y devuelve un objeto Player
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static Player Read(string path)
    {
        // Returns null when the file does not exist, so callers must handle null.
        if (File.Exists(path))
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Player));
            FileStream reader = new FileStream(path, FileMode.Open);
            Player bd = serializer.Deserialize(reader) as Player;
            reader.Close();
            return bd;
        }
        return null;
    }

    /// <summary>
    /// Serializa un objeto player con los datos del jugador al archivo XML
    /// </summary>
    /// <param name="_path"></param>
    public void Write(string _path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(Player));
        FileStream stream = new FileStream(_path, FileMode.Create);
        serializer.Serialize(stream, this);
        stream.Close();
    }
    /// <summary>
    /// Actualiza el estado de un nivel de la lista del player, salvo si ya está completado
    /// </summary>
    /// <param name="level"></param>
    public void Add(Level level)
    {
        // Matches levels by name. Unknown names are ignored rather than added, and a Completed
        // level is never downgraded.
        Level result = _database.Find((Level objeto) => objeto.name == level.name);
        if (result != null && result.status!=ESTADO.Completed)
        {
            result.status = level.status;
        }
    }
    public override string ToString()
    {
        string resultado = "";

        resultado += "Name: " + _name + "\n";

        foreach (Level db in _database)
        {
            resultado += db.ToString()+ "\n";

        }
        return resultado;
    }
}
