/*
 * Drives the player's engine sound pitch from car speed. The pitch holds at 0.2 while pitting or
 * before the start is allowed; otherwise it eases toward speed divided by a band value and is
 * clamped to 0.2..1.
 */
using UnityEngine;

public class SonidoCochePlayer : MonoBehaviour
{
	public Coche script_coche_player;
	private GestionadorSalida script_gestionar_salida;
	private AudioSource sonido_marcha;
	// Use this for initialization
	void Start () {
		sonido_marcha = GameObject.Find("SonidoMotorPlayer").GetComponent<AudioSource>();
		script_gestionar_salida = GameObject.Find("GameLogic").GetComponent<GestionadorSalida>();
		sonido_marcha.Play();
	}
	
	// Update is called once per frame
	void Update () {
		if(script_coche_player.GetEnParada() == true || script_gestionar_salida.GetSalidaPermitida() == false)
		sonido_marcha.pitch = 0.2f;
		else
		{
			float velocidad_maxima = 0;
			
			
			// The divisor drops as speed rises. For example, speed 65 uses 80, which gives a
			// target of 0.8125.
			if(script_coche_player.GetVelocidad() < 50) velocidad_maxima = 100;
			if(script_coche_player.GetVelocidad() >= 50 && script_coche_player.GetVelocidad() < 60) velocidad_maxima = 90;
			if(script_coche_player.GetVelocidad() >= 60 && script_coche_player.GetVelocidad() < 70) velocidad_maxima = 80;
			if(script_coche_player.GetVelocidad() >= 70) velocidad_maxima = 70;
			
			// Moves only 0.5 × deltaTime of the way each frame, so pitch changes are gradual.
			sonido_marcha.pitch = Mathf.Lerp(sonido_marcha.pitch, script_coche_player.GetVelocidad() / velocidad_maxima, 0.5f * Time.deltaTime);
			sonido_marcha.pitch = Mathf.Clamp(sonido_marcha.pitch,0.2f,1);
		}
	}
}
