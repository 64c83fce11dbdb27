using UnityEngine;

/// <summary>
/// Shows the player character for the current fame stage and the equipped car.
/// </summary>
public class CharacterManager : MonoBehaviour {

	public DataManager dataMgr;
	public GameObject[] characters;
	public GameObject[] cars;

	void Start () {
		SetCharacter ();
	}

	/// <summary>
	/// Uses the fame bands of TrainManager.PlayTrainingAnim: up to 30, up to 60, and above 60.
	/// </summary>
	public void SetCharacter() {
		int fameLevel = dataMgr.GetFameLevel ();
		int index;

		if (fameLevel <= 30) {
			index = 0;
		} else if (fameLevel <= 60) {
			index = 1;
		} else {
			index = 2;
		}

		for (int i = 0; i < characters.Length; i++) {
			characters [i].SetActive (i == index);
		}
	}

	public void EquipedCar(int num) {
		cars [num].SetActive (true);
	}

	public void UnEquipedCar(int num) {
		cars [num].SetActive (false);
	}
}
