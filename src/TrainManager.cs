/*
 * Runs the training screen. Picking one of eight trainings opens an info popup. Starting it spends
 * health, plus drink for faster modes, and opens a progress panel with an animation. Public
 * callbacks then add experience, show result lines, count down the remaining rounds and close the
 * session. ShowTrainInfo has to run first: it sets selectedTrain and, through SetTrainInfo and the
 * two mentor setters, computes the health cost, upgrade price, per-round experience and round
 * count that every later step reads. Stored values such as health, money, drink, levels and
 * experience are read from and written to DataManager; this class keeps only per-session copies.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class TrainManager : MonoBehaviour 
{
    public MentorEquipedManager mentorEquipedMgr;
    public SoundManager soundMgr;
    // 팝업창 훈련 정보
    public Text trainNameTxt;
    public Text trainInfoTxt;
    public Text trainExerLvTxt;
    public Text trainCurExpTxt;     // 능력 향상 경험치량
    public Text trainBonusExpTxt;   // 보너스 경험치량
    public Text trainUpgradeMoneyTxt;
    public Text trainRequiredHealthTxt;
    public GameObject trainInfoPanel;
    // 훈련 진행 창
    public GameObject trainGamePanel;
    /// <summary>
    /// One panel per training, indexed by selectedTrain (0 to 7). The start buttons show the
    /// matching panel and EndTrain hides it, so the array needs at least eight entries.
    /// </summary>
    public GameObject[] selectedTrainPanel;
    /// <summary>
    /// Progress bar for the current training level. SetTrainExp sets its range to the level's
    /// maximum experience and its value to the stored current experience.
    /// </summary>
    public Slider trainExpSlider;
    public Text trainGameExpTxt;
    public Text trainGameLvTxt;
    // 훈련 시 Notice
    public GameObject noticePanel;
    public Text noticeTxt;
    // 남은 훈련 횟수 표시
    public Text remainTrainNumTxt;
    /// <summary>
    /// Rounds left in the session in progress. SetMentorManagerData resets it to 5 plus the manager
    /// mentor bonus, and ReduceTrainNum counts it down until the session ends.
    /// </summary>
    private int remainTrainNum;
    // 훈련 종료 시 결과 팝업
    public GameObject trainResultPanel;
    // 데이터
    public DataManager dataMgr;
    // 훈련 애니메이션
    public Animator[] trainAnims;
    // 선택된 훈련 번호 0.슈팅 1.드리블 2.패스 3.위치선정 4.시야 5.세트피스 6.지구력 7.체력
    private int selectedTrain;
    // 선택된 훈련 레벨
    private int selectedTrainLevel;
    // 선택된 훈련 능력치 레벨
    private int selectedTrainExerLevel;
    // 훈련 시 필요 체력
    private int requiredTrainHealth;
    // 훈련 보너스 지급 경험치
    private int bonusAddTrainExp;
    // 훈련 총 경험치
    // 능력치 레벨 + 보너스 경험치
    private int totalAddTrainExp;
    // 훈련 시 필요 재화
    private ulong trainUpgradeMoney;
    // 훈련 진행상황
    // 능력치 경험치
    private int trainCurExp;
    // 제한 경험치
    private int trainMaxExp;
    // 멘토 추가 보너스 능력치   [0] 슈팅       [1] 드리블        [2] 패스        [3] 위치선정
    //                               [4] 시야         [5] 세트피스     [6] 지구력      [7] 체력
    private int[] mentorPlayerBonusData = new int[8];
    // 멘토 추가 보너스 능력치   [0] 훈련 횟수       [1] 경험치
    private int[] mentorManagerBonusData = new int[4];
    // 훈련 결과 메세지 출력
    public Text trainResultTxt;
    // 총 훈련 경험치 출력
    public Text trainExpTxt;
    // 훈련 성공 메시지 프로토타입
    private string[] trainSuccessMessage = new string[40];
    // 훈련 실패 메시지 프로토타입
    private string[] trainFailedMessage = new string[24];
    
    /// <summary>
    /// Opened by ShowNotice after the health-shortage notice, in place of the info popup.
    /// </summary>
    public GameObject drinkPanel;
    
    /// <summary>
    /// Speed mode of the session in progress (0, 1 or 2 for normal, double and triple animation
    /// speed). It is written only by PlayTrainingAnim.
    /// </summary>
    public int trainSpeedNum;

    /// <summary>
    /// The result message tables are filled once here, from the language preference read at this
    /// moment, so they exist before any result line is shown.
    /// </summary>
    void Start () 
    {
		// 메시지 세팅
        SetTrainResultMessage();

        // Any value up to 2 gets the first font, including 0 when the preference was never stored.
        // Only 3 gets the second font. Any other value leaves the fonts as assigned in the scene.
        int gameLanNum = PlayerPrefs.GetInt("GameLanguage");
        // 영어 또는 한국어 선택 시
        if(gameLanNum <=2)
        {
            trainNameTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            trainInfoTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            remainTrainNumTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            noticeTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            trainResultTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
        }
        // 일본어 선택 시
        else if(gameLanNum == 3)
        {
            trainNameTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            trainInfoTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            remainTrainNumTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            noticeTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            trainResultTxt.font = Resources.Load<Font>("Fonts/bokutachi");
        }
	}
	
    // 훈련 정보 팝업창 오픈 (훈련 이미지 클릭에 연결)
	public void ShowTrainInfo (int num) 
    {   // 버튼 소리 출력
        // Plays the button sound before anything else. selectedTrain is then kept for every later
        // step until another training is picked.
        soundMgr.ContentsButtonSoundOn();

        // 선택된 번호 저장
        selectedTrain = num;
        // 텍스트 세팅
        int gameLanNum = PlayerPrefs.GetInt("GameLanguage");
        // 영어 선택 시
        if(gameLanNum == 1)
        {
            // 슈팅
            if(num == 0)
            {
                trainNameTxt.text = "Shooting";
                trainInfoTxt.text = "Power of ball at shooting will increase.\nProbability of goal bypassing\nthe goalkeeper increases.";
            }
            // 드리블
            else if(num == 1)
            {
                trainNameTxt.text = "Dribbling";
                trainInfoTxt.text = "Increase distance traveled\nby ball while dribbling.";
            }
            // 패스
            else if(num == 2)
            {
                trainNameTxt.text = "Passing";
                trainInfoTxt.text = "Power of ball at passing will increase.";
            }
            // 위치선정
            else if(num == 3)
            {
                trainNameTxt.text = "Positioning";
                trainInfoTxt.text = "Increase probability of the player's\nturn during League process.";
            }
            // 시야
            else if(num == 4)
            {
                trainNameTxt.text = "Vision";
                trainInfoTxt.text = "Can spot more team members\nwhen met with a chance.";
            }
            // 세트피스
            else if(num == 5)
            {
                trainNameTxt.text = "Set Piece";
                trainInfoTxt.text = "Power of freekicks and cornerkicks increases. Probability of bypassing defense line increases.";
            }
            // 지구력
            else if(num == 6)
            {
                trainNameTxt.text = "Endurance";
                trainInfoTxt.text = "Reduce emaciation during games.";
            }
            // 체력
            else if(num == 7)
            {
                trainNameTxt.text = "Stamina";
                trainInfoTxt.text = "Increase in Maximum Physical Endurance";
            }
            // English descriptions use size 23, Korean and Japanese use 27. A language value other
            // than 1 to 3 leaves the name, description and size as they were from the previous
            // popup.
            trainInfoTxt.fontSize = 23;
        }
        // 한국어 선택 시
        else if(gameLanNum == 2)
        {
            // 슈팅
            if(num == 0)
            {
                trainNameTxt.text = "슈팅 훈련";
                trainInfoTxt.text = "슈팅 시 공의 파워가 증가합니다.\n키퍼를 뚫는 골의 확률이\n증가합니다.";
            }
            // 드리블
            else if(num == 1)
            {
                trainNameTxt.text = "드리블 훈련";
                trainInfoTxt.text = "드리블 시 공의 이동 거리가 증가됩니다.";
            }
            // 패스
            else if(num == 2)
            {
                trainNameTxt.text = "패스 훈련";
                trainInfoTxt.text = "패스 시 공의 파워가 증가합니다.";
            }
            // 위치선정
            else if(num == 3)
            {
                trainNameTxt.text = "위치선정 훈련";
                trainInfoTxt.text = "리그 진행 시 플레이어의 기회가 올 확률이 증가합니다.";
            }
            // 시야
            else if(num == 4)
            {
                trainNameTxt.text = "시야 훈련";
                trainInfoTxt.text = "기회를 잡았을 때 더욱 많은 팀원들을 볼 수 있습니다.";
            }
            // 세트피스
            else if(num == 5)
            {
                trainNameTxt.text = "세트피스 훈련";
                trainInfoTxt.text = "프리킥, 코너킥의 파워가 증가합니다.\n수비벽을 통과할 수 있는\n확률이 증가합니다.";
            }
            // 지구력
            else if(num == 6)
            {
                trainNameTxt.text = "지구력 훈련";
                trainInfoTxt.text = "경기 시 줄어드는 체력량이 감소됩니다.";
            }
            // 체력
            else if(num == 7)
            {
                trainNameTxt.text = "체력 훈련";
                trainInfoTxt.text = "체력의 최대치가 증가합니다.";
            }
            trainInfoTxt.fontSize = 27;
        }
        // 일본어 선택 시
        else if(gameLanNum == 3)
        {
            // 슈팅
            if(num == 0)
            {
                trainNameTxt.text = "シューティング";
                trainInfoTxt.text = "撮影時のボールのパワーが増加します。\nキーパーを抜くゴールの確率が増加します。";
            }
            // 드리블
            else if(num == 1)
            {
                trainNameTxt.text = "ドリブル";
                trainInfoTxt.text = "ドリブル時のボールの移動距離が増加します。";
            }
            // 패스
            else if(num == 2)
            {
                trainNameTxt.text = "パス";
                trainInfoTxt.text = "パス時のボールのパワーが増加します。";
            }
            // 위치선정
            else if(num == 3)
            {
                trainNameTxt.text = "位置選定";
                trainInfoTxt.text = "リーグ進行時のプレイヤーのチャンス確率が増加します。";
            }
            // 시야
            else if(num == 4)
            {
                trainNameTxt.text = "視野";
                trainInfoTxt.text = "チャンスを捕まった時、より多くのチームメンバーが見れます。";
            }
            // 세트피스
            else if(num == 5)
            {
                trainNameTxt.text = "セットピース";
                trainInfoTxt.text = "フリーキック、コーナーキックをのパワーが増加します。\n守備壁を抜く確率が増加します。";
            }
            // 지구력
            else if(num == 6)
            {
                trainNameTxt.text = "持久力";
                trainInfoTxt.text = "試合時に縮む体力量が減少されます。";
            }
            // 체력
            else if(num == 7)
            {
                trainNameTxt.text = "筋力";
                trainInfoTxt.text = "体力の最大値が増加します。";
            }
            trainInfoTxt.fontSize = 27;
        }
        // 텍스트 제어
        SetTrainInfo();
        // 창 오픈
        trainInfoPanel.SetActive(true);
	}

    // 훈련 정보 팝업창 세팅
    private void SetTrainInfo()
    {
        // ~~ [4] 훈련 필요 체력 = 25 + (능력치 레벨-1) * 5
        selectedTrainLevel = dataMgr.GetTrainExerLevel(selectedTrain);
        // The health cost grows by 5 per exercise level starting from 25. For example, level 1
        // costs 25 and level 3 costs 25 + 2*5 = 35.
        requiredTrainHealth = 25 + ((selectedTrainLevel-1) * 5);

        // [5] 훈련 비용
        if(selectedTrainLevel <= 1)  // 훈련 비용임..
        {
            trainUpgradeMoney = 1000;
        }
        else
        {
            // Level 1 or below has a flat price of 1000. Above that, the price is
            // 50*(1.115^(level+1) - 1)/0.0115, truncated to an integer. For level 2 that is
            // 50*(1.386 - 1)/0.0115, about 1679. For level 3 it is about 1872.
            trainUpgradeMoney = (ulong)((50 * (Mathf.Pow(1.115f, (selectedTrainLevel+1)) - 1)) / 0.0115f);
        }
        // Price and health cost are computed before the texts are set, and ButtonTrainUpgrade
        // later compares money against this same trainUpgradeMoney.
        trainUpgradeMoneyTxt.text = dataMgr.ChangeNumber(trainUpgradeMoney);
        trainRequiredHealthTxt.text = requiredTrainHealth.ToString();
        // ~~ [6] 텍스트 적용
        selectedTrainExerLevel = dataMgr.GetTrainExerLevel(selectedTrain);
        // This reads the same exercise level as selectedTrainLevel. SetMentorPlayerData, called
        // next, adds it to the per-round experience, so this field must be set before that call.
        trainExerLvTxt.text = "Lv." + selectedTrainExerLevel.ToString();
        // The shown base gain equals the exercise level itself. For example, Lv.7 shows +7 exp
        // before mentor and effect bonuses.
        trainCurExpTxt.text = "+" + selectedTrainExerLevel.ToString() + " exp";
        // 멘토 데이터 세팅
        SetMentorPlayerData(selectedTrain);
        // Must follow SetMentorPlayerData. That call resets totalAddTrainExp and rebuilds it, and
        // this call then scales the result by the manager bonus. In the reverse order the manager
        // bonus would be overwritten.
        SetMentorManagerData();
    }

    // 멘토 훈련 추가경험치 설정
    private void SetMentorPlayerData(int trainNum)
    {
        // 멘토 보너스
        mentorPlayerBonusData = mentorEquipedMgr.GetEquipedPlayerData();
        // 보너스 능력치 경험치 클리어
        bonusAddTrainExp = 0;
        // 훈련 총 준비 경험치 클리어
        totalAddTrainExp = 0;
        // 멘토 선수 훈련 데이터 능력치
        bonusAddTrainExp += mentorPlayerBonusData[trainNum];
        // 경험치 2배 효과 여부
        if(PlayerPrefs.HasKey("LifeEffect_3"))
        {
            // 총 훈련 경험치 = (능력치 레벨 + 보너스 경험치) * 2
            totalAddTrainExp = bonusAddTrainExp + selectedTrainExerLevel;
            // The doubling applies only when the LifeEffect_3 preference key exists; its stored
            // value is never read. For example, exercise level 5 with a mentor bonus of 3 gives
            // (3+5)*2 = 16, or 8 without the key. trainNum indexes the returned array, so it must
            // be within that array's length.
            totalAddTrainExp *= 2;
        }
        // 효과 미사용 시
        else
        {
            // 총 훈련 경험치 = 능력치 레벨 + 보너스 경험치
            totalAddTrainExp = bonusAddTrainExp + selectedTrainExerLevel;
        }
        // 텍스트 출력
        trainBonusExpTxt.text = "+" + mentorPlayerBonusData[trainNum].ToString() + " exp";
    }

    // 멘토 매니저 보너스 설정 (훈련 횟수, 훈련 경험치)
    private void SetMentorManagerData()
    {
        // 멘토 매니저 보너스 장착 데이터를 받아옴. 
        mentorManagerBonusData = mentorEquipedMgr.GetEquipedManagerData();
        // 남은 훈련 횟수 (기본 5회)
        remainTrainNum = 5;
        // 남은 훈련 횟수 보정 [0] 
        if(mentorManagerBonusData[0] > 0)
        {
            // The base is 5 rounds, and a positive manager bonus adds to it. For example, a bonus
            // of 2 gives a 7-round session. Zero or negative bonuses are ignored.
            remainTrainNum += mentorManagerBonusData[0];
        }
        // 훈련 경험치 증가 보정 [1]
        if(mentorManagerBonusData[1] > 0)
        {
            // Adds a percentage of the per-round experience, truncated toward zero. For example,
            // 16 exp with a 20% bonus adds (int)(0.16*20) = 3, for 19. With 7 exp and 20%, it adds
            // only (int)1.4 = 1, for 8.
            totalAddTrainExp += (int)((totalAddTrainExp/100.0f) * mentorManagerBonusData[1]);
        }
        // 총 훈련 횟수 출력 설정
        int gameLanNum = PlayerPrefs.GetInt("GameLanguage");
        // 영어 선택 시
        if(gameLanNum == 1)
        {
            // Shows the round count with a language suffix. A language value outside 1 to 3 leaves
            // the text unchanged while remainTrainNum has already been reset.
            remainTrainNumTxt.text = remainTrainNum.ToString() + " time";
        }
        // 한국어 선택 시
        else if(gameLanNum == 2)
        {
            remainTrainNumTxt.text = remainTrainNum.ToString() + " 회";
        }
        // 일본어 선택 시
        else if(gameLanNum == 3)
        {
            remainTrainNumTxt.text = remainTrainNum.ToString() + "回";
        }
    }

    // 훈련 경험치 세팅
    private void SetTrainExp()
    {
        // 훈련 경험치 불러오기
        trainCurExp = dataMgr.GetTrainCurExp(selectedTrain);
        // Current and maximum experience come fresh from DataManager each time. AddTrainExp relies
        // on this to resync the slider and texts after it writes new values.
        trainMaxExp = dataMgr.GetTrainMaxExp(selectedTrain);
        // 슬라이드바에 적용
        trainExpSlider.maxValue = trainMaxExp;
        // maxValue is assigned before value so that a current experience larger than the previous
        // maximum is not clamped by the slider's old range.
        trainExpSlider.value = trainCurExp;
        // 텍스트에 적용
        trainGameLvTxt.text = "Lv." + dataMgr.GetTrainLevel(selectedTrain);
        // Shown as current/maximum, for example 40/120, matching the slider.
        trainGameExpTxt.text = trainCurExp.ToString() + "/" + trainMaxExp.ToString();
    }

    // 훈련 시작버튼 (팝업창의 훈련 시작 버튼)
    public void ButtonTrainStart()
    {
		// 체력 불러오기
        int nowHealth = dataMgr.GetHealth();
        // The cap checks the training level, not the exercise level. A training already at level
        // 150 shows notice 4 and does not start.
        if(dataMgr.GetTrainLevel(selectedTrain) < 150)
        {
            if(nowHealth >= requiredTrainHealth)
            {   // 훈련을 위한 체력 감소
                soundMgr.ContentsButtonSoundOn();
                // Health is deducted as soon as the session starts, before any round plays. The
                // cost used is the requiredTrainHealth computed by the last SetTrainInfo.
                nowHealth -= requiredTrainHealth;
                dataMgr.SetHealth(nowHealth);
                // 훈련 경험치 세팅
                SetTrainExp();
                // 훈련 진행 창 온
                trainInfoPanel.SetActive(false);
                // Indexes the panel array with selectedTrain, so ShowTrainInfo must have been
                // called with a valid index first.
                selectedTrainPanel[selectedTrain].SetActive(true);
                trainGamePanel.SetActive(true);
                // bgm 변경
                soundMgr.BgmSoundOn(2);
                // 훈련 애니메이션 재생
                PlayTrainingAnim(0);
            }
            else
            {
                soundMgr.NoticeSoundOn();
                // Notice 1 also closes the info popup and opens the drink panel once the notice
                // has finished.
                StartCoroutine(ShowNotice(1));
            }
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotice(4));
        }
    }
    
    /// <summary>
    /// Follows the same flow as ButtonTrainStart but adds a drink cost of num*5. For example, num 1
    /// needs 5 drinks, num 2 needs 10, and num 0 costs nothing. The checks run in order: level cap,
    /// then drink, then health. A player short on both drink and health therefore sees only the
    /// drink notice.
    /// </summary>
    public void ButtonTrainSpeedStart(int num)
    {
        // 체력 불러오기
        int nowHealth = dataMgr.GetHealth();
        // Drinks are read through GetDrink here and written back through SetHealthDrink below.
        int nowDrink = dataMgr.GetDrink();

        if(dataMgr.GetTrainLevel(selectedTrain) < 150)
        {
            // 드링크 조건 확인
            if(nowDrink >= (num * 5))
            {
                if(nowHealth >= requiredTrainHealth)
                {   // 훈련을 위한 체력 감소
                    soundMgr.ContentsButtonSoundOn();
                    nowHealth -= requiredTrainHealth;
                    dataMgr.SetHealth(nowHealth);
                    
                    // 훈련 속도에 따른 드링크 감소
                    nowDrink -= (num * 5);
                    dataMgr.SetHealthDrink(nowDrink);
                    // 훈련 경험치 세팅
                    SetTrainExp();
                    // 훈련 진행 창 온
                    trainInfoPanel.SetActive(false);
                    selectedTrainPanel[selectedTrain].SetActive(true);
                    trainGamePanel.SetActive(true);
                    // bgm 변경
                    soundMgr.BgmSoundOn(2);
                    // 훈련 애니메이션 재생
                    PlayTrainingAnim(num);
                }
                else
                {
                    soundMgr.NoticeSoundOn();
                    StartCoroutine(ShowNotice(1));
                }
            }
            else
            {
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowNotice(5));                
            }
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotice(4));
        }
    }

	// 훈련 애니메이션 재생
	private void PlayTrainingAnim(int num)
    {
        // Fame chooses the character variant: up to 30 sets CHARACTER_1, 31 to 60 sets
        // CHARACTER_2, and 61 or more sets CHARACTER_3. Only the matching bool is set to true
        // here.
        int fameLevel = dataMgr.GetFameLevel();

        // Speed is reset to 1 first, so a num other than 0, 1 or 2 still plays at normal speed.
        // The animator is picked by selectedTrain, like the panels.
        trainAnims[selectedTrain].speed = 1;
		if(num == 0)
        {
            trainAnims[selectedTrain].speed = 1;
        }
        else if(num == 1)
        {
            trainAnims[selectedTrain].speed = 2;
        }
        else if(num == 2)
        {
            trainAnims[selectedTrain].speed = 3;
        }
        trainSpeedNum = num;
        // 명성 : 초급 ~ 30
        if(fameLevel <= 30)
            trainAnims[selectedTrain].SetBool("CHARACTER_1", true);
        // 명성 : 중급 ~ 60
        else if(fameLevel <= 60)
            trainAnims[selectedTrain].SetBool("CHARACTER_2", true);
        // 명성 : 상급 61 ~
        else
            trainAnims[selectedTrain].SetBool("CHARACTER_3", true);
	}

    // 훈련 능력치 올리기 버튼
    public void ButtonTrainUpgrade()
    {
        // 돈과 훈련 레벨 불러오기
        ulong money = dataMgr.GetMoney();
        // The level is read fresh from DataManager rather than taken from selectedTrainExerLevel,
        // and the incremented value is written back below.
        int level = dataMgr.GetTrainExerLevel(selectedTrain);

        // 필요 체력이 최대 체력의 85% 이내인지 검사
        if(CheckTrainHealth())
        {
            // The health range is checked before money. A player lacking both sees only the
            // stamina-range notice (3), and no money is spent.
            if(money >= trainUpgradeMoney)
            {
                // 훈련의 돈 감소
                soundMgr.GetDrinkSoundOn();
                // money and trainUpgradeMoney are both unsigned, and the check above keeps the
                // subtraction from going below zero.
                money -= trainUpgradeMoney;
                dataMgr.SetMoney(money);

                ++level;
                // 훈련 레벨 증가
                dataMgr.SetTrainExerLevel(selectedTrain, level);

                // Recomputes price, health cost and per-round experience for the new level. For
                // example, going from level 1 to 2 raises the price from 1000 to about 1679 and
                // the health cost from 25 to 30.
                SetTrainInfo();
            }
            // 돈 부족
            else
            {
                soundMgr.NoticeSoundOn();
                StartCoroutine(ShowNotice(2));
            }
        }
        // 체력 범위 부족
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotice(3));
        }
    }

    // 체력 범위 검사
    private bool CheckTrainHealth()
    {
        // Checks the health cost of the next exercise level against 85% of maximum health,
        // truncated. For example, with max health 100 the limit is 85. Level 12 needs 25 + 12*5 =
        // 85 and passes. Level 13 needs 90 and fails with notice 3.
        int maxHealth = dataMgr.GetMaxHealth();
        // 다음 능력치 레벨의 훈련 필요 체력
        int nextTrainHealth = 25 + (dataMgr.GetTrainExerLevel(selectedTrain)* 5);
        // 최대 체력의 85 %로 훈련 가능 범위를 결정
        int availHealth = (int)(maxHealth * 0.85f);
        // 영역 안 보다 크고 같을 때
        if(availHealth>= nextTrainHealth)
            return true;
        else
            return false;
    }

    // 훈련 정보 팝업창 닫기 버튼
    public void ButtonClose()
    {
        soundMgr.CloseButtonSoundOn();
        trainInfoPanel.SetActive(false);
    }

    // 훈련 노티스 (제한 검사) 1.체력부족 2.돈부족 3.체력범위부족 4.레벨초과 5.드링크부족
    private IEnumerator ShowNotice(int num)
    {
        // Codes are 1 health, 2 money, 3 stamina range, 4 level cap and 5 drink. A code or
        // language value outside these leaves the previous notice text in place.
        int gameLanNum = PlayerPrefs.GetInt("GameLanguage");
        // 영어 선택 시
        if(gameLanNum ==1)
        {
            // 체력 부족
            if(num == 1)
            {
                noticeTxt.text = "Insufficient stamina..";
            }
            // 돈 부족
            else if(num == 2)
            {
                noticeTxt.text = "Insufficient money..";
            }
            // 체력 범위 부적
            else if(num == 3)
            {
                noticeTxt.text = "Maximum stamina\nshould be increased";
            }
            // 레벨 초과
            else if(num == 4)
            {
                noticeTxt.text = "Abilities are already\nat the maximum level.";
            }
            // 드링크 부족
            else if(num == 5)
            {
                noticeTxt.text = "Insufficient drink..";
            }
        }
        // 한국어 선택 시
        else if(gameLanNum == 2)
        {
            // 체력 부족
            if(num == 1)
            {
                noticeTxt.text = "체력이 부족해..";
            }
            // 돈 부족
            else if(num == 2)
            {
                noticeTxt.text = "돈이 부족해..";
            }
            // 체력 범위 부적
            else if(num == 3)
            {
                noticeTxt.text = "체력의 최대치가\n더욱 증가되어야 합니다.";
            }
            // 레벨 초과
            else if(num == 4)
            {
                noticeTxt.text = "이미 능력치가\n최대 레벨입니다.";
            }
            // 드링크 부족
            else if(num == 5)
            {
                noticeTxt.text = "드링크가 부족해..";
            }
        }
        // 일본어 선택 시
        else if(gameLanNum == 3)
        {
            // 체력 부족
            if(num == 1)
            {
                noticeTxt.text = "体力が不足。";
            }
            // 돈 부족
            else if(num == 2)
            {
                noticeTxt.text = "お金が足りない。";
            }
            // 체력 범위 부적
            else if(num == 3)
            {
                noticeTxt.text = "体力の最大値をさらに\n増加する必要があります。";
            }
            // 레벨 초과
            else if(num == 4)
            {
                noticeTxt.text = "能力値が最大です。";
            }
            // 드링크 부족
            else if(num == 5)
            {
                noticeTxt.text = "ドリンクが不足。";
            }
        }
        // 텍스트 온
        noticePanel.SetActive(true);
        // The notice stays up for 1.5 seconds of scaled time. Each call starts its own coroutine,
        // so overlapping calls can hide each other's panel early.
        yield return new WaitForSeconds(1.5f);
        // 텍스트 오프
        noticePanel.SetActive(false);
        // drink 창으로 전환
        if(num == 1)
        {
            // Only the health shortage moves the player on to the drink panel; the other notices
            // simply disappear.
            trainInfoPanel.SetActive(false);
            drinkPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Ends a session. It shows the result panel, hides the training panels, waits 1.5 seconds,
    /// clears the leftover result flag on the animator, and then reports the mission and tutorial
    /// progress.
    /// </summary>
    private IEnumerator EndTrain()
    {
        // The training panels are hidden as soon as the result panel opens, before the wait.
        soundMgr.GetDrinkSoundOn();
        // 훈련 결과 메시지 출력
        trainResultPanel.SetActive(true);
        selectedTrainPanel[selectedTrain].SetActive(false);
        trainGamePanel.SetActive(false);
        yield return new WaitForSeconds(1.5f);
        // 훈련 결과 메시지 끄기
        trainResultPanel.SetActive(false);
        // Clears at most one of the two result flags, checking SUCCESS first. The next session
        // therefore does not start with a flag still raised.
        if(trainAnims[selectedTrain].GetBool("SUCCESS"))
        {
            trainAnims[selectedTrain].SetBool("SUCCESS", false);
        }
        else if(trainAnims[selectedTrain].GetBool("FAILED"))
        {
            trainAnims[selectedTrain].SetBool("FAILED", false);
        }
        // 임무 체크 (훈련하기)
        GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(2);
        // bgm 복귀
        soundMgr.BgmSoundOn(1);
        // 튜토리얼 검사 3 숙소에서 훈련1회 이상 했을 시
        if(PlayerPrefs.GetInt("PlayerTuto") == 3)
        {
            // Both managers are found by object name at this point. Each must exist in the scene
            // under exactly that name when a session ends, or the GetComponent call fails on a
            // null object.
            GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(4);
        }
    }

    // 애니메이션 이벤트 (훈련 성공)
    public void AddTrainExp()
    {
        // 현재 훈련 능력치 경험치 증가
        trainCurExp += totalAddTrainExp;
        // 슬라이드 동기화
        trainExpSlider.value += totalAddTrainExp;
        // Relies on trainCurExp and trainMaxExp as loaded by SetTrainExp when the session started
        // or after the previous round. The slider bump above is overwritten by the SetTrainExp
        // call below.
        trainMaxExp = dataMgr.GetTrainMaxExp(selectedTrain);
        // 현재 능력치 경험치가 제한 경험치보다 같거나 크다면
        if(trainCurExp >= trainMaxExp)
        {
            // 훈련 레벨 불러오기
            int addLevel = dataMgr.GetTrainLevel(selectedTrain);
            // Leftover experience carries into the next level. For example, 90 of 100 plus 30
            // gives 120, leaving 20 after one level-up.
            trainCurExp -= trainMaxExp;
            // 레벨 증가
            ++addLevel;
            dataMgr.SetTrainLevel(selectedTrain, addLevel);
            // 슬라이드 다시 적용
            trainMaxExp = dataMgr.GetTrainMaxExp(selectedTrain);
            // 현재 능력치 경험치가 제한 경험치보다 같거나 크다면
            if(trainCurExp >= trainMaxExp)
            {
                // 훈련 레벨 불러오기
                int addSecondLevel = dataMgr.GetTrainLevel(selectedTrain);
                // A second level-up is allowed in the same round, checked against the new level's
                // maximum. For example, 90 of 100 plus 120 gives 210, minus 100 leaves 110. If the
                // next maximum is 105, this leaves 5 after two level-ups. No third level-up
                // happens in one call.
                trainCurExp -= trainMaxExp;
                // 레벨 증가
                ++addSecondLevel;
                dataMgr.SetTrainLevel(selectedTrain, addSecondLevel);
            }
            // 경험치 설정
            dataMgr.SetTrainExp(selectedTrain, trainCurExp);
            // Stores the remainder and reloads the slider and texts, so the bar shows the new
            // level's range.
            SetTrainExp();
        }
        // 증가만
        else
        {
            // 경험치 설정
            dataMgr.SetTrainExp(selectedTrain, trainCurExp);
            SetTrainExp();
        }
    }

    // 훈련 성공 여부 메시지 출력
    public void ShowTrainText(int num)
    {
        // randnum starts at 0, so a selectedTrain outside 0 to 7 shows the first message of the
        // chosen table.
        int randnum = 0;
        // 성공
        if(num == 1)
        {
            // 각 훈련 이미지에 따른 메시지 출력
            if(selectedTrain == 0)
            {
                // Random.Range with integers excludes its upper bound, so each training picks from
                // its own block of five success lines. For example, training 2 uses indices 10 to
                // 14.
                randnum = Random.Range(0,5);
            }
            else if(selectedTrain == 1)
            {
                randnum = Random.Range(5,10);
            }
            else if(selectedTrain == 2)
            {
                randnum = Random.Range(10,15);
            }
            else if(selectedTrain == 3)
            {
                randnum = Random.Range(15,20);
            }
            else if(selectedTrain == 4)
            {
                randnum = Random.Range(20,25);
            }
            else if(selectedTrain == 5)
            {
                randnum = Random.Range(25,30);
            }
            else if(selectedTrain == 6)
            {
                randnum = Random.Range(30,35);
            }
            else if(selectedTrain == 7)
            {
                randnum = Random.Range(35,40);
            }
            // The exp line shows the same totalAddTrainExp that AddTrainExp adds, including mentor
            // and effect bonuses.
            trainResultTxt.text = trainSuccessMessage[randnum];
            // 총 훈련 경험치 메시지 출력
            trainExpTxt.text = "+" + totalAddTrainExp.ToString() + " exp";
        }
        // 실패
        else if(num == 2)
        {
            // 각 훈련 이미지에 따른 메시지 출력
            if(selectedTrain == 0)
            {
                // Failure lines come in blocks of three per training. For example, training 7 uses
                // indices 21 to 23 of the 24-entry table.
                randnum = Random.Range(0,3);
            }
            else if(selectedTrain == 1)
            {
                randnum = Random.Range(3,6);
            }
            else if(selectedTrain == 2)
            {
                randnum = Random.Range(6,9);
            }
            else if(selectedTrain == 3)
            {
                randnum = Random.Range(9,12);
            }
            else if(selectedTrain == 4)
            {
                randnum = Random.Range(12,15);
            }
            else if(selectedTrain == 5)
            {
                randnum = Random.Range(15,18);
            }
            else if(selectedTrain == 6)
            {
                randnum = Random.Range(18,21);
            }
            else if(selectedTrain == 7)
            {
                randnum = Random.Range(21,24);
            }
            trainResultTxt.text = trainFailedMessage[randnum];
            // A failed round shows no experience line.
            trainExpTxt.text = string.Empty;
        }
        // 메시지 출력 코루틴
        StartCoroutine(ShowTrainResultText());
    }

    // 훈련 성공 여부 메시지 출력 코루틴
    private IEnumerator ShowTrainResultText()
    {
        // The result line shows for 1.5 seconds. A new call during that time restarts the display,
        // but the earlier coroutine still hides it when its own wait ends.
        trainResultTxt.gameObject.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        trainResultTxt.gameObject.SetActive(false);
    }

    // 훈련 성공 여부 메시지 프로토 타입 입력
    private void SetTrainResultMessage()
    {
        // Fills 40 success lines (eight trainings times five) and 24 failure lines (eight times
        // three), in training order 0 to 7. This matches the blocks picked in ShowTrainText. A
        // language value outside 1 to 3 leaves every entry null.
        int gameLanNum = PlayerPrefs.GetInt("GameLanguage");
        // 글로벌
        if(gameLanNum == 1)
        {
            // 훈련 성공 메세지
            trainSuccessMessage[0] = "Good! The ball is caught in the foot.";
            trainSuccessMessage[1] = "Today's ankle strength is fine!";
            trainSuccessMessage[2] = "Super shoot!!";
            trainSuccessMessage[3] = "Wow!!";
            trainSuccessMessage[4] = "Non-rotating kick!!";
            trainSuccessMessage[5] = "A ball sticks to my foot.";
            trainSuccessMessage[6] = "E.Hazard's power dribble!";
            trainSuccessMessage[7] = "L.Messi! Wait! I'm coming!";
            trainSuccessMessage[8] = "It's a success!!";
            trainSuccessMessage[9] = "I do everything!!!";
            trainSuccessMessage[10] = "Nice Passing!";
            trainSuccessMessage[11] = "Exactly inside shot!";
            trainSuccessMessage[12] = "You are the best pass partner.";
            trainSuccessMessage[13] = "Thrupass that separates the earth!";
            trainSuccessMessage[14] = "Here you go!I have a courier service!!";
            trainSuccessMessage[15] = "Accurate position!!";
            trainSuccessMessage[16] = "Perfect off the ball movement!!";
            trainSuccessMessage[17] = "Catch the exact landing point of the ball!";
            trainSuccessMessage[18] = "It's a very good first touch!";
            trainSuccessMessage[19] = "Faster than the ball!";
            trainSuccessMessage[20] = "I see a colleague!";
            trainSuccessMessage[21] = "I should always be able to see far.";
            trainSuccessMessage[22] = "The wide view of Xavi.";
            trainSuccessMessage[23] = "Take it!";
            trainSuccessMessage[24] = "Yes! There!";
            trainSuccessMessage[25] = "Ronaldo's super kick!";
            trainSuccessMessage[26] = "Perfectly wound up!";
            trainSuccessMessage[27] = "Over the defensive!";
            trainSuccessMessage[28] = "To the corner!";
            trainSuccessMessage[29] = "Can you stop it?";
            trainSuccessMessage[30] = "For a great endurance!";
            trainSuccessMessage[31] = "My physical strength is not exhausted!";
            trainSuccessMessage[32] = "I will never fall!";
            trainSuccessMessage[33] = "Cheer up!";
            trainSuccessMessage[34] = "I have two hearts.";
            trainSuccessMessage[35] = "Strong stamina is the base of football.";
            trainSuccessMessage[36] = "For a strong struggle!";
            trainSuccessMessage[37] = "One million! One million two!";
            trainSuccessMessage[38] = "Weight training is really important!";
            trainSuccessMessage[39] = "Let's increase muscle mass! For bulking up!";

            // 훈련 실패 메세지
            trainFailedMessage[0] = "Oh .. mistakes..";
            trainFailedMessage[1] = "Shooting angle was bad..";
            trainFailedMessage[2] = "Again properly..";
            trainFailedMessage[3] = "Oh, my steps are twisted..";
            trainFailedMessage[4] = "Tempo is fast..";
            trainFailedMessage[5] = "Dribble is difficult..";
            trainFailedMessage[6] = "I missed it..";
            trainFailedMessage[7] = "I need more practice..";
            trainFailedMessage[8] = "Oh, sorry..";
            trainFailedMessage[9] = "I did not catch my position..";
            trainFailedMessage[10] = "Uneasy positioning..";
            trainFailedMessage[11] = "I need to practice putting balls..";
            trainFailedMessage[12] = "I can not see a colleague..T.T";
            trainFailedMessage[13] = "I need a wider perspective..";
            trainFailedMessage[14] = "I can not see the surrounding..";
            trainFailedMessage[15] = "Oh .. mistakes..";
            trainFailedMessage[16] = "Uh ..Beep..";
            trainFailedMessage[17] = "Do not laugh at me..";
            trainFailedMessage[18] = "Oh.. hard..";
            trainFailedMessage[19] = "I'm exhausted..";
            trainFailedMessage[20] = "Ahh..";
            trainFailedMessage[21] = "I'm too sleepy..";
            trainFailedMessage[22] = "Zzz.. Zzz..";
            trainFailedMessage[23] = "Zzz.. Zzz..";
        }
        // 한국
        else if(gameLanNum == 2)
        {
            // 훈련 성공 메세지
            trainSuccessMessage[0] = "좋아! 발등에 제대로 걸렸다!";
            trainSuccessMessage[1] = "오늘은 발목 힘이 괜찮은걸?";
            trainSuccessMessage[2] = "나가라! 슈퍼 파월~~ 초강력 슈팅!";
            trainSuccessMessage[3] = "으라차차!!";
            trainSuccessMessage[4] = "호우!! 무회전 킥!!";
            trainSuccessMessage[5] = "발에 공이 착착 붙는걸?";
            trainSuccessMessage[6] = "아자르의 파워 드리블!!";
            trainSuccessMessage[7] = "메시형 기다려! 내가 간드아!";
            trainSuccessMessage[8] = "야호 ~ 이번에도 성공이야";
            trainSuccessMessage[9] = "다 제껴주마!!";
            trainSuccessMessage[10] = "나이스 패스!";
            trainSuccessMessage[11] = "인사이드로 정확하게!";
            trainSuccessMessage[12] = "넌 최고의 패스 파트너!";
            trainSuccessMessage[13] = "대지를 가르는 쓰루패스를 위해!";
            trainSuccessMessage[14] = "여기 택배요!!";
            trainSuccessMessage[15] = "정확한 위치선정!";
            trainSuccessMessage[16] = "완벽한 오프더볼 움직임!";
            trainSuccessMessage[17] = "공의 정확한 착지지점 포착!";
            trainSuccessMessage[18] = "아주 좋은 볼터치야";
            trainSuccessMessage[19] = "공보다 빠르게 움직여야해!";
            trainSuccessMessage[20] = "동료를 찾았다!";
            trainSuccessMessage[21] = "항상 멀리보는 습관을 길러야해!";
            trainSuccessMessage[22] = "싸비의 넓은 시야를 갖고 싶어";
            trainSuccessMessage[23] = "자~ 받아랏!";
            trainSuccessMessage[24] = "동료가 잘 보이기 시작했어!";
            trainSuccessMessage[25] = "호날두의 무회전 프리킥!";
            trainSuccessMessage[26] = "완벽한 감아차기였어!";
            trainSuccessMessage[27] = "수비벽을 뛰어넘었다!";
            trainSuccessMessage[28] = "제대로 감겼다!";
            trainSuccessMessage[29] = "막을테면 막아봐";
            trainSuccessMessage[30] = "엄청난 지구력을 기르자!";
            trainSuccessMessage[31] = "지치지 않는 체력을 길렀어!";
            trainSuccessMessage[32] = "난 절대 쓰러지지 않아!";
            trainSuccessMessage[33] = "아자아자!";
            trainSuccessMessage[34] = "난 두 개의 심장을 가졌나봐";
            trainSuccessMessage[35] = "튼튼한 체력은 축구의 기본";
            trainSuccessMessage[36] = "몸싸움에 지지않을거야!";
            trainSuccessMessage[37] = "백만 스물하나! 백만 스물 둘!";
            trainSuccessMessage[38] = "웨이트 트레이닝은 무엇보다 중요하지!";
            trainSuccessMessage[39] = "근육량을 키우자! 벌크업을 위해!";

            // 훈련 실패 메세지
            trainFailedMessage[0] = "앗..실수..";
            trainFailedMessage[1] = "슈팅 각도가 안좋았어..";
            trainFailedMessage[2] = "다시 제대로 차보자..";
            trainFailedMessage[3] = "이런.. 스탭이 꼬였어..";
            trainFailedMessage[4] = "어이쿠.. 템포가 빨랐다..";
            trainFailedMessage[5] = "드리블은 어려워..";
            trainFailedMessage[6] = "빗나갔다..";
            trainFailedMessage[7] = "더욱 연습이 필요해..";
            trainFailedMessage[8] = "잘 못줘서 미안";
            trainFailedMessage[9] = "윽.. 자리를 잘 못잡았어..";
            trainFailedMessage[10] = "불안한 위치선정이야..";
            trainFailedMessage[11] = "오프더볼 연습이 필요해..";
            trainFailedMessage[12] = "동료가 보이지 않아..ㅠ_ㅠ";
            trainFailedMessage[13] = "더 넓은 시야가 필요해~";
            trainFailedMessage[14] = "이런.. 주변이 안보여..";
            trainFailedMessage[15] = "에잇.. 빗 맞았어..";
            trainFailedMessage[16] = "으악.. 삑싸리..";
            trainFailedMessage[17] = "야야 비웃지마라..";
            trainFailedMessage[18] = "헥헥..겁나 힘들다";
            trainFailedMessage[19] = "너무 숨이차..";
            trainFailedMessage[20] = "으악..";
            trainFailedMessage[21] = "졸려죽겠어..";
            trainFailedMessage[22] = "쿨.. 쿨...";
            trainFailedMessage[23] = "흠냐흠냐..";
        }
        // 일본
        else if(gameLanNum == 3)
        {
            // 훈련 성공 메세지
            trainSuccessMessage[0] = "良し！ 足の甲にボールが乗った！";
            trainSuccessMessage[1] = "今日は足首の力が良いじゃないか？";
            trainSuccessMessage[2] = "出て来い！スーパーパワー~~超強力なシューティング！";
            trainSuccessMessage[3] = "良し！";
            trainSuccessMessage[4] = "ほおっ！無回転キック！";
            trainSuccessMessage[5] = "足にちゃんとボールが当たるんだ。";
            trainSuccessMessage[6] = "アザールのパワードリブル！";
            trainSuccessMessage[7] = "メッシ、待って！僕が行く！";
            trainSuccessMessage[8] = "ヤッホー〜今回も成功だ。";
            trainSuccessMessage[9] = "みんなを追い抜くんだ！";
            trainSuccessMessage[10] = "ナイスパス！";
            trainSuccessMessage[11] = "インサイドで正確に！";
            trainSuccessMessage[12] = "あなたは最高のパスパートナー！";
            trainSuccessMessage[13] = "地を切り裂くスルーパスのために！";
            trainSuccessMessage[14] = "ここ、パスよ！";
            trainSuccessMessage[15] = "正確な位置選定！";
            trainSuccessMessage[16] = "完璧なオフ ザ ボールの動き！";
            trainSuccessMessage[17] = "ボールの正確な着地点を捕捉！";
            trainSuccessMessage[18] = "とても良いボールタッチだ。";
            trainSuccessMessage[19] = "ボールより速く動くんだ！";
            trainSuccessMessage[20] = "仲間を見つけた！";
            trainSuccessMessage[21] = "常に遠いところを習慣を持たないと！";
            trainSuccessMessage[22] = "シャビの広い視野がほしい";
            trainSuccessMessage[23] = "さて〜受けろ！";
            trainSuccessMessage[24] = "仲間がよく見えてきた！";
            trainSuccessMessage[25] = "ロナウドの無回転フリーキック！";
            trainSuccessMessage[26] = "完璧なインサイドキックだった！";
            trainSuccessMessage[27] = "守備壁をを越えた！";
            trainSuccessMessage[28] = "しっかり絡みついた！";
            trainSuccessMessage[29] = "止めるなら止めてみよう";
            trainSuccessMessage[30] = "すごい持久力を付けよう！";
            trainSuccessMessage[31] = "疲れない体力をつけた！";
            trainSuccessMessage[32] = "僕は絶対に倒れない！";
            trainSuccessMessage[33] = "よっし！";
            trainSuccessMessage[34] = "僕は2つの心臓を持ってるかも。";
            trainSuccessMessage[35] = "丈夫な体力はサッカーの基本";
            trainSuccessMessage[36] = "乱闘に負けない！";
            trainSuccessMessage[37] = "百万二十一！百万二十二！";
            trainSuccessMessage[38] = "ウエイトトレーニングは、何よりも重要だ！";
            trainSuccessMessage[39] = "筋肉量を増やそう！バルクアップを目指せ！";

            // 훈련 실패 메세지
            trainFailedMessage[0] = "アッ..間違い。";
            trainFailedMessage[1] = "シューティング角度が悪かった。";
            trainFailedMessage[2] = "もう一度打ってみよう。";
            trainFailedMessage[3] = "やばい、足がもつれた。";
            trainFailedMessage[4] = "やばい、テンポが速かった。";
            trainFailedMessage[5] = "ドリブルは難しい。";
            trainFailedMessage[6] = "外れた。";
            trainFailedMessage[7] = "もっと練習が必要だ。";
            trainFailedMessage[8] = "上手くパスできなくてすまん。";
            trainFailedMessage[9] = "うっ...桁をよくなかっ得た。";
            trainFailedMessage[10] = "不安定な位置選定だ..";
            trainFailedMessage[11] = "オフ ザ ボールの練習が必要だ。";
            trainFailedMessage[12] = "仲間が見えない。";
            trainFailedMessage[13] = "もっと広い視野が必要だ。";
            trainFailedMessage[14] = "やばい、周辺が見えない。";
            trainFailedMessage[15] = "くそ、外れた。";
            trainFailedMessage[16] = "やばい。外れ。";
            trainFailedMessage[17] = "ああ、あざけるな。";
            trainFailedMessage[18] = "ふうふう。大変だ。";
            trainFailedMessage[19] = "息が切れる。";
            trainFailedMessage[20] = "わっ";
            trainFailedMessage[21] = "眠い。";
            trainFailedMessage[22] = "ぐうぐう";
            trainFailedMessage[23] = "ふにゃふにゃ";
        }
    }

    // 남은 훈련 횟수 감소 설정
    public void ReduceTrainNum()
    {
        // 2회 이상 남았을 때만 감소
        if(remainTrainNum > 1)
        {
            // 감소
            --remainTrainNum;
            // 남은 훈련 횟수 출력
            int gameLanNum = PlayerPrefs.GetInt("GameLanguage");
            // 영어 선택 시
            if(gameLanNum == 1)
            {
                // Reached only while more than one round is left. Starting from 5, the first four
                // calls count down to 1, and the fifth call starts EndTrain without changing the
                // count. A language value outside 1 to 3 decrements the count without updating the
                // text.
                remainTrainNumTxt.text = remainTrainNum.ToString() + " time";
            }
            // 한국어 선택 시
            else if(gameLanNum == 2)
            {
                remainTrainNumTxt.text = remainTrainNum.ToString() + " 회";
            }
            // 일본어 선택 시
            else if(gameLanNum == 3)
            {
                remainTrainNumTxt.text = remainTrainNum.ToString() + "回";
            }
        }
        // 1 이하일 시
        else
        {
            // 훈련 종료
            StartCoroutine(EndTrain());
        }
    }
}
