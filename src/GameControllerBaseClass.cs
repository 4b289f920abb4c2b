using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Facebook.MiniJSON;

// Script for controlling all events in the game.
public class GameControllerBaseClass : MonoBehaviour {

  public MenuManager menuManager;			// Script for controlling menus in the game.
	public Text timeText;						// UI text component for controlling timer in the game.
	public GameObject game;						// Background image of the game currently being played.

	protected int playTime;						// Integer for controlling time for level 1.
  protected int minutes;
  protected int seconds;

	public Scripts scripts;
	public Items items;
	public Combos combos;
	public Menus menus;
	public Hint hints;
	public Bingo bingos;

  protected GameObject item1;					// GameObjects that are container for items we should find on the current screen.
  protected GameObject item2;
  protected GameObject item3;

  protected Text item1text;					// UI text component for displaying name of the item.
	protected Text item2text;
	protected Text item3text;

  [HideInInspector]
	public int pointsSum;						// Variable for points currently collected.
	[HideInInspector]
	public int numberOfHiddenObjects;						// Variable for controlling number of currently found hidden objects.

	[HideInInspector]
	public Dictionary<string, string> hiddenObjectsDictionary;  // Dictionary for names and icons of hidden objects currently on the screen.

	[HideInInspector]
	public float startGameTime;					// Variable for time we are waiting for animations to end before starting the game.
	[HideInInspector]
	public float timerForWrongAnswers;			// Variable for controlling number of wrong answers in a row.
  protected bool isWrongAnswer = false;
	[HideInInspector]
	public int numberOfWrongAnswers = 0;		// Variable for controlling number of wrong answers in a row.

	[SerializeField]
	private ParticleSystem freezScreen10Seconds;
	[SerializeField]
	private ParticleSystem freezScreen5Seconds;

	public GameObject[] hiddenObjectsInThisGame; 
	private int newestTimer;					// Number of the timer coroutine started last; an older one ends at its next tick.
	protected int timeInt;						// Int for controlling timer during the game.
	public int TimeInt{
		get{ return timeInt; }
		set{ timeInt = value; }
	}

	// Use this for initialization
	protected virtual void Awake () {
		// Saving current progress on level 1.
		if (GeneralSettings.currentWorld == 0) {
			// Progress is saved on entering the level, so reopening the game returns the player to
			// this level even if it is never finished.
			PlayerPrefs.SetInt("level", GeneralSettings.currentLevel);
			PlayerPrefs.Save();
		}
		// Saving current progress on level 2.
		else if(GeneralSettings.currentWorld == 1) {
			PlayerPrefs.SetInt("world2Level", GeneralSettings.world2CurrentLevel);
			PlayerPrefs.Save();
		}

		// The level only starts after this delay; StartGameWrapper waits this long before enabling
		// controls and timers.
		startGameTime = 1.25f; 								// We wait for 1.25 seconds before starting the game itself.	

		pointsSum = numberOfHiddenObjects = 0;				// Clearing game variables

    // Both world totals are cleared, not only the current one, so the game over scene never sees
    // points left from an earlier run.
    GeneralSettings.pointsSum = GeneralSettings.world2PointsSum = 0;
    items.item3text.text = items.item2text.text = items.item1text.text = string.Empty;

		numberOfWrongAnswers = 0;							// Clearing game variables
		// Hash of the full state path is kept so later code can compare it against the current
		// animator state without hashing a string every frame.
		bingos.bingoStateHash = Animator.StringToHash("Base Layer.Bingo2Animation");

		// Countdown levels start from 30 seconds; StartGame writes the matching "mm:30" text
		// before the first tick.
		timeInt = 30;										// Setting timer back to initial value 30.

		hints.hintDisableTime = 1.5f; 						// Setting variables back to initial values.
		hints.hintInactivityTime = 10.0f;
		hints.lostCoinsState = Animator.StringToHash ("Base Layer.LoseCoins");
		hints.buyCoinsState = Animator.StringToHash("Base Layer.BuyHints");

		// Setting game controlling variables to initial values
		if (!game.activeSelf) {
			game.SetActive(true);										   // Setting menu background image to active.
		}

    // Stopping/Playing background music at the start of the game
    SoundManager.Instance.BackgroundMenuMusicStop();
    SoundManager.Instance.BackgroundMusicPlay();
		if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null) {
			GetComponent<AudioSource> ().Play ();
		}
	
		// The hint button is only enabled here when coins suffice; nothing in this method disables
		// it when coins are short.
		CheckCoinsForHint();

		FontManager.Instance.ChangeFontForThai();							// Changing font if player decides to play in Thai language.

		StartCoroutine(StartGameWrapper(startGameTime));
	
	}

	protected IEnumerator StartGameWrapper(float startGameTime)
	{	
		yield return new WaitForSeconds(startGameTime);							// Waiting for specified amount of seconds.

		HelperClass.AdjustThaiLanguageForAllTextComponents();

		menuManager.ShowMenu(menus.gamePlayMenu);								// Showing game play menu.
	
		Variables.startGame = true;												// Enabling game controls, pause menu, and new level scripts.

    // Combo state is cleared after the delay rather than in Awake, so anything that filled the bar
    // during the intro is discarded.
    combos.comboFull.fillAmount = 0;

		combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false; // Clear variables

		playTime = 0;                                           // Clear play time on level 1.
    seconds = 0;
    minutes = 0;


		// Must run after Variables.startGame is set to true, because both timer loops exit
		// immediately while it is false.
		StartGame();							// Actually starting the game.
	}

	protected void StartGame()
    {
    // Timer rule: world 0 uses elapsed time on level 0 and odd levels and a countdown on even
    // levels; world 1 is the reverse, elapsed on even and countdown on odd. ResumeGame's coroutine
    // and VideoForCoinsNo repeat this rule and must be kept in step with it.
    if (GeneralSettings.currentWorld == 0)                      // Current world is level 1.
        {
        if (GeneralSettings.currentLevel == 0)                  // Playing tutorial level - basically level 1.
            {								         
            StartCoroutine(Playtimer());                        // Starting play time in level 1.
            }
        else if (GeneralSettings.currentLevel % 2 == 0)         // Setting timer for even levels of the game.
            {
            timeText.text = minutes.ToString("00") + ":30";
            StartCoroutine(CountdownTimer());                   // Starting coundown timer.
            }
        else                                                    // Starting play time in odd level of level 1.
            {
            StartCoroutine(Playtimer());                        // Starting play time on level 1.
            }

        }
    else if (GeneralSettings.world2CurrentLevel % 2 == 0)       // Setting play time in even levels in the world 2.
        {
        StartCoroutine (Playtimer());                           // Starting play time on level 2.
        }
    else                                                        // Setting countdown timer for odd levels in the world 2.
        {
        timeText.text = minutes.ToString("00") + ":30";
        StartCoroutine(CountdownTimer());                       // Starting countdown timer in level 2.
        }

    // Runs once per level start, after the timers are set up.
    System.GC.Collect();                                        // Cleaning garbage memory, so we have more room for loading resources.
  }

  private void Update()
	{

		if (Variables.startGame) {
			HintBtnInactivity();
			DisableHintAfterSeconds();

      // The 2 second window only counts down after a wrong tap; when it reaches zero the streak of
      // wrong answers is forgotten.
      if (isWrongAnswer)
      {
        timerForWrongAnswers -= Time.deltaTime;
      }

      // Also true while no wrong answer is pending, so the counters are cleared on every frame
      // until WrongAnswer sets the timer again.
      if (timerForWrongAnswers <= 0)
			{
				timerForWrongAnswers = 0;
				numberOfWrongAnswers = 0;
        isWrongAnswer = false;
			}
					
			// Checked every frame while playing, so the fifth wrong tap inside the window pauses
			// on the next frame.
			PauseGameOnFiveWrongAnswers();
		}
	
		// Escape is read even while the game is stopped, so that it can close the pause menu as
		// well as open it.
		if (Input.GetKeyUp(KeyCode.Escape)) {
			PauseGameOnBackspace();
		}
	}

	private void PauseGameOnBackspace() {
		if (Variables.startGame) {
			PauseGame();
		} else if (Variables.pauseOn) {
			ResumeGame();
		}
	}

	/// <summary>
	/// Ends on the first tick after startGame turns false, or after a newer timer has started.
	/// playTime is kept, so a new coroutine started on resume continues counting from the same value.
	/// </summary>
	protected IEnumerator Playtimer()
  {
    int timer = ++newestTimer;
    while (Variables.startGame)                                         // Play timer counting elapsed time.
        {
        yield return new WaitForSeconds(1);
        if (timer != newestTimer) {                                     // A timer started since, by a second resume or one within a second of pausing, counts instead.
          yield break;
          }
        playTime++;
        seconds = playTime % 60;
        // Example: playTime 125 gives minutes 2 and seconds 5, shown as "02:05". Minutes wrap
        // after 59.
        minutes = (playTime / 60) % 60;
        timeText.text = minutes.ToString("00") + ":" + seconds.ToString("00");
        }
    }

	/// <summary>
	/// TimeInt keeps its value across pauses, so the countdown continues rather than restarting at
	/// 30.
	/// </summary>
	protected IEnumerator CountdownTimer()
  {
    int timer = ++newestTimer;
    while (Variables.startGame)                                         // Countdown timer for levels that count down.
        {
        yield return new WaitForSeconds(1);
        if (timer != newestTimer) {                                     // A timer started since, by a second resume or one within a second of pausing, counts instead.
          yield break;
          }
        // When TimeInt is 0 the loop keeps running and repeats the end sounds every second until
        // startGame turns false or a newer timer starts.
        if (TimeInt > 0) {

          // The clock sound plays on ticks 5 to 1, which is before the decrement, so the display
          // shows 4 down to 0 during them.
          if (TimeInt <= 5 && TimeInt > 0)                              // The last 5 seconds of the timer, we play sound for clock.
                {
                SoundManager.Instance.ClockPlay();
                }

          if (TimeInt == 10 )                                           // 10 and 5 seconds before timer ends we freeze the screen.
                {
                if (freezScreen10Seconds != null)
                    {
                    freezScreen10Seconds.Play(true);
                    }
                }else if (TimeInt == 5)
                {
                if (freezScreen5Seconds != null)
                    {
                    freezScreen5Seconds.Play(true);
                    }
                }

          // Example: TimeInt 10 becomes 9, shown as "00:09".
          TimeInt--;
          seconds = TimeInt % 60;
          minutes = (TimeInt / 60) % 60;
          timeText.text = minutes.ToString("00") + ":" + seconds.ToString("00");
          } else {
        						
          timeText.text = minutes.ToString("00") + ":" + TimeInt.ToString("00");            // Timer is over
          SoundManager.Instance.ClockPlayStop ();
          SoundManager.Instance.ClockEndPlay ();
          }
    }
	}
	
	/// <summary>
	/// Counts down only while no hint is showing and the player can afford one; when it passes
	/// below zero the button is animated and the countdown restarts at 10 seconds.
	/// </summary>
	private void HintBtnInactivity()
    {
    if (hints.hintInactivityTime >= 0 && !hints.hintOn && GeneralSettings.coins >= GeneralSettings.coinsForHint)
        {
        hints.hintInactivityTime -= Time.deltaTime;
        }
    else if (!hints.hintOn && GeneralSettings.coins >= GeneralSettings.coinsForHint)                               // Starting inactivity animation on Hint Button after 10 seconds.
        {
        hints.buttonHintAnimHolder.GetComponent<Animation>().Play();

        SoundManager.Instance.SoundHintInactivity();
        hints.hintInactivityTime = 10.0f;
        }
    else if (hints.hintOn || GeneralSettings.coins < GeneralSettings.coinsForHint)
        {
        hints.hintInactivityTime = 10.0f;
        }
    }
	
	private void DisableHintAfterSeconds()
    {
    // The visible hint is cleared once hintDisableTime reaches zero, then both timers are reset
    // and the button is re-enabled if coins are enough.
    if (hints.hintOn)                                                       // Disabling hint after 1.5 seconds.
        {
        hints.hintDisableTime -= Time.deltaTime;

        if (hints.hintDisableTime <= 0f)
            {
            hints.hintOn = !hints.hintOn;

            GameObject[] hintObjects = GameObject.FindGameObjectsWithTag("Hint");

            for (int i = 0; i < hintObjects.Length; i++)
                {
                hintObjects[i].SetActive(false);
                }

            hints.hintInactivityTime = 10.0f;
            hints.hintDisableTime = 1.5f;
            CheckCoinsForHint();
            }

        }
    }

	/// <summary>
	/// Waits for the pause menu's first layer animation to reach its end (normalizedTime 1) before
	/// hiding the level. StopAllCoroutines also ends the timer coroutines on this object.
	/// </summary>
	public IEnumerator WaitForAnimation(Animator animator)
    {
    AnimatorStateInfo stateInfo;
    do
        {
        yield return null;
        stateInfo = animator.GetCurrentAnimatorStateInfo(0);
        }
    while (stateInfo.normalizedTime < 1.0f);

    game.SetActive(false);                                      // Disabling game GameObject
    StopAllCoroutines();

    ResetCombo();
    DisableHint();
    }
	
	public void PauseGame()
    {
    // When every hidden object's collider is disabled, the pause request does nothing.
    if (CheckForActiveHO())                                     // The game can be paused only while at least one hidden object is still active.
        {

        // Stopping background music and playing background menu music 
        SoundManager.Instance.BackgroundMusicStop();
        SoundManager.Instance.BackgroundMenuMusicPlay();

        SoundManager.Instance.SoundClickPlay();
            
        if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null) {
            GetComponent<AudioSource> ().Stop ();
            }

        menuManager.ShowMenu(menus.pauseMenu);                  // Showing pause menu in the game.

        Variables.startGame = false;                            // Disabling game controls
        Variables.pauseOn = true;                               // Enabling script for closing pause menu.

        // The timers stop when startGame turns false; this coroutine then hides the level once the
        // menu animation has finished.
        StartCoroutine(WaitForAnimation(menus.pauseMenu.GetComponent<Animator>()));
        }
    }
	
	/// <summary>
	/// Needs every entry in hiddenObjectsInThisGame to have a Collider2D; it returns true if any
	/// one of them is enabled.
	/// </summary>
	private bool CheckForActiveHO()
    {
    bool isHOActive = false;
    for (int i = 0; i < hiddenObjectsInThisGame.Length; i++)
        {
        if (hiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled)
            {
            isHOActive = true;
            }
        }
    return isHOActive;
    }
	
	public void ResumeGame()
    {

    // Stopping background menu music and playing background music 
    SoundManager.Instance.BackgroundMenuMusicStop();
    SoundManager.Instance.BackgroundMusicPlay();

    SoundManager.Instance.SoundClickPlay();

    if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null) {
        GetComponent<AudioSource> ().Play ();
        }              

    menuManager.ShowMenu(menus.gamePlayMenu);
    // Controls and timers return only once both the pause menu and the penalty pause menu are
    // inactive.
    StartCoroutine(WaitForPauseMenuToClose());

    // The level is shown at once, while controls stay off until the menus have closed.
    if (!game.activeSelf)
        {
        game.SetActive(true);                                                       // Game GameObject setting to active state.
        }

    }
		
	protected IEnumerator WaitForPauseMenuToClose()
    {
	do {
        yield return null;
        }
    while(menus.pauseMenu.activeSelf || menus.penaltyPauseMenu.activeSelf);

    Variables.startGame = true;                                     // After pause menu is closed we are allowing 
    Variables.pauseOn = false;                                      // game controls to work and pause menu to be closed.

    if (GeneralSettings.currentWorld == 0)
        {
        if (GeneralSettings.currentLevel == 0)
            {
            StartCoroutine(Playtimer());
            }
        else if (GeneralSettings.currentLevel % 2 == 0)
            {
            StartCoroutine(CountdownTimer());
            }
        else
            {
            StartCoroutine(Playtimer());
            }
        }
    else if (GeneralSettings.world2CurrentLevel % 2 == 0)
        {
        StartCoroutine(Playtimer());
        }
    else
        {
        StartCoroutine(CountdownTimer());
        }

    }

	/// <summary>
	/// Only the first slot whose text equals value is refilled. If no slot matches, nothing changes
	/// and the dictionary is not advanced.
	/// </summary>
	public void ChangeObjectInList(string key, string value) 
    {
    if (items.item1text.text.Equals(value))                             // We check if text component has text from dictionary
        {                                                               // so we can remove the item from dictionary and change
        SetAndRemoveText(items.item1text, items.item1AnimHolder);       // text component.
        }
    else if (items.item2text.text.Equals(value))
        {
        SetAndRemoveText(items.item2text, items.item2AnimHolder);
        }
    else if (items.item3text.text.Equals(value))
        {
        SetAndRemoveText(items.item3text, items.item3AnimHolder);
        }
    }
	
	private void SetAndRemoveText(Text itemText, GameObject itemAnimationHolder)
    {
    if (hiddenObjectsDictionary.Count > 0)                                                  // We check if dictionary has some elements
        {
        // Takes the first dictionary entry as the next item name. EnableCollider is expected to
        // remove that same entry, so the removal has to happen after this read.
        itemText.text = hiddenObjectsDictionary.First().Value;                              // Changing text from dictionary
        itemAnimationHolder.GetComponent<Animation>().Play("ItemsAnimation");               // Playing animation for the next item.
        }
    else
        {
        itemText.text = string.Empty;                                                       // Clearing text in case that dictionary has 0 elements left.
        itemAnimationHolder.GetComponent<Animation>().Play("ItemsDisapearAnimation");
        }
    // Also runs when the dictionary is empty; the override then does nothing.
    EnableCollider();                                                                       // Enabling colliders for the next item.
    }
	
	public virtual void EnableCollider() 
    {
    }

	/// <summary>
	/// The highest active multiplier flag decides the points, with no combo giving 1x. Example: 100
	/// points for an object with combo4x set adds 400.
	/// </summary>
	public void AddScore(int pointsPerObject) 
    {
    if (combos.combo2x)
        {
        pointsSum += 2 * pointsPerObject;
        }
    else if (combos.combo3x)
        {
        pointsSum += 3 * pointsPerObject;
        }
    else if(combos.combo4x)
        {
        pointsSum += 4 * pointsPerObject;
        }
    else if (combos.combo5x)
        {
        pointsSum += 5 * pointsPerObject;
        }
    else if (combos.combo6x)
        {
        pointsSum += 6 * pointsPerObject;
        }
    else
        {
        pointsSum += 1 * pointsPerObject;
        }

    // Only worlds 0 and 1 copy the score across; any other world keeps it in pointsSum only.
    if (GeneralSettings.currentWorld == 0)                      // Saving points in GeneralSettings to pass it on to the game over scene.
        {
        GeneralSettings.pointsSum = pointsSum;
        }
    else if (GeneralSettings.currentWorld == 1)
        {
        GeneralSettings.world2PointsSum = pointsSum;
        }
    }
	
	/// <summary>
	/// Each found object steps the multiplier up one level, from 2x to 6x, and refills the bar. If
	/// the bar is already full, no step is taken.
	/// </summary>
	public void FillCombo()
    {
    combos.isCombo = true;                                                  // Marking that a combo is in progress.

    if (numberOfHiddenObjects > 0)                                          // If the number of hidden objects is bigger then 0, we fill combo and display it on the screen.
        {
        // An empty bar starts the combo at 2x, whatever multiplier flags are set.
        if (combos.comboFull.fillAmount == 0f)                              // Fully filling combo when we collect first item.
            {
            combos.comboFull.fillAmount = 1f;
            combos.combo2x = true;
            }
        else if (combos.comboFull.fillAmount < 1f && combos.combo2x)        // Second item.
            {
            combos.comboFull.fillAmount = 1f;
            combos.combo2x = false;
            combos.combo3x = true;
            }
        else if (combos.comboFull.fillAmount < 1f && combos.combo3x)        // Third item
            {
            combos.comboFull.fillAmount = 1f;
            combos.combo2x = combos.combo3x = false;
            combos.combo4x = true;
            }
        else if (combos.comboFull.fillAmount < 1f && combos.combo4x)        // Fourth item.
            {
            combos.comboFull.fillAmount = 1f;
            combos.combo2x = combos.combo3x = combos.combo4x =false;
            combos.combo5x = true;
            }
        else if (combos.comboFull.fillAmount < 1f && combos.combo5x)        // Fifth item.
            {
            combos.comboFull.fillAmount = 1f;
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = false;
            combos.combo6x = true;
            }
        else if (combos.comboFull.fillAmount < 1f && combos.combo6x)        // From this item onwards, the combo bar will be filled fully, and collow will stay at 6x.
            {
            combos.comboFull.fillAmount = 1f;
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = false;
            combos.combo6x = true;
            }
        }
    }
	
	/// <summary>
	/// Lowers the bar by a third per second, so a full bar runs out in about 3 seconds. When it
	/// reaches zero all multipliers are cleared. This method must be called each frame from
	/// outside.
	/// </summary>
	public void ComboByTime()
    {
    if (combos.combo2x)                 
        {
        combos.comboFull.fillAmount -= (0.33333334f) * Time.deltaTime;                      // Time for combo is 3 seconds (for filling of one division).
        if (combos.comboFull.fillAmount <= 0f)
            {
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;    // Setting variables back to false after combo reaches 0.
            }
        }
    else if (combos.combo3x)
        {
        combos.combo2x = false;
        combos.comboFull.fillAmount -= (0.33333334f) * Time.deltaTime;
        if (combos.comboFull.fillAmount <= 0f)
            {
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
    else if (combos.combo4x)
        {
        combos.combo2x = combos.combo3x = false;
        combos.comboFull.fillAmount -= (0.33333334f) * Time.deltaTime;
        if (combos.comboFull.fillAmount <= 0f)
            {
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
    else if (combos.combo5x)
        {
        combos.combo2x = combos.combo3x = combos.combo4x = false;
        combos.comboFull.fillAmount -= (0.33333334f) * Time.deltaTime;
        if (combos.comboFull.fillAmount <= 0f)
            {
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
    else if (combos.combo6x)
        {
        combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = false;
        combos.comboFull.fillAmount -= (0.33333334f) * Time.deltaTime;
        if (combos.comboFull.fillAmount <= 0f)
            {
            combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
            }
        }
    else
        {
        // combo6x is not cleared here, and is only cleared elsewhere.
        combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.isCombo = false;
        }
    }
	
	public void WrongAnswer()
    {
    isWrongAnswer = true;
	// The timer is always 2 just before the check below, so every wrong tap increases the count.
	timerForWrongAnswers = 2.0f;                                                        // Setting variable timerForWrongAnswers to 2.

    if (timerForWrongAnswers >= 0)
        {
        numberOfWrongAnswers++;                                                         // Increasing the number of wrong answers, because we selected wrong item.
        }

    Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);                       // Ray calculation for finding world coordinates.
    Vector3 mouseWorldPos = ray.origin;

    // When the pool returns nothing, the count has already gone up but the combo and hint stay as
    // they were.
    GameObject wrongAnswerObj = WrongAnswerObjectPooler.instance.GetPooledObject();     // Getting animation which can be wrong, or item highlight.

    if (wrongAnswerObj == null)
        {
        return; 
        }
        
    // Placed at the tap's world x and y with z fixed at 20.
    wrongAnswerObj.transform.position = new Vector3(mouseWorldPos.x, mouseWorldPos.y, 20.0f);
    wrongAnswerObj.transform.rotation = transform.rotation;
    wrongAnswerObj.SetActive(true);

    SoundManager.Instance.SoundWrongPlay();

    ResetCombo();
    DisableHint();
    }
	
	public void ResetWrongAnswers()
    {
		if (numberOfWrongAnswers > 0) {                                                     // There is at least one wrong answer.
			numberOfWrongAnswers = 0;                                                       // Setting variables to initial values
			timerForWrongAnswers = 0.0f;
            isWrongAnswer = false;

            GameObject[] wrongAnswerObjects = GameObject.FindGameObjectsWithTag("WrongAnswer");

            if (wrongAnswerObjects != null)
                {
                for (int i = 0; i < wrongAnswerObjects.Length; i++)                         // Disabling wrong answers GameObjects.
                    {
                    wrongAnswerObjects[i].SetActive(false);
                    }
                }
            
            }
    }
	
	/// <summary>
	/// The streak counters are cleared first so the next Update does not trigger the pause again.
	/// When no hidden object is active, PauseGame does nothing but the penalty menu is shown
	/// anyway.
	/// </summary>
	public void PauseGameOnFiveWrongAnswers()
    {
        if (numberOfWrongAnswers >= 5)
        {
            numberOfWrongAnswers = 0;
            timerForWrongAnswers = 0.0f;
            isWrongAnswer = false;

            PauseGame();

            // Ensures only the penalty menu is visible; PauseGame has just opened the normal pause
            // menu.
            if (menus.pauseMenu.activeSelf)
            {
                menus.pauseMenu.SetActive(false);
            }

            menuManager.ShowMenu(menus.penaltyPauseMenu);

            // Calls the penalty menu's Start method again through SendMessage so it starts over
            // each time the penalty is shown.
            scripts.penaltyPauseMenuScript.SendMessage("Start");
        }
    }
	
	public void ResetCombo()
    {
		combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;	// ResetCombo
		combos.comboFull.fillAmount = 0;
	}

	// This method is hinting the user to find an object.
	public void Hint() 
    {
    if (!hints.hintOn)                                                                 // If the hint is not already on, we are hinting
        {
        // Coins are spent and saved before the hint is shown. If the hint then finds no object or
        // no pooled hint object, the coins are not returned.
        if (GeneralSettings.coins >= GeneralSettings.coinsForHint)
            {
            GeneralSettings.coins -= GeneralSettings.coinsForHint;

            PlayerPrefs.SetInt("coins", GeneralSettings.coins);
            PlayerPrefs.Save();

            if (Variables.isZoomedIn)                                                   // We first zooming out, and then hinting.
                {
                // The hint waits for the zoom out so that it is placed on the full view.
                scripts.cameraZoomScript.StartZoomingOut(() => 
                                                            {
                                                                HintTheObject();
                                                            });
                }
            else                                                                        // We directly start with hint when we are not in the zoomed state/mode.
                {
                HintTheObject();
                }
            hints.lostCoinsAnimator.Play(hints.lostCoinsState,-1,0f);                   // Playing animation of how coins are lost.
                                                                           
            }
        else
            {
            BuyCoins();                                                                 // If player does not have enough coins to buy hint, we sending him to buy coins screen.
            }
        }

    // Using or trying to buy a hint always ends the combo, even when a hint is already showing.
    ResetCombo();
    SoundManager.Instance.SoundClickPlay();
    }
	
	private void HintTheObject()                                                        // Hinting the user to find the object on the screen.
        {
        GameObject hiddenObjectsParent = GameObject.FindGameObjectWithTag("HiddenObjects");
        if (hiddenObjectsParent != null)
            {
            int numberOfHiddenObjects = hiddenObjectsParent.transform.childCount;

            for (int i = 0; i < numberOfHiddenObjects; i++)
                {
                // Hints the first child in hierarchy order whose collider is still enabled, which
                // means it has not been found yet.
                if (hiddenObjectsParent.transform.GetChild(i).GetComponent<Collider2D>().enabled)   // If the Collider of the object has not been disabled, it means we did not find it.
                    {
                    GameObject hintObj = HintObjectPooler.instance.GetPooledObject();               // Getting hint object from pool of predefined objects.

                    if (hintObj == null) 
                        {
                        return; 
                        }

                    // hintOn is set before the object is placed, which starts the 1.5 second timer
                    // in DisableHintAfterSeconds.
                    hints.hintOn = true;
                                        
                    Transform hintPivot = hiddenObjectsParent.transform.GetChild(i).transform.Find("AnimationHolder/Pivot");    // Transform component of hint root we need for pivot.

                    if (hintPivot != null)
                        {
                        hintObj.transform.position = hintPivot.position;                            // If there is component for root, he'll be the pivot.
                        }
                    else
                        {
                        hintObj.transform.position = hiddenObjectsParent.transform.GetChild(i).transform.position;  // If root is not found, we rely on objects' transfrom component as pivot.
                        }

                    hintObj.transform.rotation = hiddenObjectsParent.transform.GetChild(i).transform.rotation;           
                    hintObj.SetActive(true);

                    if (hintObj.activeInHierarchy)
                        {
                        DisableBtnHint();
                        }

                    break;															        // We need to hint the user only for one item.
                    }
                }
            }
        }

    public void DisableHint() 
        {
        hints.hintOn = false;
        hints.hintDisableTime = 1.5f;
        hints.hintInactivityTime = 10.0f;

        GameObject[] hintObjects = GameObject.FindGameObjectsWithTag("Hint");
        // FindGameObjectsWithTag returns an array here, so the button is re-enabled even when no
        // hint objects are found.
        if (hintObjects != null)
            {
            for (int i = 0; i < hintObjects.Length; i++)
                {
                hintObjects[i].SetActive(false);
                }

            // Re-enables the button without checking coins; CheckCoinsForHint only enables it and
            // never disables.
            EnableBtnHint();
            }
        }
	
	private void CheckCoinsForHint() 
        {
        if (GeneralSettings.coins >= GeneralSettings.coinsForHint) 
            {
			EnableBtnHint ();
			}
		}
	
	private void EnableBtnHint()
        {
		hints.btnHint.interactable = true;
		}
	
	private void DisableBtnHint()
        {
        hints.btnHint.interactable = false;
        }
	
	// This function is calling 'Buy Coins' graphical menu.
	private void BuyCoins() 
        {

		menuManager.ShowMenu(menus.videoForCoinsMenu);					// Showing graphical menu for buying coins in the game.
		Variables.startGame = false;									// Disabling controls for level.
		Variables.pauseOn = true;										// Enabling pause menu controlling script

		// Started by name so the level is hidden only after the coins menu animation has finished.
		StartCoroutine("DisableGameXObject"); 

		ResetCombo();

		DisableHint();
	

		SoundManager.Instance.BackgroundMusicStop();
		SoundManager.Instance.BackgroundMenuMusicPlay();
		SoundManager.Instance.SoundClickPlay();
		
		if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null) {
			GetComponent<AudioSource> ().Stop ();
		}
	}
	
	private IEnumerator DisableGameXObject()
        {
		AnimatorStateInfo stateInfo;
		
		do{
			yield return null;
			stateInfo = menus.videoForCoinsMenu.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0);
		}
		while(stateInfo.normalizedTime < 1.0f);

		game.SetActive (false);
	}
	
	// This function is called when the user want to watch the video for earning coin(s).
	public void VideoForCoinsYesWrapper()
        {	
		// The game resumes right away through VideoForCoinsNoWrapper; it does not wait for the
		// video.
		BannerAndInterstital.Instance.ShowVideo();
		VideoForCoinsYes ();
		}
	
	private void VideoForCoinsYes()
        {
		VideoForCoinsNoWrapper();
		}
	
	// This function is called when the user does not want to watch the video for coin(s).
	// Here we are resuming the game.
	public void VideoForCoinsNoWrapper()
        {

        SoundManager.Instance.BackgroundMenuMusicStop();
        SoundManager.Instance.BackgroundMusicPlay();

        if (SoundManager.Instance.musicOnOff == 1 && GetComponent<AudioSource>() != null) {
            GetComponent<AudioSource> ().Play ();
            }
            
        SoundManager.Instance.SoundClickPlay();

        // Controls return immediately here, with no wait for the menu to close, unlike ResumeGame.
        Variables.startGame = true;
        Variables.pauseOn = false;

        if (!game.activeSelf) {
            game.SetActive (true);
            }

        VideoForCoinsNo();

        }
	
	protected void VideoForCoinsNo()
        {
		if (GeneralSettings.currentWorld == 0) {
            // Same parity rule as StartGame: in world 0, level 0 and odd levels use elapsed time.
            if (GeneralSettings.currentLevel == 0 || GeneralSettings.currentLevel % 2 != 0) {
                StartCoroutine (Playtimer ());
                } else {
                StartCoroutine (CountdownTimer ());
            }
		} else if (GeneralSettings.world2CurrentLevel % 2 == 0) {
			StartCoroutine (Playtimer ());
		} else {
			StartCoroutine (CountdownTimer ());
		}

		menuManager.ShowMenu (menus.gamePlayMenu);

		}
	
	public Transform RaycastFunct2D(Vector3 v) {
		Vector2 wp = Camera.main.ScreenToWorldPoint(v);
		// A zero direction raycast returns the collider that contains the point, which works as a
		// point test on 2D colliders.
		RaycastHit2D hit = Physics2D.Raycast (wp,Vector2.zero);

		if (hit.collider != null) {
			return hit.transform;
		}

		return null;
	}
}
