using UnityEngine;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// Parser para XML con formato estandar
/// </summary>
public class Parser : MonoBehaviour
{

    /*********************
     * ATRIBUTOS
     **********************/

    /// <summary>
    /// Fichero de entrada
    /// </summary>
    public string inputFile;
    /// <summary>
    /// Fichero de salida
    /// </summary>
    public string outputFile;
    /// <summary>
    /// Hash con el que se asocia el sonido al tipo de sonido en clave/valor
    /// </summary>
    private Dictionary<string , Sound> hash;

	/// <summary>
	/// On start, reads the sound list from Resources, adds one fixed entry and writes the result
	/// under Application.dataPath. Each run reads the input asset again, so it adds exactly one
	/// copy.
	/// </summary>
	void Start () {

        //Carga archivo inputXML
        TextAsset data = (TextAsset)Resources.Load("XML/" + inputFile);

        // Throws if the Resources asset is not found, because data is then null.
        SoundDatabase bd = SoundDatabase.Read(data);

        //Item nuevo
        Sound item = new Sound("Whilhem", "wscream.mp3", "AAIEEEEEE.png");

        //BD + item
        bd._database.Add(item);

        //Serializo objeto y lo guardo
        bd.Write(Path.Combine(Application.dataPath,"Multimedia/XML/" + outputFile));


        
	}
}

public enum ENUM_OBJ_CAZA
{
    mina,
	pistola,
    detonador,
	insecticida,
    adrenalina,
	bocina,
    cebo
}
