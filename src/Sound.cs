using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Clase para almacenar un sonido
/// Esta tendrá un nombre, el archivo de sonido y la ruta a un archivo de imagen
/// </summary>
public class Sound
{
    /// <summary>
    /// El nombre del sonido
    /// </summary>
    [XmlAttribute("name")]
    public string name;
    /// <summary>
    /// El archivo con el sonido
    /// </summary>
    public string soundFile;
    /// <summary>
    /// Archivo al que corresponde la imagen
    /// </summary>
    public string imageFile;

    /// <summary>
    /// Constructor por defecto
    /// </summary>
    public Sound()
    {
        name = "Default";
        soundFile = "Default";
        imageFile = "Default";
    }
    /// <summary>
    /// Constructor con parametros. 
    /// </summary>
    /// <param name="name">Nombre del sonido</param>
    /// <param name="soundFile">Fichero audio, parcial (sin ruta)</param>
    /// <param name="imageFile">Fichero imagen, parcial (sin ruta)</param>
    public Sound(string name,string soundFile, string imageFile)
    {
        // The file parameters are names without a path.
        this.name = name;
        this.soundFile = soundFile;
        this.imageFile = imageFile;
    }
    public override string ToString()
    {
        return "Name: " + name + " Sound: " + soundFile + " imageFile: " + imageFile;
    }
}
