using UnityEngine;

/// <summary>
/// The animals album's methods, which every Level class with an album has under Mapa's names.
/// </summary>
public interface IPrikazZivotinja
{
	void MapaSetTimeOfAnimationPrikazZivotinjaToZero();
	void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca);
	void MapaZatamniPrikazZivotinja();
	bool PrikazZivotinjaAnimirajFadeInElemenata();
	bool PrikazZivotinjaMouseOver(GameObject xxx);
	void PrikazZivotinjaMouseNotOver();
	int PrikazZivotinjaPritisnutoDugme(GameObject xxx);
	void PrikazZivotinjaPrevious();
	void PrikazZivotinjaNext();
	bool PrikazZivotinjaAnimirajFadeOutElemenata();
	void MapaDeaktivirajPrikazZivotinja();
}

/// <summary>
/// Drives a level's animals album as GameManager drives the map's (states 95200-95290): a click on the
/// level's albumZivotinja opens it; inside, 1 is previous, 2 is next and 3 closes it. A button counts
/// only when the mouse is pressed and released on it.
/// </summary>
public class PrikazZivotinjaULevelu
{
	private int stanjePrikazaZivotinja = 0; // 0 zatvoren, 1 fade in, 2 otvoren, 3 fade out
	private int prikazZivotinjaPressedButtonDown = 0;

	public void Update(IPrikazZivotinja level, GameObject albumZivotinja)
	{
		RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
		switch(stanjePrikazaZivotinja)
		{
			case 0:
				for(int i = 0; i < hits.Length; i++)
				{
					if(Input.GetMouseButtonUp(0) && hits[i].collider.gameObject == albumZivotinja)
					{
						level.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						level.MapaAktivirajPrikazZivotinja(GameManager.indexAktivnogIgraca);
						level.MapaZatamniPrikazZivotinja();
						stanjePrikazaZivotinja = 1;
					}
				}
				break;
			case 1:
				if(level.PrikazZivotinjaAnimirajFadeInElemenata())
				{
					stanjePrikazaZivotinja = 2;
				}
				break;
			case 2:
				bool misJeIznadDugmeta = false;
				for(int i = 0; i < hits.Length && !misJeIznadDugmeta; i++)
				{
					misJeIznadDugmeta = level.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
				}
				if(!misJeIznadDugmeta)
				{
					level.PrikazZivotinjaMouseNotOver();
				}

				if(Input.GetMouseButtonDown(0))
				{
					prikazZivotinjaPressedButtonDown = 0;
					for(int i = 0; i < hits.Length && prikazZivotinjaPressedButtonDown <= 0; i++)
					{
						prikazZivotinjaPressedButtonDown = level.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
					}
				}
				int pritisnutoDugme = 0;
				if(Input.GetMouseButtonUp(0))
				{
					for(int i = 0; i < hits.Length && pritisnutoDugme <= 0; i++)
					{
						pritisnutoDugme = level.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
					}
					if(pritisnutoDugme != prikazZivotinjaPressedButtonDown)
					{
						pritisnutoDugme = 0;
					}
				}
				switch(pritisnutoDugme)
				{
					case 1:
						level.PrikazZivotinjaPrevious();
						break;
					case 2:
						level.PrikazZivotinjaNext();
						break;
					case 3:
						level.PrikazZivotinjaMouseNotOver();
						level.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
						stanjePrikazaZivotinja = 3;
						break;
				}
				break;
			case 3:
				if(level.PrikazZivotinjaAnimirajFadeOutElemenata())
				{
					level.MapaDeaktivirajPrikazZivotinja();
					stanjePrikazaZivotinja = 0;
				}
				break;
		}
	}
}
