using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps the shop flags, 1 meaning owned or played: costumes 0-34, shopping items 0-14, properties
/// 0-9 and hobbies 0-9. It also shows the star exp and wealth exp that DataManager derives from
/// fame and money. Every value is mirrored into PlayerPrefs as it changes.
/// </summary>
public class LifeDataManager : MonoBehaviour {

	public DataManager dataMgr;
	public Text starExpTxt;
	public Text wealthExpTxt;

	private int[] costumeItem = new int[35];
	private int[] shoppingItem = new int[15];
	private int[] propertyItem = new int[10];
	private int[] hobbyItem = new int[10];

	private int starExp;
	private int wealthExp;

	/// <summary>
	/// Only the item flags are zeroed. DataManager has already set the star and wealth exp by the
	/// time this runs.
	/// </summary>
	public void NewGame() {
		for (int i = 0; i < costumeItem.Length; i++) {
			SetCostumeItem (i, 0);
		}
		for (int i = 0; i < shoppingItem.Length; i++) {
			SetShoppingItem (i, 0);
		}
		for (int i = 0; i < propertyItem.Length; i++) {
			SetPropertyItem (i, 0);
		}
		for (int i = 0; i < hobbyItem.Length; i++) {
			SetHobbyItem (i, 0);
		}
	}

	/// <summary>
	/// Loads the item flags. The star and wealth exp are derived again by DataManager on each load.
	/// </summary>
	public void OldGame() {
		for (int i = 0; i < costumeItem.Length; i++) {
			SetCostumeItem (i, PlayerPrefs.GetInt ("PlayerCostumeItem_" + i.ToString ()));
		}
		for (int i = 0; i < shoppingItem.Length; i++) {
			SetShoppingItem (i, PlayerPrefs.GetInt ("PlayerShoppingItem_" + i.ToString ()));
		}
		for (int i = 0; i < propertyItem.Length; i++) {
			SetPropertyItem (i, PlayerPrefs.GetInt ("PlayerPropertyItem_" + i.ToString ()));
		}
		for (int i = 0; i < hobbyItem.Length; i++) {
			SetHobbyItem (i, PlayerPrefs.GetInt ("PlayerHobbyItem_" + i.ToString ()));
		}
	}

	public void SetStarExp(int exp) {
		starExp = exp;
		starExpTxt.text = starExp.ToString ();
		PlayerPrefs.SetInt ("PlayerStarExp", starExp);
	}

	public void SetTotalWealthExp() {
		wealthExp = dataMgr.GetMoneyWealthExp ();
		wealthExpTxt.text = wealthExp.ToString ();
		PlayerPrefs.SetInt ("PlayerWealthExp", wealthExp);
	}

	public void SetCostumeItem(int num, int val) {
		costumeItem [num] = val;
		PlayerPrefs.SetInt ("PlayerCostumeItem_" + num.ToString (), val);
	}

	public void SetShoppingItem(int num, int val) {
		shoppingItem [num] = val;
		PlayerPrefs.SetInt ("PlayerShoppingItem_" + num.ToString (), val);
	}

	public void SetPropertyItem(int num, int val) {
		propertyItem [num] = val;
		PlayerPrefs.SetInt ("PlayerPropertyItem_" + num.ToString (), val);
	}

	public void SetHobbyItem(int num, int val) {
		hobbyItem [num] = val;
		PlayerPrefs.SetInt ("PlayerHobbyItem_" + num.ToString (), val);
	}

	public int GetCostumeItem(int num) {
		return costumeItem [num];
	}

	public int GetShoppingItem(int num) {
		return shoppingItem [num];
	}

	public int GetPropertyItem(int num) {
		return propertyItem [num];
	}
}
