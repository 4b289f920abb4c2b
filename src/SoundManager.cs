using UnityEngine;

// Script for playing the music and the sounds of the game.
public class SoundManager : MonoBehaviour {

	public static SoundManager Instance;

	public int musicOnOff;												// 1 if music is on.

	public AudioSource backgroundMusic;									// Music of the levels.
	public AudioSource backgroundMenuMusic;								// Music of the menus.
	public AudioSource clock;
	public AudioSource clockEnd;
	public AudioSource hintInactivity;
	public AudioSource wrong;
	public AudioSource click;

	void Awake () {
		Instance = this;
		musicOnOff = PlayerPrefs.GetInt("music", 1);
	}

	public void BackgroundMusicPlay() {
		if (musicOnOff == 1) {
			backgroundMusic.Play();
		}
	}

	public void BackgroundMusicStop() {
		backgroundMusic.Stop();
	}

	public void BackgroundMenuMusicPlay() {
		if (musicOnOff == 1) {
			backgroundMenuMusic.Play();
		}
	}

	public void BackgroundMenuMusicStop() {
		backgroundMenuMusic.Stop();
	}

	public void ClockPlay() {
		clock.Play();
	}

	public void ClockPlayStop() {
		clock.Stop();
	}

	public void ClockEndPlay() {
		clockEnd.Play();
	}

	public void SoundHintInactivity() {
		hintInactivity.Play();
	}

	public void SoundWrongPlay() {
		wrong.Play();
	}

	public void SoundClickPlay() {
		click.Play();
	}
}
