/*
 * Holds the player's core progress (fame, money, golden balls, health, drinks, eight training
 * slots, team name and emblem); each setter stores the value, writes it to PlayerPrefs and
 * refreshes the bound UI. Awake either builds a new game or replays saved values through those
 * same setters, and call order matters: fame exp needs fameMaxExp, and health needs the maxHealth
 * set by training slot 7. Pause, quit and relaunch record a timestamp that later becomes a
 * one-time drink and golden ball reward. It also runs the cut scenes, team creation and paid team
 * changes, and formats large amounts with unit suffixes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Collections;

/// <summary>
/// Every public manager, text, slider and panel reference must be assigned in the scene, since the
/// setters write to them without checks.
/// </summary>
public class DataManager : MonoBehaviour {
	public MentorEquipedManager	mentorEquipedMgr;
	public LeagueManager		leagueMgr;
	public LifeDataManager		lifeDataMgr;
	public PracticeDataManager	pDataMgr;
	public RecordManager		recordMgr;
	public TeamDataManager		teamDataMgr;
	public MentorDataManager	mentorDataMgr;
	public CostumeManager		costumeMgr;
	public SoundManager			soundMgr;

	public Text					fameLevelTxt;
	public Text					fameTitleTxt;
	public Text					roundPayTxt;
	public Text					fameExpTxt;
	public Slider				fameExpSlider;

	public Text					moneyTxt;
	public Text					goldenBallTxt;
	public Text					mGoldenBallTxt;

	public Text					healthTxt;
	public Slider				healthSlider;
	public Text					drinkTxt;
	public Text					drinkGameTxt;

	/// <summary>
	/// Indexed by training slot 0 to 7, like the private train arrays of length 8 below; each must
	/// hold at least eight entries because SetTrainLevel and SetTrainExp index them by slot.
	/// </summary>
	public Text[]				trainLevelTxt;
	public Text[]				trainExpTxt;
	public Slider[]				trainExpSlider;

	public GameObject			selectTeamPanel;
	public GameObject			selectChangeTeamPanel;

	public GameObject			teamNoticePanel;
	public InputField			teamNameInput;
	public InputField			teamChangeNameInput;

	public GameObject			goldNoticePanel;

	public Text					playerTeamTxt;
	public Text					teamTempTxt;
	public Text					teamChangeTempTxt;
	public Image				playerTeamTempLogo;
	public Image				playerTeamLogo;
	public Image				playerChangeTeamTempLogo;
	/// <summary>
	/// allTeamLogos holds three shapes that are tinted with the team color for emblems 0 to 8;
	/// allChangeTeamLogos holds sprites shown untinted and indexed by emblem minus 9.
	/// </summary>
	public Sprite[]				allTeamLogos;
	public Sprite[]				allChangeTeamLogos;

	private string				playerTeamName;
	private Color				playerTeamColor;
	
	private int					fameLevel;
	private int					fameCurExp, fameMaxExp;

	/// <summary>
	/// roundPay is the base payout, bonusPay the equipped-mentor percentage on top of it, and
	/// totalPay their sum, which GetRoundPay returns.
	/// </summary>
	private int					roundPay, bonusPay, totalPay;

	/// <summary>
	/// Money is a ulong and is saved as a string, because PlayerPrefs has no 64-bit integer type.
	/// </summary>
	private ulong				playerMoney;
	private int					goldenBall;

	private int					healthDrink;
	private int					curHealth;
	private int					maxHealth;

	/// <summary>
	/// Per-slot training state: level (capped at 150), exercise level, current exp and the exp
	/// needed for the next level.
	/// </summary>
	private int[]				trainLevel		= new int[8];
	private int[]				trainExerLevel	= new int[8];
	private int[]				trainCurExp		= new int[8];
	private int[]				trainMaxExp		= new int[8];

	public GameObject			cutScenePanel;
	public GameObject[]			openingImgs;
	public GameObject			amaImg, proImg, endingImg;

	public GameObject			reviewPanel;

	/// <summary>
	/// cutIndex tells ButtonNextScene which scene is open: 0 opening, 1 amaImg, 2 proImg, 3
	/// endingImg; openingIndex counts opening pages and is never reset.
	/// </summary>
	private int					cutIndex;
	private int					openingIndex;

	public GameObject			bonusRewardPanel;
	public Text					bonusDrinkTxt;
	public Text					bonusGoldenBallTxt;

	/// <summary>
	/// Divisors used by ChangeNumber to split amounts into groups of 10^12, 10^8 and 10^4; dividing
	/// by one leaves a value unchanged.
	/// </summary>
	private ulong				o_trillion = 1000000000000;
	private uint				h_million = 100000000;
	private uint				t_thousand = 10000;
	private uint				one = 1;

	public Text					shootPowerTxt;
	public Text					keeperBlockTxt;
	public Text					dribbleSpeedTxt;
	public Text					passPowerTxt;
	public Text					assistSuccessTxt;
	public Text					shootChanceTxt;
	public Text					normalChanceTxt;
	public Text					teamMaxNumTxt;
	public Text					setPiecePowerTxt;
	public Text					enemyBreakTxt;
	public Text					decreaseHealthTxt;
	public Text					maxHealthPlusTxt;

	/// <summary>
	/// Wealth exp tier derived from money by CalculateWealthExp and read back through
	/// GetMoneyWealthExp.
	/// </summary>
	private int					moneyWealthExp;
	/// <summary>
	/// Emblem picked but not yet confirmed: 0 to 8 from the first team select, 9 and above from the
	/// change screen.
	/// </summary>
	private int					tempTeamInfoNum;

	/// <summary>
	/// Scratch fields shared by both ChangeNumber overloads; gold_str holds the last formatted
	/// string and is returned unchanged when the language matches none of the branches.
	/// </summary>
	private uint				o_trillion_Money, h_millon_Money, t_thousand_Money, one_Money;
	private ulong				h_millon_money_long, t_thousand_Money_long;
	private string				gold_str;

	/// <summary>
	/// The "OldUser" key is written only once the first team is created (SetTeamInfo), so a game
	/// left during the opening starts anew. Deleting all prefs clears it, so the next load starts a
	/// new game.
	/// </summary>
	void Awake() {
		if(PlayerPrefs.HasKey("OldUser")) {
			OldGameData();
		} else {
			NewGameData();
		}

		// Keeps the display awake and forces a full-screen 720 by 1280 resolution.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Screen.SetResolution(720, 1280, true);
	}
		
	/// <summary>
	/// Handles a relaunch: OnApplicationQuit left CheckTime at 1 with a SaveTime, so the time spent
	/// closed is rewarded once. Start runs after Awake, so the loaded drink and golden ball counts
	/// exist before the bonus is added to them.
	/// </summary>
	void Start() {
		if(PlayerPrefs.HasKey("CheckTime") && PlayerPrefs.GetInt("CheckTime") == 1) {
			DateTime curTime = DateTime.Now;

			// SaveTime holds DateTime.ToBinary output as a decimal string, so it is parsed back to
			// a long before FromBinary.
			long temp = Convert.ToInt64(PlayerPrefs.GetString("SaveTime"));
			DateTime saveTime = DateTime.FromBinary(temp);

			TimeSpan diffTime = curTime.Subtract(saveTime);

			// The flag is cleared before rewarding, so the same saved time cannot be rewarded
			// twice.
			PlayerPrefs.SetInt("CheckTime", 0);

			CalculateTime(diffTime);
		}
	}

	/// <summary>
	/// Grants one drink and one golden ball per full 10 minutes away, up to 5 of each; 35 minutes
	/// gives 3 of each and two hours gives 5. Spans under 10 minutes, including negative ones from
	/// a clock set back, give nothing and show no panel.
	/// </summary>
	private void CalculateTime(TimeSpan tInterval) {
		double minTime = tInterval.TotalMinutes;

		int tempDrink = 0;
		int tempGold = 0;

		if(minTime >= 10) {
			if(minTime >= 10 && minTime < 20) {
				tempDrink = 1;
				tempGold = 1;
			} else if(minTime >= 20 && minTime < 30) {
				tempDrink = 2;
				tempGold = 2;
			} else if(minTime >= 30 && minTime < 40) {
				tempDrink = 3;
				tempGold = 3;
			} else if(minTime >= 40 && minTime < 50) {
				tempDrink = 4;
				tempGold = 4;
			} else if(minTime >= 50) {
				tempDrink = 5;
				tempGold = 5;
			}

			// The panel texts are filled before the coroutine shows the panel; the setters then
			// persist and redisplay the new totals.
			bonusDrinkTxt.text = "+ " + tempDrink.ToString();
			bonusGoldenBallTxt.text = "+ " + tempGold.ToString();
			StartCoroutine(ShowBonusReward());

			healthDrink += tempDrink;
			goldenBall += tempGold;

			SetHealthDrink(healthDrink);
			SetGoldenBall(goldenBall);
		}
	}

	/// <summary>
	/// Plays the reward sound and shows the reward panel for 2.5 seconds.
	/// </summary>
	IEnumerator ShowBonusReward() {
		soundMgr.GetRewardSoundOn();

		bonusRewardPanel.SetActive(true);

		yield return new WaitForSeconds(2.5f);

		bonusRewardPanel.SetActive(false);
	}

	/// <summary>
	/// Sets every value through its setter so UI and PlayerPrefs are written together. Training
	/// slot 7 reaches level 1 inside the loop before SetHealth runs, so maxHealth is already 100
	/// when the health slider gets its range.
	/// </summary>
	private void NewGameData() {
		SetFameLevel(1);
		SetFameExp(0);

		for(int i = 0; i < trainLevel.Length; i++) {
			SetTrainLevel(i, 1);
			SetTrainExerLevel(i, 1);
			SetTrainExp(i, 0);
		}

		// Initial money

		SetMoney(0);
		SetHealth(100);
		SetHealthDrink(5);
		SetGoldenBall(5);

		// Starts the opening; team creation, and with it the OldUser key, follows only after the
		// last opening page.
		ShowOpening();

		// Each sub-manager sets up its own fresh state after the core values exist.
		pDataMgr.NewGame();
		recordMgr.NewGame();
		teamDataMgr.NewGame();
		mentorDataMgr.NewGame();
		lifeDataMgr.NewGame();

		// Sound starts enabled in a new game.
		PlayerPrefs.SetInt("PlayerSound", 1);
	}

	/// <summary>
	/// Reads the raw saved values into fields first, then replays them through the setters, which
	/// refresh the UI and write the same values back. SetFameLevel must run before SetFameExp
	/// because the exp slider needs fameMaxExp.
	/// </summary>
	private void OldGameData() {
		fameLevel 	= PlayerPrefs.GetInt("PlayerFameLevel");
		fameCurExp	= PlayerPrefs.GetInt("PlayerFameExp");

		for(int i = 0; i < trainLevel.Length; i++) {
			trainLevel[i]		= PlayerPrefs.GetInt("PlayerTrainLevel_" + i.ToString());
			trainExerLevel[i]	= PlayerPrefs.GetInt("PlayerTrainExerLevel_" + i.ToString());
			trainCurExp[i]		= PlayerPrefs.GetInt("PlayerTrainExp_" + i.ToString());
		}
		
		// Player money
		string tMoney = PlayerPrefs.GetString("PlayerGameMoney");
		// UInt64.Parse throws on an empty or non-numeric string; SetMoney writes the value with
		// ToString, so a value it saved parses back.
		playerMoney = UInt64.Parse(tMoney);

		curHealth 		= PlayerPrefs.GetInt("PlayerHealth");
		healthDrink		= PlayerPrefs.GetInt("PlayerDrink");
		goldenBall		= PlayerPrefs.GetInt("PlayerGoldenBall");

		SetFameLevel(fameLevel);
		SetFameExp(fameCurExp);

		// Slot 7's SetTrainLevel computes maxHealth, which must happen before SetHealth below sets
		// the health slider range.
		for(int i = 0; i < trainLevel.Length; i++) {
			SetTrainExerLevel(i, trainExerLevel[i]);
			SetTrainLevel(i, trainLevel[i]);
			SetTrainExp(i, trainCurExp[i]);
		}

		// Recomputes max exp, title, star exp and round pay a second time, now with every other
		// value loaded, and saves the same level again.
		SetFameLevel(fameLevel);

		SetMoney(playerMoney);
		SetHealth(curHealth);
		SetHealthDrink(healthDrink);
		SetGoldenBall(goldenBall);

		pDataMgr.OldGame();
		recordMgr.OldGame();
		teamDataMgr.OldGame();
		mentorDataMgr.OldGame();
		lifeDataMgr.OldGame();

		// SetFameLevel calls costumeMgr.NewGame on reaching level 61, so only saves at or above
		// that level load costume data.
		if(fameLevel >= 61) {
			costumeMgr.OldGame();
		}

		// Argument 2 loads the name and emblem without notifying leagueMgr; only 1 does that.
		GetTeamInfo(2);

		// Marks the tutorial as done for any loaded save that lacks the key.
		if(!PlayerPrefs.HasKey("EndTutorial")) {
			PlayerPrefs.SetInt("EndTutorial", 1);
		}
	}

	/// <summary>
	/// Derives fameMaxExp in four bands: level 1 needs 15, level 100 needs 15 + 99*5 = 510, level
	/// 101 needs 30 + 100*10 = 1030, level 251 needs 100 + 250*50 = 12600. Above 300 no band
	/// matches and the previous max is kept. It then sets the localized title, fires milestone
	/// scenes, updates star exp, saves and recalculates round pay.
	/// </summary>
	public void SetFameLevel(int lv) {
		fameLevel	= lv;

		if(fameLevel <= 100) {
			fameMaxExp = 15 + ((fameLevel - 1) * 5);
		} else if(fameLevel <= 200) {
			fameMaxExp = 30 + ((fameLevel - 1) * 10);
		} else if(fameLevel <= 250) {
			fameMaxExp = 50 + ((fameLevel - 1) * 25);
		} else if(fameLevel <= 300) {
			fameMaxExp = 100 + ((fameLevel - 1) * 50);
		}

		// Languages 1, 2 and 3 each set a font and title; any other value skips the title, the
		// milestone scenes and the 300 cap.
		int tempLan = PlayerPrefs.GetInt("GameLanguage");

		if(tempLan == 1) {
			fameTitleTxt.font = Resources.Load <Font> ("Fonts/BMHANNA_11yrs_ttf");

			if(fameLevel <= 10) {
				fameTitleTxt.text = "Unemployed";
			} else if(fameLevel <= 20) {
				fameTitleTxt.text = "Layperson of Soccer";
			} else if(fameLevel <= 30) {
				fameTitleTxt.text = "Beginner of Soccer";
			} else if(fameLevel <= 40) {
				fameTitleTxt.text = "Amateur";

				// Milestone scenes fire only when the level equals exactly 31, 61 or 91 and the
				// scene key is unset, so each plays once per save; a single call that jumps past
				// that level skips it.
				if(fameLevel == 31 && !PlayerPrefs.HasKey("PlayerAmaScene")) {
					ShowAmaCut();
					PlayerPrefs.SetInt("PlayerAmaScene", 1);
					GameObject.Find("CharacterManager").GetComponent <CharacterManager>().SetCharacter();
				}
			} else if(fameLevel <= 50) {
				fameTitleTxt.text = "Semi-Pro";
			} else if(fameLevel <= 60) {
				fameTitleTxt.text = "Step in to professional world.";
			} else if(fameLevel <= 70) {
				fameTitleTxt.text = "1 division league player";

				// Reaching 61 also swaps the character and initializes costume data, matching the
				// level 61 check in OldGameData.
				if(fameLevel == 61 && !PlayerPrefs.HasKey("PlayerProScene")) {
					ShowProCut();
					PlayerPrefs.SetInt("PlayerProScene", 1);
					GameObject.Find("CharacterManager").GetComponent <CharacterManager>().SetCharacter();
					costumeMgr.NewGame();
				}
			} else if(fameLevel <= 80) {
				fameTitleTxt.text = "Soccer Star";
			} else if(fameLevel <= 90) {
				fameTitleTxt.text = "Best of the world of man";
			} else if(fameLevel <= 100) {
				fameTitleTxt.text = "Step in to godlike world";

				if(fameLevel == 91 && !PlayerPrefs.HasKey("PlayerEndingScene")) {
					ShowEndingCut();
					PlayerPrefs.SetInt("PlayerEndingScene", 1);
				}
			} else if(fameLevel <= 125) {
				fameTitleTxt.text = "Entry in to goldlike world";
			} else if(fameLevel <= 150) {
				fameTitleTxt.text = "God of soccer";
			} else if(fameLevel <= 200) {
				fameTitleTxt.text = "Legend";
			} else if(fameLevel < 300) {
				fameTitleTxt.text = "Record breaker";
			} else if(fameLevel >= 300) {
				fameTitleTxt.text = "Record breaker";
				// A level of 300 or more is capped at 300 before it is displayed and saved.
				fameLevel = 300;
			}
		} else if(tempLan == 2) {
			// Same bands, caps and milestone triggers as the branch above, with other title texts.
			fameTitleTxt.font = Resources.Load <Font> ("Fonts/BMHANNA_11yrs_ttf");

			if(fameLevel <= 10) {
				fameTitleTxt.text = "백수";
			} else if(fameLevel <= 20) {
				fameTitleTxt.text = "축알못";
			} else if(fameLevel <= 30) {
				fameTitleTxt.text = "축구입문";
			} else if(fameLevel <= 40) {
				fameTitleTxt.text = "아마추어";

				if(fameLevel == 31 && !PlayerPrefs.HasKey("PlayerAmaScene")) {
					ShowAmaCut();
					PlayerPrefs.SetInt("PlayerAmaScene", 1);
					GameObject.Find("CharacterManager").GetComponent <CharacterManager>().SetCharacter();
				}
			} else if(fameLevel <= 50) {
				fameTitleTxt.text = "준프로";
			} else if(fameLevel <= 60) {
				fameTitleTxt.text = "프로입문";
			} else if(fameLevel <= 70) {
				fameTitleTxt.text = "1부리거";

				if(fameLevel == 61 && !PlayerPrefs.HasKey("PlayerProScene")) {
					ShowProCut();
					PlayerPrefs.SetInt("PlayerProScene", 1);
					GameObject.Find("CharacterManager").GetComponent <CharacterManager>().SetCharacter();
					costumeMgr.NewGame();
				}
			} else if(fameLevel <= 80) {
				fameTitleTxt.text = "축구스타";
			} else if(fameLevel <= 90) {
				fameTitleTxt.text = "인간계최강";
			} else if(fameLevel <= 100) {
				fameTitleTxt.text = "신계입문";

				if(fameLevel == 91 && !PlayerPrefs.HasKey("PlayerEndingScene")) {
					ShowEndingCut();
					PlayerPrefs.SetInt("PlayerEndingScene", 1);
				}
			} else if(fameLevel <= 125) {
				fameTitleTxt.text = "신계입성";
			} else if(fameLevel <= 150) {
				fameTitleTxt.text = "축구의신";
			} else if(fameLevel <= 200) {
				fameTitleTxt.text = "레전드";
			} else if(fameLevel < 300) {
				fameTitleTxt.text = "기록파괴자";
			} else if(fameLevel >= 300) {
				fameTitleTxt.text = "기록파괴자";
				fameLevel = 300;
			}
		} else if(tempLan == 3) {
			// Uses a different font resource; the bands and triggers match the other two branches.
			fameTitleTxt.font = Resources.Load <Font> ("Fonts/bokutachi");
			if(fameLevel <= 10) {
				fameTitleTxt.text = "怠け者";
			} else if(fameLevel <= 20) {
				fameTitleTxt.text = "サッカー初心者";
			} else if(fameLevel <= 30) {
				fameTitleTxt.text = "サッカー入門";
			} else if(fameLevel <= 40) {
				fameTitleTxt.text = "アマチュア";

				if(fameLevel == 31 && !PlayerPrefs.HasKey("PlayerAmaScene")) {
					ShowAmaCut();
					PlayerPrefs.SetInt("PlayerAmaScene", 1);
					GameObject.Find("CharacterManager").GetComponent <CharacterManager>().SetCharacter();
				}
			} else if(fameLevel <= 50) {
				fameTitleTxt.text = "準プロ";
			} else if(fameLevel <= 60) {
				fameTitleTxt.text = "プロ入門";
			} else if(fameLevel <= 70) {
				fameTitleTxt.text = "1部リーグ";

				if(fameLevel == 61 && !PlayerPrefs.HasKey("PlayerProScene")) {
					ShowProCut();
					PlayerPrefs.SetInt("PlayerProScene", 1);
					GameObject.Find("CharacterManager").GetComponent <CharacterManager>().SetCharacter();
					costumeMgr.NewGame();
				}
			} else if(fameLevel <= 80) {
				fameTitleTxt.text = "サッカースター";
			} else if(fameLevel <= 90) {
				fameTitleTxt.text = "人間界最強";
			} else if(fameLevel <= 100) {
				fameTitleTxt.text = "神界入門";

				if(fameLevel == 91 && !PlayerPrefs.HasKey("PlayerEndingScene")) {
					ShowEndingCut();
					PlayerPrefs.SetInt("PlayerEndingScene", 1);
				}
			} else if(fameLevel <= 125) {
				fameTitleTxt.text = "神界進出";
			} else if(fameLevel <= 150) {
				fameTitleTxt.text = "サッカーの神様";
			} else if(fameLevel <= 200) {
				fameTitleTxt.text = "伝説";
			} else if(fameLevel < 300) {
				fameTitleTxt.text = "記録の破壊者";
			} else if(fameLevel >= 300) {
				fameTitleTxt.text = "記録の破壊者";
				fameLevel = 300;
			}
		}

		// Star exp is the integer third of the level, so level 31 gives 10; level 1 gives 0.
		if(fameLevel == 1) {
			lifeDataMgr.SetStarExp(0);
		} else {
			lifeDataMgr.SetStarExp(fameLevel / 3);
		}

		fameLevelTxt.text = "Lv." + fameLevel.ToString();
		PlayerPrefs.SetInt("PlayerFameLevel", fameLevel);

		// Round pay depends on the fame level, so it is refreshed on every level change.
		SetRoundPay();
	}

	/// <summary>
	/// Base pay works out to 5000 * level * (league + 1), and bonus adds the equipped mentor
	/// percentage. At level 3 in league 1 with a bonus of 10: 5000*3*2 = 30000, bonus 30000/100*10
	/// = 3000, total 33000.
	/// </summary>
	public void SetRoundPay() {
		int tempEquipBonus = mentorEquipedMgr.GetEquipedManagerForPay();

		totalPay = 0;
		roundPay = (5000 + ((fameLevel - 1) * 5000)) * (teamDataMgr.GetCurrentLeague() + 1);
		bonusPay = (int)(roundPay / 100f * tempEquipBonus);
		totalPay = roundPay + bonusPay;

		roundPayTxt.text = ChangeNumber(totalPay);
	}

	/// <summary>
	/// Does not compare exp with fameMaxExp, so a value above the max is stored and shown as given.
	/// Call it after SetFameLevel so the slider uses the current max.
	/// </summary>
	public void SetFameExp(int exp) {
		fameCurExp = exp;

		fameExpSlider.maxValue = fameMaxExp;
		fameExpSlider.value = fameCurExp;
		fameExpTxt.text 	= fameCurExp.ToString() + "/" + fameMaxExp.ToString();
		
		PlayerPrefs.SetInt("PlayerFameExp", fameCurExp);
	}

	/// <summary>
	/// Every money change also recomputes the wealth exp tier, which pushes a total update into
	/// lifeDataMgr.
	/// </summary>
	public void SetMoney(ulong pMoney) {
		playerMoney = pMoney;
		
		moneyTxt.text = ChangeNumber(playerMoney);
		
		CalculateWealthExp();

		PlayerPrefs.SetString("PlayerGameMoney", playerMoney.ToString());
	}

	public void SetGoldenBall(int pBall) {
		goldenBall = pBall;

		goldenBallTxt.text = goldenBall.ToString();
		mGoldenBallTxt.text = goldenBall.ToString();

		PlayerPrefs.SetInt("PlayerGoldenBall", goldenBall);
	}

	/// <summary>
	/// Does not clamp to maxHealth; the slider range uses whatever maxHealth SetTrainLevel last
	/// computed for slot 7.
	/// </summary>
	public void SetHealth(int pHealth) {
		curHealth = pHealth;

		healthSlider.maxValue = maxHealth;
		healthSlider.value = curHealth;
		healthTxt.text = curHealth.ToString() + "/" + maxHealth.ToString();

		PlayerPrefs.SetInt("PlayerHealth", curHealth);
	}

	public void SetHealthDrink(int pDrink) {
		healthDrink = pDrink;

		drinkTxt.text = healthDrink.ToString();
		drinkGameTxt.text = "x " + healthDrink.ToString();

		PlayerPrefs.SetInt("PlayerDrink", healthDrink);
	}

	/// <summary>
	/// Below 150 the exp requirement is 15 + (lv - 1) * 25 up to level 10 (level 10 needs 240),
	/// then 10 * 1.05^lv / 0.025 truncated, so level 11 needs about 684. At 150 and above the level
	/// is capped, shown as MAX, and keeps its previous requirement.
	/// </summary>
	public void SetTrainLevel(int num, int lv) {
		if(lv < 150) {
			trainLevel[num] = lv;

			if(lv <= 10) {
				trainMaxExp[num] = 15 + ((trainLevel[num] - 1) * 25);
			} else {
				trainMaxExp[num] = (int)(10 * Mathf.Pow(1.05f, trainLevel[num]) / 0.025f);
			}

			trainLevelTxt[num].text = "Lv." + trainLevel[num].ToString();
		} else  if(lv >= 150) {
			trainLevel[num] = 150;

			trainLevelTxt[num].text = "MAX";
		}

		// Slot 7 sets max health to 100 + (level - 1) * 10, plus 10 percent when the LifeEffect_2
		// key exists; level 5 gives 140, or 154 with the effect.
		if(num == 7) {
			if(!PlayerPrefs.HasKey("LifeEffect_2")) {
				maxHealth = 100 + ((trainLevel[7] - 1) * 10);
			} else {
				maxHealth = 100 + ((trainLevel[7] - 1) * 10);
				maxHealth += (int)(maxHealth * 0.1f);
			}

			healthTxt.text = curHealth.ToString() + "/" + maxHealth.ToString();
		}

		PlayerPrefs.SetInt("PlayerTrainLevel_" + num.ToString(), trainLevel[num]);

		// Passes the requested lv rather than the capped level, so the stat texts use the value as
		// given.
		CalculateTrainData(num, lv);
	}

	/// <summary>
	/// Turns one slot's level into the stat texts for that slot; each slot fills only its own
	/// texts. For slot 0 at level 11, shoot power is 1.1 and keeper block is 30 + 10*0.4 = 34%.
	/// </summary>
	private void CalculateTrainData(int tNum, int tLv) {
		int tempTeamNum;
		float tShootPower, tKeeperBlock, tDribbleSpeed, tPassPower, tAssistSuccess, tShootChance, tNormalChance;

		if(tNum == 0) {
			tShootPower = tLv * 0.1f;
			tKeeperBlock = 30f + ((tLv - 1) * 0.4f);

			shootPowerTxt.text = tShootPower.ToString();
			keeperBlockTxt.text = tKeeperBlock.ToString() + "%";
		} else if(tNum == 1) {
			tDribbleSpeed = tLv * 0.1f;

			dribbleSpeedTxt.text = tDribbleSpeed.ToString();
		} else if(tNum == 2) {
			tPassPower = tLv * 0.1f;
			tAssistSuccess = 30f + ((tLv - 1) * 0.4f);

			passPowerTxt.text = tPassPower.ToString();
			assistSuccessTxt.text = tAssistSuccess.ToString() + "%";
		} else if(tNum == 3) {
			tShootChance = 20f + ((tLv - 1) * 0.15f);
			tNormalChance = 15f + ((tLv - 1) * 0.15f);

			shootChanceTxt.text = tShootChance.ToString() + "%";
			normalChanceTxt.text = tNormalChance.ToString() + "%";
		} else if(tNum == 4) {
			// Maps the level to a team size by thresholds: below 10 gives 2, 10 to 29 gives 3, and
			// 80 and above gives 7.
			if(tLv < 10) {
				tempTeamNum = 2;
			} else if(tLv < 30) {
				tempTeamNum = 3;
			} else if(tLv < 50) {
				tempTeamNum = 4;
			} else if(tLv < 70) {
				tempTeamNum = 5;
			} else if(tLv < 80) {
				tempTeamNum = 6;
			} else {
				tempTeamNum = 7;
			}
			
			if(PlayerPrefs.GetInt("GameLanguage") == 1) {
				teamMaxNumTxt.text = tempTeamNum.ToString() + " P";
			} else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
				teamMaxNumTxt.text = tempTeamNum.ToString() + "명";
			} else if(PlayerPrefs.GetInt("GameLanguage") == 3) {
				teamMaxNumTxt.text = tempTeamNum.ToString() + "人";
			}
		} else if(tNum == 5) {
			float tSetPiecePower = tLv * 0.1f;
			float tEnemyBreakDown = 20f + ((tLv - 1) * 0.3f);

			setPiecePowerTxt.text = tSetPiecePower.ToString();
			enemyBreakTxt.text = tEnemyBreakDown.ToString() + "%";
		} else if(tNum == 6) {
			// Lowers a health cost from 20 by 0.1 per level; level 11 shows -19.
			float tDecreaseHealth = 20f - ((tLv - 1) * 0.1f);

			decreaseHealthTxt.text = "-" + tDecreaseHealth.ToString();
		} else if(tNum == 7) {
			int tempMaxHealth = (tLv - 1) * 10;

			maxHealthPlusTxt.text = "+" + tempMaxHealth.ToString();
		}
	}

	public void SetTrainExerLevel(int num, int lv) {
		trainExerLevel[num] = lv;

		PlayerPrefs.SetInt("PlayerTrainExerLevel_" + num.ToString(), trainExerLevel[num]);
	}

	/// <summary>
	/// At level 150 the exp text is blanked and the stored exp is left as it is, but it is still
	/// saved.
	/// </summary>
	public void SetTrainExp(int num, int exp) {
		if(GetTrainLevel(num) < 150) {
			trainCurExp[num] = exp;

			trainExpTxt[num].text 				= trainCurExp[num].ToString() + "/" + trainMaxExp[num].ToString();
			trainExpSlider[num].maxValue 		= trainMaxExp[num];
			trainExpSlider[num].value 			= trainCurExp[num];
		} else if(GetTrainLevel(num) >= 150) {
			trainExpTxt[num].text = string.Empty;
		}

		PlayerPrefs.SetInt("PlayerTrainExp_" + num.ToString(), trainCurExp[num]);
	}

	public int GetFameLevel() {
		return fameLevel;
	}

	public int GetFameCurExp() {
		return fameCurExp;
	}

	public int GetFameMaxExp() {
		return fameMaxExp;
	}

	public ulong GetMoney() {
		return playerMoney;
	}

	public int GetGoldenBall() {
		return goldenBall;
	}

	public int GetRoundPay() {
		return totalPay;
	}

	public int GetHealth() {
		return curHealth;
	}

	public int GetDrink() {
		return healthDrink;
	}
	
	public int GetMaxHealth() {
		return maxHealth;
	}

	public int GetTrainLevel(int num) {
		return trainLevel[num];
	}

	public int GetTrainExerLevel(int num) {
		return trainExerLevel[num];
	}

	public int GetTrainCurExp(int num) {
		return trainCurExp[num];
	}

	public int GetTrainMaxExp(int num) {
		return trainMaxExp[num];
	}

	public string GetTeamName() {
		return playerTeamName;
	}

	public Color GetTeamColor() {
		return playerTeamColor;
	}

	/// <summary>
	/// Loads the saved name and emblem, derives the team color and logo, and sets the label font
	/// per language. Emblems 0 to 8 use three logo shapes tinted with the color; emblems 9 and
	/// above use the sprite at index emblem - 9 with a white tint, while playerTeamColor still
	/// comes from the nine-color cycle.
	/// </summary>
	private void GetTeamInfo(int num) {
		playerTeamName = PlayerPrefs.GetString("PlayerTeamName");

		int tempEmblem = PlayerPrefs.GetInt("PlayerTeamEmblem");

		if(tempEmblem <= 8) {
			if(tempEmblem == 0) {
				playerTeamColor = new Color((242.0f / 255.0f), (11.0f / 255.0f), (11.0f / 255.0f));
			} else if(tempEmblem == 1) {
				playerTeamColor = new Color((0.0f / 255.0f), (12.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 2) {
				playerTeamColor = new Color((8.0f / 255.0f), (219.0f / 255.0f), (0.0f / 255.0f));
			} else if(tempEmblem == 3) {
				playerTeamColor = new Color((157.0f / 255.0f), (0.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 4) {
				playerTeamColor = new Color((0.0f / 255.0f), (202.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 5) {
				playerTeamColor = new Color((238.0f / 255.0f), (222.0f / 255.0f), (0.0f / 255.0f));
			} else if(tempEmblem == 6) {
				playerTeamColor = new Color((0.0f / 255.0f), (0.0f / 255.0f), (0.0f / 255.0f));
			} else if(tempEmblem == 7) {
				playerTeamColor = new Color((255.0f / 255.0f), (255.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 8) {
				playerTeamColor = new Color((255.0f / 255.0f), (121.0f / 255.0f), (0.0f / 255.0f));
			}

			if(tempEmblem <= 2) {
				playerTeamLogo.sprite = allTeamLogos[0];

			} else if(tempEmblem <= 5) {
				playerTeamLogo.sprite = allTeamLogos[1];

			} else if(tempEmblem <= 8) {
				playerTeamLogo.sprite = allTeamLogos[2];
			}

			playerTeamLogo.color = playerTeamColor;
		} else {
			// Colors repeat every nine emblems, so 9, 18 and 27 share emblem 0's color; this table
			// covers emblems up to 28.
			if(tempEmblem == 9 || tempEmblem == 18 || tempEmblem == 27) {
				playerTeamColor = new Color((242.0f / 255.0f), (11.0f / 255.0f), (11.0f / 255.0f));
			} else if(tempEmblem == 10 || tempEmblem == 19 || tempEmblem == 28) {
				playerTeamColor = new Color((0.0f / 255.0f), (12.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 11 || tempEmblem == 20) {
				playerTeamColor = new Color((8.0f / 255.0f), (219.0f / 255.0f), (0.0f / 255.0f));
			} else if(tempEmblem == 12 || tempEmblem == 21) {
				playerTeamColor = new Color((157.0f / 255.0f), (0.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 13 || tempEmblem == 22) {
				playerTeamColor = new Color((0.0f / 255.0f), (202.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 14 || tempEmblem == 23) {
				playerTeamColor = new Color((238.0f / 255.0f), (222.0f / 255.0f), (0.0f / 255.0f));
			} else if(tempEmblem == 15 || tempEmblem == 24) {
				playerTeamColor = new Color((0.0f / 255.0f), (0.0f / 255.0f), (0.0f / 255.0f));
			} else if(tempEmblem == 16 || tempEmblem == 25) {
				playerTeamColor = new Color((255.0f / 255.0f), (255.0f / 255.0f), (255.0f / 255.0f));
			} else if(tempEmblem == 17 || tempEmblem == 26) {
				playerTeamColor = new Color((255.0f / 255.0f), (121.0f / 255.0f), (0.0f / 255.0f));
			}

			playerTeamLogo.color = new Color((255.0f / 255.0f), (255.0f / 255.0f), (255.0f / 255.0f));
			playerTeamLogo.sprite = allChangeTeamLogos[tempEmblem - 9];
		}

		if(PlayerPrefs.GetInt("GameLanguage") == 1) {
			playerTeamTxt.font = Resources.Load <Font> ("Fonts/BMHANNA_11yrs_ttf");
			playerTeamTxt.fontSize = 16;
		} else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
			playerTeamTxt.font = Resources.Load <Font> ("Fonts/BMHANNA_11yrs_ttf");
			playerTeamTxt.fontSize = 20;
		} else if(PlayerPrefs.GetInt("GameLanguage") == 3) {
			playerTeamTxt.font = Resources.Load <Font> ("Fonts/bokutachi");
			playerTeamTxt.fontSize = 16;
		}

		playerTeamTxt.text = playerTeamName;

		// Only num 1, used after creating or changing a team, tells leagueMgr to refresh its team
		// info.
		if(num == 1) {
			leagueMgr.SetTeamInfo();
		}
	}

	/// <summary>
	/// Previews an emblem from the first team select: 0 to 2, 3 to 5 and 6 to 8 pick the three logo
	/// shapes, tinted with the chosen color. Nothing is saved until ButtonCompleteTeamInfo.
	/// </summary>
	public void ButtonSelectTeam(int num) {
		tempTeamInfoNum = num;

		if(tempTeamInfoNum == 0) {
			playerTeamColor = new Color((242.0f / 255.0f), (11.0f / 255.0f), (11.0f / 255.0f));
		} else if(tempTeamInfoNum == 1) {
			playerTeamColor = new Color((0.0f / 255.0f), (12.0f / 255.0f), (255.0f / 255.0f));
		} else if(tempTeamInfoNum == 2) {
			playerTeamColor = new Color((8.0f / 255.0f), (219.0f / 255.0f), (0.0f / 255.0f));
		} else if(tempTeamInfoNum == 3) {
			playerTeamColor = new Color((157.0f / 255.0f), (0.0f / 255.0f), (255.0f / 255.0f));
		} else if(tempTeamInfoNum == 4) {
			playerTeamColor = new Color((0.0f / 255.0f), (202.0f / 255.0f), (255.0f / 255.0f));
		} else if(tempTeamInfoNum == 5) {
			playerTeamColor = new Color((238.0f / 255.0f), (222.0f / 255.0f), (0.0f / 255.0f));
		} else if(tempTeamInfoNum == 6) {
			playerTeamColor = new Color((0.0f / 255.0f), (0.0f / 255.0f), (0.0f / 255.0f));
		} else if(tempTeamInfoNum == 7) {
			playerTeamColor = new Color((255.0f / 255.0f), (255.0f / 255.0f), (255.0f / 255.0f));
		} else if(tempTeamInfoNum == 8) {
			playerTeamColor = new Color((255.0f / 255.0f), (121.0f / 255.0f), (0.0f / 255.0f));
		}

		if(tempTeamInfoNum <= 2) {
			playerTeamTempLogo.sprite = allTeamLogos[0];

		} else if(tempTeamInfoNum <= 5) {
			playerTeamTempLogo.sprite = allTeamLogos[1];

		} else if(tempTeamInfoNum <= 8) {
			playerTeamTempLogo.sprite = allTeamLogos[2];
		}

		playerTeamTempLogo.color = playerTeamColor;
	}

	public void ButtonChangeSelectTeam(int num) {
		soundMgr.ContentsButtonSoundOn();

		// Offsets the change-screen index by 9 so it lands in the emblem range that GetTeamInfo
		// reads from allChangeTeamLogos.
		tempTeamInfoNum = num + 9;

		playerChangeTeamTempLogo.color = new Color((255.0f / 255.0f), (255.0f / 255.0f), (255.0f / 255.0f));
		playerChangeTeamTempLogo.sprite = allChangeTeamLogos[num];

		selectChangeTeamPanel.SetActive(true);

		// The name length limit depends on the language: 12, 5 or 10 characters.
		if(PlayerPrefs.GetInt("GameLanguage") == 1) {
			teamChangeNameInput.characterLimit = 12;
		} else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
			teamChangeNameInput.characterLimit = 5;
		} else if(PlayerPrefs.GetInt("GameLanguage") == 3) {
			teamChangeNameInput.characterLimit = 10;
		}
	}

	public void ButtonChangeTeamCancel() {
		soundMgr.CloseButtonSoundOn();

		selectChangeTeamPanel.SetActive(false);
	}

	public void EditTeamNameText() {
		teamTempTxt.text = teamNameInput.text;
	}

	public void EditChangeTeamNameText() {
		teamChangeTempTxt.text = teamChangeNameInput.text;
	}

	/// <summary>
	/// An empty name shows the notice panel instead of creating the team.
	/// </summary>
	public void ButtonCompleteTeamInfo() {
		if(String.IsNullOrEmpty(teamNameInput.text)) {
			soundMgr.NoticeSoundOn();

			StartCoroutine(ShowTeamNotice());
		} else {
			soundMgr.ContentsButtonSoundOn();

			SetTeamInfo(tempTeamInfoNum);
		}
	}

	/// <summary>
	/// A change costs 300 golden balls, checked only after a non-empty name is given; with fewer
	/// balls the balance is left alone and the gold notice shows.
	/// </summary>
	public void ButtonCompleteChangeTeamInfo() {
		if(String.IsNullOrEmpty(teamChangeNameInput.text)) {
			soundMgr.NoticeSoundOn();

			StartCoroutine(ShowTeamNotice());
		} else {
			soundMgr.ContentsButtonSoundOn();

			if(goldenBall >= 300) {
				goldenBall -= 300;
				SetGoldenBall(goldenBall);

				SetChangeTeamInfo(tempTeamInfoNum);
			} else {
				soundMgr.NoticeSoundOn();

				StartCoroutine(ShowTeamNotice_2());
			}
		}
	}

	/// <summary>
	/// Saves the new name and emblem, then reloads them through GetTeamInfo(1) so the display and
	/// leagueMgr update.
	/// </summary>
	private void SetChangeTeamInfo(int num) {
		playerTeamName = teamChangeNameInput.text;

		PlayerPrefs.SetString("PlayerTeamName", playerTeamName);
		PlayerPrefs.SetInt("PlayerTeamEmblem", num);
		
		GetTeamInfo(1);
		
		selectChangeTeamPanel.SetActive(false);
	}

	IEnumerator ShowTeamNotice() {
		teamNoticePanel.SetActive(true);

		yield return new WaitForSeconds(1.5f);

		teamNoticePanel.SetActive(false);
	}

	IEnumerator ShowTeamNotice_2() {
		goldNoticePanel.SetActive(true);

		yield return new WaitForSeconds(1.5f);

		goldNoticePanel.SetActive(false);
	}

	/// <summary>
	/// Writing OldUser here is what makes Awake load this save next time; the tutorial starts right
	/// after the panel closes.
	/// </summary>
	private void SetTeamInfo(int num) {
		playerTeamName = teamNameInput.text;

		PlayerPrefs.SetString("PlayerTeamName", playerTeamName);
		PlayerPrefs.SetInt("PlayerTeamEmblem", num);
		PlayerPrefs.SetInt("OldUser", 1);
		
		GetTeamInfo(1);
		
		selectTeamPanel.SetActive(false);

		// GameObject.Find needs an active object named TutorialManager in the scene.
		GameObject.Find("TutorialManager").GetComponent <TutorialManager>().StartTutorial();
	}

	/// <summary>
	/// Each threshold overwrites the last, so the highest one passed wins: 3,000,000,000 passes
	/// 1,000,000,000 but not 5,000,000,000 and gives 10. Below 100,000 the tier is 0.
	/// </summary>
	private void CalculateWealthExp() {
		int tempExp = 0;

		if(playerMoney >= 100000) {
			tempExp = 2;
		} 

		if(playerMoney >= 1000000) {
			tempExp = 4;
		} 

		if(playerMoney >= 10000000) {
			tempExp = 6;
		} 

		if(playerMoney >= 100000000) {
			tempExp = 8;
		}
		
		if(playerMoney >= 1000000000) {
			tempExp = 10;
		}

		if(playerMoney >= 5000000000) {
			tempExp = 15;
		}

		if(playerMoney >= 10000000000) {
			tempExp = 22;
		}

		if(playerMoney >= 25000000000) {
			tempExp = 28;
		}

		if(playerMoney >= 50000000000) {
			tempExp = 34;
		}

		if(playerMoney >= 100000000000) {
			tempExp = 40;
		}

		SetMoneyWealthExp(tempExp);
	}

	/// <summary>
	/// Stores the tier before asking lifeDataMgr to recompute its total wealth exp.
	/// </summary>
	private void SetMoneyWealthExp(int wExp) {
		moneyWealthExp = wExp;

		lifeDataMgr.SetTotalWealthExp();
	}

	public int GetMoneyWealthExp() {
		return moneyWealthExp;
	}
	
	public void ButtonAllDataReset() {
		PlayerPrefs.DeleteAll();

		SceneManager.LoadScene("Title");
	}

	/// <summary>
	/// Splits an int into a 10^8 group, a 10^4 group and the last four digits, and joins the
	/// nonzero groups with per-language unit suffixes. For 123456789 the groups are 1, 2345 and
	/// 6789, and the output is 1 and its suffix, then 2345 and its suffix; the last four digits are
	/// dropped when both higher groups are nonzero. Below 10000 the plain number is returned.
	/// </summary>
	public string ChangeNumber(int nCoin)
	{
		h_millon_Money = (uint)(nCoin / h_million);

		t_thousand_Money = (uint)(nCoin % h_million);
		t_thousand_Money /= t_thousand;

		one_Money = (uint)(nCoin % h_million);
		one_Money %= t_thousand;
		one_Money /= one;

		int tempLan = PlayerPrefs.GetInt("GameLanguage");

		if (h_millon_Money > 0)
		{
			if (t_thousand_Money == 0 && one_Money == 0)
			{
				if(tempLan == 1 || tempLan == 3) {
					gold_str = h_millon_Money + "C";
				} else if(tempLan == 2) {
					gold_str = h_millon_Money + "억";
				}
				
				return gold_str;
			}

			if (t_thousand_Money == 0)
			{
				if(tempLan == 1 || tempLan == 3) {
					gold_str = h_millon_Money + "C" + one_Money;
				} else if(tempLan == 2) {
					gold_str = h_millon_Money + "억" + one_Money;
				}
				
				return gold_str;
			}

			if(tempLan == 1 || tempLan == 3) {
				gold_str = h_millon_Money.ToString() + "C" + t_thousand_Money + "B";
			} else if(tempLan == 2) {
				gold_str = h_millon_Money.ToString() + "억" + t_thousand_Money + "만";
			}
			
			return gold_str;
		}
		else
		{
			if (h_millon_Money == 0 && t_thousand_Money > 0)
			{
				if (one_Money == 0)
				{
					if(tempLan == 1 || tempLan == 3) {
						gold_str = t_thousand_Money + "B";
					} else if(tempLan == 2) {
						gold_str = t_thousand_Money + "만";
					}
					
					return gold_str;
				}

				// With no 10^8 group, a 10^4 group of 100 or more also drops the last four digits:
				// 1234567 gives only 123 and its suffix, while 50123 keeps them as 5, suffix, 123.
				if (t_thousand_Money >= 100)
				{
					if(tempLan == 1 || tempLan == 3) {
						gold_str = t_thousand_Money + "B";
					} else if(tempLan == 2) {
						gold_str = t_thousand_Money + "만";
					}
					
					return gold_str;
				}

				if(tempLan == 1 || tempLan == 3) {
					gold_str = t_thousand_Money + "B" + one_Money;
				} else if(tempLan == 2) {
					gold_str = t_thousand_Money + "만" + one_Money;
				}
				
				return gold_str;
			}

			gold_str = one_Money.ToString();
			
			return gold_str;
		}
	}

	/// <summary>
	/// Works like the int overload below 10^12, except that a 10^4 group of 100 or more keeps its
	/// last four digits. From 10^12 up, a third suffix leads and the last four digits are always
	/// dropped.
	/// </summary>
	public string ChangeNumber(ulong nCoin)
	{
		int tempLan = PlayerPrefs.GetInt("GameLanguage");
		
		if (nCoin < o_trillion)
		{
			h_millon_Money = (uint)(nCoin / h_million);
			
			t_thousand_Money = (uint)(nCoin % h_million);
			t_thousand_Money /= t_thousand;
			
			one_Money = (uint)(nCoin % h_million);
			one_Money %= t_thousand;
			one_Money /= one;
			
			if (h_millon_Money > 0)
			{
				if (t_thousand_Money == 0 && one_Money == 0)
				{
					if(tempLan == 1 || tempLan == 3) {
						gold_str = h_millon_Money + "C";
					} else if(tempLan == 2) {
						gold_str = h_millon_Money + "억";
					}
					
					return gold_str;
				}
				
				if (t_thousand_Money == 0)
				{
					if(tempLan == 1 || tempLan == 3) {
						gold_str = h_millon_Money + "C" + one_Money;
					} else if(tempLan == 2) {
						gold_str = h_millon_Money + "억" + one_Money;
					}
					
					return gold_str;
				}
				
				if(tempLan == 1 || tempLan == 3) {
					gold_str = h_millon_Money.ToString() + "C" + t_thousand_Money + "B";
				} else if(tempLan == 2) {
					gold_str = h_millon_Money.ToString() + "억" + t_thousand_Money + "만";
				}
				
				return gold_str;
			}
			else
			{
				if (h_millon_Money == 0 && t_thousand_Money > 0)
				{
					if (one_Money == 0)
					{
						if(tempLan == 1 || tempLan == 3) {
							gold_str = t_thousand_Money + "B";
						} else if(tempLan == 2) {
							gold_str = t_thousand_Money + "만";
						}
						
						return gold_str;
					}
					
					if(tempLan == 1 || tempLan == 3) {
						gold_str = t_thousand_Money + "B" + one_Money;
					} else if(tempLan == 2) {
						gold_str = t_thousand_Money + "만" + one_Money;
					}
					
					return gold_str;
				}
				
				gold_str = one_Money.ToString();
				
				return gold_str;
			}
		} else {
			// For 1,234,500,000,000 the groups are 1, a 10^8 group of 2345 and a 10^4 group of 0,
			// so the 10^4 part is omitted.
			o_trillion_Money = (uint)(nCoin / o_trillion);
			h_millon_money_long = nCoin % o_trillion;
			h_millon_money_long /= h_million;
			t_thousand_Money_long = nCoin % o_trillion;
			t_thousand_Money_long %= h_million;
			t_thousand_Money_long /= t_thousand;
			
			if (h_millon_money_long == 0 && t_thousand_Money_long == 0)
			{
				if(tempLan == 1 || tempLan == 3) {
					gold_str = o_trillion_Money + "D";
				} else if(tempLan == 2) {
					gold_str = o_trillion_Money + "조";
				}
				
			} else if (h_millon_money_long == 0) {
				if(tempLan == 1 || tempLan == 3) {
					gold_str = o_trillion_Money + "D" + t_thousand_Money_long + "B";
				} else if(tempLan == 2) {
					gold_str = o_trillion_Money + "조" + t_thousand_Money_long + "만";
				}
				
			} else if (t_thousand_Money_long == 0) {
				if(tempLan == 1 || tempLan == 3) {
					gold_str = o_trillion_Money + "D" + h_millon_money_long + "C";
				} else if(tempLan == 2) {
					gold_str = o_trillion_Money + "조" + h_millon_money_long + "억";
				}
			} else {
				if(tempLan == 1 || tempLan == 3) {
					gold_str = o_trillion_Money + "D" + h_millon_money_long + "C" + t_thousand_Money_long + "B";
				} else if(tempLan == 2) {
					gold_str = o_trillion_Money + "조" + h_millon_money_long + "억" + t_thousand_Money_long + "만";
				}
			}
			
			return gold_str;
		}
	}

	/// <summary>
	/// Shows the first opening page; ButtonNextScene steps through the rest.
	/// </summary>
	private void ShowOpening() {
		cutScenePanel.SetActive(true);
		openingImgs[0].SetActive(true);

		cutIndex = 0;
	}

	/// <summary>
	/// Each of the three milestone methods opens the panel with one image and sets cutIndex so
	/// ButtonNextScene knows which image to close.
	/// </summary>
	public void ShowAmaCut() {
		cutScenePanel.SetActive(true);
		amaImg.SetActive(true);

		cutIndex = 1;
	}

	public void ShowProCut() {
		cutScenePanel.SetActive(true);
		proImg.SetActive(true);

		cutIndex = 2;
	}

	public void ShowEndingCut() {
		cutScenePanel.SetActive(true);
		endingImg.SetActive(true);

		cutIndex = 3;
	}

	/// <summary>
	/// Advances the open scene. The opening has four pages; after the fourth, the team select panel
	/// opens with the language's name limit. The amaImg scene always ends on the review panel, the
	/// proImg scene only while Reviewed is unset, and the ending just closes.
	/// </summary>
	public void ButtonNextScene() {
		soundMgr.MainButtonSoundOn();

		if(cutIndex == 0) {
			if(openingIndex == 0) {
				openingImgs[0].SetActive(false);
				openingImgs[1].SetActive(true);
			} else if(openingIndex == 1) {
				openingImgs[1].SetActive(false);
				openingImgs[2].SetActive(true);
			} else if(openingIndex == 2) {
				openingImgs[2].SetActive(false);
				openingImgs[3].SetActive(true);
			} else if(openingIndex == 3) {
				openingImgs[3].SetActive(false);
				cutScenePanel.SetActive(false);
				selectTeamPanel.SetActive(true);
				
				if(PlayerPrefs.GetInt("GameLanguage") == 1) {
					teamNameInput.characterLimit = 12;
				} else if(PlayerPrefs.GetInt("GameLanguage") == 2) {
					teamNameInput.characterLimit = 5;
				} else if(PlayerPrefs.GetInt("GameLanguage") == 3) {
					teamNameInput.characterLimit = 10;
				}
			}
			
			// openingIndex keeps rising after the last page, so further presses while cutIndex is
			// 0 change nothing.
			openingIndex++;
		} else if(cutIndex == 1) {
			amaImg.SetActive(false);
			cutScenePanel.SetActive(false);

			reviewPanel.SetActive(true);
		} else if(cutIndex == 2) {
			proImg.SetActive(false);
			cutScenePanel.SetActive(false);

			if(!PlayerPrefs.HasKey("Reviewed")) {
				reviewPanel.SetActive(true);
			}
		} else if(cutIndex == 3) {
			endingImg.SetActive(false);
			cutScenePanel.SetActive(false);
		}
	}

	/// <summary>
	/// Opens the store page and records Reviewed, so the proImg scene skips the review prompt.
	/// </summary>
	public void ButtonGoReview() {
		soundMgr.ContentsButtonSoundOn();

		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.soccerManager");
		PlayerPrefs.SetInt("Reviewed", 1);
	}

	public void ButtonCloseReview() {
		soundMgr.CloseButtonSoundOn();

		reviewPanel.SetActive(false);
	}

	/// <summary>
	/// On pause, saves the time and raises CheckTime; on resume, rewards the time away once and
	/// clears the flag, as Start does after a relaunch.
	/// </summary>
	void OnApplicationPause(bool isPause) {
		if(isPause) {
			PlayerPrefs.SetString("SaveTime", DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetInt("CheckTime", 1);
		} else {
			if(PlayerPrefs.HasKey("CheckTime") && PlayerPrefs.GetInt("CheckTime") == 1) {
				DateTime curTime = DateTime.Now;
				
				long temp =  Convert.ToInt64(PlayerPrefs.GetString("SaveTime"));
				DateTime saveTime = DateTime.FromBinary(temp);
				
				TimeSpan diffTime = curTime.Subtract(saveTime);
				
				PlayerPrefs.SetInt("CheckTime", 0);
				
				CalculateTime(diffTime);
			}
		}
	}

	/// <summary>
	/// Records the same time and flag, so the next Start can reward the time the app was closed.
	/// </summary>
	void OnApplicationQuit() {
		PlayerPrefs.SetString("SaveTime", DateTime.Now.ToBinary().ToString());
		PlayerPrefs.SetInt("CheckTime", 1);
	}
}
