/*
 * Opens the encyclopedia from the room and checks how it pages. Abrir starts a profile, sets the
 * message manager's language, loads the room, selects button 2 and accepts it, then returns the
 * GestionEnciclopedia on the encyclopedia camera. Nombre reads the name text of one of the two
 * frames shown on a page.
 */
using UnityEngine;
using Xunit;

// The encyclopedia, reached from the room.
public class EncyclopediaTests
{
	static GestionEnciclopedia Abrir(SystemLanguage idioma = SystemLanguage.English)
	{
		Escena.Empezar("Ana");
		Escena.Manager.GetComponent<ManagerMensajes>()._idioma = idioma;
		Application.LoadLevel("LaHabitacion");
		Host.Step(2);
		HabitacionWindow ventana = GameObject.Find("Habitacion").GetComponent<HabitacionWindow>();
		// Button 2 is chosen by setting the field directly, so no stick input is needed before
		// Accept.
		ventana._selectedButton = 2;
		Host.PressButton("Accept");
		Host.Run(3);
		return ventana._managerTravelling._camaraEnciclopedia.GetComponent<GestionEnciclopedia>();
	}

	static string Nombre(GestionEnciclopedia enciclopedia, int marco)
	{
		return enciclopedia._marcos[marco].GetComponent<Marco>()._nombre.text;
	}

	[Fact]
	public void TheEncyclopediaShowsTwoEntriesAPageAndTheStickTurnsPagesAndLists()
	{
		GestionEnciclopedia enciclopedia = Abrir();
		Assert.True(enciclopedia.gameObject.active);
		Assert.Equal("Chispas", Nombre(enciclopedia, 0));
		Assert.Equal("Moco", Nombre(enciclopedia, 1));
		Assert.Equal("1 / 2", enciclopedia._pags.text);

		// A single step of vertical stick turns the page. With two entries to a page, page 2 of 2
		// opens with Meon.
		Host.SetAxis("Vertical", 1);
		Host.Step();
		Host.SetAxis("Vertical", 0);
		Assert.Equal("Meon", Nombre(enciclopedia, 0));
		Assert.Equal("2 / 2", enciclopedia._pags.text);

		Host.Run(1);
		// A horizontal push switches to another list, which opens on page 1 of 4 with Bengala.
		Host.SetAxis("Horizontal", 1);
		Host.Step();
		Host.SetAxis("Horizontal", 0);
		Assert.Equal("Bengala", Nombre(enciclopedia, 0));
		Assert.Equal("1 / 4", enciclopedia._pags.text);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void PagingStopsAtTheFirstPageAndTheListsActionsSwitch()
	{
		GestionEnciclopedia enciclopedia = Abrir(SystemLanguage.Spanish);
		// prev on the first page leaves pagina at 0, so paging does not wrap backward.
		enciclopedia.gameObject.BroadcastMessage("PerformAction", "prev");
		Assert.Equal(0, enciclopedia.pagina);
		Assert.Equal("1 / 2", enciclopedia._pags.text);

		// enc_items switches to the items list. Three nexts reach page 4 of 4 with the Spanish
		// insecticide text, and a fourth next hides the first frame instead of wrapping to page 1.
		enciclopedia.gameObject.BroadcastMessage("PerformAction", "enc_items");
		enciclopedia.gameObject.BroadcastMessage("PerformAction", "next");
		enciclopedia.gameObject.BroadcastMessage("PerformAction", "next");
		enciclopedia.gameObject.BroadcastMessage("PerformAction", "next");
		Assert.Equal("4 / 4", enciclopedia._pags.text);
		Assert.Equal("Insecticida: una nube que hace huir al cucaracho.", enciclopedia._marcos[0].GetComponent<Marco>()._descripcion.text);
		enciclopedia.gameObject.BroadcastMessage("PerformAction", "next");
		Assert.False(enciclopedia._marcos[0].active);
		Assert.Empty(Host.Errors);
	}
}
