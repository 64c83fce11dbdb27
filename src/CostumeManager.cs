using UnityEngine;

/// <summary>
/// Shows the equipped costume on the character: one hair, clothes, shoes, ball and accessory item
/// at a time. Each slot's index is mirrored into PlayerPrefs, and an accessory index of -1 means
/// none.
/// </summary>
public class CostumeManager : MonoBehaviour {

	public GameObject[] hairItems;
	public GameObject[] clothesItems;
	public GameObject[] shoesItems;
	public GameObject[] ballItems;
	public GameObject[] accItems;

	/// <summary>
	/// Puts on the free default set with no accessory.
	/// </summary>
	public void NewGame() {
		EquipCostumeHair (0);
		EquipCostumeClothes (0);
		EquipCostumeShoes (0);
		EquipCostumeBall (0);
		EquipCostumeAcc (-1);
	}

	public void OldGame() {
		EquipCostumeHair (PlayerPrefs.GetInt ("PlayerCostumeHair"));
		EquipCostumeClothes (PlayerPrefs.GetInt ("PlayerCostumeClothes"));
		EquipCostumeShoes (PlayerPrefs.GetInt ("PlayerCostumeShoes"));
		EquipCostumeBall (PlayerPrefs.GetInt ("PlayerCostumeBall"));
		EquipCostumeAcc (PlayerPrefs.GetInt ("PlayerCostumeAcc", -1));
	}

	public void EquipCostumeHair(int num) {
		ShowItem (hairItems, num);
		PlayerPrefs.SetInt ("PlayerCostumeHair", num);
	}

	public void EquipCostumeClothes(int num) {
		ShowItem (clothesItems, num);
		PlayerPrefs.SetInt ("PlayerCostumeClothes", num);
	}

	public void EquipCostumeShoes(int num) {
		ShowItem (shoesItems, num);
		PlayerPrefs.SetInt ("PlayerCostumeShoes", num);
	}

	public void EquipCostumeBall(int num) {
		ShowItem (ballItems, num);
		PlayerPrefs.SetInt ("PlayerCostumeBall", num);
	}

	public void EquipCostumeAcc(int num) {
		ShowItem (accItems, num);
		PlayerPrefs.SetInt ("PlayerCostumeAcc", num);
	}

	/// <summary>
	/// Shows items[num] and hides the rest of the slot; -1 hides them all.
	/// </summary>
	void ShowItem(GameObject[] items, int num) {
		for (int i = 0; i < items.Length; i++) {
			items [i].SetActive (i == num);
		}
	}
}
