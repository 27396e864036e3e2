using UnityEngine;
using System.Collections;

public class SmoothFollow : MonoBehaviour {
	//objetivo que sigue la camara, por defecto el coche del usuario
	private Transform target;
	public float distancia = 10;
	public float altura = 5;
	public float suavizado_altura = 2;
	public float suavizado_rotacion = 3;

	public virtual void SetTarget (Transform t) {
		target = t;
	}

	public virtual void SetAltura (float a) {
		altura = a;
	}

	public virtual void SetDistancia (float d) {
		distancia = d;
	}

	public virtual void LateUpdate () {
		if (!target) {
			GameObject player = GameObject.FindGameObjectWithTag("Player");
			if (!player) return;
			target = player.transform;
		}
		// se acerca poco a poco al angulo y a la altura del objetivo
		float angulo = Mathf.LerpAngle(transform.eulerAngles.y, target.eulerAngles.y, suavizado_rotacion * Time.deltaTime);
		float altura_actual = Mathf.Lerp(transform.position.y, target.position.y + altura, suavizado_altura * Time.deltaTime);
		// se coloca detras del objetivo a la distancia indicada y lo mira
		Vector3 posicion = target.position - Quaternion.Euler(0, angulo, 0) * Vector3.forward * distancia;
		posicion.y = altura_actual;
		transform.position = posicion;
		transform.LookAt(target);
	}
}
