/*
 * Tracks how many spirits are registered and how many are found. Once the counts match, it sets
 * the animator's FinishedLevel flag, and the player touching the trigger loads the next level.
 */
using UnityEngine;

public class Totem : MonoBehaviour {


	//----------------- Variables ------------
	public int numEspiritus;//Numero total de espiritus
	public int espiritusEncontrados;//Numero de espiritus encontrados
	private Animator animator;
	public string jugador = "jugador";
	public string nextLevel = "SiguienteLvl";



	// Use this for initialization
	void Start () {
		animator = GetComponent<Animator>();
	}
	

	void Update () {
		// Both counts start equal (zero unless set in the inspector), so if no spirit registers
		// first, the flag is set at once.
		if(numEspiritus == espiritusEncontrados && !animator.GetBool("FinishedLevel")){
			animator.SetBool("FinishedLevel", true);
		}
	}


	public void incrementarEspiritus(){
		numEspiritus++;
	}

	public void encontrado(){
		espiritusEncontrados++;
	}


	void OnTriggerEnter2D(Collider2D other){
		// The player is recognised only by GameObject name, not by tag.
		if(other.gameObject.name == jugador && numEspiritus == espiritusEncontrados)
			Application.LoadLevel(nextLevel);
	}
}
