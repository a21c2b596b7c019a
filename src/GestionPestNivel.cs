/*
 * Spawns the level's starting pests at random Suelo-tagged positions, with counts per prefab read
 * from the XML/ConfigLevels entry whose name matches cNivel, then has GameManagerSingleton count
 * them.
 */
using UnityEngine;

public class GestionPestNivel : MonoBehaviour 
{
	private GameObject[] _suelos;
    public string cNivel;
	private string[] _pests = {"Chispas", "MocoVerde", "PestMeon"};
	private int[] _cantidades = new int[3];
    public string inputFile = "ConfigLevels";

	void Start () 
	{
		_suelos = GameObject.FindGameObjectsWithTag("Suelo");
        // Falls back to GestionRes_1 when no level name is set.
        if(cNivel == null) cNivel = "GestionRes_1";
		leerXMLComposicion();
		int cantidad=0;
		for (int i = 0; i < _pests.Length; i++)
		{
			cantidad = _cantidades[i];
			for (int j = 1; j <= cantidad; j++)
			{
				int random = Random.Range(0 , _suelos.Length);
				Instantiate(Resources.Load("Prefabs/" + _pests[i]) as GameObject, _suelos[random].gameObject.transform.position, Quaternion.identity);
			}
		}
        GameManagerSingleton.CountPests();
	} 

	private void leerXMLComposicion()
	{
		TextAsset xmlFile = (TextAsset)Resources.Load("XML/ConfigLevels");
		BibliotecaLevelComp levelCompBib = BibliotecaLevelComp.Read(xmlFile);

		foreach (LevelComp lc in levelCompBib._database)
		{
			if (lc.name == cNivel)
			{
				// Counts follow the order of _pests; if several entries share the name, the last
				// one wins.
				_cantidades[0] = lc.Chispas;
				_cantidades[1] = lc.Mocos;
				_cantidades[2] = lc.Meones;
			} 
		}
	}
}
