/*
 * Tracks a player's level progress. Start reads a prerequisite table from a Resources text file.
 * CargarPlayer builds a new Player that holds every level from a second list as Not_Started and
 * then receives the given player's saved levels. NivelesDesbloqueados recomputes the levels whose
 * prerequisites are all completed. AlmacenarNivelModificado stores changed levels and refreshes
 * unlocks on completion, and GrabarAlFichero writes the player under persistentDataPath.
 */
using UnityEngine;
using System;
using System.IO;

using System.Collections.Generic;
using System.Linq;

public class LevelManager : MonoBehaviour {

	public string _fileName;
	public string _levelFileName;
	public string _saveGameFileName;

	public string[] _nivelesCompletados;
	public List<string> _nivelesDesbloqueados;
	Dictionary<string, string[]> diccionario;

	public Player _player;

	/// <summary>
	/// Each line of the file reads "level|prereq1,prereq2"; an empty second field means no
	/// prerequisites. Blank lines are skipped; any other line without '|' or a duplicated level
	/// name throws.
	/// </summary>
	void Start()
	{
		diccionario = new Dictionary<string, string[]>();

		string fichero = "XML/" + _fileName;
		TextAsset ficheroTexto = (TextAsset)Resources.Load(fichero);

		string[] lines = ficheroTexto.text.Split('\n');

		foreach(string line in lines)
		{
			if (line.Trim().Length == 0)
			{
				continue;
			}

			string[] lvl = line.Split('|');

			string nivel = lvl[0];
			string[] prerequisitos = new string[0];

			// Strips a carriage return from CRLF line endings so the last prerequisite name
			// matches exactly.
			lvl[1] = lvl[1].Replace("\r", string.Empty);

			if (lvl[1] != string.Empty)
			{
				prerequisitos = (lvl[1].Split(','));
			}

			diccionario.Add(nivel, prerequisitos);
		}
	}

	/**
	 * En cuanto haya cambios de nivel se desbloquearan los niveles necesarios
	 */
	private bool FindCompleted(Level nivel)
	{
		if (nivel.status == ESTADO.Completed)
		{
			return true;
		}
		
		return false;
	}

	
	public void NivelesDesbloqueados()
	{
		_nivelesDesbloqueados = new List<string>();
		_nivelesCompletados = _player._database.FindAll(FindCompleted)
			.Select(x => x.name).ToArray();

		string[] prerequisitos;

		foreach (string nivel in diccionario.Keys)
		{
			diccionario.TryGetValue(nivel, out prerequisitos);

			// A level unlocks when all its prerequisites are among the completed levels, and a
			// level with none always unlocks. For example, prerequisites {A,B} with only A
			// completed give the intersection {A}, which differs, so the level stays locked.
			// Intersect drops duplicates, so a repeated prerequisite name keeps its level locked.
			var a = prerequisitos.OrderBy(s => s).Intersect(_nivelesCompletados.OrderBy(s => s));

			bool desbloqueado = prerequisitos.OrderBy(s => s).SequenceEqual(a.OrderBy(t => t));

			if(desbloqueado)
			{
				_nivelesDesbloqueados.Add(nivel);
			}
		}
	}

	/**
	 * Almacena el estado modificado del nivel
	 */
	public void AlmacenarNivelModificado(Level level)
	{

		if (level.status != ESTADO.Not_Started)
		{
			_player.Add(level);
		}

		if (level.status == ESTADO.Completed)
		{
			NivelesDesbloqueados();
		}
	}

	public void GrabarAlFichero()
	{
		_player.Write(Application.persistentDataPath + "/" + _saveGameFileName);
	}

	public void CargarPlayer(Player jugador)
	{
		_player = new Player();
		TextAsset textAsset = (TextAsset)Resources.Load("XML/" + _levelFileName);
		if (textAsset != null)
		{
			StringReader stringReader = new StringReader(textAsset.text);
			
			string line;
			while ((line = stringReader.ReadLine()) != null)
			{
				// Each line of the level list becomes one Not_Started level before the saved
				// levels are passed to Player.Add.
				Level tmp = new Level(line, ESTADO.Not_Started);
				_player._database.Add(tmp);
			}
			stringReader.Close();
			

			foreach (Level level in jugador._database)
			{
				_player.Add(level);
			}

			_player._name = jugador._name;

			NivelesDesbloqueados();
		}
		else
		{
			Debug.LogError("No existe el ficheros");
			Application.Quit();
		}
	}

	public bool NivelFinalizado(string nivel)
	{
		// Reads the array filled by the last NivelesDesbloqueados call, so it reflects progress
		// only as of that call.
		foreach(string s in _nivelesCompletados)
		{
			if (s == nivel)
			{
				return true;
			}
		}

		return false;
	}
}
