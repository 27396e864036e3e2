using UnityEngine;
using System.Collections;

[System.Serializable]
public class GestionadorMensajesLogros : MonoBehaviour 
{
	//iconos de los 40 logros
	public Texture2D[] array_texturas_logros;
	//texto con el titulo del logro y su icono
	public GUIText mensaje;
	public GUITexture icono_logro;
	
	private Queue cola_mensajes = new Queue();
	private bool mostrando_mensaje;
	
	public void Start()
	{
		if (!mostrando_mensaje)
		{
			mensaje.gameObject.SetActive(false);
			icono_logro.gameObject.SetActive(false);
		}
	}
	
	//pone el logro en la cola; los mensajes se muestran uno detras de otro
	public void MostrarNuevoMensajeLogro(string texto, float duracion, Texture2D icono)
	{
		cola_mensajes.Enqueue(new object[] {texto, duracion, icono});
		if (!mostrando_mensaje) StartCoroutine(MostrarCola());
	}
	
	public IEnumerator MostrarCola()
	{
		mostrando_mensaje = true;
		while (cola_mensajes.Count > 0)
		{
			object[] msj = (object[]) cola_mensajes.Dequeue();
			mensaje.text = (string) msj[0];
			icono_logro.texture = (Texture2D) msj[2];
			mensaje.gameObject.SetActive(true);
			icono_logro.gameObject.SetActive(true);
			yield return new WaitForSeconds((float) msj[1]);
			mensaje.gameObject.SetActive(false);
			icono_logro.gameObject.SetActive(false);
		}
		mostrando_mensaje = false;
	}
}
