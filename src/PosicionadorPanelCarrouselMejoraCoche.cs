using UnityEngine;

[System.Serializable]
public class PosicionadorPanelCarrouselMejoraCoche : MonoBehaviour {

	public GUITexture fondo_panel;										// GUITexture del borde del panel
	public GUITexture fondo_boton_comprar_mejora;						// GUITexture del panel del botón de comprar la mejora
	public GUITexture fondo_precio;										// GUITexture del panel del precio de la mejora
	public GUIText texto_titulo;										// GUIText del título
	public GUIText texto_subtitulo;										// GUIText del subtítulo
	public GUITexture fondo_mejora_0;									// GUITexture del panel en el que se mostrará la mejora actual
	public GUITexture fondo_mejora_1;									// GUITexture del panel en el que se mostrará la mejora siguiente
	public GUITexture icono_mejora_0;									// GUITexture del icono de la mejora actual
	public GUITexture icono_mejora_1;									// GUITexture del icono de la mejora siguiente
	public GUIText texto_mejora_0;										// GUIText del nombre de la mejora actual
	public GUIText texto_mejora_1;										// GUIText del nombre de la mejora siguiente
	public GUIText texto_valor_mejora_0;								// GUIText del valor de la mejora actual
	public GUIText texto_valor_mejora_1;								// GUIText del valor de la mejora siguiente
	public GUIText texto_boton_comprar_mejora;							// GUIText del texto del botón de comprar la mejora
	public GUIText texto_boton_precio;									// GUIText del texto de el precio de la mejora
	public GUITexture icono_mejora_completada;							// GUITexture del icono de la mejora completada
	public GUIText texto_mejora_completada;								// GUIText del texto de la mejora completada
	public GUITexture imagen_tipo_mejora;								// GUITexture de la imagen del tipo de mejora: motor, frenos, suspensión, neumáticos o carrocería
	/// <summary>
	/// Used as the column index into matriz_posiciones_finales_x, so it must stay within 0..4. A
	/// value outside that range throws IndexOutOfRangeException on the next Update.
	/// </summary>
	private int contador = 0;											// Indica qué mejora tiene el coche actualmente (0 = de serie, etc.)
	/// <summary>
	/// The per-frame lerp fraction is smooth * Time.deltaTime. At 60 fps that is about 2 * 0.0167 =
	/// 0.033, so each frame covers roughly 3% of the remaining gap. The motion eases out and
	/// approaches the target without landing exactly on it.
	/// </summary>
	private float smooth = 2;											// Velocidad de transición de los elementos en los eje X
	private float [,] matriz_posiciones_finales_x;						// Matriz de las posiciones X de cada imagen del grupo
	/// <summary>
	/// Start adds Screen.width * grupo_panel to every X, and each Update target adds it again. For
	/// example, with a width of 800 and grupo_panel 2, the group sits 1600 px to the right while
	/// contador is 0, and reaches its design X when contador is 2.
	/// </summary>
	public int grupo_panel;												// Número que indica el la posición en el eje X de cada grupo de elementos con respecto al grupo 1 (0, 1, 2, etc.)

	// Asigna el valor del contador
	public void SetContador (int c) {
		// No range check is done here. The caller must pass a value from 0 to 4.
		contador = c;
	}

	// Función que inicializa el estado de las variables
	public void Awake () {
		// Rows follow a fixed element order (0 fondo_panel … 17 imagen_tipo_mejora), and
		// PosicionarElementosEjeX reads the same rows. Adding an element means enlarging the first
		// dimension and keeping both lists aligned. Awake must record these X values before Start
		// shifts the elements by grupo_panel, or the shift would be counted twice.
		matriz_posiciones_finales_x = new float [18, 5];		// [número de posiciones en X, las 5 posiciones que ocupará el grupo en el eje X]
		// NOTA IMPORTANE!!!: el número de cada posición es un valor de los píxeles de la posición en los que se va a mover el elemento. Pero dicha
		// posición es relativa al centro de la pantalla y no a la esquina inferior izquierda, por eso se pone la posición desde el eje X más a la
		// derecha y se le resta el número de su posición exacta.
		// Esto permite que todos los eje X estén desde el centro de la pantalla como el eje X de la ventana "Transform" de todos los elementos y
		// así todos los elementos colocado en el mismo eje X a 0 quedan centrados.
		for (int i = 0; i < 5; i++) {
			// En el caso de las imágenes de fondo hay que restarle a la posición final del eje X la posición inicial del elemento para que no se
			// descuadre el elemento, ya que GUITexture trabaja con pixelInset y no con el eje X de Transform, en el caso de GUIText, que trabaja 
			// con la ventana Transform, no hace falta restarle la posición inicial al final, queda centrado el panel en la posición X = 0.
			matriz_posiciones_finales_x [0, i] = fondo_panel.pixelInset.x - Screen.width * i;
			matriz_posiciones_finales_x [1, i] = fondo_boton_comprar_mejora.pixelInset.x - Screen.width * i;
			matriz_posiciones_finales_x [2, i] = fondo_precio.pixelInset.x - Screen.width * i;
			matriz_posiciones_finales_x [3, i] = icono_mejora_0.pixelInset.x - Screen.width * i;
			matriz_posiciones_finales_x [4, i] = icono_mejora_1.pixelInset.x - Screen.width * i;
			// GUIText rows store pixelOffset.x rather than pixelInset.x. For example, with
			// Screen.width 800 and a design X of 100, the five columns hold 100, -700, -1500,
			// -2300 and -3100.
			matriz_posiciones_finales_x [5, i] = texto_boton_comprar_mejora.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [6, i] = texto_boton_precio.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [7, i] = texto_titulo.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [8, i] = texto_subtitulo.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [9, i] = texto_mejora_0.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [10, i] = texto_mejora_1.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [11, i] = texto_valor_mejora_0.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [12, i] = texto_valor_mejora_1.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [13, i] = fondo_mejora_0.pixelInset.x - Screen.width * i;
			matriz_posiciones_finales_x [14, i] = fondo_mejora_1.pixelInset.x - Screen.width * i;
			matriz_posiciones_finales_x [15, i] = icono_mejora_completada.pixelInset.x - Screen.width * i;
			matriz_posiciones_finales_x [16, i] = texto_mejora_completada.pixelOffset.x - Screen.width * i;
			matriz_posiciones_finales_x [17, i] = imagen_tipo_mejora.pixelInset.x - Screen.width * i;
		}
		// This only writes Y values, so calling it after the matrix is filled leaves the recorded
		// X positions unaffected.
		PosicionarElementosEjeY ();
	}

	// Función que se ejecuta al iniciar el script justo después de Awake
	public void Start () {
		// This must run exactly once. It adds to the current X, so a second call would push the
		// group another grupo_panel screen widths over.
		PosicionInicial_X_Grupos ();
	}

	// Función que desplaza el panel con las posibles mejoras para el coche
	public void Update () {
		// Moving comes before the visibility check so that the check sees this frame's position.
		PosicionarElementosEjeX ();
		// This decides visibility from fondo_panel alone, so every other element should stay
		// within the panel's horizontal span.
		MejorarRendimiento ();
	}

	// Función que posiciona los elementos en el eje Y
	public void PosicionarElementosEjeY () {
		Rect inset;
		Vector2 offset;
		// This puts 40% of the free vertical space below the panel. For example, with a height of
		// 600 and a panel of 400, y = (600 - 400) * 0.4 = 80.
		float distanciaY = (Screen.height - fondo_panel.pixelInset.height) * 0.4f;
		inset = fondo_panel.pixelInset;
		inset.y = distanciaY;
		fondo_panel.pixelInset = inset;
		// Every later Y reads fondo_panel after it has been moved, so this order must be kept.
		// Continuing the example: 80 + 400 * 0.03 = 92.
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.03f;
		inset = fondo_boton_comprar_mejora.pixelInset;
		inset.y = distanciaY;
		fondo_boton_comprar_mejora.pixelInset = inset;
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.03f;
		inset = fondo_precio.pixelInset;
		inset.y = distanciaY;
		fondo_precio.pixelInset = inset;
		// This centres the button texts vertically on fondo_boton_comprar_mejora, which must
		// already be placed. For example, with a button height of 40: 92 + 20 = 112.
		distanciaY = fondo_boton_comprar_mejora.pixelInset.y + (fondo_boton_comprar_mejora.pixelInset.height / 2);
		offset = texto_boton_comprar_mejora.pixelOffset;
		offset.y = distanciaY;
		texto_boton_comprar_mejora.pixelOffset = offset;
		distanciaY = fondo_boton_comprar_mejora.pixelInset.y + (fondo_boton_comprar_mejora.pixelInset.height / 2);
		offset = texto_boton_precio.pixelOffset;
		offset.y = distanciaY;
		texto_boton_precio.pixelOffset = offset;
		// Example: 80 + 400 * 0.92 = 448.
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.92f;
		offset = texto_titulo.pixelOffset;
		offset.y = distanciaY;
		texto_titulo.pixelOffset = offset;
		// This scales the title's absolute Y instead of adding a panel-relative offset. In the
		// example, 448 * 0.95 = 425.6, and the gap to the title changes with the screen height.
		distanciaY = texto_titulo.pixelOffset.y * 0.95f;
		offset = texto_subtitulo.pixelOffset;
		offset.y = distanciaY;
		texto_subtitulo.pixelOffset = offset;
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.48f;
		inset = fondo_mejora_0.pixelInset;
		inset.y = distanciaY;
		fondo_mejora_0.pixelInset = inset;
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.22f;
		inset = fondo_mejora_1.pixelInset;
		inset.y = distanciaY;
		fondo_mejora_1.pixelInset = inset;
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.25f;
		inset = icono_mejora_completada.pixelInset;
		inset.y = distanciaY;
		icono_mejora_completada.pixelInset = inset;
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.1f;
		offset = texto_mejora_completada.pixelOffset;
		offset.y = distanciaY;
		texto_mejora_completada.pixelOffset = offset;
		distanciaY = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height * 0.3f;
		inset = imagen_tipo_mejora.pixelInset;
		inset.y = distanciaY;
		imagen_tipo_mejora.pixelInset = inset;
	}

	// Función que posiciona los elementos en el eje X
	public void PosicionarElementosEjeX () {
		Rect inset;
		Vector2 offset;
		// The target is the Awake position for column contador plus this group's screen offset.
		// Mathf.Lerp clamps the fraction to 1, so a long frame snaps the element to the target
		// rather than overshooting.
		float distanciaX = Mathf.Lerp (
			fondo_panel.pixelInset.x,
			matriz_posiciones_finales_x [0, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = fondo_panel.pixelInset;
		inset.x = distanciaX;
		fondo_panel.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			fondo_boton_comprar_mejora.pixelInset.x,
			matriz_posiciones_finales_x [1, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = fondo_boton_comprar_mejora.pixelInset;
		inset.x = distanciaX;
		fondo_boton_comprar_mejora.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			fondo_precio.pixelInset.x,
			matriz_posiciones_finales_x [2, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = fondo_precio.pixelInset;
		inset.x = distanciaX;
		fondo_precio.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			icono_mejora_0.pixelInset.x,
			matriz_posiciones_finales_x [3, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = icono_mejora_0.pixelInset;
		inset.x = distanciaX;
		icono_mejora_0.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			icono_mejora_1.pixelInset.x,
			matriz_posiciones_finales_x [4, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = icono_mejora_1.pixelInset;
		inset.x = distanciaX;
		icono_mejora_1.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			texto_boton_comprar_mejora.pixelOffset.x,
			matriz_posiciones_finales_x [5, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_boton_comprar_mejora.pixelOffset;
		offset.x = distanciaX;
		texto_boton_comprar_mejora.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			texto_boton_precio.pixelOffset.x,
			matriz_posiciones_finales_x [6, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_boton_precio.pixelOffset;
		offset.x = distanciaX;
		texto_boton_precio.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			texto_titulo.pixelOffset.x,
			matriz_posiciones_finales_x [7, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_titulo.pixelOffset;
		offset.x = distanciaX;
		texto_titulo.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			texto_subtitulo.pixelOffset.x,
			matriz_posiciones_finales_x [8, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_subtitulo.pixelOffset;
		offset.x = distanciaX;
		texto_subtitulo.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			texto_mejora_0.pixelOffset.x,
			matriz_posiciones_finales_x [9, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_mejora_0.pixelOffset;
		offset.x = distanciaX;
		texto_mejora_0.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			texto_mejora_1.pixelOffset.x,
			matriz_posiciones_finales_x [10, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_mejora_1.pixelOffset;
		offset.x = distanciaX;
		texto_mejora_1.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			texto_valor_mejora_0.pixelOffset.x,
			matriz_posiciones_finales_x [11, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_valor_mejora_0.pixelOffset;
		offset.x = distanciaX;
		texto_valor_mejora_0.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			texto_valor_mejora_1.pixelOffset.x,
			matriz_posiciones_finales_x [12, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_valor_mejora_1.pixelOffset;
		offset.x = distanciaX;
		texto_valor_mejora_1.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			fondo_mejora_0.pixelInset.x,
			matriz_posiciones_finales_x [13, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = fondo_mejora_0.pixelInset;
		inset.x = distanciaX;
		fondo_mejora_0.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			fondo_mejora_1.pixelInset.x,
			matriz_posiciones_finales_x [14, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = fondo_mejora_1.pixelInset;
		inset.x = distanciaX;
		fondo_mejora_1.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			icono_mejora_completada.pixelInset.x,
			matriz_posiciones_finales_x [15, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = icono_mejora_completada.pixelInset;
		inset.x = distanciaX;
		icono_mejora_completada.pixelInset = inset;
		distanciaX = Mathf.Lerp (
			texto_mejora_completada.pixelOffset.x,
			matriz_posiciones_finales_x [16, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		offset = texto_mejora_completada.pixelOffset;
		offset.x = distanciaX;
		texto_mejora_completada.pixelOffset = offset;
		distanciaX = Mathf.Lerp (
			imagen_tipo_mejora.pixelInset.x,
			matriz_posiciones_finales_x [17, contador] + Screen.width * grupo_panel,
			smooth * Time.deltaTime
		);
		inset = imagen_tipo_mejora.pixelInset;
		inset.x = distanciaX;
		imagen_tipo_mejora.pixelInset = inset;
	}

	// Función que pasa las posiciones en el eje X al valor inicial
	public void PosicionInicial_X_Grupos () {
		Rect inset;
		Vector2 offset;
		// This is relative to the X from the scene, and it must match the "+ Screen.width *
		// grupo_panel" term in PosicionarElementosEjeX.
		float distanciaX = fondo_panel.pixelInset.x + Screen.width * grupo_panel;
		inset = fondo_panel.pixelInset;
		inset.x = distanciaX;
		fondo_panel.pixelInset = inset;
		distanciaX = fondo_boton_comprar_mejora.pixelInset.x + Screen.width * grupo_panel;
		inset = fondo_boton_comprar_mejora.pixelInset;
		inset.x = distanciaX;
		fondo_boton_comprar_mejora.pixelInset = inset;
		distanciaX = fondo_precio.pixelInset.x + Screen.width * grupo_panel;
		inset = fondo_precio.pixelInset;
		inset.x = distanciaX;
		fondo_precio.pixelInset = inset;
		distanciaX = icono_mejora_0.pixelInset.x + Screen.width * grupo_panel;
		inset = icono_mejora_0.pixelInset;
		inset.x = distanciaX;
		icono_mejora_0.pixelInset = inset;
		distanciaX = icono_mejora_1.pixelInset.x + Screen.width * grupo_panel;
		inset = icono_mejora_1.pixelInset;
		inset.x = distanciaX;
		icono_mejora_1.pixelInset = inset;
		distanciaX = texto_boton_comprar_mejora.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_boton_comprar_mejora.pixelOffset;
		offset.x = distanciaX;
		texto_boton_comprar_mejora.pixelOffset = offset;
		distanciaX = texto_boton_precio.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_boton_precio.pixelOffset;
		offset.x = distanciaX;
		texto_boton_precio.pixelOffset = offset;
		distanciaX = texto_titulo.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_titulo.pixelOffset;
		offset.x = distanciaX;
		texto_titulo.pixelOffset = offset;
		distanciaX = texto_subtitulo.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_subtitulo.pixelOffset;
		offset.x = distanciaX;
		texto_subtitulo.pixelOffset = offset;
		distanciaX = texto_mejora_0.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_mejora_0.pixelOffset;
		offset.x = distanciaX;
		texto_mejora_0.pixelOffset = offset;
		distanciaX = texto_mejora_1.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_mejora_1.pixelOffset;
		offset.x = distanciaX;
		texto_mejora_1.pixelOffset = offset;
		distanciaX = texto_valor_mejora_0.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_valor_mejora_0.pixelOffset;
		offset.x = distanciaX;
		texto_valor_mejora_0.pixelOffset = offset;
		distanciaX = texto_valor_mejora_1.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_valor_mejora_1.pixelOffset;
		offset.x = distanciaX;
		texto_valor_mejora_1.pixelOffset = offset;
		distanciaX = fondo_mejora_0.pixelInset.x + Screen.width * grupo_panel;
		inset = fondo_mejora_0.pixelInset;
		inset.x = distanciaX;
		fondo_mejora_0.pixelInset = inset;
		distanciaX = fondo_mejora_1.pixelInset.x + Screen.width * grupo_panel;
		inset = fondo_mejora_1.pixelInset;
		inset.x = distanciaX;
		fondo_mejora_1.pixelInset = inset;
		distanciaX = icono_mejora_completada.pixelInset.x + Screen.width * grupo_panel;
		inset = icono_mejora_completada.pixelInset;
		inset.x = distanciaX;
		icono_mejora_completada.pixelInset = inset;
		distanciaX = texto_mejora_completada.pixelOffset.x + Screen.width * grupo_panel;
		offset = texto_mejora_completada.pixelOffset;
		offset.x = distanciaX;
		texto_mejora_completada.pixelOffset = offset;
		distanciaX = imagen_tipo_mejora.pixelInset.x + Screen.width * grupo_panel;
		inset = imagen_tipo_mejora.pixelInset;
		inset.x = distanciaX;
		imagen_tipo_mejora.pixelInset = inset;
	}

	// Función que mejora el rendimiento habilitando o deshabilitando el panel para cuando se pasa de un grupo a otro no ralentice, esta función
	// no es totalmente necesaria pero aumenta significativamente el rendimiento cuando se deslizan entre grupos de elementos.
	public void MejorarRendimiento () {
		// The group is hidden once fondo_panel is entirely off either side of the screen. The
		// negated form is also true for a NaN X, so a NaN position hides the group as well.
		if (fondo_panel.pixelInset.x > Screen.width || !(fondo_panel.pixelInset.x >= -fondo_panel.pixelInset.width)) {
			fondo_panel.enabled = false;
			fondo_boton_comprar_mejora.enabled = false;
			fondo_precio.enabled = false;
			icono_mejora_0.enabled = false;
			icono_mejora_1.enabled = false;
			texto_boton_comprar_mejora.enabled = false;
			texto_boton_precio.enabled = false;
			texto_titulo.enabled = false;
			texto_subtitulo.enabled = false;
			texto_mejora_0.enabled = false;
			texto_mejora_1.enabled = false;
			texto_valor_mejora_0.enabled = false;
			texto_valor_mejora_1.enabled = false;
			fondo_mejora_0.enabled = false;
			fondo_mejora_1.enabled = false;
			icono_mejora_completada.enabled = false;
			texto_mejora_completada.enabled = false;
			imagen_tipo_mejora.enabled = false;
		} else {
			// fondo_panel.enabled serves as the flag for all 18 elements. If an element is
			// disabled elsewhere while fondo_panel stays enabled, it is not re-enabled here. If
			// fondo_panel itself is disabled elsewhere while on screen, the whole group is
			// switched back on in the next frame.
			if (fondo_panel.enabled == false) {
				fondo_panel.enabled = true;
				fondo_boton_comprar_mejora.enabled = true;
				fondo_precio.enabled = true;
				icono_mejora_0.enabled = true;
				icono_mejora_1.enabled = true;
				texto_boton_comprar_mejora.enabled = true;
				texto_boton_precio.enabled = true;
				texto_titulo.enabled = true;
				texto_subtitulo.enabled = true;
				texto_mejora_0.enabled = true;
				texto_mejora_1.enabled = true;
				texto_valor_mejora_0.enabled = true;
				texto_valor_mejora_1.enabled = true;
				fondo_mejora_0.enabled = true;
				fondo_mejora_1.enabled = true;
				icono_mejora_completada.enabled = true;
				texto_mejora_completada.enabled = true;
				imagen_tipo_mejora.enabled = true;
			}
		}
	}
}
