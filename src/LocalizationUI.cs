/*
 * On start, sets the Text of each listed object, or of a child if it has none, to Local's text
 * keyed by the object's name.
 */
using UnityEngine;
using UnityEngine.UI;
public class LocalizationUI : MonoBehaviour {

		public GameObject[] goArray; 
	void Start () {
		foreach ( GameObject go in goArray ) {
			if ( go.GetComponent<Text>() != null ) {
				go.GetComponent<Text>().text = Local.getInstance().getText( go.name );
			}
			else {
				go.GetComponentInChildren<Text>().text = Local.getInstance().getText( go.name );
			}
		}
	}
	
	public void generateKeys( ) {
		Local.getInstance().generateKeys();
	}
}
