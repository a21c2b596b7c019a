/*
 * Holds a list of Mensaje entries stored as XML, with root Bib and each entry as a Mensaje element
 * inside a BibliotecaMensajes element. Read parses the text of a Unity TextAsset, Write serializes
 * this object to a file path, and ToString lists the entries.
 */
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Biblioteca que contiene la lista de Mensajes
/// </summary>
[XmlRoot("Bib")]
public class BibliotecaMensajes
{
    [XmlArray("BibliotecaMensajes")]
    [XmlArrayItem("Mensaje")]
    public List<Mensaje> _database;

    /// <summary>
    /// Lee un stream y devuelve un objeto Biblioteca
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static BibliotecaMensajes Read(TextAsset stream)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(BibliotecaMensajes));
        StringReader reader = new StringReader(stream.text);
        BibliotecaMensajes bd = serializer.Deserialize(reader) as BibliotecaMensajes;
        reader.Close();
        return bd;
    }
    /// <summary>
    /// FileMode.Create replaces any file already at the path.
    /// </summary>
    public void Write(string _path)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(BibliotecaMensajes));
        FileStream stream = new FileStream(_path, FileMode.Create);
        serializer.Serialize(stream, this);
        stream.Close();
    }
    public override string ToString()
    {
        string resultado = string.Empty;

        // Each entry is followed by a newline, so two messages give two lines plus a trailing
        // newline.
        foreach (Mensaje m in _database)
        {
            resultado += m.ToString() + "\n";
        }

        return resultado;

    }
}
