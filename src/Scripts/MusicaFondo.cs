/*
 * Plays looping background music on an object kept across scene loads. Its mute state follows
 * VariablesGlobales.reproducir_musica_menus on every frame.
 */
using UnityEngine;
[System.Serializable]
public class MusicaFondo : MonoBehaviour 
{
	public AudioClip sound_clip;
	private AudioSource sound_source;

	public void Awake()
	{		
		DontDestroyOnLoad(this.gameObject);
        GameObject[] objs = null;
		objs = GameObject.FindGameObjectsWithTag("ObjetoMusicaFondo");
		// The search includes this object, so it must carry the tag. A count above one means
		// another music object already exists, and this one is destroyed.
		if (objs.Length>1)
				Destroy(this.gameObject);		
		// Reuses an AudioSource that is already attached, or adds one if there is none.
		if (!this.GetComponent(typeof(AudioSource)))
			sound_source = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		else
			sound_source = (AudioSource)this.GetComponent(typeof(AudioSource));
	}
	
	public void Start () {
		sound_source.audio.volume = 0.5f;
		sound_source.clip = sound_clip;
		sound_source.loop = true;
		sound_source.pitch = 0.8f;
		// If the clip is already playing it is not restarted, so the music carries on without a
		// break.
		if (!sound_source.isPlaying)
			sound_source.Play();
	}
	
	public void Update(){
		if (VariablesGlobales.reproducir_musica_menus)
			sound_source.mute = false;
		else
			sound_source.mute = true;
	}
}
