/*
 * Runs the life-style shop screen. It marks costume, shopping, property and hobby entries as owned
 * or priced, fills one shared detail panel when an entry is tapped, and handles purchases, costume
 * and car equipping, and timed hobby sessions. Opening an entry writes its price into the
 * itemPrice field and wires the buy, equip or play button to a handler for that index. That
 * handler reads itemPrice later, so the panel has to be opened before its button fires. Ownership
 * flags go through lifeDataMgr; money, golden balls, fame and health go through dataMgr.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class LifeManager : MonoBehaviour {

	/// <summary>
	/// Source of money, golden balls, fame level and health. Every purchase reads a balance from it
	/// and writes the reduced balance back.
	/// </summary>
	public DataManager dataMgr;
	/// <summary>
	/// Holds per-item flags for each category. A getter value of 1 counts as owned everywhere in
	/// this class, and each buy handler stores 1 after payment.
	/// </summary>
	public LifeDataManager lifeDataMgr;
	/// <summary>
	/// Receives equip calls with slot-relative indices that ButtonCostumeItemEquip computes from
	/// the flat costume index.
	/// </summary>
	public CostumeManager costumeMgr;
	public SoundManager soundMgr;
	/// <summary>
	/// Told which car index to show or remove when a car equip or unequip button fires.
	/// </summary>
	public CharacterManager characterMgr;

	/// <summary>
	/// One detail panel shared by all four categories. Each Button* opener refills its texts before
	/// showing it, and every buy, equip or play handler hides it again.
	/// </summary>
	public GameObject lifeItemInfoPanel;

	/// <summary>
	/// Only one of these three action buttons should be visible for an entry. ShowOffAllButtons
	/// hides all of them, then the opener or its check method turns the right one back on.
	/// </summary>
	public Button costumeEquipButton;
	public Button lifeItemBuyButton;
	public Button hobbyPlayButton;

	/// <summary>
	/// Effect captions. lifeItemEffectTxt frames itemStatTxt for costume, shopping and property
	/// entries; hobbyItemEffectTxt frames hobbyItemStatTxt for hobbies.
	/// </summary>
	public GameObject lifeItemEffectTxt;
	public GameObject hobbyItemEffectTxt;
	/// <summary>
	/// Currency icons. moneyImg goes with itemMoneyPriceTxt and ballImg with itemBallPriceTxt. Each
	/// Set*Price method hides both first and then shows one, so stale icons from the previous entry
	/// do not remain.
	/// </summary>
	public GameObject moneyImg;
	public GameObject ballImg;

	public Text itemNameTxt;
	public Text itemInfoTxt;
	public Text itemMoneyPriceTxt;
	public Text itemBallPriceTxt;
	public Text itemStatTxt;
	public Text hobbyItemStatTxt;

	/// <summary>
	/// Status labels in the panel: already owned, fame too low for regular costumes, and fame too
	/// low for top-tier costumes 24 to 34.
	/// </summary>
	public GameObject itemOwnTxt;
	public GameObject notItemBuyTxt;
	public GameObject notLegendItemBuyTxt;

	/// <summary>
	/// Short notices that appear for 1.5 seconds: health restored after a hobby, not enough money,
	/// and not enough golden balls.
	/// </summary>
	public GameObject healthNoticePanel;
	public GameObject moneyNoticePanel;
	public GameObject goldNoticePanel;

	/// <summary>
	/// Per-costume list markers, indexed like the costume text tables. The loops index
	/// coinCostumeItemView by ownCostumeItemTxt's length, so it must be at least as long.
	/// </summary>
	public GameObject[] ownCostumeItemTxt;
	public GameObject[] coinCostumeItemView;

	/// <summary>
	/// Shopping list markers with the same pairing rule as the costume markers.
	/// </summary>
	public GameObject[] ownShoppingItemTxt;
	public GameObject[] coinShoppingItemView;
	/// <summary>
	/// One equip and one unequip button per vehicle. Element k belongs to shopping item k + 5, so
	/// ten entries cover vehicles 5 to 14; for example, shopping item 9 uses element 4.
	/// </summary>
	public GameObject[] equipedCarButtons;
	public GameObject[] unEquipedCarButtons;

	/// <summary>
	/// Property list markers, paired the same way as the costume markers.
	/// </summary>
	public GameObject[] ownPropertyItemTxt;
	public GameObject[] coinPropertyItemView;

	/// <summary>
	/// Overlay shown while a hobby runs. playingHobbyChildrenPanel holds one scene per hobby index
	/// 0 to 9, and playingHobbyRandomPanel holds the extra panels that ShowRandomHobby picks,
	/// indices 0 to 29.
	/// </summary>
	public GameObject playingHobbyPanel;
	public GameObject[] playingHobbyChildrenPanel;
	public GameObject[] playingHobbyRandomPanel;

	/// <summary>
	/// Localized name and description tables, filled once in Start. Sizes match the item counts per
	/// category: 35 costumes, 15 shopping items, 10 properties and 10 hobbies.
	/// </summary>
	string[] costumeItemName = new string[35];
	string[] costumeItemInfo = new string[35];
	string[] shoppingItemName = new string[15];
	string[] shoppingItemInfo = new string[15];
	string[] propertyItemName = new string[10];
	string[] propertyItemInfo = new string[10];
	string[] hobbyItemName = new string[10];
	string[] hobbyItemInfo = new string[10];

	/// <summary>
	/// Scratch state for the entry currently in the panel. itemPrice is written by a Set*Price
	/// method and read later by the buy or play handler; itemStat and wealthStat only feed the
	/// caption that the Set*Stats methods build.
	/// </summary>
	private string itemStatInfo;
	private ulong itemPrice;
	private int itemStat;
	private int wealthStat;

	// Use this for initialization
	void Start () {

		// Language code 1, 2 or 3 selects the text tables. Codes up to 2 share one font and code 3
		// switches the four panel texts to another font resource. PlayerPrefs.GetInt returns 0
		// when the key was never saved, which falls into the first branch.
		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		if (gLanguage <= 2) {
			itemNameTxt.font = Resources.Load<Font> ("Fonts/BMHANNA_11yrs_ttf");
			itemInfoTxt.font = Resources.Load<Font> ("Fonts/BMHANNA_11yrs_ttf");
			itemStatTxt.font = Resources.Load<Font> ("Fonts/BMHANNA_11yrs_ttf");
			hobbyItemStatTxt.font = Resources.Load<Font> ("Fonts/BMHANNA_11yrs_ttf");
		} else if (gLanguage == 3) {
			itemNameTxt.font = Resources.Load<Font> ("Fonts/bokutachi");
			itemInfoTxt.font = Resources.Load<Font> ("Fonts/bokutachi");
			itemStatTxt.font = Resources.Load<Font> ("Fonts/bokutachi");
			hobbyItemStatTxt.font = Resources.Load<Font> ("Fonts/bokutachi");
		}

		// Markers are refreshed first, then every text table is filled for the saved language.
		// Nothing in this class refills the tables afterwards, so a language change only shows
		// once Start runs again.
		CheckOwnCostumeItems ();
		CheckOwnShoppingItems ();
		CheckOwnPropertyItems ();
		SetCostumeItemInfo ();
		SetShoppingItemInfo ();
		SetPropertyItemInfo ();
		SetHobbyItemInfo ();

	}

	/// <summary>
	/// Resets and redraws the costume list markers. Both markers are hidden first, then exactly one
	/// is shown per index: the owned label when the flag is 1, otherwise the price view. Runs again
	/// after each costume purchase.
	/// </summary>
	void CheckOwnCostumeItems()
	{
		for (int i = 0; i < ownCostumeItemTxt.Length; i++) 
		{
			ownCostumeItemTxt [i].SetActive (false);
			coinCostumeItemView [i].SetActive (false);
		}

		// The second pass depends on the reset above; without it, a marker switched on earlier
		// would stay on alongside the other one.
		for (int i = 0; i < ownCostumeItemTxt.Length; i++) 
		{
			if (lifeDataMgr.GetCostumeItem (i) == 1) {
				ownCostumeItemTxt [i].SetActive (true);
			} else {
				coinCostumeItemView [i].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Same reset-then-show pass for shopping items, plus vehicle handling. Every car equip button
	/// is hidden first, and only owned vehicles get one back.
	/// </summary>
	void CheckOwnShoppingItems()
	{

		for (int i = 0; i < ownShoppingItemTxt.Length; i++) 
		{
			ownShoppingItemTxt [i].SetActive (false);
			coinShoppingItemView [i].SetActive (false);
		}

		// equipedCarButtons may be shorter than the shopping list, so it is reset in its own loop.
		// Unequip buttons are not touched here and keep whatever state the equip handlers left.
		for (int i = 0; i < equipedCarButtons.Length; i++) 
		{
			equipedCarButtons [i].SetActive (false);
		}

		for (int i = 0; i < ownShoppingItemTxt.Length; i++) 
		{
			// An owned item shows its owned label; the vehicle branch below then decides its car
			// button.
			if (lifeDataMgr.GetShoppingItem (i) == 1) {
				ownShoppingItemTxt [i].SetActive (true);

				// Shopping indices 5-14 are vehicles. Shopping index i maps to car button i - 5,
				// so index 7 uses car button 2. The equipped car keeps its unequip button instead.
				if (i >= 5) {
					int tempNum = i - 5;
					equipedCarButtons [tempNum].SetActive (!unEquipedCarButtons [tempNum].activeSelf);
				}

			} else {
				coinShoppingItemView [i].SetActive (true);
			}
		}
	}

	/// <summary>
	/// num is the car index, which is the shopping index minus 5. Swaps this car's equip button for
	/// its unequip button, then blocks every equip button so a second car cannot be equipped until
	/// ButtonUnEquipedCar runs.
	/// </summary>
	public void ButtonEquipedCar(int num)
	{
		soundMgr.MainButtonSoundOn ();

		equipedCarButtons [num].SetActive (false);
		unEquipedCarButtons [num].SetActive (true);

		for (int i = 0; i < equipedCarButtons.Length; i++) 
		{
			// The loop also covers the button just hidden; it stays non-interactable until the
			// unequip handler re-enables all of them.
			equipedCarButtons[i].GetComponent<Button> ().interactable = false;

		}

		// The character display is updated only after the buttons are in their equipped state.
		characterMgr.EquipedCar (num);
	}

	/// <summary>
	/// Reverses ButtonEquipedCar. It restores this car's equip button, makes every equip button
	/// clickable again, then tells characterMgr to remove the car.
	/// </summary>
	public void ButtonUnEquipedCar(int num)
	{
		soundMgr.MainButtonSoundOn ();

		unEquipedCarButtons [num].SetActive (false);
		equipedCarButtons [num].SetActive (true);

		for (int i = 0; i < equipedCarButtons.Length; i++) 
		{
			equipedCarButtons[i].GetComponent<Button> ().interactable = true;
		}

		characterMgr.UnEquipedCar (num);
		
	}

	/// <summary>
	/// Reset-then-show pass for property markers. Runs at start and after each property purchase.
	/// </summary>
	void CheckOwnPropertyItems()
	{

		for (int i = 0; i < ownPropertyItemTxt.Length; i++) 
		{
			ownPropertyItemTxt [i].SetActive (false);
			coinPropertyItemView [i].SetActive (false);

		}

		for (int i = 0; i < ownPropertyItemTxt.Length; i++) 
		{
			if (lifeDataMgr.GetPropertyItem (i) == 1) {
				ownPropertyItemTxt [i].SetActive (true);
			} else {
				coinPropertyItemView [i].SetActive (true);
			}
		}
	}

	/// <summary>
	/// Clears every action button, status label and effect caption, so a panel opened after another
	/// category or item starts empty. Each opener then turns on only what applies.
	/// </summary>
	void ShowOffAllButtons()
	{
		costumeEquipButton.gameObject.SetActive (false);
		lifeItemBuyButton.gameObject.SetActive (false);
		hobbyPlayButton.gameObject.SetActive (false);
		itemOwnTxt.SetActive (false);
		notItemBuyTxt.SetActive (false);
		notLegendItemBuyTxt.SetActive (false);

		lifeItemEffectTxt.SetActive (false);
		hobbyItemEffectTxt.SetActive (false);
	}

	/// <summary>
	/// Opens the panel for costume cIndex. It clears the panel, sets text sizes, name, description,
	/// price and stats, then lets CheckOverCostumeItem choose between a buy button, an equip button
	/// or a fame notice.
	/// </summary>
	public void ButtonCostume(int cIndex)
	{
		soundMgr.ContentsButtonSoundOn ();

		ShowOffAllButtons ();

		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		// Name font size depends on the language. Any other code keeps the size set for the
		// previous entry.
		if (gLanguage == 1) {
			itemNameTxt.fontSize = 35;
		} else if (gLanguage == 2) {
			itemNameTxt.fontSize = 45;
		} else if (gLanguage == 3) {
			itemNameTxt.fontSize = 35;
		}

		// Both text tables are indexed directly, so cIndex must be between 0 and 34.
		itemNameTxt.text = costumeItemName [cIndex];
		itemInfoTxt.text = costumeItemInfo[cIndex];

		// Shoe entries 15 to 19 have very short description texts and get a larger size. For
		// example, cIndex 17 with language 1 gets size 40, while cIndex 7 gets 27.
		if (cIndex >= 15 && cIndex <= 19) {
			if (gLanguage == 3) {
				itemInfoTxt.fontSize = 30;
			} else {
				itemInfoTxt.fontSize = 40;
			}
		} else {
			if (gLanguage == 3) {
				itemInfoTxt.fontSize = 22;
			} else {
				itemInfoTxt.fontSize = 27;
			}
		}

		// Price comes before the check because the buy listener that CheckOverCostumeItem wires
		// reads itemPrice when clicked.
		SetCostumeItemPrice (cIndex);
		SetCostumeItemStats (cIndex);

		// The panel and caption are shown before the check, which may then add the equip button or
		// a notice.
		lifeItemInfoPanel.SetActive (true);
		lifeItemEffectTxt.SetActive (true);

		// True only when the item is unowned and fame is high enough. In the other cases the check
		// itself has already shown the equip button or a notice.
		if (CheckOverCostumeItem (cIndex)) {
			lifeItemBuyButton.gameObject.SetActive (true);
		} else {
			lifeItemBuyButton.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Shopping version of the opener. There are no font adjustments, and the only outcomes are a
	/// buy button or the owned label.
	/// </summary>
	public void ButtonShopping(int sIndex)
	{
		soundMgr.ContentsButtonSoundOn ();

		ShowOffAllButtons ();

		itemNameTxt.text = shoppingItemName [sIndex];
		itemInfoTxt.text = shoppingItemInfo[sIndex];

		// Sets itemPrice for the buy handler and writes the caption into itemStatTxt.
		SetShoppingItemPrice (sIndex);
		SetShoppingItemStats (sIndex);

		lifeItemInfoPanel.SetActive (true);
		lifeItemEffectTxt.SetActive (true);

		// Shopping items have no fame requirement; ownership alone decides.
		if (CheckOverShoppingItem (sIndex)) {
			lifeItemBuyButton.gameObject.SetActive (true);
		} else {
			lifeItemBuyButton.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Property version of the opener, with the same buy-or-owned outcome as shopping.
	/// </summary>
	public void ButtonProperty(int pIndex)
	{
		soundMgr.ContentsButtonSoundOn ();

		ShowOffAllButtons ();

		itemNameTxt.text = propertyItemName [pIndex];
		itemInfoTxt.text = propertyItemInfo[pIndex];

		// Properties 6 and up add a rent-income line to the caption.
		SetPropertyItemPrice (pIndex);
		SetPropertyItemStats (pIndex);

		lifeItemInfoPanel.SetActive (true);
		lifeItemEffectTxt.SetActive (true);

		if (CheckOverPropertyItem (pIndex)) {
			lifeItemBuyButton.gameObject.SetActive (true);
		} else {
			lifeItemBuyButton.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Opens a hobby. Hobbies are never treated as owned, so the play button is always shown. Its
	/// price is charged on each play.
	/// </summary>
	public void ButtonHobby(int hIndex)
	{
		soundMgr.ContentsButtonSoundOn ();

		ShowOffAllButtons ();

		itemNameTxt.text = hobbyItemName [hIndex];
		itemInfoTxt.text = hobbyItemInfo[hIndex];

		SetHobbyItemPrice (hIndex);
		SetHobbyItemStats (hIndex);

		lifeItemInfoPanel.SetActive (true);
		// Hobbies use their own caption object, so the item effect caption stays hidden from
		// ShowOffAllButtons.
		hobbyItemEffectTxt.SetActive (true);
		hobbyPlayButton.onClick.RemoveAllListeners();
		// Clearing the listeners first drops the handler wired for the previously opened hobby.
		// The delegate captures hIndex, so a tap plays the hobby that was open when it was wired.
		hobbyPlayButton.onClick.AddListener(delegate {ButtonHobbyPlayStart(hIndex);});
		hobbyPlayButton.gameObject.SetActive (true);
	}


	/// <summary>
	/// Fills the costume tables for language 1, 2 or 3; any other code assigns nothing. The index
	/// groups match ButtonCostumeItemEquip: 0-4 hair, 5-13 clothes, 14-19 shoes, 20-23 balls, 24-27
	/// top-tier hair, 28-31 top-tier clothes, 32-34 accessories.
	/// </summary>
	void SetCostumeItemInfo()
	{

		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		if (gLanguage == 1) {
			costumeItemName [0] = "Sports-cut";

			costumeItemName [1] = "Ramos-cut";
			costumeItemName [2] = "Vidal-cut";
			costumeItemName [3] = "Bleached short-cut";
			costumeItemName [4] = "Funky-perm";

			costumeItemName [5] = "Default Uniform";
			costumeItemName [6] = "Blue shirt";
			costumeItemName [7] = "Modern suit";
			costumeItemName [8] = "Basic casual";
			costumeItemName [9] = "Party Custume";
			costumeItemName [10] = "Prestigious casual";
			costumeItemName [11] = "Barcelona uniform";
			costumeItemName [12] = "Machester City uniform";
			costumeItemName [13] = "Madrid's Uniform";

			// Shoes 15 to 19 share one name; the description text carries the label that tells
			// them apart.
			costumeItemName [14] = "Basic spiked shoes";
			costumeItemName [15] = "Spiked shoes";
			costumeItemName [16] = "Spiked shoes";
			costumeItemName [17] = "Spiked shoes";
			costumeItemName [18] = "Spiked shoes";
			costumeItemName [19] = "Spiked shoes";

			costumeItemName [20] = "Default Soccer Ball";
			costumeItemName [21] = "Soccer Ball";
			costumeItemName [22] = "Soccer Ball";
			costumeItemName [23] = "Soccer Ball";

			costumeItemName [24] = "Beckham-cut";
			costumeItemName [25] = "Cha Boom-cut";
			costumeItemName [26] = "Ronaldo-cut";
			costumeItemName [27] = "Maradona-cut";

			costumeItemName [28] = "Beckham Uniform";
			costumeItemName [29] = "Cha Boom Uniform";
			costumeItemName [30] = "Ronaldo Uniform";
			costumeItemName [31] = "Maradona Uniform";

			costumeItemName [32] = "Luxury Sunglass";
			costumeItemName [33] = "Beard";
			costumeItemName [34] = "Protector";

			costumeItemInfo [0] = "Ordinary two-bock hair style";
			costumeItemInfo [1] = "More and more players try to imitate Ramos's hairstyle.\nBut they must have good looks to complement the hairstyle.";
			costumeItemInfo [2] = "Munic's Vidal player's hair style.\nThis hair style is difficult to challege.";
			costumeItemInfo [3] = "Hair style with hair bleached into yellow.\nIt's okay to try dyeing your hair in a young age.";
			costumeItemInfo [4] = "Made popular by ManU's Fellaini.\nMust have thick hair.";

			costumeItemInfo [5] = "Default uniform received\nas a giveaway.";
			costumeItemInfo [6] = "A fashionist person should wear\nat least a blue shirt.";
			costumeItemInfo [7] = "It looks good to go to an important meeting\nwith sophisticated suit.";
			costumeItemInfo [8] = "Since it's a luxury shirt,\nputting sunglasses on the V neck\nwill not have the shirt stretch ";
			costumeItemInfo [9] = "It's good to wear to a VIP party\nwhere important people all come together.";
			costumeItemInfo [10] = "A true fashion leader should wear\nsimple but looks nice.\nIt is exactly this kind of look.";
			costumeItemInfo [11] = "Feel like being one of the MSN\nwhen wearing the jersey.";
			costumeItemInfo [12] = "The coolness of blue makes\nyou want to run more.";
			costumeItemInfo [13] = "Desire to play with Godlike Ronaldo\nmakes you wear this jersey.";

			costumeItemInfo [14] = "Old soccer shoes my father\nbought me when I was young";
			costumeItemInfo [15] = "M Speed";
			costumeItemInfo [16] = "Maestra";
			costumeItemInfo [17] = "T91 Laser";
			costumeItemInfo [18] = "T Amp Legend";
			costumeItemInfo [19] = "HV Phantom";

			costumeItemInfo [20] = "Soccer ball of memories left in the corner of the room\nfor several years";
			costumeItemInfo [21] = "Premier League Official Soccer Ball";
			costumeItemInfo [22] = "World Cup Official Soccer Ball";
			costumeItemInfo [23] = "Nikee 100th Anniversary Limited Edition Soccer Ball";

			costumeItemInfo [24] = "ManU legend, Beckham's hair style.\nKnown for the blond pouting hair.";
			costumeItemInfo [25] = "Korea legend, Cha Boom's hair style.\nKnown for its restro style.";
			costumeItemInfo [26] = "Brazil legend, Ronaldo's hair style.\nOnly a turf on his front head.";
			costumeItemInfo [27] = "Argentina legend, Maradona's hair style.\nKnown for his black perm hiar.";

			costumeItemInfo [28] = "Beckham's Man U uniform.\nOne and only.";
			costumeItemInfo [29] = "Cha Boom's Leverkusen uniform.\nOne and only.";
			costumeItemInfo [30] = "Ronaldo's Brazil uniform.\nOne and only.";
			costumeItemInfo [31] = "Maradona's Argentina uniform.\nOne and only.";

			costumeItemInfo [32] = "Top price brand sunglass wanted\nto buy since old days.";
			costumeItemInfo [33] = "Man City's Otamendi's beard style.\nSuch beard is popular among the field of soccer.";
			costumeItemInfo [34] = "A kind of mask-like protector.\nWorn by players such as Torres and Coasta";
			
		} else if (gLanguage == 2) 
		{
			// Same indices as the first language block. Every block must set all 35 entries, or
			// the panel shows a missing text for that language.
			costumeItemName [0] = "스포츠컷";

			costumeItemName [1] = "라모스컷";
			costumeItemName [2] = "비달컷";
			costumeItemName [3] = "탈색숏컷";
			costumeItemName [4] = "펑키펌";
			
			costumeItemName [5] = "기본 유니폼";
			costumeItemName [6] = "청색 셔츠";
			costumeItemName [7] = "모던 수트";
			costumeItemName [8] = "기본 캐주얼";
			costumeItemName [9] = "파티 의상";
			costumeItemName [10] = "명품 캐주얼";
			costumeItemName [11] = "바르셀 유니폼";
			costumeItemName [12] = "맨쉬티 유니폼";
			costumeItemName [13] = "마드릿 유니폼";

			costumeItemName [14] = "기본 축구화";
			costumeItemName [15] = "축구화";
			costumeItemName [16] = "축구화";
			costumeItemName [17] = "축구화";
			costumeItemName [18] = "축구화";
			costumeItemName [19] = "축구화";

			costumeItemName [20] = "기본 축구공";
			costumeItemName [21] = "축구공";
			costumeItemName [22] = "축구공";
			costumeItemName [23] = "축구공";

			costumeItemName [24] = "베캄컷";
			costumeItemName [25] = "차붐컷";
			costumeItemName [26] = "호나우컷";
			costumeItemName [27] = "마라도너컷";

			costumeItemName [28] = "베캄 유니폼";
			costumeItemName [29] = "차붐 유니폼";
			costumeItemName [30] = "호나우 유니폼";
			costumeItemName [31] = "마라도너 유니폼";

			costumeItemName [32] = "명품선글";
			costumeItemName [33] = "옷타멘디 수염";
			costumeItemName [34] = "안면 보호대";

			// Descriptions use \n for manual line breaks, so the wrapping differs per language.
			costumeItemInfo [0] = "기본적인 투블럭 헤어 스타일\n";
			costumeItemInfo [1] = "레알마드릿의 라모스의 헤어 스타일을 흉내내는 선수들이 많아졌다.\n단, 외모가 따라줘야 잘 어울린다.";
			costumeItemInfo [2] = "바에른의 비달 선수의 헤어 스타일\n이 머리는 웬만해선\n도전해보기 쉽지 않을 것이다.";
			costumeItemInfo [3] = "노란색으로 탈색한 헤어 스타일\n젊었을 때 탈색 한 번 정도는\n해보는 것도 괜찮지";
			costumeItemInfo [4] = "맨뉴의 펠라뉘가 유행시키고 있는 헤어 스타일\n엄청난 머리숱이 받춰줘야 한다.";

			costumeItemInfo [5] = "어렸을 적 경품으로 받았던\n노멀한 축구 유니폼";
			costumeItemInfo [6] = "옷 좀 입는 사람들은\n청색 셔츠 정도는\n입어줘야지";
			costumeItemInfo [7] = "세련된 수트로 중요한 모임에\n나갈 때 어울릴 법하다.";
			costumeItemInfo [8] = "V넥에 선글라스를 꽂아도\n늘어나지 않는다.\n명품 티셔츠이기 때문이다.";
			costumeItemInfo [9] = "중요 인사들이 모인 VIP파티에\n입고 나가기 좋다.";
			costumeItemInfo [10] = "진정한 패션리더는 대충 입은 듯\n하면서도 멋이 살아 있는 것이다.\n딱 이런 스타일처럼 말이다.";
			costumeItemInfo [11] = "입고 있으면 MSN중 한 명이\n된 것 같은 착각이 든다.";
			costumeItemInfo [12] = "하늘색의 시원함이 더 달리고\n싶게 만들어준다.";
			costumeItemInfo [13] = "갓날두 형이랑 그라운드에서\n뛰고 싶을 때마다 입는 유니폼";

			costumeItemInfo [14] = "어렸을 적 아버지가 사주신\n오래된 축구화";
			costumeItemInfo [15] = "머큐리올 스피드";
			costumeItemInfo [16] = "마에스트로";
			costumeItemInfo [17] = "T91 레이저";
			costumeItemInfo [18] = "티엠프 레전드";
			costumeItemInfo [19] = "하이퍼베넘 팬텀";

			costumeItemInfo [20] = "방 구석에서 몇 년동안 자리를 차지하고 있던 추억의 축구공";
			costumeItemInfo [21] = "프리미어리그 공식 축구공";
			costumeItemInfo [22] = "월드컵 공식 지정 축구공";
			costumeItemInfo [23] = "나이코 100주년 기념 한정판 축구공";

			costumeItemInfo [24] = "맨뉴의 레전드 베캄의 헤어 스타일\n금발의 삐죽한 머리가 특징이다.";
			costumeItemInfo [25] = "한국의 레전드 차붐의 헤어 스타일\n복고풍 머리가 특징이다.";
			costumeItemInfo [26] = "브라질 레전드 호나우의 헤어 스타일\n앞에만 잔디가 심어져있다.";
			costumeItemInfo [27] = "아르헨티나 레전드 마라도너의\n헤어 스타일\n흑발의 파마머리가 특징이다.";

			costumeItemInfo [28] = "베캄이 입었던 맨뉴 유니폼\n세상에 단 하나뿐이다.";
			costumeItemInfo [29] = "차붐이 입었던 레버쿠전 유니폼\n세상에 단 하나뿐이다.";
			costumeItemInfo [30] = "호나우가 입었던 브라질 유니폼\n세상에 단 하나뿐이다.";
			costumeItemInfo [31] = "마라도너가 입었던 \n아르헨티나 유니폼\n세상에 단 하나뿐이다.";

			costumeItemInfo [32] = "예전부터 사고 싶었던\n초고가 명품 선글라스";
			costumeItemInfo [33] = "맨쉬티의 옷타멘디 수염 스타일\n요즘 축구계에서는\n수염이 대세!";
			costumeItemInfo [34] = "일종의 가면같은 보호대\n토레수, 코수타 등 유명 선수들이\n착용했다";
		} else if (gLanguage == 3) 
		{
			// The third-language block fills the same 35 name and description slots.
			costumeItemName [0] = "スポーツカット";

			costumeItemName [1] = "ラモスカット";
			costumeItemName [2] = "ヴィダルカット";
			costumeItemName [3] = "色落ちショートカット";
			costumeItemName [4] = "ファンキーファーム";
			
			costumeItemName [5] = "基本ユニフォーム";
			costumeItemName [6] = "青シャツ";
			costumeItemName [7] = "モダンスーツ";
			costumeItemName [8] = "基本カジュアル";
			costumeItemName [9] = "パーティー衣装";
			costumeItemName [10] = "名品カジュアル";
			costumeItemName [11] = "バルセロナのユニフォーム";
			costumeItemName [12] = "マンチェスター・シティのユニフォーム";
			costumeItemName [13] = "マドリードのユニフォーム";

			costumeItemName [14] = "基本サッカーシューズ";
			costumeItemName [15] = "サッカーシューズ";
			costumeItemName [16] = "サッカーシューズ";
			costumeItemName [17] = "サッカーシューズ";
			costumeItemName [18] = "サッカーシューズ";
			costumeItemName [19] = "サッカーシューズ";

			costumeItemName [20] = "基本サッカーボール";
			costumeItemName [21] = "サッカーボール";
			costumeItemName [22] = "サッカーボール";
			costumeItemName [23] = "サッカーボール";

			costumeItemName [24] = "ベッカムカット";
			costumeItemName [25] = "チャブムカット";
			costumeItemName [26] = "ロナウドカット";
			costumeItemName [27] = "マラドーナカット";

			costumeItemName [28] = "ベッカムユニフォーム";
			costumeItemName [29] = "チャブムユニフォーム";
			costumeItemName [30] = "ロナウドユニフォーム";
			costumeItemName [31] = "マラドーナユニフォーム";

			costumeItemName [32] = "ブランドサングラス";
			costumeItemName [33] = "オタメンディひげ";
			costumeItemName [34] = "顔面プロテクター";

			costumeItemInfo [0] = "基本的なツーブロック\nのヘアスタイル\n";
			costumeItemInfo [1] = "レアル・マドリードのラモスのヘアスタイルをまねる選手が多くなった。\nただし、そのヘアスタイルが似合うためには、外見が良ければならない。";
			costumeItemInfo [2] = "ミュンヘンのビダル選手\nのヘアスタイル。\nこのヘアスタイルに挑戦\nするのは難しい。";
			costumeItemInfo [3] = "黄色に色落ちしたヘアスタイル。\n若いときの色落ち、一度くらいはしてみるのもいい。";
			costumeItemInfo [4] = "マンチェスター・ユナイテッドのフェライニが流行したヘアスタイル。\n髪の毛が多い必要がある。";

			costumeItemInfo [5] = "子供の頃、\n景品でもらった基本的\nなサッカーユニフォーム";
			costumeItemInfo [6] = "ファッショニスタならば、\n青色のシャツぐらいは着なくちゃ";
			costumeItemInfo [7] = "洗練されたスーツで重要な約束に出かける時に似合いそうだ。";
			costumeItemInfo [8] = "Vネックだから、\n首元にサングラスをかけても伸びない。\nブランドTシャツだからだ。";
			costumeItemInfo [9] = "重要人物が集まった\nVIPパーティーに着れば、\nよい。";
			costumeItemInfo [10] = "真のファッションリーダーはシンプルだけどオシャレに着こなすことだ。\nちょうどこのスタイルのように。";
			costumeItemInfo [11] = "着ていると、\nMSNの一人になったような\n錯覚がする。";
			costumeItemInfo [12] = "水色の涼しさがもっと\n走りたくしてくれる。";
			costumeItemInfo [13] = "サッカーの神様であるロナウドとグラウンドでプレーしたい時に着るユニフォーム";

			costumeItemInfo [14] = "子供の頃、\n父が買ってくれた古\nいサッカーシューズ";
			costumeItemInfo [15] = "マーキュリアル スピード";
			costumeItemInfo [16] = "マエストロ";
			costumeItemInfo [17] = "T91レーザー";
			costumeItemInfo [18] = "T Amp レジェンド";
			costumeItemInfo [19] = "ハイパーヴェノム\nファント";

			costumeItemInfo [20] = "部屋の隅に数年間置き\nっぱなしだった\n思い出のサッカーボール";
			costumeItemInfo [21] = "プレミアリーグ試合球";
			costumeItemInfo [22] = "ワールドカップ\n公式指定試合球";
			costumeItemInfo [23] = "ナイキ100周年記念限定\nサッカーボール";

			costumeItemInfo [24] = "マンチェスター・ユナイテッドの伝説であるベッカムのヘアスタイル。\n金髪のモヒカンスタイルが\n特徴である。";
			costumeItemInfo [25] = "韓国の伝説であるチャ・ボムグンのヘアスタイル。\nレトロ風のスタイルが特徴である。";
			costumeItemInfo [26] = "ブラジルの伝説であるロナウジーニョのヘアスタイル。\n前髪だげ残してある。";
			costumeItemInfo [27] = "アルゼンチンの伝説であるマラドーナのヘアスタイル。\nパーマをかけた黒髪が特徴である。";

			costumeItemInfo [28] = "ベッカムが着ていたマンチェスター・ユナイテッドのユニフォーム。\n世界にたった一つだけだ。";
			costumeItemInfo [29] = "チャ・ボムグンが着ていたレバークーゼンのユニフォーム。\n世界にたった一つだけだ。";
			costumeItemInfo [30] = "ロナウジーニョが着ていたブラジルのユニフォーム。\n世界にたった一つだけだ。";
			costumeItemInfo [31] = "マラドーナが着ていたアルゼンチンのユニフォーム。\n世界にたった一つだけだ。";

			costumeItemInfo [32] = "前から買いたいと思った超高級\nブランドのサングラス";
			costumeItemInfo [33] = "マンチェスター・シティのオタメンディのひげスタイル。\n最近サッカー界では、\nヒゲがトレンド！";
			costumeItemInfo [34] = "一種の仮面のようなプロテクター。\nトーレスとコスタなどの\n有名選手が着用した。";
		}
	}

	/// <summary>
	/// Shopping tables. Indices 0-4 are accessories that only add fashion, and 5-14 are vehicles,
	/// matching the split in SetShoppingItemStats and the car button mapping.
	/// </summary>
	void SetShoppingItemInfo()
	{
		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		if (gLanguage == 1) 
		{
			shoppingItemName[0] = "Smart Phone";
			shoppingItemName[1] = "Tablet PC";
			shoppingItemName[2] = "Guccy Wallet";
			shoppingItemName[3] = "Hermas Belt";
			shoppingItemName[4] = "Lolex Watch";
			shoppingItemName[5] = "Compact Car";
			shoppingItemName[6] = "Luxury Automobile";
			shoppingItemName[7] = "SUV";
			shoppingItemName[8] = "Luxury Sedan";
			shoppingItemName[9] = "Super Car";
			shoppingItemName[10] = "Yacht";
			shoppingItemName[11] = "Plane";
			shoppingItemName[12] = "Jet";
			shoppingItemName[13] = "Cruise";
			shoppingItemName[14] = "Spaceship";

			shoppingItemInfo[0] = "High-class metal design\ngives a sense of luxury.";
			shoppingItemInfo[1] = "Can do everything such as\nplaying games, read books, and watch movies.";
			shoppingItemInfo[2] = "A wallet that is classy\nbut not too showy.";
			shoppingItemInfo[3] = "Any fashion person will know that\nbelt is a key point of fasion.\nInvest it boldly.";
			shoppingItemInfo[4] = "Metal watch also has its class.\nLet's feel Lolex's only automatic technology and luxury.";
			shoppingItemInfo[5] = "Compact car with low maintenance cost.";
			shoppingItemInfo[6] = "Luxury medium size automobile\nwith the name of E class manufactured in Germany.";
			shoppingItemInfo[7] = "Representative SUV of Land Nover.\nThe moment you get on this car,\nyou will feel like going somewhere.";
			shoppingItemInfo[8] = "This is a luxury sedan that\nthe company president rides frequently.";
			shoppingItemInfo[9] = "Ultra high speed super car of only several units all over the world.\nIt matches the super star.";
			shoppingItemInfo[10] = "It is time to have the imagination of enjoying a glass of wine on a yacht to become reality.";
			shoppingItemInfo[11] = "Travel around the world on your own plane.";
			shoppingItemInfo[12] = "Would like to go around the earth at super high speed.\nHowever, please do not press the missile button.";
			shoppingItemInfo[13] = "If you want to resemble the scene of Dicapria in Titanic,\nyou just need to buy a cruise.";
			shoppingItemInfo[14] = "A planet like earth have not yet been discovered.\nLet's ride this to go for a search.";
		}

		else if (gLanguage == 2)
		{
			// The second-language block keeps the same order, so prices and stats line up by
			// index.
			shoppingItemName[0] = "스마트폰";
			shoppingItemName[1] = "태블릿";
			shoppingItemName[2] = "구치 반지갑";
			shoppingItemName[3] = "에리메스 벨트";
			shoppingItemName[4] = "노렉스 시계";
			shoppingItemName[5] = "경차";
			shoppingItemName[6] = "고급 중형차";
			shoppingItemName[7] = "SUV";
			shoppingItemName[8] = "고급 세단";
			shoppingItemName[9] = "슈퍼카";
			shoppingItemName[10] = "요트";
			shoppingItemName[11] = "전용기";
			shoppingItemName[12] = "제트기";
			shoppingItemName[13] = "크루즈";
			shoppingItemName[14] = "우주선";


			shoppingItemInfo[0] = "고급스러운 메탈 디자인으로\n한 손에 들고다니면 폼이 산다.";
			shoppingItemInfo[1] = "게임도 하고 전자 책도 읽고\n영화도 보고\n모든 걸 할 수 있다.";
			shoppingItemInfo[2] = "너무 튀지도 않고 세련된\n남성용 신상 반지갑";
			shoppingItemInfo[3] = "패션에 중요한 포인트는\n벨트라는 것을\n옷 좀 입는 사람들은 알고 있다.\n과감하게 투자해보자";
			shoppingItemInfo[4] = "메탈 시계에도 클래스가 있다.\n노렉스만의 오토매틱 기술과\n고급스러움을 느껴보자";
			shoppingItemInfo[5] = "유지비가 저렴한 소형차";
			shoppingItemInfo[6] = "독일에서 제조한 E클래스의\n명칭을 가진 고급 중형차";
			shoppingItemInfo[7] = "랜드노버의 대표적 SUV\n이 차를 타는 순간\n어디론가 떠나고 싶을 것이다.";
			shoppingItemInfo[8] = "기업 회장님들이 자주 타고 다니는\n고급 세단이다.\n부모님께 선물로 사 드리고 싶다.";
			shoppingItemInfo[9] = "전 세계에 몇 대 없다는\n초고속 슈퍼카\n최고의 스타에게 어울린다.";
			shoppingItemInfo[10] = "요트에서 와인 한 잔 하며\n여유를 만끽하는 상상을\n이제 현실로 옮길 때이다.";
			shoppingItemInfo[11] = "나만의 비행기를 타고\n세계 일주를 떠날 수 있다.";
			shoppingItemInfo[12] = "초고속으로 지구를 몇 바퀴\n돌아보고 싶다.\n단, 미사일 버튼은 누르지 말자.";
			shoppingItemInfo[13] = "디카프리오 형처럼 타이타닉에서\n멋진 장면을 연출해보고 싶다면\n그냥 크루즈를 사면 된다.";
			shoppingItemInfo[14] = "먼 우주에 지구와 닮은 행성을\n아직 발견 못했지\n이걸 타고 직접 가보자";
		}
		else if (gLanguage == 3)
		{
			shoppingItemName[0] = "スマートフォン";
			shoppingItemName[1] = "タブレット";
			shoppingItemName[2] = "名品バンジガプ";
			shoppingItemName[3] = "名品ベルト";
			shoppingItemName[4] = "名品時計";
			shoppingItemName[5] = "軽自動車";
			shoppingItemName[6] = "高級中型車";
			shoppingItemName[7] = "SUV";
			shoppingItemName[8] = "高級セダン";
			shoppingItemName[9] = "スーパーカー";
			shoppingItemName[10] = "ヨット";
			shoppingItemName[11] = "専用機";
			shoppingItemName[12] = "ジェット機";
			shoppingItemName[13] = "クルーズ";
			shoppingItemName[14] = "宇宙船";
			
			
			shoppingItemInfo[0] = "高級感のあるメタルデザ\nインで片手で持って歩くと格好\n良くみえる。";
			shoppingItemInfo[1] = "ゲームもしたり、\n電子書籍も読んだり、\n映画も見たり、\n何でもできる。";
			shoppingItemInfo[2] = "目立たず洗練された\n男性用の二つ折り財布";
			shoppingItemInfo[3] = "ファッションに興味がある人なら、\nファッションにおいて重要なポイントがベルトであることは知っている。\n思い切ってお金をかけてみよう。";
			shoppingItemInfo[4] = "メタル時計にもクラスがある。\nロレックスだけのオートマチック技術と高級感を感じてみよう。";
			shoppingItemInfo[5] = "維持費が安い小型車";
			shoppingItemInfo[6] = "ドイツで製造したEクラスの\n名前を持つ高級中型車";
			shoppingItemInfo[7] = "ランドローバーの代表的なSUV。\nこの車に乗る瞬間、\nどこかに行きたくなる。";
			shoppingItemInfo[8] = "企業の会長様がよく乗る\n高級セダンである。\n両親にプレゼントしたい。";
			shoppingItemInfo[9] = "世界に数台しかない超\n高速スーパーカー。\n最高のスターにぴったりだ。";
			shoppingItemInfo[10] = "ヨットでワイン一杯を飲みながら、\n余裕を満喫する想像を現\n実に移す時である。";
			shoppingItemInfo[11] = "チャーター機に乗って\n世界一周ができる。";
			shoppingItemInfo[12] = "超高速で地球を何周してみたい。\nただし、\nミサイルボタンは押さないこと。";
			shoppingItemInfo[13] = "ディカプリオのようにタイタニックで\n素敵なシーンを演出してみたいなら、\nクルーズを買えば良い。";
			shoppingItemInfo[14] = "遠い宇宙から地球に似た\n惑星をまだ見つかってない。\nこれに乗って直接行ってみよう。";
		}
	}

	/// <summary>
	/// Property tables with ten entries, in the same order as the rising prices in
	/// SetPropertyItemPrice.
	/// </summary>
	void SetPropertyItemInfo()
	{
		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		if (gLanguage == 1) 
		{
			propertyItemName[0] = "Studio";
			propertyItemName[1] = "Office";
			propertyItemName[2] = "Apartment";
			propertyItemName[3] = "Complex";
			propertyItemName[4] = "2-floor mansion";
			propertyItemName[5] = "Bungalow";
			propertyItemName[6] = "5 floor building";
			propertyItemName[7] = "10 floor building";
			propertyItemName[8] = "Luxury hotel";
			propertyItemName[9] = "Large mall";

			propertyItemInfo[0] = "Much wider and cleaner\nthan the present rooftop house.";
			propertyItemInfo[1] = "Many employees live here alone.";
			propertyItemInfo[2] = "There is a spacious living room and extra rooms.";
			propertyItemInfo[3] = "All facilities including a luxury gym and a coffee ship\nare equipped inside.";
			propertyItemInfo[4] = "This is the 2-floor mansion\nI have long been dreaming for.";
			propertyItemInfo[5] = "There is a huge garden good to host parties with acquaintances.\nPrivate pool is also included.";
			propertyItemInfo[6] = "If you own a building,\nyou get a pretty good income by rent alone.\nLet's invest to become a building owner.";
			propertyItemInfo[7] = "This building is good for\nenterprises and institutions to enter.";
			propertyItemInfo[8] = "Top class hotel which if often visited\nby celebrities all over the world.";
			propertyItemInfo[9] = "A super grand mall\nwhere several department stores are gathered.";
		}
		else if (gLanguage == 2)
		{
			propertyItemName[0] = "원룸";
			propertyItemName[1] = "오피스텔";
			propertyItemName[2] = "아파트";
			propertyItemName[3] = "주상복합";
			propertyItemName[4] = "2층저택";
			propertyItemName[5] = "대저택";
			propertyItemName[6] = "5층빌딩";
			propertyItemName[7] = "10층빌딩";
			propertyItemName[8] = "고급호텔";
			propertyItemName[9] = "대형몰";

			propertyItemInfo[0] = "현재 있는 옥탑방보다는\n훨씬 넓고 깨끗하다.";
			propertyItemInfo[1] = "혼자 사는 직장인들이\n많이 거주한다.";
			propertyItemInfo[2] = "오피스텔보다 넓은 거실과\n여분의 방이 있다.";
			propertyItemInfo[3] = "주상복합 오피스텔\n내부에 고급 헬스장과 커피숍 등\n모든 시설이 구비되어 있다.";
			propertyItemInfo[4] = "예전부터 꿈에 그리던\n2층 저택이다.";
			propertyItemInfo[5] = "큰 정원이 있어 지인들과\n파티를 열기에 좋다.\n개인용 수영장도 포함되어 있다.";
			propertyItemInfo[6] = "건물을 하나 사두면 임대료만으로도 쏠쏠한 수익이 생긴다.\n건물주 입문을 위해 투자해보자";
			propertyItemInfo[7] = "규모있는 회사 또는 학원들이\n들어오기에 좋은 건물이다.";
			propertyItemInfo[8] = "전 세계 유명인사들이\n자주 들리는 최고급 호텔";
			propertyItemInfo[9] = "몇 개의 백화점들이\n모여 있는 초대형 몰";
		}
		else if (gLanguage == 3)
		{
			propertyItemName[0] = "ワンルーム";
			propertyItemName[1] = "オフィス";
			propertyItemName[2] = "アパート";
			propertyItemName[3] = "住商複合";
			propertyItemName[4] = "2階の邸宅";
			propertyItemName[5] = "大邸宅";
			propertyItemName[6] = "5階の建物";
			propertyItemName[7] = "10階の建物";
			propertyItemName[8] = "高級ホテル";
			propertyItemName[9] = "大型モール";

			propertyItemInfo[0] = "現在の屋根部屋よりもっと広く、\n清潔である。";
			propertyItemInfo[1] = "一人暮らし会社員が多く住む。";
			propertyItemInfo[2] = "広々としたリビング空間\nと余分の部屋がある。";
			propertyItemInfo[3] = "内部に高級ジムやコーヒーショップなど、\nすべての施設が完備されている。";
			propertyItemInfo[4] = "昔から夢見てた2階の大邸宅である。";
			propertyItemInfo[5] = "大きな庭があり、\n知人とパーティーを\n開くのにぴったりだ。\nプライベートプールも付いている。";
			propertyItemInfo[6] = "建物を一つ買っておけば家賃だけでかなりよい収入が生じる。\n建物の所有入門のための\n投資してみよう";
			propertyItemInfo[7] = "規模のある企業や塾が入居\nするのにぴったりの建物である。";
			propertyItemInfo[8] = "世界中のセレブがよく\n訪れる最高級のホテル";
			propertyItemInfo[9] = "いくつかのデパートが集\nまっている超大型モール";
		}
	}

	/// <summary>
	/// Hobby tables. The index order also drives price, happiness gain, duration and the random
	/// panel range.
	/// </summary>
	void SetHobbyItemInfo()
	{

		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		if (gLanguage == 1) 
		{
			hobbyItemName[0] = "Play game";
			hobbyItemName[1] = "Watch movie";
			hobbyItemName[2] = "Become sophisticated";
			hobbyItemName[3] = "Enjoy leisure";
			hobbyItemName[4] = "To date";
			hobbyItemName[5] = "To meet friends";
			hobbyItemName[6] = "To go to clubs";
			hobbyItemName[7] = "VIP parties";
			hobbyItemName[8] = "Enjoy horse riding";
			hobbyItemName[9] = "Space travel";

			hobbyItemInfo[0] = "There is not a more interesting hobby\nthan playing games when you are bored.\nWhich game shall we play today?";
			hobbyItemInfo[1] = "Watching movie alone in the corner of the theater\nis not bad as it sounds.\nAnyone want to watch together?";
			hobbyItemInfo[2] = "In order to make a nice interview, you need to speak well.\nlet's accumulate knowledge by reading books";
			hobbyItemInfo[3] = "Sometimes I want to enjoy other sports.\nAlthough it costs some money, it is worth it.";
			hobbyItemInfo[4] = "There is a girl who I often make contact with\nshould I ask her out for a date";
			hobbyItemInfo[5] = "I would like to chill with my friends\nenjoying some beer since it's been a while.\nWe will be scolded if we get caught by the director… let's be careful.";
			hobbyItemInfo[6] = "Which clubs are nice and fresh these days?\nPlease let us know if there's any.";
			hobbyItemInfo[7] = "There's a luxury hotel party where only great people are invited.\nWill celebrities go there? I am very curious.";
			hobbyItemInfo[8] = "Let me also play on the horse.";
			hobbyItemInfo[9] = "NASA is searching for people\nwho would volunteer to go on a trip to Mars.\nAlthough it costs a lot, I would like to try once before I die.";
		}
		else if (gLanguage == 2)
		{
			hobbyItemName[0] = "게임하기";
			hobbyItemName[1] = "영화보기";
			hobbyItemName[2] = "교양쌓기";
			hobbyItemName[3] = "레져즐기기";
			hobbyItemName[4] = "연애하기";
			hobbyItemName[5] = "친구만나기";
			hobbyItemName[6] = "클럽가기";
			hobbyItemName[7] = "VIP파티";
			hobbyItemName[8] = "승마즐기기";
			hobbyItemName[9] = "우주여행";

			hobbyItemInfo[0] = "심심할 때 게임만큼\n재밌는 취미가 있을까\n오늘은 어떤 게임을 하지?";
			hobbyItemInfo[1] = "혼자서 구석 자리를 예약하고 보는\n영화도 나름 괜찮지\n같이 보실 분 어디 없나요";
			hobbyItemInfo[2] = "멋진 인터뷰를 하려면\n말을 잘해야 해\n가끔 서적도 보면서\n지식을 쌓아나가자";
			hobbyItemInfo[3] = "가끔 다른 운동을 즐기고\n싶을 때가 있어\n돈이 약간 들지만\n즐길만한 가치가 충분해";
			hobbyItemInfo[4] = "종종 연락하던 여사친이 있는데..\n큰 맘먹고 데이트 신청 한 번 해볼까";
			hobbyItemInfo[5] = "오랜만에 친구들과 시원한\n맥주 한잔 하면서 수다 좀 떨고 싶다\n감독한테 걸리면 혼나..조심하자";
			hobbyItemInfo[6] = "요새 어디 클럽이 물이 좋아?\n이태원, 홍대, 강남?\n수질 좋은 곳 제보 좀 부탁해요";
			hobbyItemInfo[7] = "잘 나가는 사람들만 모인다는\n고급 호텔에서 파티가 있어\n거기 가면 연예인도 있을까?\n정말 궁금한 걸";
			hobbyItemInfo[8] = "비선실세들만 승마하라는 법 있나?\n얼마나 고급진 스포츠인지\n나도 한 번 말타고 놀아보자";
			hobbyItemInfo[9] = "나사에서 화성 여행을 갈 사람\n지원을 받는다던데\n금액이 엄청 비싸지만..\n죽기 전에 한 번은 꼭 가볼만 하지";
		}
		else if (gLanguage == 3)
		{
			hobbyItemName[0] = "ゲーム";
			hobbyItemName[1] = "映画鑑賞";
			hobbyItemName[2] = "教養養成";
			hobbyItemName[3] = "レジャーを楽しむ";
			hobbyItemName[4] = "恋愛";
			hobbyItemName[5] = "友達に会う";
			hobbyItemName[6] = "クラブに行く";
			hobbyItemName[7] = "VIPパーティー";
			hobbyItemName[8] = "乗馬を楽しむ";
			hobbyItemName[9] = "宇宙旅行";

			hobbyItemInfo[0] = "退屈な時、\nゲームほど面白い趣味があるか。\n今日はどんなゲームをしようか？";
			hobbyItemInfo[1] = "一人で端っこに席を取って見る\n映画もそれなりに良い\n一緒に映画を見る人いませんか。";
			hobbyItemInfo[2] = "素敵なインタビューをするには、\n会話が上手ではないといけない\nたまには本でも読みながら知識を積み重ねていこう。";
			hobbyItemInfo[3] = "時々、違う運動を楽しみたい時がある\n少しお金がかかるけど、\n楽しむ価値は十分ある。";
			hobbyItemInfo[4] = "たまに連絡を取っていた\n女友達がいるけど.. \n思い切ってデートに\n誘ってみようか。";
			hobbyItemInfo[5] = "久しぶりに友達と冷たいビールを飲みながらおしゃべりしたい。\n監督に見つかると怒られる。\n気をつけよう。";
			hobbyItemInfo[6] = "最近、ホットなクラブはどこ？\nキレイな女性の多\nいクラブを紹介してね。";
			hobbyItemInfo[7] = "最近、話題の人だけが集まるという高級ホテルでパーティーがある。\nそこに行けば、芸能人もいるのか？\nマジ気になる。";
			hobbyItemInfo[8] = "僕は一度馬に乗ってみたい。";
			hobbyItemInfo[9] = "アメリカ航空宇宙局で火星に行ってくれる人を募集してるらしい、\nめっちゃ高いけど。\n死ぬ前に一度は行ってみる価値ある。";
		}
	}

	/// <summary>
	/// Sets itemPrice for costume cIndex and shows it in the matching currency. Starter items 0, 5,
	/// 14 and 20 cost 0 and show a localized free label with the money icon.
	/// </summary>
	void SetCostumeItemPrice(int cIndex)
	{
		moneyImg.SetActive (false);
		ballImg.SetActive (false);

		switch (cIndex) 
		{
		case 0:
		case 5:
		case 14:
		case 20:
			itemPrice = 0;
			// The free label goes into the money text, so it appears beside the money icon.
			int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
			if (gLanguage == 1) {
				itemMoneyPriceTxt.text = "Free";
			} else if (gLanguage == 2) {
				itemMoneyPriceTxt.text = "무료";
			} else if (gLanguage == 3) {
				itemMoneyPriceTxt.text = "無料";
			}
			moneyImg.SetActive (true);
			break;
		default:
			// Amounts are unit-free here. Whether a number means money or golden balls depends on
			// the index list below, not on its size.
			if (cIndex == 1) {
				itemPrice = 1000000;
			} else if (cIndex == 2) {
				itemPrice = 3500000;
			} else if (cIndex == 3) {
				itemPrice = 20;
			} else if (cIndex == 4) {
				itemPrice = 25;
			} else if (cIndex == 6) {
				itemPrice = 1500000;
			} else if (cIndex == 7) {
				itemPrice = 2500000;
			} else if (cIndex == 8) {
				itemPrice = 5000000;
			} else if (cIndex == 9) {
				itemPrice = 30;
			} else if (cIndex == 10) {
				itemPrice = 35;
			} else if (cIndex == 11) {
				itemPrice = 1250000;
			} else if (cIndex == 12) {
				itemPrice = 2500000;
			} else if (cIndex == 13) {
				itemPrice = 5000000;
			} else if (cIndex == 15) {
				itemPrice = 1750000;
			} else if (cIndex == 16) {
				itemPrice = 2250000;
			} else if (cIndex == 17) {
				itemPrice = 3000000;
			} else if (cIndex == 18) {
				itemPrice = 35;
			} else if (cIndex == 19) {
				itemPrice = 45;
			} else if (cIndex == 21) {
				itemPrice = 1500000;
			} else if (cIndex == 22) {
				itemPrice = 2750000;
			} else if (cIndex == 23) {
				itemPrice = 40;
			} else if (cIndex == 24) {
				itemPrice = 750;
			} else if (cIndex == 25) {
				itemPrice = 750;
			} else if (cIndex == 26) {
				itemPrice = 750;
			} else if (cIndex == 27) {
				itemPrice = 750;
			} else if (cIndex == 28) {
				itemPrice = 1000;
			} else if (cIndex == 29) {
				itemPrice = 1000;
			} else if (cIndex == 30) {
				itemPrice = 1000;
			} else if (cIndex == 31) {
				itemPrice = 1000;
			} else if (cIndex == 32) {
				itemPrice = 1000;
			} else if (cIndex == 33) {
				itemPrice = 1000;
			} else if (cIndex == 34) {
				itemPrice = 1000;
			} 

			// This index list marks golden-ball items and must match the list in
			// ButtonCostumeItemBuy, or the panel would show one currency while the purchase
			// charges another. For example, cIndex 19 sets itemPrice 45 and shows "45" beside the
			// ball icon.
			if (cIndex == 3 || cIndex == 4 || cIndex == 9 || cIndex == 10 || cIndex == 18 || cIndex == 19 || cIndex == 23 || cIndex >= 24) {
				itemBallPriceTxt.text = itemPrice.ToString ();
				ballImg.SetActive (true);
			} else {
				// Money prices go through dataMgr.ChangeNumber for display; cIndex 17, for
				// example, passes 3000000.
				itemMoneyPriceTxt.text = dataMgr.ChangeNumber (itemPrice);
				moneyImg.SetActive (true);
			}

			break;
		}
	}

	/// <summary>
	/// Money-only prices for shopping items, rising from 1,000,000 to 50,000,000,000. itemPrice is
	/// a ulong, which holds the higher values that exceed the int range.
	/// </summary>
	void SetShoppingItemPrice(int cIndex)
	{
		moneyImg.SetActive (false);
		ballImg.SetActive (false);

		if (cIndex == 0) {
			itemPrice = 1000000;
		} else if(cIndex == 1) {
			itemPrice = 3000000;
		} else if(cIndex == 2) {
			itemPrice = 5000000;
		} else if(cIndex == 3) {
			itemPrice = 10000000;
		} else if(cIndex == 4) {
			itemPrice = 30000000;
		} else if(cIndex == 5) {
			itemPrice = 10000000;
		} else if(cIndex == 6) {
			itemPrice = 75000000;
		} else if(cIndex == 7) {
			itemPrice = 150000000;
		} else if(cIndex == 8) {
			itemPrice = 350000000;
		} else if(cIndex == 9) {
			itemPrice = 700000000;
		} else if(cIndex == 10) {
			itemPrice = 2500000000;
		} else if(cIndex == 11) {
			itemPrice = 5000000000;
		} else if(cIndex == 12) {
			itemPrice = 10000000000;
		} else if(cIndex == 13) {
			itemPrice = 25000000000;
		} else if(cIndex == 14) {
			itemPrice = 50000000000;
		}

		// Shopping prices are always money, so only the money text and icon are set.
		itemMoneyPriceTxt.text = dataMgr.ChangeNumber (itemPrice);
		moneyImg.SetActive (true);
	}

	/// <summary>
	/// Money prices for properties, from 10,000,000 for index 0 up to 100,000,000,000 for index 9.
	/// </summary>
	void SetPropertyItemPrice(int pIndex)
	{
		moneyImg.SetActive (false);
		ballImg.SetActive (false);

		if (pIndex == 0) {
			itemPrice = 10000000;
		} else if(pIndex == 1) {
			itemPrice = 50000000;
		} else if(pIndex == 2) {
			itemPrice = 300000000;
		} else if(pIndex == 3) {
			itemPrice = 1000000000;
		} else if(pIndex == 4) {
			itemPrice = 2500000000;
		} else if(pIndex == 5) {
			itemPrice = 5000000000;
		} else if(pIndex == 6) {
			itemPrice = 7500000000;
		} else if(pIndex == 7) {
			itemPrice = 20000000000;
		} else if(pIndex == 8) {
			itemPrice = 50000000000;
		} else if(pIndex == 9) {
			itemPrice = 100000000000;
		}
		
		itemMoneyPriceTxt.text = dataMgr.ChangeNumber (itemPrice);
		moneyImg.SetActive (true);
	}

	/// <summary>
	/// Cost charged each time a hobby is played, from 100,000 for index 0 to 100,000,000 for index
	/// 9.
	/// </summary>
	void SetHobbyItemPrice(int hIndex)
	{
		moneyImg.SetActive (false);
		ballImg.SetActive (false);

		if (hIndex == 0) {
			itemPrice = 100000;
		} else if(hIndex == 1) {
			itemPrice = 250000;
		} else if(hIndex == 2) {
			itemPrice = 500000;
		} else if(hIndex == 3) {
			itemPrice = 1000000;
		} else if(hIndex == 4) {
			itemPrice = 3000000;
		} else if(hIndex == 5) {
			itemPrice = 5000000;
		} else if(hIndex == 6) {
			itemPrice = 10000000;
		} else if(hIndex == 7) {
			itemPrice = 25000000;
		} else if(hIndex == 8) {
			itemPrice = 50000000;
		} else if(hIndex == 9) {
			itemPrice = 100000000;
		}
		
		itemMoneyPriceTxt.text = dataMgr.ChangeNumber (itemPrice);
		moneyImg.SetActive (true);
	}

	/// <summary>
	/// Builds the localized effect caption for a costume. Starter items and accessories 32-34 get
	/// itemStat 0 and a no-effect label; the others get an amount and stat names chosen by index.
	/// </summary>
	void SetCostumeItemStats(int cIndex)
	{
		switch (cIndex) 
		{
		case 0:
		case 5:
		case 14:
		case 20:
		case 32:
		case 33:
		case 34:
			// itemStat is set to 0 here for consistency, although the no-effect label never shows
			// it.
			itemStat = 0;
			int noEffectLanguage = PlayerPrefs.GetInt ("GameLanguage");
			if (noEffectLanguage == 1) {
				itemStatInfo = "No effect";
			} else if (noEffectLanguage == 2) {
				itemStatInfo = "효과없음";
			} else if (noEffectLanguage == 3) {
				itemStatInfo = "効果なし";
			}
			break;
		default:
			
			// Values here are level bonuses or fashion points, depending on the index range
			// handled in the caption below.
			if (cIndex == 1) {
				itemStat = 2;
			} else if (cIndex == 2) {
				itemStat = 4;
			} else if (cIndex == 3) {
				itemStat = 6;
			} else if (cIndex == 4) {
				itemStat = 8;
			} else if (cIndex == 6) {
				itemStat = 5;
			} else if (cIndex == 7) {
				itemStat = 7;
			} else if (cIndex == 8) {
				itemStat = 10;
			} else if (cIndex == 9) {
				itemStat = 12;
			} else if (cIndex == 10) {
				itemStat = 16;
			} else if (cIndex == 11) {
				itemStat = 1;
			} else if (cIndex == 12) {
				itemStat = 2;
			} else if (cIndex == 13) {
				itemStat = 3;
			} else if (cIndex == 15) {
				itemStat = 1;
			} else if (cIndex == 16) {
				itemStat = 1;
			} else if (cIndex == 17) {
				itemStat = 2;
			} else if (cIndex == 18) {
				itemStat = 2;
			} else if (cIndex == 19) {
				itemStat = 3;
			} else if (cIndex == 21) {
				itemStat = 1;
			} else if (cIndex == 22) {
				itemStat = 2;
			} else if (cIndex == 23) {
				itemStat = 3;
			} else if (cIndex == 24) {
				itemStat = 2;
			} else if (cIndex == 25) {
				itemStat = 2;
			} else if (cIndex == 26) {
				itemStat = 2;
			} else if (cIndex == 27) {
				itemStat = 2;
			} else if (cIndex == 28) {
				itemStat = 3;
			} else if (cIndex == 29) {
				itemStat = 3;
			} else if (cIndex == 30) {
				itemStat = 3;
			} else if (cIndex == 31) {
				itemStat = 3;
			} 
				
			// Indices up to 10 (hair and regular clothes) show a plain fashion bonus; higher
			// indices show level bonuses to playing stats. For example, cIndex 19 has itemStat 3,
			// and its caption lists shooting, passing and set piece, each +Lv. 3.
			int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
			if (gLanguage == 1) {
				if (cIndex <= 10) {
					itemStatInfo = "Fashion +" + itemStat.ToString ();
				} else if (cIndex == 11) {
					itemStatInfo = "Endurance +Lv. " + itemStat.ToString ();
				} else if (cIndex == 12) {
					itemStatInfo = "Endurance +Lv. " + itemStat.ToString () + ", Stamina +Lv. " + itemStat.ToString ();
				} else if (cIndex == 13) {
					itemStatInfo = "Endurance +Lv. " + itemStat.ToString () + ", Stamina +Lv. " + itemStat.ToString ();
				} else if (cIndex == 15) {
					itemStatInfo = "Shooting +Lv. " + itemStat.ToString ();
				} else if (cIndex == 16) {
					itemStatInfo = "Shooting +Lv. " + itemStat.ToString () + ", Passing +Lv. " + itemStat.ToString ();
				} else if (cIndex == 17) {
					itemStatInfo = "Shooting +Lv. " + itemStat.ToString () + ", Set Piece +Lv. " + itemStat.ToString ();
				} else if (cIndex == 18) {
					itemStatInfo = "Shooting +Lv. " + itemStat.ToString () + ", Passing +Lv. " + itemStat.ToString ();
				} else if (cIndex == 19) {
					itemStatInfo = "Shooting +Lv. " + itemStat.ToString () + ", Passing +Lv. " + itemStat.ToString () + ", Set Piece +Lv. " + itemStat.ToString ();
				} else if (cIndex == 21) {
					itemStatInfo = "Dribbling +Lv. " + itemStat.ToString ();
				} else if (cIndex == 22) {
					itemStatInfo = "Dribbling +Lv. " + itemStat.ToString ();
				} else if (cIndex == 23) {
					itemStatInfo = "Dribbling +Lv. " + itemStat.ToString ();
				} else if (cIndex == 24) {
					itemStatInfo = "Passing +Lv. " + itemStat.ToString ();
				} else if (cIndex == 25) {
					itemStatInfo = "Dribbling +Lv. " + itemStat.ToString ();
				} else if (cIndex == 26) {
					itemStatInfo = "Shooting +Lv. " + itemStat.ToString ();
				} else if (cIndex == 27) {
					// Two stat names share one bonus in a single label here.
					itemStatInfo = "Endurance, Stamina +Lv. " + itemStat.ToString ();
				} else if (cIndex == 28) {
					itemStatInfo = "Passing +Lv. " + itemStat.ToString ();
				} else if (cIndex == 29) {
					itemStatInfo = "Dribbling +Lv. " + itemStat.ToString ();
				} else if (cIndex == 30) {
					itemStatInfo = "Shooting +Lv. " + itemStat.ToString ();
				} else if (cIndex == 31) {
					itemStatInfo = "Endurance, Stamina +Lv. " + itemStat.ToString ();
				} 

				
			} else if (gLanguage == 2) {
				if (cIndex <= 10) {
					itemStatInfo = "패션 +" + itemStat.ToString ();
				} else if (cIndex == 11) {
					itemStatInfo = "지구력 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 12) {
					itemStatInfo = "지구력 +Lv. " + itemStat.ToString () + ", 체력 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 13) {
					itemStatInfo = "지구력 +Lv. " + itemStat.ToString () + ", 체력 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 15) {
					itemStatInfo = "슈팅 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 16) {
					itemStatInfo = "슈팅 +Lv. " + itemStat.ToString () + ", 패스 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 17) {
					itemStatInfo = "슈팅 +Lv. " + itemStat.ToString () + ", 세트피스 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 18) {
					itemStatInfo = "슈팅 +Lv. " + itemStat.ToString () + ", 패스 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 19) {
					itemStatInfo = "슈팅 +Lv. " + itemStat.ToString () + ", 패스 +Lv. " + itemStat.ToString () + ", 세트피스 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 21) {
					itemStatInfo = "드리블 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 22) {
					itemStatInfo = "드리블 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 23) {
					itemStatInfo = "드리블 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 24) {
					itemStatInfo = "패스 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 25) {
					itemStatInfo = "드리블 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 26) {
					itemStatInfo = "슈팅 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 27) {
					itemStatInfo = "지구력, 체력 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 28) {
					itemStatInfo = "패스 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 29) {
					itemStatInfo = "드리블 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 30) {
					itemStatInfo = "슈팅 +Lv. " + itemStat.ToString ();
				} else if (cIndex == 31) {
					itemStatInfo = "지구력, 체력 +Lv. " + itemStat.ToString ();
				} 

			
			} else if (gLanguage == 3) {
				if (cIndex <= 10) {
					itemStatInfo = "ファッション+" + itemStat.ToString ();
				} else if (cIndex == 11) {
					itemStatInfo = "持久力+Lv. " + itemStat.ToString ();
				} else if (cIndex == 12) {
					itemStatInfo = "持久力+Lv. " + itemStat.ToString () + ", 体力+Lv. " + itemStat.ToString ();
				} else if (cIndex == 13) {
					itemStatInfo = "持久力+Lv. " + itemStat.ToString () + ", 体力+Lv. " + itemStat.ToString ();
				} else if (cIndex == 15) {
					itemStatInfo = "シュート+Lv. " + itemStat.ToString ();
				} else if (cIndex == 16) {
					itemStatInfo = "シュート+Lv. " + itemStat.ToString () + ", パス+Lv. " + itemStat.ToString ();
				} else if (cIndex == 17) {
					itemStatInfo = "シュート+Lv. " + itemStat.ToString () + ", セットピース+Lv. " + itemStat.ToString ();
				} else if (cIndex == 18) {
					itemStatInfo = "シュート+Lv. " + itemStat.ToString () + ", パス+Lv. " + itemStat.ToString ();
				} else if (cIndex == 19) {
					itemStatInfo = "シュート+Lv. " + itemStat.ToString () + ", パス+Lv. " + itemStat.ToString () + ", セットピース+Lv. " + itemStat.ToString ();
				} else if (cIndex == 21) {
					itemStatInfo = "ドリブル+Lv. " + itemStat.ToString ();
				} else if (cIndex == 22) {
					itemStatInfo = "ドリブル+Lv. " + itemStat.ToString ();
				} else if (cIndex == 23) {
					itemStatInfo = "ドリブル+Lv. " + itemStat.ToString ();
				} else if (cIndex == 24) {
					itemStatInfo = "パス+Lv. " + itemStat.ToString ();
				} else if (cIndex == 25) {
					itemStatInfo = "ドリブル+Lv. " + itemStat.ToString ();
				} else if (cIndex == 26) {
					itemStatInfo = "シュート+Lv. " + itemStat.ToString ();
				} else if (cIndex == 27) {
					itemStatInfo = "持久力, 体力+Lv. " + itemStat.ToString ();
				} else if (cIndex == 28) {
					itemStatInfo = "パス+Lv. " + itemStat.ToString ();
				} else if (cIndex == 29) {
					itemStatInfo = "ドリブル+Lv. " + itemStat.ToString ();
				} else if (cIndex == 30) {
					itemStatInfo = "シュート+Lv. " + itemStat.ToString ();
				} else if (cIndex == 31) {
					itemStatInfo = "持久力, 体力+Lv. " + itemStat.ToString ();
				} 

				
			}
			
			break;
		}
		// Placed after the switch, so both the no-effect branch and the stat branch end by
		// updating the panel text.
		itemStatTxt.text = itemStatInfo.ToString ();
	}

	/// <summary>
	/// Caption for shopping items. Indices 0-4 add fashion only; vehicles 5-14 add a vehicle score
	/// plus wealthStat. For example, index 12 gives a vehicle score of 14 and wealth 3.
	/// </summary>
	void SetShoppingItemStats(int cIndex)
	{
		if (cIndex == 0) {
			itemStat = 2;
		} else if(cIndex == 1) {
			itemStat = 3;
		} else if(cIndex == 2) {
			itemStat = 5;
		} else if(cIndex == 3) {
			itemStat = 8;
		} else if(cIndex == 4) {
			itemStat = 12;
		} else if(cIndex == 5) {
			itemStat = 2;
			// wealthStat is written only for vehicles because only the vehicle caption shows it.
			wealthStat = 1;
		} else if(cIndex == 6) {
			itemStat = 4;
			wealthStat = 1;
		} else if(cIndex == 7) {
			itemStat = 6;
			wealthStat = 1;
		} else if(cIndex == 8) {
			itemStat = 7;
			wealthStat = 1;
		} else if(cIndex == 9) {
			itemStat = 9;
			wealthStat = 1;
		} else if(cIndex == 10) {
			itemStat = 11;
			wealthStat = 1;
		} else if(cIndex == 11) {
			itemStat = 13;
			wealthStat = 2;
		} else if(cIndex == 12) {
			itemStat = 14;
			wealthStat = 3;
		} else if(cIndex == 13) {
			itemStat = 16;
			wealthStat = 4;
		} else if(cIndex == 14) {
			itemStat = 18;
			wealthStat = 5;
		}

		// The cIndex <= 4 test must agree with the vehicle range that starts at 5 in
		// CheckOwnShoppingItems and ButtonShoppingItemBuy.
		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		if (gLanguage == 1) {
			if (cIndex <= 4) {
				itemStatInfo = "Fashion +" + itemStat.ToString ();
			} else if (cIndex <= 14) {
				itemStatInfo = "Vehicle +" + itemStat.ToString () + ", Wealthy +" + wealthStat.ToString ();
			} 
		} else if(gLanguage == 2) {
			if (cIndex <= 4) {
				itemStatInfo = "패션 +" + itemStat.ToString ();
			} else if (cIndex <= 14) {
				itemStatInfo = "차량 +" + itemStat.ToString () + ", 재력 +" + wealthStat.ToString ();
			} 
		} else if(gLanguage == 3) {
			if (cIndex <= 4) {
				itemStatInfo = "ファッション+" + itemStat.ToString ();
			} else if (cIndex <= 14) {
				itemStatInfo = "車両+" + itemStat.ToString () + ", 財力+" + wealthStat.ToString ();
			} 
		}
		itemStatTxt.text = itemStatInfo.ToString ();
	}

	/// <summary>
	/// Caption for properties: a real-estate score plus wealth. For example, pIndex 7 shows +14 and
	/// wealth +3.
	/// </summary>
	void SetPropertyItemStats(int pIndex)
	{
		if (pIndex == 0) {
			itemStat = 2;
			wealthStat = 1;
		} else if(pIndex == 1) {
			itemStat = 4;
			wealthStat = 1;
		} else if(pIndex == 2) {
			itemStat = 6;
			wealthStat = 1;
		} else if(pIndex == 3) {
			itemStat = 7;
			wealthStat = 1;
		} else if(pIndex == 4) {
			itemStat = 9;
			wealthStat = 1;
		} else if(pIndex == 5) {
			itemStat = 11;
			wealthStat = 1;
		} else if(pIndex == 6) {
			itemStat = 13;
			wealthStat = 2;
		} else if(pIndex == 7) {
			itemStat = 14;
			wealthStat = 3;
		} else if(pIndex == 8) {
			itemStat = 16;
			wealthStat = 4;
		} else if(pIndex == 9) {
			itemStat = 18;
			wealthStat = 5;
		}

		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
	
		if (gLanguage == 1) {
			// Indices 6 and up also get the rent-income line, so index 5 is the last property
			// without it.
			if (pIndex < 6) {
				itemStatInfo = "Real estate +" + itemStat.ToString () + ", Wealthy +" + wealthStat.ToString ();
			} else {
				itemStatInfo = "Real estate +" + itemStat.ToString () + ", Wealthy +" + wealthStat.ToString () + "\n+ Rent income";
			}
		} else if(gLanguage == 2) {
			if (pIndex < 6) {
				itemStatInfo = "부동산 +" + itemStat.ToString () + ", 재력 +" + wealthStat.ToString ();
			} else {
				itemStatInfo = "부동산 +" + itemStat.ToString () + ", 재력 +" + wealthStat.ToString () + "\n임대료 수익 발생";
			}
		} else if(gLanguage == 3) {
			if (pIndex < 6) {
				itemStatInfo = "不動産+" + itemStat.ToString () + ", 財力+" + wealthStat.ToString ();
			} else {
				itemStatInfo = "不動産+" + itemStat.ToString () + ", 財力+" + wealthStat.ToString () + "\n家賃収入が発生";
			}
		}
		itemStatTxt.text = itemStatInfo.ToString ();


	}

	/// <summary>
	/// hTime rises by 2 per index from 10, so hobby 0 shows 10 minutes and hobby 9 shows 28. It is
	/// only used in the caption text.
	/// </summary>
	void SetHobbyItemStats(int hIndex)
	{
		int hTime = 10 + (hIndex * 2);

		if (hIndex == 0) {
			itemStat = 2;
		} else if(hIndex == 1) {
			itemStat = 4;
		} else if(hIndex == 2) {
			itemStat = 6;
		} else if(hIndex == 3) {
			itemStat = 7;
		} else if(hIndex == 4) {
			itemStat = 9;
		} else if(hIndex == 5) {
			itemStat = 11;
		} else if(hIndex == 6) {
			itemStat = 13;
		} else if(hIndex == 7) {
			itemStat = 14;
		} else if(hIndex == 8) {
			itemStat = 16;
		} else if(hIndex == 9) {
			itemStat = 18;
		}

		// Hobby captions go to hobbyItemStatTxt rather than itemStatTxt, matching the separate
		// hobby effect caption.
		int gLanguage = PlayerPrefs.GetInt ("GameLanguage");
		if (gLanguage == 1) {
			itemStatInfo = "Happiness +" + itemStat.ToString () + " (Lasts for " + hTime.ToString () + "minute.)";
		} else if(gLanguage == 2) {
			itemStatInfo = "행복 +" + itemStat.ToString () + " (" + hTime.ToString () + "분 지속)";
		} else if(gLanguage == 3) {
			itemStatInfo = "幸せ+" + itemStat.ToString () + " (" + hTime.ToString () + "分持続)";
		}
		hobbyItemStatTxt.text = itemStatInfo.ToString ();
	}

	/// <summary>
	/// Chooses the costume panel's action and wires it. Items 0-23 need fame level 61 or more, and
	/// 24-34 need 101 or more; below that a notice shows and false is returned. With enough fame,
	/// an owned item gets the equip button and returns false, and an unowned one gets the buy
	/// listener and returns true.
	/// </summary>
	bool CheckOverCostumeItem(int cIndex)
	{
		int pFameLv = dataMgr.GetFameLevel ();
		// The fame tier is chosen by index. For example, fame 80 with cIndex 26 lands in the
		// second branch and shows the top-tier notice.
		if (cIndex <= 23) {
			
			if (pFameLv >= 61) {
				if (lifeDataMgr.GetCostumeItem (cIndex) == 1) {
					costumeEquipButton.gameObject.SetActive (true);
					// The same button serves every costume, so its listeners are cleared before
					// adding. The delegate captures cIndex, so the item open at wiring time is the
					// one equipped.
					costumeEquipButton.onClick.RemoveAllListeners ();
					costumeEquipButton.onClick.AddListener (delegate {
						ButtonCostumeItemEquip (cIndex);
					});
					return false;
				} else {
					// The buy listener is wired here, but the buy button itself is shown by the
					// caller when this returns true.
					lifeItemBuyButton.onClick.RemoveAllListeners ();
					lifeItemBuyButton.onClick.AddListener (delegate {
						ButtonCostumeItemBuy (cIndex);
					});
					return true;
				}
			} else {
				// With too little fame, neither button is wired or shown; only the notice label
				// appears.
				notItemBuyTxt.SetActive (true);
				return false;
			}

		} else {
			if (pFameLv >= 101) {
				if (lifeDataMgr.GetCostumeItem (cIndex) == 1) {
					costumeEquipButton.gameObject.SetActive (true);
					costumeEquipButton.onClick.RemoveAllListeners ();
					costumeEquipButton.onClick.AddListener (delegate {
						ButtonCostumeItemEquip (cIndex);
					});
					return false;
				} else {
					lifeItemBuyButton.onClick.RemoveAllListeners ();
					lifeItemBuyButton.onClick.AddListener (delegate {
						ButtonCostumeItemBuy (cIndex);
					});
					return true;
				}
			} else {
				notLegendItemBuyTxt.SetActive (true);
				return false;
			}
		}
	}

	/// <summary>
	/// Owned shopping items show the owned label and suppress buying; otherwise the buy button is
	/// rewired to this index.
	/// </summary>
	bool CheckOverShoppingItem(int sIndex)
	{
		if (lifeDataMgr.GetShoppingItem (sIndex) == 1) {
			itemOwnTxt.SetActive (true);
			return false;
		} else {
			lifeItemBuyButton.onClick.RemoveAllListeners();
			lifeItemBuyButton.onClick.AddListener(delegate {ButtonShoppingItemBuy(sIndex);});
			return true;
		}
	}

	/// <summary>
	/// Same owned-or-buy decision for properties, with no fame requirement.
	/// </summary>
	bool CheckOverPropertyItem(int pIndex)
	{
		if (lifeDataMgr.GetPropertyItem (pIndex) == 1) {
			itemOwnTxt.SetActive (true);
			return false;
		} else {
			lifeItemBuyButton.onClick.RemoveAllListeners();
			lifeItemBuyButton.onClick.AddListener(delegate {ButtonPropertyItemBuy(pIndex);});
			return true;
		}
	}

	/// <summary>
	/// Charges itemPrice in golden balls or money, using the same index list as
	/// SetCostumeItemPrice, then marks the costume owned and refreshes the markers. On a shortfall
	/// it plays the notice sound and flashes the matching notice.
	/// </summary>
	void ButtonCostumeItemBuy(int itemIndex)
	{
		
		if (itemIndex == 3 || itemIndex == 4 || itemIndex == 9 || itemIndex == 10 || itemIndex == 18 || itemIndex == 19 || itemIndex == 23 || itemIndex >= 24) {
			int currentGoldBall = dataMgr.GetGoldenBall ();
			// The golden-ball balance is an int, so itemPrice is cast for the comparison and
			// subtraction; costume ball prices here top out at 1000.
			if (currentGoldBall >= (int)itemPrice) {
				soundMgr.GetRewardSoundOn ();
				// The ownership flag is written before the balance, and both happen in the same
				// call.
				lifeDataMgr.SetCostumeItem (itemIndex, 1);
				currentGoldBall -= (int)itemPrice;
				dataMgr.SetGoldenBall (currentGoldBall);
				// Refreshing the markers moves the bought item from its price view to its owned
				// label.
				CheckOwnCostumeItems ();
			} else {
				soundMgr.NoticeSoundOn ();
				StartCoroutine (ShowNotGoldenBall ());
			}
		} else {
			ulong currentMoney = dataMgr.GetMoney ();
			// Checking the balance first keeps the unsigned subtraction below from wrapping
			// around.
			if (currentMoney >= itemPrice) {
				soundMgr.GetRewardSoundOn ();
				lifeDataMgr.SetCostumeItem (itemIndex, 1);
				currentMoney -= itemPrice;
				dataMgr.SetMoney (currentMoney);
				CheckOwnCostumeItems ();
			} else {
				soundMgr.NoticeSoundOn ();
				StartCoroutine (ShowNotMoney ());
			}
		}
		// The panel closes whether the purchase succeeded or not, so the notice coroutine shows
		// without the panel behind it.
		lifeItemInfoPanel.SetActive (false);
	}

	/// <summary>
	/// Money purchase of a shopping item. Vehicle purchases, index 5 and up, also report mission 9.
	/// </summary>
	void ButtonShoppingItemBuy(int itemIndex)
	{
		ulong currentMoney = dataMgr.GetMoney ();
		if (currentMoney >= itemPrice) {
			soundMgr.GetRewardSoundOn ();
			lifeDataMgr.SetShoppingItem (itemIndex, 1);
			currentMoney -= itemPrice;
			dataMgr.SetMoney (currentMoney);
			// Redrawing the markers also gives a newly bought vehicle its car equip button, unless
			// that car's unequip button is active.
			CheckOwnShoppingItems ();

			if (itemIndex >= 5) {
				// GameObject.Find looks the object up by name on every purchase, so an active
				// object named MissionManager carrying that component must exist in the scene.
				GameObject.Find ("MissionManager").GetComponent<MissionManager> ().CheckMission (9);
			}
		} else {
			soundMgr.NoticeSoundOn ();
			StartCoroutine (ShowNotMoney ());
		}
		lifeItemInfoPanel.SetActive (false);
	}

	/// <summary>
	/// Money purchase of a property. It shares the money check and marker refresh of the shopping
	/// purchase but reports no mission.
	/// </summary>
	void ButtonPropertyItemBuy(int itemIndex)
	{
		ulong currentMoney = dataMgr.GetMoney ();
		if (currentMoney >= itemPrice) {
			soundMgr.GetRewardSoundOn ();
			lifeDataMgr.SetPropertyItem (itemIndex, 1);
			currentMoney -= itemPrice;
			dataMgr.SetMoney (currentMoney);
			CheckOwnPropertyItems ();
		} else {
			soundMgr.NoticeSoundOn ();
			StartCoroutine (ShowNotMoney ());
		}
		lifeItemInfoPanel.SetActive (false);
	}

	/// <summary>
	/// Pays itemPrice for the hobby, records it through SetHobbyItem and starts the timed session.
	/// itemPrice is the value ButtonHobby set when this hobby's panel was opened.
	/// </summary>
	void ButtonHobbyPlayStart(int hobbyIndex)
	{
		ulong currentMoney = dataMgr.GetMoney ();
		if (currentMoney >= itemPrice) {
			soundMgr.GetRewardSoundOn ();
			lifeDataMgr.SetHobbyItem (hobbyIndex, 1);
			currentMoney -= itemPrice;
			dataMgr.SetMoney (currentMoney);
			// The session starts only after payment succeeds, so the health refill at its end
			// follows a successful charge.
			StartCoroutine (PlayingHobby (hobbyIndex));
		} else {
			soundMgr.NoticeSoundOn ();
			StartCoroutine (ShowNotMoney ());
		}
		lifeItemInfoPanel.SetActive (false);
	}

	/// <summary>
	/// Shows the overlay and this hobby's scene for 5 seconds while ShowRandomHobby runs its own
	/// 5-second panel alongside. It then reports mission 3, refills health and flashes the health
	/// notice for 1.5 seconds.
	/// </summary>
	IEnumerator PlayingHobby(int hIndex)
	{
		playingHobbyPanel.SetActive (true);
		playingHobbyChildrenPanel [hIndex].SetActive (true);
		// Started as a separate coroutine, so both 5-second waits run at the same time instead of
		// one after the other.
		StartCoroutine (ShowRandomHobby (hIndex));
		yield return new WaitForSeconds (5.0f);
		playingHobbyChildrenPanel [hIndex].SetActive (false);
		playingHobbyPanel.SetActive (false);

		// The mission check comes after the scene closes, so it counts a finished session.
		GameObject.Find ("MissionManager").GetComponent<MissionManager> ().CheckMission (3);
		
		// Health is set straight to the maximum whatever it was before, so every hobby gives a
		// full restore.
		int maxHealth = dataMgr.GetMaxHealth ();
		dataMgr.SetHealth (maxHealth);
		healthNoticePanel.SetActive (true);
		yield return new WaitForSeconds (1.5f);
		healthNoticePanel.SetActive (false);
	}

	/// <summary>
	/// Picks one extra panel from a range tied to the hobby index. Random.Range with int arguments
	/// excludes the upper bound, so Range(3, 5) gives 3 or 4.
	/// </summary>
	IEnumerator ShowRandomHobby(int num)
	{
		int ranNum = 0;
		// Fame decides the outcome for hobbies 1 to 6: level 60 or below picks one of two panels,
		// and anything higher always gets the third.
		int pFameLv = dataMgr.GetFameLevel ();

		if (num == 0) {
			// Hobby 0 and hobbies 7 to 9 pick among three panels regardless of fame.
			ranNum = Random.Range (0, 3);
		} else if (num == 1) {
				if (pFameLv <= 60) {
					ranNum = Random.Range (3, 5);
				} else {
					ranNum = 5;
				}
			
		} else if (num == 2) {
				if (pFameLv <= 60) {
					ranNum = Random.Range (6, 8);
				} else {
					ranNum = 8;
				}
			
		} else if (num == 3) {
			
				if (pFameLv <= 60) {
					ranNum = Random.Range (9, 11);
				} else {
					ranNum = 11;
				}
			
		} else if (num == 4) {
			
				// For example, hobby 4 at fame 70 always shows panel 14, while fame 40 shows panel
				// 12 or 13.
				if (pFameLv <= 60) {
					ranNum = Random.Range (12, 14);
				} else {
					ranNum = 14;
				}
			
		} else if (num == 5) {
			
				if (pFameLv <= 60) {
					ranNum = Random.Range (15, 17);
				} else {
					ranNum = 17;
				}
			
		} else if (num == 6) {
			
				if (pFameLv <= 60) {
					ranNum = Random.Range (18, 20);
				} else {
					ranNum = 20;
				}
			
		} else if (num == 7) {
			ranNum = Random.Range (21, 24);
		} else if (num == 8) {
			ranNum = Random.Range (24, 27);
		} else if (num == 9) {
			ranNum = Random.Range (27, 30);
		}
	
		// Hobby k covers panels 3k to 3k + 2, so hobby 9 reaches panel 29 and the array needs 30
		// entries.
		playingHobbyRandomPanel [ranNum].SetActive (true);
		yield return new WaitForSeconds (5.0f);
		playingHobbyRandomPanel [ranNum].SetActive (false);
	}

	/// <summary>
	/// Flashes the not-enough-money notice for 1.5 seconds.
	/// </summary>
	IEnumerator ShowNotMoney()
	{
		moneyNoticePanel.SetActive (true);
		yield return new WaitForSeconds (1.5f);
		moneyNoticePanel.SetActive (false);
	}

	/// <summary>
	/// Flashes the not-enough-golden-balls notice for 1.5 seconds.
	/// </summary>
	IEnumerator ShowNotGoldenBall()
	{
		goldNoticePanel.SetActive (true);
		yield return new WaitForSeconds (1.5f);
		goldNoticePanel.SetActive (false);
	}

	/// <summary>
	/// Converts the flat costume index into a slot-relative index for costumeMgr. Top-tier hair
	/// 24-27 maps to hair 5-8, and top-tier clothes 28-31 map to clothes 9-12, continuing after the
	/// regular ranges; for example, index 29 becomes clothes 10.
	/// </summary>
	void ButtonCostumeItemEquip(int itemIndex)
	{
		soundMgr.GetRewardSoundOn ();

		if (itemIndex <= 4) {
			costumeMgr.EquipCostumeHair (itemIndex);
		} else if (itemIndex <= 13) {
			// Regular clothes 5-13 become clothes 0-8.
			itemIndex -= 5;
			costumeMgr.EquipCostumeClothes (itemIndex);
		} else if (itemIndex <= 19) {
			// Shoes 14-19 become shoe slots 0-5.
			itemIndex -= 14;
			costumeMgr.EquipCostumeShoes (itemIndex);
		} else if (itemIndex <= 23) {
			// Balls 20-23 become ball slots 0-3.
			itemIndex -= 20;
			costumeMgr.EquipCostumeBall (itemIndex);
		} else if (itemIndex >= 24 && itemIndex <= 27) {
			itemIndex -= 19;
			costumeMgr.EquipCostumeHair (itemIndex);
		} else if (itemIndex >= 28 && itemIndex <= 31) {
			itemIndex -= 19;
			costumeMgr.EquipCostumeClothes (itemIndex);
		}
		else if (itemIndex >= 32 && itemIndex <= 34) {
			// Accessories 32-34 become accessory slots 0-2.
			itemIndex -= 32;
			costumeMgr.EquipCostumeAcc (itemIndex);
		}
		// The panel closes after equipping; ownership is not rechecked because the equip button
		// only appears for owned items.
		lifeItemInfoPanel.SetActive (false);
	}

	/// <summary>
	/// Close button handler. It hides the panel without touching itemPrice or the wired listeners,
	/// which the next opener replaces.
	/// </summary>
	public void ButtonItemInfoClose()
	{
		soundMgr.CloseButtonSoundOn ();
		lifeItemInfoPanel.SetActive(false);
	}
}
