using UnityEngine;

public class GameDialogs : MonoBehaviour {
	public GameObject timesupdialog;

	// Called by TimeController when the level's time runs out.
	public void Dia_TimesUp () {
		timesupdialog.SetActive(true);
	}
}
